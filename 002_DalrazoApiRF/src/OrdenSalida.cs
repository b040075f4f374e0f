/*
 * Carries one OrdenSalida request. EMPGRUPO_COD, EMP_COD, GAMOVTIP_COD, GAART_COD, GAALMNOM_COD
 * and C_UNID1 are Required, while GAUBIC_COD, LOTE and C_UNID2 are optional. Its fields match
 * OrdenEntrada one for one.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.RF
{
    public class OrdenSalida
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un tipo de movimiento")]
        public string GAMOVTIP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un artículo")]
        public string GAART_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un almacén")]
        public string GAALMNOM_COD { get; set; }

        public string GAUBIC_COD { get; set; }

        public string LOTE { get; set; }

        /// <summary>
        /// A null C_UNID1 fails Required, while zero passes.
        /// </summary>
        [Required(ErrorMessage = "Se debe indicar una cantidad")]
        public decimal? C_UNID1 { get; set; }
        public decimal? C_UNID2 { get; set; }
    }
}
