/*
 * Empty request type for listing contact types; it carries no parameters.
 */
using System.Web;

namespace Dalrazo.Api.Models.TCH_Contactos
{
    public class Get_TiposContacto_Peticion  { }
}
