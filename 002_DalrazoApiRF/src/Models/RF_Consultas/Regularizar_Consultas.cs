/*
 * Defines the request, an empty success reply and a per-item error for the Regularizar operation.
 * A request carries company group and company plus an array of movements. Each movement names an
 * article, an optional location and lot, and quantities. An error echoes the failing item's
 * article, location and lot along with a message.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class Regularizar_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Carries no [Required], so a null or empty array passes attribute validation.
        /// </summary>
        public Movimiento[] Movimientos { get; set; }

        public class Movimiento
        {
            [Required(ErrorMessage = "Se debe indicar un artículo")]
            public string GAART_COD { get; set; }

            public string GAUBIC_COD { get; set; }

            public string LOTE { get; set; }

            [Required(ErrorMessage = "Se debe indicar una cantidad")]
            public decimal? C_UNID1 { get; set; }

            public decimal? C_UNID2 { get; set; }
        }
    }


    public class Regularizar_Respuesta
    {
        public Regularizar_Respuesta()
        {
        }
    }

    public class Regularizar_Error
    {
        public string GAART_COD { get; private set; }
        public string GAUBIC_COD { get; private set; }
        public string LOTE { get; private set; }
        public string Mensaje { get; private set; }

        public Regularizar_Error(string p_gaart_cod, string p_gaubic_cod, string p_lote, string p_mensaje)
        {
            GAART_COD = p_gaart_cod;
            GAUBIC_COD = p_gaubic_cod;
            LOTE = p_lote;
            Mensaje = p_mensaje;
        }
    }
}
