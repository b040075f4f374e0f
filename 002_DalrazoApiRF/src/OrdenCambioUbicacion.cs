/*
 * Describes a move between an _ORI side and a _DES side. It requires EMPGRUPO_COD, EMP_COD,
 * GAMOVTIP_COD, GAART_COD, GAALMNOM_ORI, GAALMNOM_DES and C_UNID1, and leaves location, lote and
 * C_UNID2 optional. It can be filled through property setters after the empty constructor, or all
 * at once through the full constructor.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF
{
    public class OrdenCambioUbicacion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de movimiento")]
        public string GAMOVTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un almacén de origen")]
        public string GAALMNOM_ORI { get; set; }
        /// <summary>
        /// GAUBIC_ORI and LOTE_ORI, like their _DES counterparts, carry no Required attribute, so
        /// null passes validation.
        /// </summary>
        public string GAUBIC_ORI { get; set; }
        public string LOTE_ORI { get; set; }

        [Required(ErrorMessage = "Se debe indicar un almacén de destino")]
        public string GAALMNOM_DES { get; set; }
        public string GAUBIC_DES { get; set; }
        public string LOTE_DES { get; set; }

        /// <summary>
        /// Required on a decimal? fails only for null; zero or a negative amount passes.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una cantidad")]
        public decimal? C_UNID1 { get; set; }
        public decimal? C_UNID2 { get; set; }

        public OrdenCambioUbicacion() { }

        /// <summary>
        /// Assigns each parameter to the property of the same name without any checks; the
        /// validation attributes are not evaluated here.
        /// </summary>
        public OrdenCambioUbicacion(string p_empgrupo_cod, string p_emp_cod, string p_gamovtip_cod, string p_gaart_cod, string p_gaalmnom_ori, string p_gaubic_ori, string p_lote_ori, string p_gaalmnom_des, string p_gaubic_des, string p_lote_des, decimal? p_c_unid1, decimal? p_c_unid2)
        {
            EMPGRUPO_COD = p_empgrupo_cod;
            EMP_COD = p_emp_cod;
            GAMOVTIP_COD = p_gamovtip_cod;
            GAART_COD = p_gaart_cod;
            GAALMNOM_ORI = p_gaalmnom_ori;
            GAUBIC_ORI = p_gaubic_ori;
            LOTE_ORI = p_lote_ori;
            GAALMNOM_DES = p_gaalmnom_des;
            GAUBIC_DES = p_gaubic_des;
            LOTE_DES = p_lote_des;
            C_UNID1 = p_c_unid1;
            C_UNID2 = p_c_unid2;
        }
    }
}
