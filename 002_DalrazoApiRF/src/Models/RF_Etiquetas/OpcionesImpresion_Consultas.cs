/*
 * Defines the request and reply for print options. The request needs company group and company and
 * takes an optional program. Each reply holds DOCTIP, OPCION and PLANTILLA, fixed at construction.
 */
using Dalrazo.Api.RF.Models.RF_Etiquetas;
using System.Web.Http;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF.Models.RF_Etiquetas
{
    public class OpcionesImpresion_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
        /// <summary>
        /// No [Required], so PROGRAMA may be null or empty.
        /// </summary>
        public string PROGRAMA { get; set; }
    }

    public class OpcionesImpresion_Respuesta
    {
        public string DOCTIP { get; private set; }
        public string OPCION { get; private set; }
        public string PLANTILLA { get; private set; }

        public OpcionesImpresion_Respuesta(string p_doctip, string p_opcion, string p_plantilla)
        {
            DOCTIP = p_doctip;
            OPCION = p_opcion;
            PLANTILLA = p_plantilla;
        }
    }
}
