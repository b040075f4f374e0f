/*
 * Plain data holders for the TCH_Clientes namespace. Request classes have their required members
 * checked through DataAnnotations attributes, and response classes get their values from their
 * constructors. Response types mostly use private setters, so in the code shown each value comes
 * only from constructor arguments passed by position. Update requests pair an Original object with
 * an Actualizado copy that adds one bool flag per field. Get_Respuesta nests Visitas_Respuesta, so
 * a full response is built by constructing the visit block first and passing it in.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.TCH_Clientes
{
    /// <summary>
    /// Every amount is a nullable decimal, so a missing figure stays null rather than becoming 0.
    /// Consumers must treat null as different from a zero balance.
    /// </summary>
    public class Riesgo_Respuesta
    {
        public int? GGCLIPR_COD { get; private set; }
        public decimal? COBRO_PTE { get; private set; }
        public decimal? COBRO_RETRASADO { get; private set; }
        public decimal? COBRO_IMPAGADO { get; private set; }
        public decimal? PEDIDOS_PTES { get; private set; }
        public decimal? OFER_PTES { get; private set; }

        /// <summary>
        /// Arguments are assigned by position. The five amounts all share the type decimal?, so
        /// passing, for example, p_cobro_impagado where p_cobro_retrasado belongs compiles without
        /// error and swaps the two figures.
        /// </summary>
        public Riesgo_Respuesta(int? p_ggclipr_cod, decimal? p_cobro_pte, 
                                decimal? p_cobro_retrasado, decimal? p_cobro_impagado, decimal? p_pedidos_ptes, decimal? p_ofer_ptes)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            COBRO_PTE = p_cobro_pte;
            COBRO_RETRASADO = p_cobro_retrasado;
            COBRO_IMPAGADO = p_cobro_impagado;
            PEDIDOS_PTES = p_pedidos_ptes;
            OFER_PTES = p_ofer_ptes;
        }
    }

    public class Put_Peticion
    {
        /// <summary>
        /// RequiredAttribute rejects null and, by default, empty or whitespace-only strings, and
        /// reports this message when validation runs.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public int GGCLIPR_COD { get; set; }

        /// <summary>
        /// Neither part carries a validation attribute, so either may be null after binding.
        /// </summary>
        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }

        public class Original
        {
            public string GGCLIPR_NOMBRE { get; set; }
            public string TELEFONO { get; set; }
            public string GGCLIPR_WEB { get; set; }
        }

        /// <summary>
        /// Inherits the three fields of Original and adds a bool for each, named after the field
        /// with a _specified suffix. The flags default to false, so a flag is true only when it is
        /// set explicitly, independently of its field.
        /// </summary>
        public class Actualizado : Original
        {
            public bool GGCLIPR_NOMBRE_specified{ get; set; }
            public bool TELEFONO_specified{ get; set; }
            public bool GGCLIPR_WEB_specified{ get; set; }
        }
    }

    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public class Post_Respuesta
    {
        public Post_Respuesta()
        {
        }
    }

    /// <summary>
    /// No member here carries a validation attribute, unlike Put_Peticion, so any of them may
    /// arrive null.
    /// </summary>
    public class Post_Peticion
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string NOMBRE { get; set; }
        public string RSOCIAL_COD { get; set; }
        public string WEB { get; set; }
    }

    /// <summary>
    /// Properties up to Visitas have private setters and are filled only by the constructor. The
    /// address block from RSOCDIR_SOCIAL onward has public setters and can be changed after
    /// construction.
    /// </summary>
    public class Get_Respuesta
    {
        public int GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public string RSOCIAL_COD { get; private set; }
        public string RSOCIAL_NOMBRE { get; private set; }
        public string GGCLIPR_WEB { get; private set; }
        public DateTime? GGCLIPR_F_ALTA { get; private set; }
        public DateTime? GGCLIPR_F_BAJA { get; private set; }
        public string HIST_SN { get; private set; }
        public string RSOCDIR_FAC { get; private set; }
        public string RSOCDIR_ENV { get; private set; }
        public string RSOCDIR_PAG { get; private set; }
        public string RSOCDIR_COR { get; private set; }
        public string GATARIFTIP_DEF { get; private set; }
        public string GATARIFTIP_DEF_NOMBRE { get; private set; }
        public string GGESTADO_COD { get; private set; }
        public string GGESTADO_DESCRIP { get; private set; }
        public string GGESTADO_COLOR_FONDO { get; private set; }
        public int? GVAGENTE_COD { get; private set; }
        public string GVAGENTE_NOMBRE { get; private set; }
        public int? GVAGENTE_DEL { get; private set; }
        public string GVAGENTE_DEL_NOMBRE { get; private set; }
        public string LOGO { get; private set; }
        public decimal? RIESGOCON { get; private set; }
        public string TELEFONO { get; private set; }
        public string E_MAIL { get; private set; }
        public Visitas_Respuesta Visitas { get; private set; }
        public string RSOCDIR_SOCIAL { get; set; }
        public string DIR_NOMBRE { get; set; }
        public string DIR { get; set; }
        public string COD_POSTAL { get; set; }
        public string PAISES_COD { get; set; }
        public string PAISES_NOMBRE { get; set; }
        public string PROVI_COD { get; set; }
        public string PROVI_NOMBRE { get; set; }
        public string POBLAC_COD { get; set; }
        public string POBLAC_NOM { get; set; }
        public string TELEFAX { get; set; }
        public string LONGITUD { get; set; }
        public string LATITUD { get; set; }

        /// <summary>
        /// Parameter order does not follow property order: the three GGESTADO values come before
        /// the two GGCLIPR dates and HIST_SN. Callers passing arguments by position must follow
        /// this list, and because most neighbouring parameters are strings, a misplaced argument
        /// still compiles.
        /// </summary>
        public Get_Respuesta(int p_ggclipr_cod, string p_ggclipr_nombre, string p_rsocial_cod, string p_rsocial_nombre, string p_ggclipr_web, string p_ggestado_cod,
                             string p_ggestado_descrip, string p_ggestado_color_fondo, DateTime? p_ggclipr_f_alta, DateTime? p_ggclipr_f_baja, string hist_sn,
                             string p_rsocdir_fac, string p_rsocdir_env, string p_rsocdir_pag, string p_rsocdir_cor, string p_gatariftip_def,
                             string p_gatariftip_def_nombre, int? p_gvagente_cod, string p_gvagente_nombre, int? p_gvagente_del, string p_gvagente_del_nombre,
                             string p_logo, decimal? p_riesgocon, string p_telefono, string p_email, Visitas_Respuesta p_visitas,
                             string RSOCDIR_SOCIAL,string DIR_NOMBRE, string DIR, string COD_POSTAL, string PAISES_COD, string PAISES_NOMBRE, 
                             string PROVI_COD, string PROVI_NOMBRE, string POBLAC_COD, string POBLAC_NOM, string TELEFAX, string LONGITUD, string LATITUD)
        {
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            RSOCIAL_COD = p_rsocial_cod;
            RSOCIAL_NOMBRE = p_rsocial_nombre;
            GGCLIPR_WEB = p_ggclipr_web;
            GGESTADO_COD = p_ggestado_cod;
            GGESTADO_DESCRIP = p_ggestado_descrip;
            GGESTADO_COLOR_FONDO = p_ggestado_color_fondo;
            GGCLIPR_F_ALTA = p_ggclipr_f_alta;
            GGCLIPR_F_BAJA = p_ggclipr_f_baja;
            HIST_SN = hist_sn;
            RSOCDIR_FAC = p_rsocdir_fac;
            RSOCDIR_ENV = p_rsocdir_env;
            RSOCDIR_PAG = p_rsocdir_pag;
            RSOCDIR_COR = p_rsocdir_cor;
            GATARIFTIP_DEF = p_gatariftip_def;
            GATARIFTIP_DEF_NOMBRE = p_gatariftip_def_nombre;
            GVAGENTE_COD = p_gvagente_cod;
            GVAGENTE_NOMBRE = p_gvagente_nombre;
            GVAGENTE_DEL = p_gvagente_del;
            GVAGENTE_DEL_NOMBRE = p_gvagente_del_nombre;
            LOGO = p_logo;
            TELEFONO = p_telefono;
            E_MAIL = p_email;
            Visitas = p_visitas;
            RIESGOCON = p_riesgocon;

            // These parameters share the property names, so the this. qualifier is what makes each
            // assignment reach the property. Without it, each parameter would be assigned to
            // itself and the property would keep its default null.
            this.RSOCDIR_SOCIAL = RSOCDIR_SOCIAL;
            this.DIR_NOMBRE = DIR_NOMBRE;
            this.DIR = DIR;
            this.COD_POSTAL = COD_POSTAL;
            this.PAISES_COD = PAISES_COD;
            this.PAISES_NOMBRE = PAISES_NOMBRE;
            this.PROVI_COD = PROVI_COD;
            this.PROVI_NOMBRE = PROVI_NOMBRE;
            this.POBLAC_COD = POBLAC_COD;
            this.POBLAC_NOM = POBLAC_NOM;
            this.TELEFAX = TELEFAX;
            this.LONGITUD = LONGITUD;
            this.LATITUD = LATITUD;
        }

        /// <summary>
        /// Visit data travels inside Get_Respuesta.Visitas. N_VISI_TOTAL is a plain int while every
        /// value about the last visit is nullable, so an instance can hold a count of 0 with nulls
        /// for the rest.
        /// </summary>
        public class Visitas_Respuesta
        {
            public int N_VISI_TOTAL { get; private set; }
            public DateTime? F_VISI_ULT { get; private set; }
            public int? N_INFORME_VISI_ULT { get; private set; }
            public string USRNOM_VISI_ULT { get; private set; }
            public string DESCRIPTOR_VISI_ULT { get; private set; }

            public Visitas_Respuesta(int p_n_visi_total, DateTime? p_f_visi_ult, int? p_n_informe_visi_ult, string p_usrnom_visi_ult, string p_descriptor_visi_ult)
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
    /// Only EMPGRUPO_COD is required. GGCLIPR_COD is a string with no attribute here, so it may be
    /// null or absent.
    /// </summary>
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }
        
        public string GGCLIPR_COD { get; set; }
    }

    public class Descuentos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        /// <summary>
        /// Because the property is Int32?, an absent value binds as null, which this attribute
        /// rejects.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un código de cliente")]
        public Int32? GGCLIPR_COD { get; set; }

        public string TIP_VC { get; set; }

        /// <summary>
        /// Gives TIP_VC the value "V" at construction, so a request that never assigns TIP_VC keeps
        /// "V". Any later assignment, including null, replaces it.
        /// </summary>
        public Descuentos_Peticion()
        {
            this.TIP_VC = "V";
        }
    }

    public class Direcciones_GET
    {
        public string TIP_VC { get; set; }
    }

    /// <summary>
    /// Properties are get-only, so they can be assigned only in the constructor and stay fixed
    /// afterwards.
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
            this.COD_DESCR = p_cod_descr;
            this.FICHERO = p_fichero;
            this.DESCRIP = p_descrip;
            this.OBSER = p_obser;
            this.EXTENSION = p_extension;
        }
            
    }

    public class Documentos_Peticion
    {
        public string TIP_VC { get; set; }

        public int GGCLIPR_COD { get; set; }
    }

    /// <summary>
    /// Constructor parameters share the property names, hence the this. qualifier on every
    /// assignment. Coordinates are carried as the strings LONGITUD and LATITUD, while DISTANCE is a
    /// nullable decimal.
    /// </summary>
    public class ListaClientesCercanos_Respuesta
    {
        public Int32? GGCLIPR_COD { get; private set; }
        public String GGCLIPR_NOMBRE { get; private set; }
        public String RSOCDIR_COD { get; private set; }
        public String NOMBRE { get; private set; }
        public String DIR { get; private set; }
        public String COD_POSTAL { get; private set; }
        public String PAISES_COD { get; private set; }
        public String PAISES_NOMBRE { get; private set; }
        public String PROVI_COD { get; private set; }
        public String PROVI_NOMBRE { get; private set; }
        public String POBLAC_COD { get; private set; }
        public String POBLAC_NOM { get; private set; }
        public String TELEFONOS { get; private set; }
        public String TELEFAX { get; private set; }
        public String E_MAIL { get; private set; }
        public String LONGITUD { get; private set; }
        public String LATITUD { get; private set; }
        public Decimal? DISTANCE { get; private set; }

        public ListaClientesCercanos_Respuesta(Int32? GGCLIPR_COD, String GGCLIPR_NOMBRE, String RSOCDIR_COD, String NOMBRE, String DIR, String COD_POSTAL,
                                               String PAISES_COD, String PAISES_NOMBRE, String PROVI_COD, String PROVI_NOMBRE, String POBLAC_COD, 
                                               String POBLAC_NOM, String TELEFONOS, String TELEFAX, String E_MAIL, String LONGITUD, String LATITUD, Decimal? DISTANCE)
        {
            this.GGCLIPR_COD = GGCLIPR_COD;
            this.GGCLIPR_NOMBRE = GGCLIPR_NOMBRE;
            this.RSOCDIR_COD = RSOCDIR_COD;
            this.NOMBRE = NOMBRE;
            this.DIR = DIR;
            this.COD_POSTAL = COD_POSTAL;
            this.PAISES_COD = PAISES_COD;
            this.PAISES_NOMBRE = PAISES_NOMBRE;
            this.PROVI_COD = PROVI_COD;
            this.PROVI_NOMBRE = PROVI_NOMBRE;
            this.POBLAC_COD = POBLAC_COD;
            this.POBLAC_NOM = POBLAC_NOM;
            this.TELEFONOS = TELEFONOS;
            this.TELEFAX = TELEFAX;
            this.E_MAIL = E_MAIL;
            this.LONGITUD = LONGITUD;
            this.LATITUD = LATITUD;
            this.DISTANCE = DISTANCE;
        }
    }
}
