/*
 * Names a menu, culture, company group and company; unlike the similar requests, no field is
 * marked Required.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class DameJsonMenuItem_Peticion
    {
        public string USMENU_COD { get; set; }

        public string CULTURE_INFO { get; set; }

        public string EMPGRUPO_COD { get; set; }

        public string EMP_COD { get; set; }
    }
}
