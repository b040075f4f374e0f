/*
 * Identifies one order by company group, company, order type and number, with no validation
 * attributes on any field.
 */
namespace Dalrazo.Api.RF.Models.RF_Expedicion
{
    public class CambiaSalePedido_Peticion
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD { get; set; }
        public string GGPEDTIP_COD { get; set; }
        public int N_PEDIDO { get; set; }
    }
}
