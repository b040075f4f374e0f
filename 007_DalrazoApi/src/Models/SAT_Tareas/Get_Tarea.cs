/*
 * Task request and task detail models. The request needs group and company codes plus two optional
 * flag strings; the response is one flat task record with client, address, contact, classification
 * and closing fields, and a document array that only the constructor can set. The nested
 * VisitasTecnico and Documentos_Respuesta types hold last-visit figures and document descriptors.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.SAT_Tareas
{
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Optional; no attribute limits their values, so null or any string passes validation.
        /// </summary>
        public string RESTRIC_SN { get; set; }
        public string PARAM_RESTRIC_SN { get; set; }
    }

    /// <summary>
    /// All scalar properties keep public setters, so values set by the constructor can still be
    /// overwritten; only DOCUMENTOS is fixed after construction.
    /// </summary>
    public class Get_Respuesta
    {
        public string EMPGRUPO_COD { get; set;  }
        public string EMP_COD { get; set; }
        public string SATTIP_COD { get; set; }
        public int? N_ORDEN { get; set; }
        public int? N_TRABAJO { get; set; }
        public string SERVICIO { get; set; }
        public string TAREA { get; set; }
        public string GPOF_DESCRIP { get; set; }
        public string ESTADO { get; set; }
        public string ESTADO_DESCRIP { get; set; }
        public int? GGCLIPR_COD { get; set; }
        public string GGCLIPR_NOMBRE { get; set; }
        public string GGCLIPR_RSOCIAL{get;set;}
        /// <summary>
        /// Coordinates are nullable decimals with no range check; either may be null.
        /// </summary>
        public decimal? LATITUD { get; set; }
        public decimal? LONGITUD { get; set;  }
        public DateTime? F_PREVCOMI { get; set; }

        public DateTime? FECHA_INF { get; set; }
        public string PRIORIDAD { get; set; }
        public string RSOCDIR_COD { get; set; }
        public string RSOCDIR_NOMBRE { get; set; }
        public string DIR { get; set; }
        public string POBLAC_COD { get; set; }
        public string POBLAC_NOM { get; set; }
        public string COD_POSTAL { get; set; }
        public string PROVI_COD { get; set; }
        public string PROVI_NOMBRE { get; set; }
        public string PAISES_COD { get; set; }
        public string PAISES_NOMBRE { get; set; }
        public string TELEFONOS { get; set; }
        public string E_MAIL { get; set; }

        public string GPOPER_COD { get; set; }
        public string GPOPER_DESCRIP { get; set; }
        public string GGESTCAMPA_COD { get; set; }
        public string GGESTCAMPA_DESCRIP { get; set; }
        public string CLATIP_COD1 { get; set;  }
        public string CLATIP_DESCRIP1 { get; set; }
        public string COD1 { get; set; }
        public string DESCRIP1 { get; set; }
        public string CLATIP_COD2 { get; set; }
        public string CLATIP_DESCRIP2 { get; set; }
        public string COD2 { get; set; }
        public string DESCRIP2 { get; set; }

        public string OBS_CIERRE { get; set; }


        /// <summary>
        /// Private setter: the constructor's p_documentos argument is the only way to set the
        /// array, and the stored reference is the caller's own array.
        /// </summary>
        public Documentos_Respuesta[] DOCUMENTOS { get; private set; }

        /// <summary>
        /// Parameters share the property names, so each assignment needs the this. prefix; without
        /// it the parameter would be assigned to itself and the property would stay null. The order
        /// of the 44 parameters must match the caller exactly, since many adjacent ones are
        /// strings.
        /// </summary>
        public Get_Respuesta(string EMPGRUPO_COD, string EMP_COD, string SATTIP_COD, int? N_ORDEN, int? N_TRABAJO,
            string SERVICIO, string TAREA, string GPOF_DESCRIP, string ESTADO, string ESTADO_DESCRIP, int? GGCLIPR_COD,
            string GGCLIPR_NOMBRE,string GGCLIPR_RSOCIAL ,decimal? LATITUD, decimal? LONGITUD, DateTime? F_PREVCOMI, DateTime? FECHA_INF,
            string PRIORIDAD, string RSOCDIR_COD, string RSOCDIR_NOMBRE, string DIR, string POBLAC_COD,
            string POBLAC_NOM, string COD_POSTAL, string PROVI_COD, string PROVI_NOMBRE, string PAISES_COD,
            string PAISES_NOMBRE, string TELEFONOS, string E_MAIL,string GPOPER_COD, string GPOPER_DESCRIP,
            string GGESTCAMPA_COD, string GGESTCAMPA_DESCRIP, string CLATIP_COD1, string CLATIP_DESCRIP1, string COD1,
            string DESCRIP1, string CLATIP_COD2, string CLATIP_DESCRIP2, string COD2, string DESCRIP2,
            string OBS_CIERRE, Documentos_Respuesta[] p_documentos)
        {
            this.EMPGRUPO_COD = EMPGRUPO_COD;
            this.EMP_COD = EMP_COD;
            this.SATTIP_COD = SATTIP_COD;
            this.N_ORDEN = N_ORDEN;
            this.N_TRABAJO = N_TRABAJO;
            this.SERVICIO = SERVICIO;
            this.TAREA = TAREA;
            this.GPOF_DESCRIP = GPOF_DESCRIP;
            this.ESTADO = ESTADO;
            this.ESTADO_DESCRIP = ESTADO_DESCRIP;
            this.GGCLIPR_COD = GGCLIPR_COD;
            this.GGCLIPR_NOMBRE = GGCLIPR_NOMBRE;
            this.GGCLIPR_RSOCIAL = GGCLIPR_RSOCIAL;
            this.LATITUD = LATITUD;
            this.LONGITUD = LONGITUD;
            this.F_PREVCOMI = F_PREVCOMI;
            this.FECHA_INF = FECHA_INF;
            this.PRIORIDAD = PRIORIDAD;
            this.RSOCDIR_COD = RSOCDIR_COD;
            this.RSOCDIR_NOMBRE = RSOCDIR_NOMBRE;
            this.DIR = DIR;
            this.POBLAC_COD = POBLAC_COD;
            this.POBLAC_NOM = POBLAC_NOM;
            this.COD_POSTAL = COD_POSTAL;
            this.PROVI_COD = PROVI_COD;
            this.PROVI_NOMBRE = PROVI_NOMBRE;
            this.PAISES_COD = PAISES_COD;
            this.PAISES_NOMBRE = PAISES_NOMBRE;
            this.TELEFONOS = TELEFONOS;
            this.E_MAIL = E_MAIL;
            this.GPOPER_COD = GPOPER_COD;
            this.GPOPER_DESCRIP = GPOPER_DESCRIP;
            this.GGESTCAMPA_COD = GGESTCAMPA_COD;
            this.GGESTCAMPA_DESCRIP = GGESTCAMPA_DESCRIP;
            this.CLATIP_COD1 = CLATIP_COD1;
            this.CLATIP_DESCRIP1 = CLATIP_DESCRIP1;
            this.COD1 = COD1;
            this.DESCRIP1 = DESCRIP1;
            this.CLATIP_COD2 = CLATIP_COD2;
            this.CLATIP_DESCRIP2 = CLATIP_DESCRIP2;
            this.COD2 = COD2;
            this.DESCRIP2 = DESCRIP2;
            // No prefix needed here because the parameter name p_documentos differs from the
            // property.
            DOCUMENTOS = p_documentos;

            // OBS_CIERRE comes before p_documentos in the signature but is assigned after it; the
            // order has no effect since the assignments are independent.
            this.OBS_CIERRE = OBS_CIERRE;
        }

        /// <summary>
        /// Visit summary whose total count is a non-nullable int while every last-visit field is
        /// nullable, so a count of 0 can stand without any last-visit values.
        /// </summary>
        public class VisitasTecnico
        {
            public int N_VISI_TOTAL { get; private set; }
            public DateTime? F_VISI_ULT { get; private set; }
            public int? N_INFORME_VISI_ULT { get; private set; }
            public string USRNOM_VISI_ULT { get; private set; }
            public string DESCRIPTOR_VISI_ULT { get; private set; }

            public VisitasTecnico(int p_n_visi_total, DateTime? p_f_visi_ult, int? p_n_informe_visi_ult,
                                        string p_usrnom_visi_ult, string p_descriptor_visi_ult)
            {
                N_VISI_TOTAL = p_n_visi_total;
                F_VISI_ULT = p_f_visi_ult;
                N_INFORME_VISI_ULT = p_n_informe_visi_ult;
                USRNOM_VISI_ULT = p_usrnom_visi_ult;
                DESCRIPTOR_VISI_ULT = p_descriptor_visi_ult;
            }
        }

        /// <summary>
        /// Document descriptor with get-only auto-properties, so values can be set only in the
        /// constructor and never changed afterwards.
        /// </summary>
        public class Documentos_Respuesta
        {
            public string COD_DESCR { get;}
            public string FICHERO { get; }
            public string DESCRIP { get; }
            public string OBSER { get; }
            public string EXTENSION { get; }


            /// <summary>
            /// Parameter order is p_cod_descr, p_fichero, p_descrip, p_obser, p_extension, which
            /// differs from the assignment order below and from FotosTareaInforme; callers must
            /// follow this signature.
            /// </summary>
            public Documentos_Respuesta(string p_cod_descr, string p_fichero, string p_descrip, string p_obser, string p_extension)
            {
                COD_DESCR     = p_cod_descr;
                DESCRIP       = p_descrip;
                OBSER         = p_obser;
                FICHERO       = p_fichero;
                EXTENSION     = p_extension;
            }
        }
    }

}
