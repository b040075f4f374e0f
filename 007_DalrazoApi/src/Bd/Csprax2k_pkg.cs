using System;
using System.Data;

namespace Dalrazo.Api.Bd
{
    /// <summary>
    /// Paquete CSPRAX2K_PKG: sesión de la base de datos.
    /// </summary>
    public static class Csprax2k_pkg
    {
        /// <summary>Fija el usuario de la sesión para las rutinas que lo registran.</summary>
        [Nombre("CSPRAX2K_PKG.PON_CSUSER")]
        public delegate void __PON_CSUSER(IDbTransaction p_transaccion, string p_usrnom_cod);

        public static void PON_CSUSER(IDbTransaction p_transaccion, string p_usrnom_cod, Funcion.Config _p_config = null)
        {
            try { Funcion.Crear<__PON_CSUSER>(p_transaccion.Connection, _p_config)(p_transaccion, p_usrnom_cod); }
            catch (Exception ex) { throw new DalrazoException(ex.Message, "CSPRAX2K_PKG.PON_CSUSER", ex); }
        }
    }
}
