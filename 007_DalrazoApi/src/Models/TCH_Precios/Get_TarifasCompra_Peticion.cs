/*
 * Purchase-tariff request for one supplier within a company group and company; GGCLIPR_COD is a
 * numeric code, unlike the string codes.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Precios
{
    public class Get_TarifasCompra_Peticion
    {
        [Required(ErrorMessage = "Se debe indicar un grupo de empresas")]
        public string EMPGRUPO_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar una empresa")]
        public string EMP_COD { get; set; }

        [Required(ErrorMessage = "Se debe indicar un país")]
        public int GGCLIPR_COD { get; set; }    //Cod. proveedor
        
    }
}
