/*
 * Client filter and result row for an article listing: the request must name a client, and each
 * row takes codes, description, an optional price and a string flag through one positional
 * constructor.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Materiales
{
    public class ListadoArticulos_Peticion
    {
        /// <summary>
        /// Nullable so an absent client fails validation instead of becoming 0.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar el cliente")]
        public int? GGCLIPR_COD { get; set; }
    }

    public class ListadoArticulos_Respuesta
    {
        public string COD { get; set; }
        public string COD_EQUIV { get; set; }        
        public string DESCRIP { get; set; }      
        public decimal? PRECIO { get; set; }
        public string PRECIO_SN { get; set; }

        public ListadoArticulos_Respuesta(string COD, string COD_EQUIV,string DESCRIP, decimal? PRECIO, string PRECIO_SN )
        {
            this.COD = COD;
            this.COD_EQUIV = COD_EQUIV;            
            this.DESCRIP = DESCRIP;
            this.PRECIO = PRECIO;
            this.PRECIO_SN = PRECIO_SN;
        }
    }

}
