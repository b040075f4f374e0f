/*
 * Chooses an application label from a list of names, defaulting to CRM.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalrazo.Api.UtilStd.Utilidades
{
    public class TCH_App
    {
        public static string ObtenerApp(IEnumerable<string> p_app_list)
        {
            // The match is exact and case-sensitive, so an empty list gives CRM.
            if (p_app_list.Contains("SAT"))
            { return "SAT"; }
            else
            { return "CRM"; }
        }
    }
}
