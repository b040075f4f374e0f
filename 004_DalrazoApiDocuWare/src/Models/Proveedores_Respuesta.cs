using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// One supplier entry in a list. The code is nullable, so an entry may carry no code.
    /// </summary>
    public class Proveedores_Respuesta
    {
        /// <summary>
        /// Código del proveedor en DALRAZO Top Soft L5
        /// </summary>
        public Nullable<int> GGCLIPR_COD { get; }

        /// <summary>
        /// Código del CIF del proveedor
        /// </summary>
        public string RSOCIAL_COD { get; }

        /// <summary>
        /// Descripción del proveedor
        /// </summary>
        public string RSOCIAL_NOM { get; }

        /// <summary>
        /// Constructor para lectura de campos
        /// </summary>
        public Proveedores_Respuesta(Nullable<int> p_ggclipr_cod, string p_rsocial_cod, string p_rsocial_nom)
        {
            // Values are set once here; the properties have no setters.
            this.GGCLIPR_COD = p_ggclipr_cod;
            this.RSOCIAL_COD = p_rsocial_cod;
            this.RSOCIAL_NOM = p_rsocial_nom;
        }
    }
}
