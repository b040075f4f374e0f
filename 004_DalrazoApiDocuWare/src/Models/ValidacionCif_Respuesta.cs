using System;

namespace Dalrazo.Api.DocuWare.Models
{
    /// <summary>
    /// Supplier details returned by a tax ID check.
    /// </summary>
    public class ValidacionCif_Respuesta
    {
        /// <summary>
        /// Razón Social_Nombre
        /// </summary>
        public string RSOC_NOM { get; }

        /// <summary>
        /// Dirección 
        /// </summary>
        public string DIR { get; }

        /// <summary>
        /// Código Postal 
        /// </summary>
        public string COD_POSTAL { get; }

        /// <summary>
        /// Población 
        /// </summary>
        public string POBLAC_NOM { get; }

        /// <summary>
        /// Provincia 
        /// </summary>
        public string PROVI_NOM { get; }

        /// <summary>
        /// País 
        /// </summary>
        public string PAIS_NOM { get; }

        /// <summary>
        /// Código proveedor
        /// </summary>
        public Nullable<int> PROV_COD { get; }

        /// <summary>
        /// Estado
        /// </summary>
        public string ESTADO { get; }


        /// <summary>
        /// Constructor para parámetros de respuesta
        /// </summary>
        public ValidacionCif_Respuesta(string p_rsoc_nom, string p_dir, string p_cod_postal, string p_poblac_nom, string p_provi_nom, string p_pais_nom, Nullable<int> p_prov_cod, string p_estado)
        {
            // Eight positional parameters, all but one strings; swapping two string arguments
            // compiles without error, so keep the order to the property list.
            this.RSOC_NOM = p_rsoc_nom;
            this.DIR = p_dir;
            this.COD_POSTAL = p_cod_postal;
            this.POBLAC_NOM = p_poblac_nom;
            this.PROVI_NOM = p_provi_nom;
            this.PAIS_NOM = p_pais_nom;
            // The supplier code is nullable, so a check can return no code.
            this.PROV_COD = p_prov_cod;
            this.ESTADO = p_estado;
        }
    }
}
