/*
 * Update request with no validation attributes, so any field may arrive null. GGESTADO_COD and
 * GGOBSTIP_DESCRIP each have an _ANT companion of the same type, sent in the same body.
 */
using System.ComponentModel.DataAnnotations;

namespace Dalrazo.Api.Models.TCH_Albaranes
{
    public class Put_Peticion
    {
        public string EMPGRUPO_COD { get; set; }
        public string EMP_COD{ get; set; }
        public string GGALBTIP_COD { get; set; }
        public int? N_ALBARAN { get; set; }
        public string EMP_ALB { get; set; }
        public string GGESTADO_COD { get; set; }
        public string GGESTADO_COD_ANT { get; set; }
        public string GGOBSTIP_DESCRIP { get; set; }
        public string GGOBSTIP_DESCRIP_ANT { get; set; }
    }
}
