using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    /// <summary>
    /// Encapsula la respuesta GET con las fotos de una tarea/documento de una OF
    /// </summary>
    public class Get_Fotos_Respuesta
    {
        public string COD_DESCR { get; set; }
        public string DESCRIP { get; set; }

        public string PATH_FIC { get; set; }

        public string OBSER { get; set; }

        public string FICHERO { get; set; }

        public string EXTENSION { get; set; }
        /// <summary>
        /// The parameter p_cod_descrip fills COD_DESCR. The parameters are positional, and all six
        /// are strings, so any reordering compiles.
        /// </summary>
        public Get_Fotos_Respuesta(string p_cod_descrip, string p_descrip, string p_path_fic, string p_obser, string p_fichero, string p_extension)
        {
            COD_DESCR = p_cod_descrip;
            DESCRIP = p_descrip;
            PATH_FIC = p_path_fic;
            OBSER = p_obser;
            FICHERO = p_fichero;
            EXTENSION = p_extension;
        }

    }

    /// <summary>
    /// Encapsula la petición get de las fotos de las tareas/documento de una OF
    /// </summary>
    public class Get_Fotos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de OF")]
        public string SATTIP_COD { get; set; }

        /// <summary>
        /// The key fields are nullable so that an omitted value is caught by Required instead of
        /// defaulting to zero.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una OF")]
        public Int32? N_ORDEN { get; set; }

        [Required(ErrorMessage = "Se debe indicar una fase de la OF")]
        public Int32? N_TRABAJO { get; set; }
    }



}
