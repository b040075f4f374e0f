/*
 * Builds a Pedido for the RF layer from one database transaction. The string overloads take a
 * scanned order code, split it into order type and number with the company separator, and pass on
 * to the overload that takes type and number. That overload loads the header, then the pending
 * lines with their stock, then the order's delivery notes, then reads four company parameters, and
 * passes all of it to the Pedido constructor. The two virtual hooks at the end return null here
 * and let a subclass attach extra data to each line and to each stock row.
 */
using System.Data;
using System.Linq;

namespace Dalrazo.Api.RF
{
	/// <summary>
	/// Cargador de la descripción de un pedido, dados el tipo y el número de pedido.
	/// </summary>
	public class CargadorPedido
	{
		/// <summary>
		/// Shared default instance; the class declares no fields, so one instance can serve every
		/// caller.
		/// </summary>
		public static readonly CargadorPedido Predeterminado = new CargadorPedido();

		/// <summary>
		/// Same as the overload below, with the order-update flag passed as false.
		/// </summary>
		public virtual Pedido DamePedido(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_lecturaPedido
		) => DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_lecturaPedido, p_actPedido: false);

		public virtual Pedido DamePedido(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_lecturaPedido
				, bool p_actPedido
		)
		{
			// The separator comes from the company parameter PDA_SEPARADOR_PED, so different
			// companies can use different scanned formats.
			var v_separador = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_SEPARADOR_PED");
			if (string.IsNullOrEmpty(v_separador))
			{
				// A null or empty parameter falls back to a hyphen.
				v_separador = "-";
			}

			// Pedido.DescomponerLectura turns the scan into the type code and number that identify
			// the order in every later query.
			var (v_ggpedtip_cod, v_n_pedido) = Pedido.DescomponerLectura(p_lecturaPedido, v_separador);
			return DamePedido(
					p_transaccion
					, p_empgrupo_cod
					, p_emp_cod
					, p_tip_vc
					, v_ggpedtip_cod
					, v_n_pedido
					, p_actPedido
			);
		}

		/// <summary>
		/// Use this overload when type and number are already known; the update flag is passed as
		/// false.
		/// </summary>
		public virtual Pedido DamePedido(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
		) => DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_ActPedido: false);

		/// <summary>
		/// The only step that receives p_ActPedido is the header load; lines and delivery notes are
		/// read the same way whatever its value.
		/// </summary>
		public Pedido DamePedido(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
				, bool p_ActPedido
		)
		{
			// Because p_ActPedido is passed by name, this call binds to the non-virtual overload
			// with the flag, so an override of the virtual overload without it is not used here.
			DameDatosPedido(
					p_transaccion
					, p_empgrupo_cod
					, p_emp_cod
					, p_tip_vc
					, p_ggpedtip_cod
					, p_n_pedido
					, out var v_ggclipr_cod
					, out var v_ggclipr_nombre
					, out var v_obser
					, out var v_ggmenvio_cod
					, out var v_ggmenvio_descrip
					, out var v_ggvehiculo_cod
					, out var v_ggvehiculo_descrip
					, out var v_mostrarAlbaranValorado
					, out var v_albaranValorado
					, p_ActPedido: p_ActPedido
			);

			var v_lineas = DameLineas(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);

			var v_albaranes = DameAlbaranes(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido);

			// Each flag is true only when the parameter equals "S"; any other value, null
			// included, gives false.
			var v_multiplesCajasPorLinea = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_BULTOS_POR_LINEA") == "S";
			var v_mostrarPreguntaEnvioIni = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_EXPED_PREGUNTA_ENVIO_INI") == "S";
			var v_permitirCorregirMaximos = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "GS0580_C_ALB_SUPERA_C_PED_V_SN") == "S";
			// Kept as the raw parameter string and passed to Pedido unchanged, with no "S" test.
			var v_dameGcubicOrigenPorDefectoExpedLineas = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "RF_UBICDEF_DETLOTES_EXPEDICION");
			var v_pedido = new Pedido(
					p_ggpedtip_cod
					, p_n_pedido
					, v_obser
					, v_ggmenvio_cod
					, v_ggmenvio_descrip
					, v_ggvehiculo_cod
					, v_ggvehiculo_descrip
					, v_ggclipr_cod
					, v_ggclipr_nombre
					, v_mostrarAlbaranValorado
					, v_albaranValorado
					, v_dameGcubicOrigenPorDefectoExpedLineas
					, v_albaranes
					, v_lineas
					, v_multiplesCajasPorLinea
					, v_mostrarPreguntaEnvioIni
					, v_permitirCorregirMaximos
			);

			return v_pedido;
		}

		/// <summary>
		/// Same as the overload below, with the update flag passed as false.
		/// </summary>
		public virtual void DameDatosPedido(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
				, out int? p_ggclipr_cod
				, out string p_ggclipr_nombre
				, out string p_obser
				, out string p_ggmenvio_cod
				, out string p_ggmenvio_descrip
				, out string p_ggvehiculo_cod
				, out string p_ggvehiculo_descrip
				, out bool p_mostrarAlbaranValorado
				, out bool p_albaranValorado
		) => DameDatosPedido(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, out p_ggclipr_cod, out p_ggclipr_nombre, out p_obser, out p_ggmenvio_cod, out p_ggmenvio_descrip, out p_ggvehiculo_cod, out p_ggvehiculo_descrip, out p_mostrarAlbaranValorado, out p_albaranValorado, p_ActPedido: false);

		public void DameDatosPedido(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
				, out int? p_ggclipr_cod
				, out string p_ggclipr_nombre
				, out string p_obser
				, out string p_ggmenvio_cod
				, out string p_ggmenvio_descrip
				, out string p_ggvehiculo_cod
				, out string p_ggvehiculo_descrip
				, out bool p_mostrarAlbaranValorado
				, out bool p_albaranValorado
				, bool p_ActPedido
		)
		{
			// Writes a start marker to the trace listeners; no end marker follows.
			System.Diagnostics.Trace.WriteLine("DameDatosPedido Ini");

			//Se crea un parámetro de tipo "out" para obtener un dato del
			//procedimiento invocado en el ámbito de la lista
			var v_flagPediribMostrarAlbaranValorado = Dalrazo.Api.Bd.ParamCar.Out("P_RFEXP_VER_ALBVAL");
			// Both output parameters go to ListaParametros.Ejecutar together with the input
			// P_ACTPEDIDO ("S" or "N"), and their Valor is read only after Ejecutar returns.
			var v_albaranValorado = Dalrazo.Api.Bd.ParamCar.Out("P_ALBVAL_SN");

			//Se invoca al procedimiento en el ámbito de la lista
			(
				    p_ggclipr_cod
				, p_ggclipr_nombre
				, p_obser
				, p_ggmenvio_cod
				, p_ggmenvio_descrip
				, p_ggvehiculo_cod
				, p_ggvehiculo_descrip
			) = Dalrazo.Api.Bd.ListaParametros.Ejecutar(
				p_transaccion
				, (lista) =>
				{
					// The package returns vehicle code before shipping description, so the tuple
					// below puts the values back into the order the deconstruction expects.
					Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_DATOS_PEDIDO(p_transaccion
						, p_empgrupo_cod
						, p_emp_cod
						, p_tip_vc
						, p_ggpedtip_cod
						, p_n_pedido
						, lista
						, out var v_ggclipr_cod
						, out var v_ggclipr_nombre
						, out var v_obser
						, out var v_ggmenvio_cod
						, out var v_ggvehiculo_cod
						, out var v_ggmenvio_descrip
						, out var v_ggvehiculo_descrip
					);
					// Tuple order must match the deconstruction above: client code, client name,
					// observations, shipping code and description, vehicle code and description.
					return (
						v_ggclipr_cod
						, v_ggclipr_nombre
						, v_obser
						, v_ggmenvio_cod
						, v_ggmenvio_descrip
						, v_ggvehiculo_cod
						, v_ggvehiculo_descrip
					);
				}
				, v_flagPediribMostrarAlbaranValorado
				, v_albaranValorado
				, Dalrazo.Api.Bd.ParamCar.In("P_ACTPEDIDO", p_ActPedido ? "S" : "N")
);
			// "S" gives true; any other value, null included, gives false.
			p_mostrarAlbaranValorado = v_flagPediribMostrarAlbaranValorado.Valor == "S";
			p_albaranValorado = v_albaranValorado.Valor == "S";
		}

		/// <summary>
		/// One Pedido.Albaran per row returned for the order; an order with no delivery notes
		/// yields an empty array.
		/// </summary>
		public virtual Pedido.Albaran[] DameAlbaranes(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
		)
		{
			return Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ALBARANES_PED(
				p_transaccion
				, p_empgrupo_cod
				, p_emp_cod
				, p_tip_vc
				, p_ggpedtip_cod
				, p_n_pedido
			)
				.Select((p_registro) => new Pedido.Albaran(
						p_ggalbtip_cod: p_registro.TIPO
						, p_n_albaran: p_registro.N_ALBARAN.Value
						, p_f_albaran: p_registro.F_ALBARAN.Value
						, p_ggestado_cod: p_registro.ESTADO
				)).ToArray();
		}

		public virtual Pedido.Linea[] DameLineas(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
		)
		{
			// Asked once for the whole order (p_n_lin null); the answer is reused for every line
			// below.
			Dalrazo.Api.RF.Bd.Cs_accspy_pkg.PED_GESTIONA_MOVIS_SN(
				p_transaccion
				, p_empgrupo_cod
				, p_emp_cod
				, p_tip_vc
				, p_ggpedtip_cod
				, p_n_pedido
				, p_n_lin: null
				, out var v_genera_movis_sn
			);
			// Pending articles for the order, with no option filter; each row becomes one
			// Pedido.Linea.
			return Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULOS_PENDIENTES(
				p_transaccion
				, p_empgrupo_cod
				, p_emp_cod
				, p_tip_vc
				, p_ggpedtip_cod
				, p_n_pedido
				, p_opcion: null
				, p_id_lista_param_opc: null
			)
				.Select((p_registro) =>
				{
					// Per line, asks whether the article is managed by lot and by location, given
					// the order-level movements flag from above.
					Dalrazo.Api.RF.Bd.Cs_accspy_pkg.GGPEDLIN_GESTION_LOTE_UBIC(
						p_transaccion
						, p_empgrupo_cod
						, p_emp_cod
						, p_tip_vc
						, p_ggpedtip_cod
						, p_n_pedido
						, (int)p_registro.N_LIN
						, p_registro.GAART_COD
						, v_genera_movis_sn
						, out var v_artGestionaLoteSn
						, out var v_artGestionaUbicacionSn
					);
					// Hook for extra data per line; it returns null here, and receives the line
					// number and its pending quantity.
					var v_dato = this.CargaDatosDerivados(p_transaccion, p_empgrupo_cod, p_emp_cod, p_tip_vc, p_ggpedtip_cod, p_n_pedido, p_n_lin: (int)p_registro.N_LIN, p_pend1: (decimal)p_registro.C_PEND1);
					Pedido.Existencias[] v_existencias;
					// Stock is queried only when the article uses lots or locations; otherwise the
					// line gets an empty array, so p_existencias is never null.
					if (v_artGestionaLoteSn == "S" || v_artGestionaUbicacionSn == "S")
					{
						// Lists locations and lots for the article in the line's warehouse for the
						// "EXPEDICION" purpose; P_TIP_VC in the list is fixed to "V", whatever
						// p_tip_vc holds, and CargaDatosDerivadosLotes runs once for each returned
						// row.
						v_existencias = Dalrazo.Api.Bd.ListaParametros.Ejecutar(
							p_transaccion
							, (lista) => Bd.Cs_accspy_pkg.DAME_UBICACIONES_LOTES_LISTA(
								p_transaccion
								, p_empgrupo_cod
								, p_registro.GAART_COD
								, p_registro.GAALMNOM_COD
								, "EXPEDICION"
								, lista
							)
							.Select((p) => new Pedido.Existencias(
								p.GAUBIC_COD
								, p.LOTE
								, p_c_uni1: p.CANTIDAD1.Value
								, p_c_uni2: p.CANTIDAD2
								, p_f_caducidad: p.F_CADUCIDAD
								, p_datosDerivadosLote: this.CargaDatosDerivadosLotes(
									p_transaccion
									, p_empgrupo_cod
									, p_emp_cod
									, p_tip_vc
									, p_ggpedtip_cod
									, p_n_pedido
									, p_n_lin: (int)p_registro.N_LIN
									, p_pend1: (decimal)p_registro.C_PEND1
									, p_gaubic_cod: p.GAUBIC_COD
									, p_lote: p.LOTE
									, p_c_uni1_lot: (decimal)p.CANTIDAD1
									, p_c_uni2_lot: p.CANTIDAD2
								)
								, p_c_resfirm1: p.C_RESFIRM1
								, p_c_resfirm2: p.C_RESFIRM2
							))
							.ToArray()
							, Dalrazo.Api.Bd.ParamCar.In("P_EMP_COD", p_emp_cod)
							, Dalrazo.Api.Bd.ParamCar.In("P_TIP_VC", "V")
							, Dalrazo.Api.Bd.ParamCar.In("P_GGPEDTIP_COD", p_ggpedtip_cod)
							, Dalrazo.Api.Bd.ParamNum.In("P_N_PEDIDO", p_n_pedido)
							, Dalrazo.Api.Bd.ParamNum.In("P_N_LIN", p_registro.N_LIN)
						);
					}
					else
					{
						// An empty array rather than null, so callers can loop without a null
						// check.
						v_existencias = System.Array.Empty<Pedido.Existencias>();
					}

					// N_LIN and C_PEND1 are cast to int and decimal here, as they are for the
					// lookups above.
					return new Pedido.Linea
					(
						p_n_lin: (int)p_registro.N_LIN
						, p_gaart_cod: p_registro.GAART_COD
						, p_gaart_descrip: p_registro.GAART_DESCRIP
						, p_descrip: p_registro.DESCRIP_LIN
						, p_gaalmnom_cod: p_registro.GAALMNOM_COD
						, p_c_pdte: (decimal)p_registro.C_PEND1
						, p_c_pdte2: p_registro.C_PEND2
						, p_gaart_ubic_sn: v_artGestionaUbicacionSn
						, p_gaart_lotes_sn: v_artGestionaLoteSn
						, p_existencias: v_existencias
						, p_registro.GAUBIC_DEF
						, p_datos_derivados: v_dato
						, p_registro.RECORRIDO
					);
				})
				.ToArray();
		}

		/// <summary>
		/// Returns null; a subclass can override it to attach its own object to each line, as
		/// Pedido.Linea's p_datos_derivados.
		/// </summary>
		public virtual object CargaDatosDerivados(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
				, int? p_n_lin
				, decimal? p_pend1
		) => null;

		/// <summary>
		/// Returns null; a subclass can override it to attach data to each location and lot row,
		/// given that row's quantities and the line's pending quantity.
		/// </summary>
		public virtual object CargaDatosDerivadosLotes(
				IDbTransaction p_transaccion
				, string p_empgrupo_cod
				, string p_emp_cod
				, string p_tip_vc
				, string p_ggpedtip_cod
				, int p_n_pedido
				, int? p_n_lin
				, decimal? p_pend1
				, string p_gaubic_cod
				, string p_lote
				, decimal p_c_uni1_lot
				, decimal? p_c_uni2_lot
		) => null;
	}
}
