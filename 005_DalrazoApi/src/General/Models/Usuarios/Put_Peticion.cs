/*
 * Declares an internal class with no members that only its own assembly can see.
 */
using System.Web;

namespace Dalrazo.Api.General.Models.Usuarios
{
    internal class Put_Peticion
    {
    }
}
