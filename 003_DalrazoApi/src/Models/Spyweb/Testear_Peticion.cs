/*
 * Request naming a test and a variant, with a model of any shape.
 */
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class Testear_Peticion
    {
        public string TEST { get; set; }
        public string VARIANTE { get; set; }
        public object MODELO { get; set; }
    }
}
