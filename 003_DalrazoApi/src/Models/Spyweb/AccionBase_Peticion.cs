/*
 * Request carrying named parameters whose untyped values the receiver must convert itself.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dalrazo.Api.Models.Spyweb
{
    public class AccionBase_Peticion
    {
        public Dictionary<string, object> PARAMETROS { get; set; }
    }
}
