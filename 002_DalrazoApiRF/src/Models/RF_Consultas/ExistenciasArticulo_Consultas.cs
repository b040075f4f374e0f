/*
 * Defines the request and response shapes for article stock queries and article listing. Request
 * classes have public setters so a binder can fill them. [Required] rejects a null, empty or
 * whitespace-only value there. Response classes take every value through their constructor and
 * keep private setters, so outside code cannot reassign them. The stock response pairs
 * article-level totals with an array of nested DetalleExistencias rows.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Web.Http;

namespace Dalrazo.Api.RF.Models.RF_Consultas
{
    /// <summary>
    /// Has the same fields as ExistenciasArticulo_Resultado but is a distinct type, so data moves
    /// between the two only by copying each field.
    /// </summary>
    public class ExistenciasArticulo_Respuesta
    {
        public string GAART_COD { get; private set; }
        public string GAART_DESCRIP { get; private set; }
        public decimal C_EXIST1 { get; private set; }
        /// <summary>
        /// Second-unit totals are nullable; the first-unit totals are non-nullable decimals and
        /// always hold a number.
        /// </summary>
        public decimal? C_EXIST2 { get; private set; }
        public decimal C_EXIST1_ALMAGRU { get; private set; }
        public decimal? C_EXIST2_ALMAGRU { get; private set; }

        /// <summary>
        /// Keeps the caller's array reference as given, so a null argument stays null. The private
        /// setter blocks reassignment but not changes to the array's elements.
        /// </summary>
        public DetalleExistencias[] Existencias { get; private set; }

        /// <summary>
        /// The fully qualified parameter type names this class's own nested DetalleExistencias, not
        /// the like-named class inside ExistenciasArticulo_Resultado.
        /// </summary>
        public ExistenciasArticulo_Respuesta(string p_gaart_cod, string p_gaart_descrip, decimal p_c_exist1, decimal? p_c_exist2, decimal p_c_exist1_almagru, decimal? p_c_exist2_almagru, Dalrazo.Api.RF.Models.RF_Consultas.ExistenciasArticulo_Respuesta.DetalleExistencias[] p_existencias)
        {
            GAART_COD = p_gaart_cod;
            GAART_DESCRIP = p_gaart_descrip;
            C_EXIST1 = p_c_exist1;
            C_EXIST2 = p_c_exist2;
            C_EXIST1_ALMAGRU = p_c_exist1_almagru;
            C_EXIST2_ALMAGRU = p_c_exist2_almagru;

            Existencias = p_existencias;
        }

        public class DetalleExistencias
        {
            public string GAUBIC_COD { get; private set; }
            public string LOTE{ get; private set; }
            public decimal C_UNI1 { get; private set; }
            public decimal? C_UNI2 { get; private set; }
            public decimal C_RESER1 { get; private set; }
            public decimal? C_RESER2 { get; private set; }

            public DetalleExistencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2, decimal p_c_reser1, decimal? p_c_reser2)
            {
                GAUBIC_COD = p_gaubic_cod;
                LOTE = p_lote;
                C_UNI1 = p_c_uni1;
                C_UNI2 = p_c_uni2;
                C_RESER1 = p_c_reser1;
                C_RESER2 = p_c_reser2;
            }
        }
    }

    public class Articulos_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }
    }

    public class Articulos_Respuesta
    {
        public string COD { get; private set; }
        public string DESCRIP { get; private set; }

        public Articulos_Respuesta(string p_cod, string p_descrip)
        {
            COD = p_cod;
            DESCRIP = p_descrip;
        }
    }

    public class ExistenciasArticulo_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        /// <summary>
        /// [Required] rejects null, empty or whitespace-only text, so a blank article reading fails
        /// validation.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string LECTURAARTICULO { get; set; }
    }
}
