/*
 * Declares the web application class: an AplicacionWeb subclass with no members, tagged by DocApp
 * as RF under RadioFrecuencia.
 */
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Dispatcher;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using Dalrazo.Api.Licencias;
using Dalrazo.Api.Documentacion;

namespace Dalrazo.Api.RF
{
    [DocApp("RF", "RadioFrecuencia")]
    public class AppRF : AplicacionWeb
    {
    }
}
