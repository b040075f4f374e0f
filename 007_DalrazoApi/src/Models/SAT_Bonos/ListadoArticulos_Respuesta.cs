/*
 * Carries one article entry for a listing response: a code, a description and an optional price,
 * all filled in by its constructor.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Bonos
{
    public class ListadoArticulos_Respuesta
    {
        public string COD { get; set; }
        public string DESCRIP { get; set; }
        /// <summary>
        /// Nullable, so an entry may carry no price at all.
        /// </summary>
        public decimal? PRECIO { get; set; }
        public ListadoArticulos_Respuesta(string COD, string DESCRIP, decimal? PRECIO)
        {
            this.COD = COD;
            this.DESCRIP = DESCRIP;
            this.PRECIO = PRECIO;
        }
    }
}
