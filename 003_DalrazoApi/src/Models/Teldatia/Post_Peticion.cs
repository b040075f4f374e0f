/*
 * Request body that carries only a dictionary of named parameter values, not marked Required.
 */
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dalrazo.Api.Models.Teldatia
{
    public class Post_Peticion
    {
        public Dictionary<string, object> PARAMETROS { get; set; }
    }
}
