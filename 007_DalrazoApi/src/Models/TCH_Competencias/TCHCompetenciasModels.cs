/*
 * Request and response shapes for the TCH_Competencias namespace, in three groups: unprefixed
 * classes, Articulos_ classes and Competidores_ classes. Every request class requires EMPGRUPO_COD
 * and EMP_COD through DataAnnotations. Each Put request also adds a COD member marked required,
 * plus an Original object and an Actualizado object. Actualizado inherits Original's fields and
 * adds one bool per field, named with a _specified suffix and false unless set. Responses take
 * their values through positional constructors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.TCH_Competencias
{
    public class Put_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un código")]
        public Int32 COD { get; set; }

        /// <summary>
        /// Neither part has a validation attribute, so either may be null after binding. The
        /// _specified flags exist only on data_updated.
        /// </summary>
        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }

        public class Original
        {
            public int TCHCOMPET_COD { get; set; }
            public int TCHCOMPETART_COD { get; set; }
            public int GGCLIPR_COD { get; set; }
            public string GACLATIP_COD { get; set; }
            public string GACLASIF_COD { get; set; }
            public string OBSER { get; set; }
        }

        /// <summary>
        /// Each flag and its field are separate members, so assigning a field does not set its
        /// flag. Both must be assigned.
        /// </summary>
        public class Actualizado : Original
        {
            public bool TCHCOMPET_COD_specified { get; set; }
            public bool TCHCOMPETART_COD_specified { get; set; }
            public bool GGCLIPR_COD_specified { get; set; }
            public bool GACLATIP_COD_specified { get; set; }
            public bool GACLASIF_COD_specified { get; set; }
            public bool OBSER_specified { get; set; }
        }
    }

    /// <summary>
    /// Carries only the group and company codes, with no further filter.
    /// </summary>
    public class Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    /// <summary>
    /// GGCLIPR_COD is declared int?, but the constructor takes a plain int. Since the setter is
    /// private, in the code shown an instance never holds null there.
    /// </summary>
    public class Get_Respuesta
    {
        public int TCHCOMPET_COD { get; private set; }
        public string TCHCOMPET_NOMBRE { get; private set; }
        public int TCHCOMPETART_COD { get; private set; }
        public string TCHCOMPETART_NOMBRE { get; private set; }
        public int? GGCLIPR_COD { get; private set; }
        public string GGCLIPR_NOMBRE { get; private set; }
        public int COD { get; private set; }
        public string GACLATIP_COD { get; private set; }
        public string GACLATIP_DESCRIP { get; private set; }
        public string GACLASIF_COD { get; private set; }
        public string GACLASIF_DESCRIP { get; private set; }
        public string OBSER { get; private set; }

        /// <summary>
        /// Maps p_tchcompatart_nombre to TCHCOMPETART_NOMBRE and p_gaclasif_valor to
        /// GACLASIF_DESCRIP. There are twelve positional parameters, many of them strings or ints
        /// next to each other, so argument order must follow this list exactly.
        /// </summary>
        public Get_Respuesta(int p_tchcompet_cod, string p_tchcompet_nombre, int p_tchcompetart_cod, string p_tchcompatart_nombre, int p_ggclipr_cod, 
                             string p_ggclipr_nombre, int p_cod, string p_gaclatip_cod, string p_gaclatip_descrip, string p_gaclasif_cod, string p_gaclasif_valor, string p_obser)
        {
            TCHCOMPET_COD = p_tchcompet_cod;
            TCHCOMPET_NOMBRE = p_tchcompet_nombre;
            TCHCOMPETART_COD = p_tchcompetart_cod;
            TCHCOMPETART_NOMBRE = p_tchcompatart_nombre;
            GGCLIPR_COD = p_ggclipr_cod;
            GGCLIPR_NOMBRE = p_ggclipr_nombre;
            COD = p_cod;
            GACLATIP_COD = p_gaclatip_cod;
            GACLATIP_DESCRIP = p_gaclatip_descrip;
            GACLASIF_COD = p_gaclasif_cod;
            GACLASIF_DESCRIP = p_gaclasif_valor;
            OBSER = p_obser;
        }
    }

    /// <summary>
    /// Unlike the other responses in this namespace, setters are public, so values set by the
    /// constructor can be overwritten afterwards.
    /// </summary>
    public class Articulos_Get_Respuesta
    {
        public int COD { get; set; }
        public string DESCRIP { get; set; }
        public int TCHCOMPET_COD { get; set; }
        public string TCHCOMPET_NOMBRE { get; set; }
        public string ID_ORI { get; set; }

        public Articulos_Get_Respuesta(int p_cod, string p_descrip, int p_tchcompet_cod, string p_tchcompet_nombre, string p_id_ori)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
            TCHCOMPET_COD = p_tchcompet_cod;
            TCHCOMPET_NOMBRE = p_tchcompet_nombre;
            ID_ORI = p_id_ori;
        }
    }

    public class Articulos_Put_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un código de artículo")]
        public Int32 COD { get; set; }

        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }

        public class Original
        {
            public string DESCRIP { get; set; }
            /// <summary>
            /// TCHCOMPET_COD is nullable here but a plain int in Articulos_Post_Peticion, where an
            /// omitted value binds as 0.
            /// </summary>
            public int? TCHCOMPET_COD { get; set; }
        }

        public class Actualizado : Original
        {
            public bool DESCRIP_specified { get; set; }
            public bool TCHCOMPET_COD_specified { get; set; }
        }
    }

    public class Articulos_Post_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Besides the group and company codes, a post needs a non-blank DESCRIP. TCHCOMPET_COD and
        /// ID_ORI carry no check.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una descripción de artículo")]
        public string DESCRIP { get; set; }
        public int TCHCOMPET_COD { get; set; }
        public string ID_ORI { get; set; }
    }

    public class Competidores_Put_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un código de competidor")]
        public Int32 COD { get; set; }

        public Original data_orig { get; set; }
        public Actualizado data_updated { get; set; }

        public class Original
        {
            public string NOMBRE { get; set; }
            public string RSOCIAL_COD { get; set; }
        }

        public class Actualizado : Original
        {
            public bool NOMBRE_specified{ get; set; }
            public bool RSOCIAL_COD_specified{ get; set; }
        }
    }

    public class Competidores_Post_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Requires a non-blank NOMBRE. RSOCIAL_COD and ID_ORI have no attribute and may be
        /// omitted.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un nombre de competidor")]
        public string NOMBRE { get; set; }
        public string RSOCIAL_COD { get; set; }
        public string ID_ORI { get; set; }
    }

    public class Competidores_Get_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    /// <summary>
    /// Setters are public, as in Articulos_Get_Respuesta, so the constructor's values can be
    /// replaced after construction.
    /// </summary>
    public class Competidores_Get_Respuesta
    {
        public int COD { get; set; }
        public string NOMBRE { get; set; }
        public string RSOCIAL_COD { get; set; }
        public string RSOCIAL_NOMBRE { get; set; }
        public string ID_ORI { get; set; }

        public Competidores_Get_Respuesta(int p_cod, string p_nombre, string p_rsocial_cod, string p_rsocial_nombre, string p_id_ori)
        {
            COD = p_cod;
            NOMBRE = p_nombre;
            RSOCIAL_COD = p_rsocial_cod;
            RSOCIAL_NOMBRE = p_rsocial_nombre;
            ID_ORI = p_id_ori;
        }
    }
}
