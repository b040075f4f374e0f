/*
 * Wraps one integer, which stays zero when not set.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spyforms
{
    public class Get_Llamada
    {
        public int Value { get; set; }
    }
}
