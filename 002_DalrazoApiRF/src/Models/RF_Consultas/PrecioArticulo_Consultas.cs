/*
 * Defines the request and reply for an article price lookup; the reply holds the article code,
 * description and a price that may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    public class PrecioArticulo_Peticion
    {
        /// <summary>
        /// Unlike the other requests, company group and company carry no [Required], so they may
        /// arrive null; only the article reading is validated.
        /// </summary>
        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string LECTURAARTICULO { get; set; }
    }

    /// <summary>
    /// Having no access modifier, this class is internal to its assembly.
    /// </summary>
    class PrecioArticulo_Respuesta
    {
        public string GAART_COD { get; private set; }
        public string GAART_DESCRIP { get; private set; }
        public Decimal? PRECIO { get; private set; }

        public PrecioArticulo_Respuesta(string p_gaart_cod, string p_gaart_descrip, Decimal? p_precio)
        {
            GAART_COD = p_gaart_cod;
            GAART_DESCRIP = p_gaart_descrip;
            PRECIO = p_precio;
        }
    }
}
