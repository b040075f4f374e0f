using System;
using System.Web;

namespace Dalrazo.Api.PrestaShop.Models
{
    /// <summary>
    /// One invoice issued for a web order. It is immutable and all values are set through the
    /// constructor.
    /// </summary>
    public class Facturas_Respuesta
    {
		/// <summary>
		/// Este campo será el valor de referencia, ya que es el único valor en el que no intervienen
		/// estados, secuencias, etc.
		/// </summary>
		public long IdPedido
		{
			// This value is get-only, so it is set only by the constructor.
			get;
		}

		public string FACTUTIPO_COD
		{ get; }

		public int? N_FACTURA
		{ get; }

		public DateTime? F_FACTURA
		{ get; }

        /// <summary>
        /// The invoice number and date may be null, as in the IDAME_FACTURAS row this comes from.
        /// </summary>
        public Facturas_Respuesta(
		long p_idPedido,
		string p_factutipo_cod,
		int? p_n_factura,
		DateTime? p_f_factura)
        {
			IdPedido = p_idPedido;
			FACTUTIPO_COD = p_factutipo_cod;
			N_FACTURA = p_n_factura;
			F_FACTURA = p_f_factura;
        }
    }
}
