/*
 * Models for business-name requests and responses: a read model with address and visit summary, an
 * observations request and row, a create body and an update body. The read and observation
 * responses use private setters, so their constructors are the only place values are set. The
 * update body sends the old values in data_orig and the new ones in data_updated, whose class
 * extends the old one with a boolean per field marking which ones carry a change. COD sits outside
 * both blocks, on Put_Peticion itself.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_RSocial
{
    public class Get_Respuesta
    {
        public string COD { get; private set; }
        public string NOMBRE { get; private set; }
        public string WEB { get; private set; }
        public string HIST_SN { get; private set; }
        public string RSOCDIR_NOMBRE { get; private set; }
        public string RSOCDIR_DIR { get; private set; }
        public string RSOCDIR_POBLAC_COD { get; private set; }
        public string RSOCDIR_POBLAC_NOM { get; private set; }
        public string RSOCDIR_COD_POSTAL { get; private set; }
        public string RSOCDIR_PROVI_COD { get; private set; }
        public string RSOCDIR_PROVI_NOM { get; private set; }
        public string RSOCDIR_PAISES_COD { get; private set; }
        public string RSOCDIR_PAISES_NOM { get; private set; }
        public string RSOCDIR_TELEFONOS { get; private set; }
        public string RSOCDIR_E_MAIL { get; private set; }
        /// <summary>
        /// Visit summary nested in the response; it can be null, since the constructor stores
        /// whatever reference is passed.
        /// </summary>
        public Visitas_ Visitas { get; private set; }

        public Get_Respuesta(string cod, string nombre, string web, string hist_sn, 
                             string rsocdir_nombre, string rsocdir_dir, string rsocdir_poblac_cod, string rsocdir_poblac_nom, string rsocdir_cod_postal,
                             string rsocdir_provi_cod, string rsocdir_provi_nombre,
                             string rsocdir_paises_cod, string rsocdir_paises_nombre,
                             string rsocdir_telefonos, string rsocdir_e_mail, Visitas_ p_visitas)
        {
            this.COD = cod;
            this.NOMBRE = nombre;
            this.WEB = web;
            this.HIST_SN = hist_sn;
            this.RSOCDIR_NOMBRE = rsocdir_nombre;
            this.RSOCDIR_DIR = rsocdir_dir;
            this.RSOCDIR_POBLAC_COD = rsocdir_poblac_cod;
            this.RSOCDIR_POBLAC_NOM = rsocdir_poblac_nom;
            this.RSOCDIR_COD_POSTAL = rsocdir_cod_postal;
            this.RSOCDIR_PROVI_COD = rsocdir_provi_cod;
            this.RSOCDIR_PROVI_NOM = rsocdir_provi_nombre;
            this.RSOCDIR_PAISES_COD = rsocdir_paises_cod;
            this.RSOCDIR_PAISES_NOM = rsocdir_paises_nombre;
            this.RSOCDIR_TELEFONOS = rsocdir_telefonos;
            this.RSOCDIR_E_MAIL = rsocdir_e_mail;
            this.Visitas = p_visitas;
        }
        /// <summary>
        /// Visit totals for the business name: N_VISI_TOTAL is a plain int, while the last-visit
        /// date, report number, user and descriptor are nullable or reference types, so they can be
        /// empty while a total is set.
        /// </summary>
        public class Visitas_
        {
            public int N_VISI_TOTAL { get; private set; }
            public DateTime? F_VISI_ULT { get; private set; }
            public int? N_INFORME_VISI_ULT { get; private set; }
            public string USRNOM_VISI_ULT { get; private set; }
            public string DESCRIPTOR_VISI_ULT { get; private set; }

            public Visitas_(int p_n_visi_total, DateTime? p_f_visi_ult, int? p_n_informe_visi_ult, string p_usrnom_visi_ult, string p_descriptor_visi_ult)
            {
                N_VISI_TOTAL = p_n_visi_total;
                F_VISI_ULT = p_f_visi_ult;
                N_INFORME_VISI_ULT = p_n_informe_visi_ult;
                USRNOM_VISI_ULT = p_usrnom_visi_ult;
                DESCRIPTOR_VISI_ULT = p_descriptor_visi_ult;
            }
        }
    }

    /// <summary>
    /// Request for a business name's observations; group, company and business-name codes are all
    /// required.
    /// </summary>
    public class Observaciones_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una razón social")]
        public string RSOCIAL_COD { get; set; }
    }

    /// <summary>
    /// One observation: its type code and description plus the comment text, fixed at construction
    /// by private setters.
    /// </summary>
    public class Observaciones_Respuesta
    {
        public string GGOBSTIP_COD { get; private set; }
        public string GGOBSTIP_DESCRIP { get; private set; }
        public string COMENTARIO { get; private set; }

        public Observaciones_Respuesta(string p_ggobstip_cod, string p_ggobstip_descrip, string p_comentario)
        {
            GGOBSTIP_COD = p_ggobstip_cod;
            GGOBSTIP_DESCRIP = p_ggobstip_descrip;
            COMENTARIO = p_comentario;
        }

    }

    /// <summary>
    /// Create body for a business name and its address; no property carries a validation attribute,
    /// and unlike Get_Respuesta it has no province or country names and no HIST_SN, but adds
    /// longitude and latitude.
    /// </summary>
    public class Post_Peticion
    {
        // Datos cabecera RSOCIAL
        public string COD { get; set; }
        public string NOMBRE { get; set; }
        public string WEB { get; set; }

        // Datos de la dirección
        public string RSOCDIR_NOMBRE { get; set; }
        public string RSOCDIR_DIR { get; set; }
        public string RSOCDIR_POBLAC_COD { get; set; }
        public string RSOCDIR_POBLAC_NOM { get; set; }
        public string RSOCDIR_COD_POSTAL { get; set; }
        public string RSOCDIR_PROVI_COD { get; set; }
        public string RSOCDIR_PAISES_COD { get; set; }
        public string RSOCDIR_TELEFONOS { get; set; }
        public string RSOCDIR_E_MAIL { get; set; }
        /// <summary>
        /// Coordinates are nullable decimals, so a body without them binds them as null.
        /// </summary>
        public decimal? RSOCDIR_LONGITUD { get; set; }
        public decimal? RSOCDIR_LATITUD { get; set; }        

    }

    /// <summary>
    /// Update body for one business name identified by COD, carrying the old values and the new
    /// ones side by side.
    /// </summary>
    public class Put_Peticion
    {
        public string COD { get; set; }

        // Datos ORIGINALES de la cabecera TBRSOCIAL y de la dirección de la Razón Social que queremos modificar (cuando solo cambiamos una de las propiedades)
        public Original data_orig { get; set; }

        // Datos ACTUALIZADOS de la cabecera TBRSOCIAL y de la dirección de la Razón Social que queremos modificar (cuando solo cambiamos una de las propiedades)
        public Actualizado data_updated { get; set; }

        /// <summary>
        /// Snapshot of the editable header and address fields before the change; its property list
        /// matches Post_Peticion without COD.
        /// </summary>
        public class Original
        {
            // Datos cabecera RSOCIAL
            public string NOMBRE { get; set; }
            public string WEB { get; set; }

            // Datos de la dirección
            public string RSOCDIR_NOMBRE { get; set; }
            public string RSOCDIR_DIR { get; set; }
            public string RSOCDIR_POBLAC_COD { get; set; }
            public string RSOCDIR_POBLAC_NOM { get; set; }
            public string RSOCDIR_COD_POSTAL { get; set; }
            public string RSOCDIR_PROVI_COD { get; set; }
            public string RSOCDIR_PAISES_COD { get; set; }
            public string RSOCDIR_TELEFONOS { get; set; }
            public string RSOCDIR_E_MAIL { get; set; }
            public decimal? RSOCDIR_LONGITUD { get; set; }
            public decimal? RSOCDIR_LATITUD { get; set; }            
        }

        /// <summary>
        /// Inherits all 13 value properties from Original and adds a _specified flag for each, so
        /// one object holds both a new value and whether it was sent; a false flag with a null
        /// value is distinct from a true flag with a null value.
        /// </summary>
        public class Actualizado : Original
        {
            // Datos cabecera RSOCIAL
            public bool NOMBRE_specified { get; set; }
            public bool WEB_specified { get; set; }

            // Datos de la dirección
            public bool RSOCDIR_NOMBRE_specified { get; set; }            
            public bool RSOCDIR_DIR_specified { get; set; }
            public bool RSOCDIR_POBLAC_COD_specified { get; set; }
            public bool RSOCDIR_POBLAC_NOM_specified { get; set; }
            public bool RSOCDIR_COD_POSTAL_specified { get; set; }
            public bool RSOCDIR_PROVI_COD_specified { get; set; }
            public bool RSOCDIR_PAISES_COD_specified { get; set; }
            public bool RSOCDIR_TELEFONOS_specified { get; set; }
            public bool RSOCDIR_E_MAIL_specified { get; set; }
            public bool RSOCDIR_LONGITUD_specified { get; set; }
            public bool RSOCDIR_LATITUD_specified { get; set; }                        
        }
    }
}
