using System;

namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{

    /// <summary>
    /// Mensaje
    /// </summary>
    public class Mensaje
    {
        /// <summary>
        /// USRTMENSA_COD
        /// </summary>
        public string USRTMENSA_COD { get; private set; }

        /// <summary>
        /// USRTMENSA_DESCRIP
        /// </summary>
        public string USRTMENSA_DESCRIP { get; private set; }

        /// <summary>
        /// N_INFORME
        /// </summary>
        public int N_INFORME { get; private set; }

        /// <summary>
        /// N_SEQ
        /// </summary>
        public int N_SEQ { get; private set; }

        /// <summary>
        /// USRNOM_ORI
        /// </summary>
        public string USRNOM_ORI { get; private set; }

        /// <summary>
        /// USRNOM_DES
        /// </summary>
        public string USRNOM_DES { get; private set; }

        /// <summary>
        /// FECHA
        /// </summary>
        public DateTime? FECHA { get; private set; }

        /// <summary>
        /// FECHA_PREVISTA
        /// </summary>
        public DateTime? FECHA_PREVISTA { get; private set; }

        /// <summary>
        /// DESCRIPTOR
        /// </summary>
        public string DESCRIPTOR { get; private set; }

        /// <summary>
        /// DESCRIP
        /// </summary>
        public string DESCRIP { get; private set; }

        /// <summary>
        /// RSOCIAL_COD
        /// </summary>
        public string RSOCIAL_COD { get; private set; }

        /// <summary>
        /// RSOCIAL_NOMBRE
        /// </summary>
        public string RSOCIAL_NOMBRE { get; private set; }

        /// <summary>
        /// EMPGRUPO_COD
        /// </summary>
        public string EMPGRUPO_COD { get; private set; }

        /// <summary>
        /// TIP_VC
        /// </summary>
        public string TIP_VC { get; private set; }

        /// <summary>
        /// GGCLIPR_COD
        /// </summary>
        public int? GGCLIPR_COD { get; private set; }

        /// <summary>
        /// GGCLIPR_NOMBRE
        /// </summary>
        public string GGCLIPR_NOMBRE { get; private set; }

        /// <summary>
        /// CLASE
        /// </summary>
        public string CLASE { get; private set; }

        /// <summary>
        /// USTREFER_COD
        /// </summary>
        public string USTREFER_COD { get; private set; }

        /// <summary>
        /// SERIE
        /// </summary>
        public string SERIE { get; private set; }

        /// <summary>
        /// NUMERO
        /// </summary>
        public int? NUMERO { get; private set; }

        /// <summary>
        /// Indica si tiene histórico ("S"/"N").
        /// </summary>
        public string HIST_SN { get; set; }

        /// <summary>
        /// DOCUMENTOS
        /// </summary>
        public Documentos_Respuesta[] DOCUMENTOS { get; set; }

        /// <summary>
        /// Mensaje
        /// </summary>
        /// <param name="p_usrtmensa_cod"></param>
        /// <param name="p_usrtmensa_descrip"></param>
        /// <param name="p_n_informe"></param>
        /// <param name="p_n_seq"></param>
        /// <param name="p_usrnom_ori"></param>
        /// <param name="p_usrnom_des"></param>		
        /// <param name="p_fecha"></param>
        /// <param name="p_fecha_prev"></param>
        /// <param name="p_descriptor"></param>
        /// <param name="p_descrip"></param>
        /// <param name="p_rsocial_cod"></param>
        /// <param name="p_rsocial_nombre"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_tip_vc"></param>
        /// <param name="p_ggclipr_cod"></param>
        /// <param name="p_ggclipr_nombre"></param>
        /// <param name="p_clase"></param>
        /// <param name="p_ustrefer_cod"></param>
        /// <param name="p_serie"></param>
        /// <param name="p_numero"></param>
        /// <param name="hist_sn"></param>
        /// <param name="p_documentos"></param>
        public Mensaje(string p_usrtmensa_cod, string p_usrtmensa_descrip, int p_n_informe, int p_n_seq, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha, DateTime? p_fecha_prev, string p_descriptor, string p_descrip, string p_rsocial_cod, string p_rsocial_nombre, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclipr_nombre, string p_clase, string p_ustrefer_cod, string p_serie, int? p_numero, string hist_sn, Documentos_Respuesta[] p_documentos)
        {
            // Only HIST_SN and DOCUMENTOS have public setters; every other field is fixed here at
            // construction and cannot be changed by callers afterwards.
            this.USRTMENSA_COD = p_usrtmensa_cod;
            this.USRTMENSA_DESCRIP = p_usrtmensa_descrip;
            this.N_INFORME = p_n_informe;
            this.N_SEQ = p_n_seq;
            this.USRNOM_ORI = p_usrnom_ori;
            this.USRNOM_DES = p_usrnom_des;
            // FECHA and FECHA_PREVISTA are nullable, so a message may carry no date and no planned
            // date; consumers must handle null rather than DateTime.MinValue.
            this.FECHA = p_fecha;
            this.FECHA_PREVISTA = p_fecha_prev;
            this.DESCRIPTOR = p_descriptor;
            this.DESCRIP = p_descrip;
            this.RSOCIAL_COD = p_rsocial_cod;
            this.RSOCIAL_NOMBRE = p_rsocial_nombre;
            this.EMPGRUPO_COD = p_empgrupo_cod;
            this.TIP_VC = p_tip_vc;
            // GGCLIPR_COD and NUMERO are nullable ints, unlike N_INFORME and N_SEQ, which are
            // always set; null means no client or number, not zero.
            this.GGCLIPR_COD = p_ggclipr_cod;
            this.GGCLIPR_NOMBRE = p_ggclipr_nombre;
            // CLASE is stored exactly as passed; Acta always passes the literal "ACTA" here, so
            // code that tells minutes apart by class depends on that spelling.
            this.CLASE = p_clase;
            this.USTREFER_COD = p_ustrefer_cod;
            this.SERIE = p_serie;
            this.NUMERO = p_numero;
            // HIST_SN is a text flag, not a bool, so "S"/"N" reach the JSON unchanged.
            this.HIST_SN = hist_sn;
            /* documentos */
            this.DOCUMENTOS = p_documentos;
        }

        /// <summary>
        /// Catálogo de documentos asociados a un mensaje.
        /// </summary>
        public class Documentos_Respuesta
        {
            /// <summary>
            /// COD_DESCR
            /// </summary>
            public string COD_DESCR { get; }
            /// <summary>
            /// FICHERO
            /// </summary>
            public string FICHERO { get; }
            /// <summary>
            /// DESCRIP
            /// </summary>
            public string DESCRIP { get; }
            /// <summary>
            /// OBSER
            /// </summary>
            public string OBSER { get; }
            /// <summary>
            /// EXTENSION
            /// </summary>
            public string EXTENSION { get; }            
            /// <summary>
            /// Documentos.
            /// </summary>
            /// <param name="p_cod_descr"></param>
            /// <param name="p_fichero"></param>
            /// <param name="p_descrip"></param>
            /// <param name="p_obser"></param>
            /// <param name="p_extension"></param>
            public Documentos_Respuesta(string p_cod_descr, string p_fichero, string p_descrip, string p_obser, string p_extension)
            {
                // The properties are get-only, so after this constructor a document entry cannot
                // be altered; create a new one to change any field.
                this.COD_DESCR = p_cod_descr;
                this.FICHERO = p_fichero;
                this.DESCRIP = p_descrip;
                this.OBSER = p_obser;
                this.EXTENSION = p_extension;
            }
        }
    }

    /// <summary>
    /// Acta: mensaje de clase "ACTA".
    /// </summary>
    public class Acta : Mensaje
    {
        /// <summary>
        /// Duración en horas (fracción decimal).
        /// </summary>
        public decimal? DURACION { get; set; }

        /// <summary>
        /// Hora de inicio "hh:mi".
        /// </summary>
        public string HORA_INI { get; set; }

        /// <summary>
        /// Acta
        /// </summary>
        /// <param name="p_usrtmensa_cod"></param>
        /// <param name="p_usrtmensa_descrip"></param>
        /// <param name="p_n_informe"></param>
        /// <param name="p_n_seq"></param>
        /// <param name="p_usrnom_ori"></param>
        /// <param name="p_usrnom_des"></param>
        /// <param name="p_fecha"></param>
        /// <param name="p_fecha_prev"></param>
        /// <param name="p_descriptor"></param>
        /// <param name="p_descrip"></param>
        /// <param name="p_rsocial_cod"></param>
        /// <param name="p_rsocial_nombre"></param>
        /// <param name="p_empgrupo_cod"></param>
        /// <param name="p_tip_vc"></param>
        /// <param name="p_ggclipr_cod"></param>
        /// <param name="p_ggclipr_nombre"></param>
        /// <param name="p_ustrefer_cod"></param>
        /// <param name="p_serie"></param>
        /// <param name="p_numero"></param>
        /// <param name="hist_sn"></param>
        /// <param name="p_documentos"></param>
        /// <param name="p_duracion"></param>
        /// <param name="p_hora_ini"></param>
        public Acta(string p_usrtmensa_cod, string p_usrtmensa_descrip, int p_n_informe, int p_n_seq, string p_usrnom_ori, string p_usrnom_des, DateTime? p_fecha, DateTime? p_fecha_prev, string p_descriptor, string p_descrip, string p_rsocial_cod, string p_rsocial_nombre, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclipr_nombre, string p_ustrefer_cod, string p_serie, int? p_numero, string hist_sn, Documentos_Respuesta[] p_documentos, decimal? p_duracion, string p_hora_ini) : base(p_usrtmensa_cod, p_usrtmensa_descrip, p_n_informe, p_n_seq, p_usrnom_ori, p_usrnom_des, p_fecha, p_fecha_prev, p_descriptor, p_descrip, p_rsocial_cod, p_rsocial_nombre, p_empgrupo_cod, p_tip_vc, p_ggclipr_cod, p_ggclipr_nombre, "ACTA", p_ustrefer_cod, p_serie, p_numero, hist_sn, p_documentos)
        {            
            // DURACION is a decimal fraction of hours, so 1.5 means one hour and thirty minutes;
            // HORA_INI is kept as the text "hh:mi", not parsed here.
            this.DURACION = p_duracion;
            this.HORA_INI = p_hora_ini;
        }
    }
}
