/*
 * Pairs a read-only result for one document with the request that names SATTIP_COD, N_ORDEN and
 * N_TRABAJO within a company group and company. The result's properties are get-only, so the
 * constructor is the sole place they can be set. In the request all five fields are Required, and
 * the two numbers are nullable so an omitted value fails validation instead of binding as 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// Encapsula la respuesta GET de las tareas/documentos de una OF
    /// </summary>
    public class Documentos_Respuesta
    {

        public string COD_DESCR { get; }

        public string FICHERO { get; }

        public string DESCRIP { get; }

        public string OBSER { get; }

        public string EXTENSION { get; }
        /// <summary>
        /// Parameters arrive as COD_DESCR, FICHERO, DESCRIP, OBSER, EXTENSION, which differs from
        /// the assignment order below; callers must follow the parameter order, and nulls are
        /// stored unchanged.
        /// </summary>
        public Documentos_Respuesta(string p_cod_descr, string p_fichero, string p_descrip, string p_obser, string p_extension)
        {
            COD_DESCR = p_cod_descr;
            DESCRIP = p_descrip;
            OBSER = p_obser;
            FICHERO = p_fichero;
            EXTENSION = p_extension;
        }
        
    }

    /// <summary>
    /// Encapsula la petición para recuperar los documentos de las tareas de la OF
    /// </summary>
    public class Documentos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de OF")]
        public string SATTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una OF")]
        public Int32? N_ORDEN { get; set; }

        [Required(ErrorMessage = "Se debe indicar una fase de la OF")]
        public Int32? N_TRABAJO { get; set; }
    }
}
