/*
 * Holds one survey record from the survey listing, built by a single constructor call. That call
 * sets the questionnaire, date, user, observations, RSOCIAL and client data, confirmation date,
 * GGESTCAMPA, SATTIP, N_ORDEN, N_TRABAJO, mail flag and attached documents. Private setters fix
 * every value except MAILENV_SN once the object is built. The documents use the nested
 * Documentos_Respuesta type, not the namespace-level class of the same name.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Encuestas
{
    public class Get_Respuesta 
    {
        public string CSDCUE_COD { get; private set; } 
        public string CSDCUE_DESCRIP { get; private set; } 
        public DateTime? FECHA { get; private set; } 
        public string USRNOM_COD { get; private set; }
        public string USRNOM_NOMBRE { get; private set; }
        public string OBSER { get; private set; }
        public string RSOCIAL_COD { get; private set; }
        public string RSOCIAL_NOMBRE { get; private set; } 
        public string TIP_VC { get; private set; } 
        public int? GGCLIPR_COD { get; private set; } 
        public string GGCLIPR_NOMBRE { get; private set; } 
        public DateTime? F_CONF { get; private set; } 
        public string GGESTCAMPA_COD { get; private set; } 
        public string GGESTCAMPA_DESCRIP { get; private set; }
        public string SATTIP_COD { get; private set; } 
        public int? N_ORDEN { get; private set; } 
        public int? N_TRABAJO { get; private set; } 
        /// <summary>
        /// Unlike the other properties, MAILENV_SN has a public setter, so any code holding the
        /// object can change it after construction.
        /// </summary>
        public string MAILENV_SN { get; set; } 
        /// <summary>
        /// Inside this class the name resolves to the nested Documentos_Respuesta below, which has
        /// DESCRIP but no OBSER, not to the namespace-level type.
        /// </summary>
        public Documentos_Respuesta[] DOCUMENTOS { get; private set; }
        public Get_Respuesta(string p_csdcue_cod
                           , string p_csdcue_descrip
                           , DateTime? p_fecha
                           , string p_usrnom_cod
                           , string p_usrnom_nombre
                           , string p_obser
                           , string p_rsocial_cod
                           , string p_rsocial_nombre
                           , string p_tip_vc
                           , int? p_ggclipr_cod
                           , string p_ggclipr_nombre
                           , DateTime? F_CONF
                           , string p_ggestcampa_cod
                           , string p_ggestcampa_descrip
                           , string p_sattip_cod
                           , int? p_n_orden
                           , int? p_n_trabajo
                           , string p_mailenv_sn
                           , Documentos_Respuesta[] p_documentos)
        {
            CSDCUE_COD = p_csdcue_cod;
            CSDCUE_DESCRIP = p_csdcue_descrip;
            FECHA = p_fecha;
            USRNOM_COD = p_usrnom_cod;
            USRNOM_NOMBRE = p_usrnom_nombre;
            OBSER = p_obser;
            RSOCIAL_COD = p_rsocial_cod;
            RSOCIAL_NOMBRE = p_rsocial_nombre;
            TIP_VC = p_tip_vc;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            // The parameter has the same name as the property, so this. is needed. Without it the
            // parameter would be assigned to itself and F_CONF would stay null.
            this.F_CONF = F_CONF;
            GGESTCAMPA_COD = p_ggestcampa_cod;
            GGESTCAMPA_DESCRIP = p_ggestcampa_descrip;
            SATTIP_COD = p_sattip_cod;
            N_ORDEN = p_n_orden;
            N_TRABAJO = p_n_trabajo;
            MAILENV_SN = p_mailenv_sn;
            // Stores the array reference passed in; a null array stays null.
            DOCUMENTOS = p_documentos;
        }
        /// <summary>
        /// Nested document entry. COD_DESCR, FICHERO and EXTENSION are getter-only and fixed by the
        /// constructor, while DESCRIP can be reassigned.
        /// </summary>
        public class Documentos_Respuesta
        {
            public string COD_DESCR { get; }
            public string DESCRIP { get; set; }
            public string FICHERO { get; }
            public string EXTENSION { get; }
            public Documentos_Respuesta(string p_cod_descr
                                      , string p_descrip
                                      , string p_fichero
                                      , string p_extension)
            {
                COD_DESCR = p_cod_descr;
                DESCRIP = p_descrip;
                FICHERO = p_fichero;
                EXTENSION = p_extension;
            }
        }
    }
}
