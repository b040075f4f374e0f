/*
 * One acta row returned to the client: message type, number and sequence, sender and recipient,
 * dates, business-name and client data, the business-name address and its attached documents.
 * Every value comes through the single constructor, which copies its 32 arguments one to one into
 * properties. Documents are typed with the nested Documentos_Respuesta class, not the
 * namespace-level class of the same name and shape.
 */
using System;

namespace Dalrazo.Api.Models.TCH_Organizador
{
    public class Get_Actas_Respuesta
    {
        public string USRTMENSA_COD { get; set; }
        public string USRTMENSA_DESCRIP { get; set; }
        /// <summary>
        /// N_INFORME and N_SEQ are plain ints, so each row always has both key parts;
        /// Documentos_Peticion asks for fields with the same names alongside USRTMENSA_COD.
        /// </summary>
        public int N_INFORME { get; set; }                      // PK
        public int N_SEQ { get; set; }                          // PK
        public string USRNOM_ORI { get; set; }
        public string USRNOM_DES { get; set; }
        public DateTime? FECHA { get; set; }
        public DateTime? FECHA_PREVISTA { get; set; }
        public string DESCRIPTOR { get; set; }
        public string DESCRIP { get; set; }
        public string RSOCIAL_COD { get; set; }
        public string RSOCIAL_NOMBRE { get; set; }
        public string EMPGRUPO_COD { get; set; }
        public string TIP_VC { get; set; }
        public int? GGCLIPR_COD { get; set; }
        public string GGCLIPR_NOMBRE { get; set; }
        public string USTREFER_COD { get; set; }
        public string SERIE { get; set; }
        public int? NUMERO { get; set; }
        public string HIST_SN { get; set; }
        public decimal? DURACION { get; set; }
        public string HORA_INI { get; set; }

        // Datos de la dirección de la RSOCIAL        
        public string RSOCDIR_COD { get; set; }
        public string DIR_NOMBRE { get; set; }
        public string DIR { get; set; }
        public string COD_POSTAL { get; set; }
        public string PAISES_COD { get; set; }
        public string PROVI_COD { get; set; }
        public string PROVI_NOMBRE { get; set; }
        public string POBLAC_COD { get; set; }
        public string POBLAC_NOM { get; set; }

        /// <summary>
        /// Arguments are positional: 22 header values, then nine address values, then the documents
        /// array; swapping two string arguments still compiles but fills the wrong properties.
        /// </summary>
        public Get_Actas_Respuesta(string p_usrtmensa_cod, string p_usrtmensa_descrip, int p_n_informe, int p_n_seq, string p_usrnom_ori, string p_usrnom_des,
            DateTime? p_fecha, DateTime? p_fecha_prev, string p_descriptor, string p_descrip, 
            string p_rsocial_cod, string p_rsocial_nombre, string p_empgrupo_cod, string p_tip_vc, int? p_ggclipr_cod, string p_ggclipr_nombre, 
            string p_ustrefer_cod, string p_serie, int? p_numero, string hist_sn, decimal? p_duracion, string p_hora_ini, 
            string p_rsodir_cod, string p_dir_nombre, string p_dir, string p_cod_postal, string p_paises_cod, 
            string p_provi_cod, string p_provi_nombre, string p_poblac_cod, string p_poblac_nom, 
            Documentos_Respuesta[] p_documentos)
        {
            USRTMENSA_COD = p_usrtmensa_cod;
            USRTMENSA_DESCRIP = p_usrtmensa_descrip;
            N_INFORME = p_n_informe;
            N_SEQ = p_n_seq;
            USRNOM_ORI = p_usrnom_ori;
            USRNOM_DES = p_usrnom_des;
            FECHA = p_fecha;
            FECHA_PREVISTA = p_fecha_prev;
            DESCRIPTOR = p_descriptor;
            DESCRIP = p_descrip;
            RSOCIAL_COD = p_rsocial_cod;
            RSOCIAL_NOMBRE = p_rsocial_nombre;
            EMPGRUPO_COD = p_empgrupo_cod;
            TIP_VC = p_tip_vc;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            USTREFER_COD = p_ustrefer_cod;
            SERIE = p_serie;
            NUMERO = p_numero;
            HIST_SN = hist_sn;
            DURACION = p_duracion;
            HORA_INI = p_hora_ini;

            // Address block; RSOCDIR_COD is fed from the parameter spelled p_rsodir_cod.
            RSOCDIR_COD = p_rsodir_cod;
            DIR_NOMBRE = p_dir_nombre;
            DIR = p_dir;
            COD_POSTAL = p_cod_postal;
            PAISES_COD = p_paises_cod;
            PROVI_COD = p_provi_cod;
            PROVI_NOMBRE = p_provi_nombre;
            POBLAC_COD = p_poblac_cod;
            POBLAC_NOM = p_poblac_nom;

            // The array reference is stored as given, with no null check, so a null argument
            // leaves DOCUMENTOS null.
            DOCUMENTOS = p_documentos;
        }

        /// <summary>
        /// This nested type hides the namespace-level Documentos_Respuesta inside this class, so
        /// the constructor and DOCUMENTOS use this one; an array of the outer type cannot be passed
        /// without converting each item.
        /// </summary>
        public class Documentos_Respuesta
        {
            public string COD_DESCR { get; }
            public string FICHERO { get; }
            public string DESCRIP { get; }
            public string OBSER { get; }
            public string EXTENSION { get; }

            public Documentos_Respuesta(string p_cod_descr, string p_fichero, string p_descrip, string p_obser, string p_extension)
            {
                COD_DESCR = p_cod_descr;
                FICHERO = p_fichero;
                DESCRIP = p_descrip;
                OBSER = p_obser;
                EXTENSION = p_extension;
            }
        }
        /// <summary>
        /// Unlike the nested class's get-only properties, this array property has a public setter,
        /// so it can be replaced after construction.
        /// </summary>
        public Documentos_Respuesta[] DOCUMENTOS { get; set; }
    }
}
