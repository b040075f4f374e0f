/*
 * Groups stored survey answers under one code and description, with each answer carried as a
 * nested Respuesta row that repeats its full context. Both levels are filled through their
 * constructors and have private setters, so the objects stay fixed once built.
 */
using System;
using System.Web;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Respuestas_Respuesta
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }
        /// <summary>
        /// Holds the array reference given to the constructor; a null array stays null rather than
        /// becoming empty.
        /// </summary>
        public Respuesta[] Respuestas { get; private set; }
        public Respuestas_Respuesta(string p_cod
                                  , string p_descrip
                                  , Respuesta[] p_respuestas)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
            Respuestas = p_respuestas;
        }
        /// <summary>
        /// One answer row: questionnaire, date, user and TIP_VC, client and RSOCIAL codes with
        /// their names, GGESTCAMPA, SATTIP, SAT_N_ORDEN, N_TRABAJO, the question code and
        /// description, and the answer text.
        /// </summary>
        public class Respuesta
        {
            public string CSDCUE_COD { get; private set; }
            public DateTime? FECHA { get; private set; }
            public string USRNOM_COD { get; private set; }
            public string TIP_VC { get; private set; }
            public int? GGCLIPR_COD { get; private set; }
            public string GGCLIPR_NOMBRE { get; private set; }
            public string RSOCIAL_COD { get; private set; }
            public string RSOCIAL_NOMBRE { get; private set; }
            public string GGESTCAMPA_COD { get; private set; }
            public string GGESTCAMPA_DESCRIP { get; private set; }
            public string SATTIP_COD { get; private set; }
            public int? SAT_N_ORDEN { get; private set; }
            public int? N_TRABAJO { get; private set; }
            public string CSDCUEPREG_COD { get; private set; }
            public string CSDCUEPREG_DESCRIP { get; private set; }
            public string RESPUESTA { get; private set; }

            /// <summary>
            /// p_cscue_cod maps to CSDCUE_COD. The body assigns in a different order from the
            /// parameters, so match each parameter by name, not by position, when editing.
            /// </summary>
            public Respuesta(string p_cscue_cod
                           , DateTime? p_fecha
                           , string p_usrnom_cod
                           , string p_tip_vc
                           , int? p_ggclipr_cod
                           , string p_ggclipr_nombre
                           , string p_rsocial_cod
                           , string p_rsocial_nombre
                           , string p_ggestcampa_cod
                           , string p_ggestcampa_descrip
                           , string p_sattip_cod
                           , int? p_sat_n_orden
                           , int? p_n_trabajo
                           , string p_csdcuepreg_cod
                           , string p_csdcuepreg_descrip
                           , string p_respuesta)
            {
                CSDCUE_COD = p_cscue_cod;
                FECHA = p_fecha;
                USRNOM_COD = p_usrnom_cod;
                TIP_VC = p_tip_vc;
                GGCLIPR_COD = p_ggclipr_cod;
                GGCLIPR_NOMBRE = p_ggclipr_nombre;
                RSOCIAL_COD = p_rsocial_cod;
                RSOCIAL_NOMBRE = p_rsocial_nombre;
                CSDCUEPREG_COD = p_csdcuepreg_cod;
                CSDCUEPREG_DESCRIP = p_csdcuepreg_descrip;
                GGESTCAMPA_COD = p_ggestcampa_cod;
                GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
                SATTIP_COD = p_sattip_cod;
                SAT_N_ORDEN = p_sat_n_orden;
                N_TRABAJO = p_n_trabajo;
                // The answer is kept as a string, unlike the Object Respuesta in
                // Preguntas_Respuesta.
                RESPUESTA = p_respuesta;
            }
        }
    }
}
