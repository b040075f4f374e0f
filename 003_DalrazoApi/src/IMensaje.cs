/*
 * Defines a read-only message shape: every member is a get-only property, so consumers can read
 * values through this interface but never set them.
 */
using System;

namespace Dalrazo.Api {
    /// <summary>
    /// Define la estructura de un Mensaje.
    /// </summary>
    public interface IMensaje {
        /// <summary>
        /// Nullable, like N_INFORME, N_SEQ and GGCLIPR_COD, so callers must check HasValue before
        /// reading it.
        /// </summary>
        DateTime? F_CREACION { get; }
        int? N_INFORME { get; }
        int? N_SEQ { get; }
        string USRTMENSA_COD { get; }
        string TIP_ACCION { get; }
        string USRNOM_ORI { get; }
        string USRNOM_DES { get; }
        string DESCRIPTOR { get; }
        string DESCRIP { get; }
        string RSOCIAL_COD { get; }
        string RSOCIAL_NOMBRE { get; }
        int? GGCLIPR_COD { get; }
        string HIST_SN { get; }

    }
}
