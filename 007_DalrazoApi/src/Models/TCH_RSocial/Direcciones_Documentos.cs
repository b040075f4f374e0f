/*
 * Defines the request and response shapes for business-name ("razón social") lookups. Each request
 * class carries the codes it needs and marks them [Required]. When DataAnnotations validation runs
 * on a bound request, a missing code is reported with that attribute's message. Addresses are
 * built through one positional constructor and are read-only afterwards. Documents reuse the
 * client document shape unchanged.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_RSocial
{
    /// <summary>
    /// Lista de razones sociales de un grupo y empresa.
    /// </summary>
    public class Get_Peticion
    {
        /// <summary>
        /// Under [Required]'s default rules, a null, empty or whitespace-only code fails, and this
        /// message is the one reported.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    /// <summary>
    /// Direcciones de una razón social.
    /// </summary>
    public class Direcciones_Peticion
    {
        /// <summary>
        /// Addresses are keyed by the business-name code alone, with no group or company.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una razón social")]
        public string RSOCIAL_COD { get; set; }
    }

    /// <summary>
    /// Una dirección de la razón social, en el orden de RSOCIAL_TCH_PKG.DAME_LISTA_RSOCDIR.
    /// </summary>
    public class Direcciones_Respuesta
    {
        /// <summary>
        /// The private setters mean the constructor is the only way to fill an address, so a
        /// response cannot be changed after it is built.
        /// </summary>
        public string COD { get; private set; }
        public string NOMBRE { get; private set; }
        public string DIR { get; private set; }
        public string COD_POSTAL { get; private set; }
        public string PAISES_COD { get; private set; }
        public string PAISES_NOMBRE { get; private set; }
        public string PROVI_COD { get; private set; }
        public string PROVI_NOMBRE { get; private set; }
        public string POBLAC_COD { get; private set; }
        public string POBLAC_NOM { get; private set; }
        public string TELEFONOS { get; private set; }
        public string TELEFAX { get; private set; }
        public string E_MAIL { get; private set; }
        public string LONGITUD { get; private set; }
        public string LATITUD { get; private set; }

        /// <summary>
        /// Parameters follow the property order exactly. All fifteen are strings, so two arguments
        /// passed in swapped positions still compile and land in the wrong fields. LONGITUD and
        /// LATITUD are stored as given, with no number parsing.
        /// </summary>
        public Direcciones_Respuesta(string p_cod, string p_nombre, string p_dir, string p_cod_postal, string p_paises_cod, string p_paises_nombre,
                                     string p_provi_cod, string p_provi_nombre, string p_poblac_cod, string p_poblac_nom,
                                     string p_telefonos, string p_telefax, string p_e_mail, string p_longitud, string p_latitud)
        {
            COD = p_cod;
            NOMBRE = p_nombre;
            DIR = p_dir;
            COD_POSTAL = p_cod_postal;
            PAISES_COD = p_paises_cod;
            PAISES_NOMBRE = p_paises_nombre;
            PROVI_COD = p_provi_cod;
            PROVI_NOMBRE = p_provi_nombre;
            POBLAC_COD = p_poblac_cod;
            POBLAC_NOM = p_poblac_nom;
            TELEFONOS = p_telefonos;
            TELEFAX = p_telefax;
            E_MAIL = p_e_mail;
            LONGITUD = p_longitud;
            LATITUD = p_latitud;
        }
    }

    /// <summary>
    /// Documentos gráficos de una razón social.
    /// </summary>
    public class Get_Documentos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar una razón social")]
        public string RSOCIAL_COD { get; set; }
    }

    /// <summary>
    /// Un documento de la razón social: la misma forma que el documento de cliente.
    /// </summary>
    public class Get_Documentos_Respuesta : TCH_Clientes.Documentos_Respuesta
    {
        /// <summary>
        /// Passes all five values to the base constructor in the same order, adding no fields of
        /// its own.
        /// </summary>
        public Get_Documentos_Respuesta(string p_cod_descr, string p_fichero, string p_descrip, string p_obser, string p_extension)
            : base(p_cod_descr, p_fichero, p_descrip, p_obser, p_extension) { }
    }
}
