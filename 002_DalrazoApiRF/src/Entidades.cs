using System.ComponentModel.DataAnnotations;
using Dalrazo.Api.Models;

namespace Dalrazo.Api.RF
{
    public class Articulo
    {
        /// <summary>
        /// Validation messages are returned in Spanish to the scanner client.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }
    }

    public class Empresa
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class EtiquetaArticulo
    {
        /// <summary>
        /// Raw text read by the scanner; it is not parsed in this class.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string LECTURAARTICULO { get; set; }
    }

    public class EtiquetaAlbaran
    {
        /// <summary>
        /// Raw scanned delivery-note text; splitting it into type and number happens elsewhere.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un albaran")]
        public string LECTURAALBARAN { get; set; }
    }

    /// <summary>
    /// Clase que modela la información necesaria para disparar la impresión de un albardan
    /// </summary>
    public class OrdenImpresionAlbaran : ConOpciones
    {
        /// <summary>
        /// Grupo de empresas que gobierna la cuenta con la que se está trabajando
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        /// <summary>
        /// Empresa que gobierna la cuenta con la que se está trabajando
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// Together with EMPGRUPO_COD and EMP_COD, the type and number identify the delivery note
        /// to print.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un tipo de albarán")]
        public string GGALBTIP_COD { get; set; }

        /// <summary>
        /// Required has no effect on a non-nullable int: a missing value binds as 0 and still
        /// passes validation.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un número de albarán")]
        public int N_ALBARAN { get; set; }

        /// <summary>
        /// Parameterless constructor lets model binding create the request from the incoming body.
        /// </summary>
        public OrdenImpresionAlbaran() { }

        public OrdenImpresionAlbaran(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran)
        {
            this.EMPGRUPO_COD = p_empgrupo_cod;
            this.EMP_COD = p_emp_cod;
            this.GGALBTIP_COD = p_ggalbtip_cod;
            this.N_ALBARAN = p_n_albaran;
        }
    }

    /// <summary>
    /// Clase que modela la información necesaria para disparar la impresión de etiquetas
    /// </summary>
    public class OrdenImpresionEtiquetas : ConOpciones
    {
        /// <summary>
        /// Grupo de empresas que gobierna la cuenta con la que se está trabajando
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        /// <summary>
        /// Empresa que gobierna la cuenta con la que se está trabajando
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de albarán")]
        public string GGALBTIP_COD { get; set; }

        /// <summary>
        /// As with OrdenImpresionAlbaran, an omitted number arrives as 0 and is not rejected by
        /// Required.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un albarán")]
        public int N_ALBARAN { get; set; }

        /// <summary>
        /// Número de línea para el cual se quiere imprimir las etiquetas.
        /// </summary>
        public string N_LIN { get; set; }

        /// <summary>
        /// Kept as text like N_LIN; neither is required, so both may be null.
        /// </summary>
        public string BULTOS { get; set; }

        public OrdenImpresionEtiquetas() { }

        public OrdenImpresionEtiquetas(string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, string p_n_lin, string p_bultos)
        {
            this.EMPGRUPO_COD = p_empgrupo_cod;
            this.EMP_COD = p_emp_cod;
            this.GGALBTIP_COD = p_ggalbtip_cod;
            this.N_ALBARAN = p_n_albaran;
            this.N_LIN = p_n_lin;
            this.BULTOS = p_bultos;
        }
    }
}
