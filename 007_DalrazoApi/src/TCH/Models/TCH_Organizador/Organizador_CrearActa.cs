using System;

namespace Dalrazo.Api.TCH.Models.TCH_Organizador
{
    /// <summary>
    /// Organizador_CrearActa
    /// </summary>
    public class Organizador_CrearActa
    {
        /// <summary>
		/// Código de empresa global
		/// </summary>
		public string EMPGRUPO_COD { get; set; }

		/// <summary>
		/// Código de empresa dentro del empresa global
		/// </summary>
		public string EMP_COD { get; set; }

		/// <summary>
		/// Código del tipo de acta
		/// </summary>
		public string USRTMENSA_COD { get; set; }

		/// <summary>
		/// Fecha del acta
		/// </summary>
		public DateTime? FECHA { get; set; }

		/// <summary>
		/// Descripción
		/// </summary>
		public string DESCRIPTOR { get; set; }

		/// <summary>
		/// Descripción larga
		/// </summary>
		public string DESCRIP { get; set; }

		/// <summary>
		/// Código del registro social
		/// </summary>
		public string RSOCIAL_COD { get; set; }

		/// <summary>
		/// Código gestión de clientes potenciales (GGCLIPR_COD)
		/// </summary>
		public int? GGCLIPR_COD { get; set; }

		/// <summary>
		/// USTREFER_COD
		/// </summary>
		public string USTREFER_COD { get; set; }

		/// <summary>
		/// Serie
		/// </summary>
		public string SERIE { get; set; }

		/// <summary>
		/// Hora de inicio "hh:mi"
		/// </summary>
		public string HORA_INI { get; set; }

		/// <summary>
		/// Duración (DURACION)
		/// </summary>
		public decimal? DURACION { get; set; }

		/// <summary>
		/// Número
		/// </summary>
		public int? NUMERO { get; set; }

        /// <summary>
        /// DOCUMENTOS
        /// </summary>
        public DocumentoActa[] DOCUMENTOS { get; set; }
    }
}
