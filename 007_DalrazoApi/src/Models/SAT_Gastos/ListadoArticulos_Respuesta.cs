/*
 * One item of a list of codes with description and price; the constructor copies its four
 * arguments unchanged into settable properties, and PRECIO may be null.
 */
namespace Dalrazo.Api.Models.SAT_Gastos
{
    public class ListadoArticulos_Respuesta
    {
        public string COD { get; set; }

        public string DESCRIP { get; set; }

        public decimal? PRECIO { get; set; }

        public string PRECIO_SN { get; set; }

        public ListadoArticulos_Respuesta(string COD, string DESCRIP, decimal? PRECIO, string PRECIO_SN)
        {
            this.COD = COD;
            this.DESCRIP = DESCRIP;
            this.PRECIO = PRECIO;
            this.PRECIO_SN = PRECIO_SN;
        }
    }
}
