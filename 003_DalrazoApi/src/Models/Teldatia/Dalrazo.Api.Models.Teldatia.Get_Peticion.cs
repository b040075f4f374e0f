/*
 * Carries named parameters as a dictionary of string keys to dynamic values.
 */
using System.Collections.Generic;
using System.Web;

namespace Dalrazo.Api.Models.Teldatia
{
    public class Get_Peticion
    {
        /// <summary>
        /// Unset, this is null; dynamic values are type-checked only at run time.
        /// </summary>
        public Dictionary<string, dynamic> PARAMETROS { get; set; }
    }
}
