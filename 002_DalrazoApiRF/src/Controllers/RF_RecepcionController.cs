/*
 * Exposes HTTP endpoints that receive goods against purchase orders and handle transit albaranes.
 * Each endpoint delegates to database package calls run through UtilidadesBd.Ejecutar, which hands
 * a transaction to a lambda. Pedido, DetalleLinea and Recepcionar share the DamePedido overloads:
 * the public ones validate arguments or parse a scanned reading, then reach the private
 * transaction overload, which assembles the order with its pending lines, lots and albaranes.
 * Recepcionar keeps a fixed order: start the delivery, deliver each line and its lots, end each
 * line, then end the delivery. The transit endpoints follow a similar start, load lines and lots,
 * finish sequence.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.ModelBinding;
using static Dalrazo.Api.Funcion;
using Newtonsoft.Json;
using Dalrazo.Api.Bd;
using Dalrazo.Api.Documentacion;
using Dalrazo.Api.RF.Bd;
using Dalrazo.Api.RF.Models.RF_Recepcion;
using Swashbuckle.Swagger.Annotations;

namespace Dalrazo.Api.RF.Controllers
{
	/// <summary>
	/// Operaciones de recepción, además de otras genéricas de kardex y tránsito.
	/// </summary>
	[DocApp("RF", "RadioFrecuencia")]
	[LicenciaDalrazo("*CSLICRF_GRL", "*CSLICSGA_GRL")]
	public class RF_RecepcionController : ApiController
	{
		/// <summary>
		/// Obtiene los datos de un pedido de compra <br/>
		/// <br/>
		/// Ejemplo de uso:
		///
		/// GET: /api/RF_Recepcion/Pedido?EMPGRUPO_COD=CS&amp;EMP_COD=CS&amp;lecturaPedido=C-53210
		/// </summary>
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Se debe informar la empresa, el tipo y el número de pedido como un único parámetro en un string en el formato [tipo de pedido]-[número de pedido], por ejemplo para el pedido C de número 53210: C-53210</param>
		/// <returns>Datos del pedido con sus líneas pendientes de recepción de abastecimiento</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Pedido_Respuesta>))]
		public IHttpActionResult Pedido([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromUri] Pedido_Peticion p_peticion)
		{
			// Uses the overload that splits the combined reading (for example "C-53210") into type
			// and number; it throws ArgumentException before touching the database if any of the
			// three strings is null or empty.
			Resultado<Pedido_Respuesta> v_resultado = DamePedido(p_conexion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.LECTURAPEDIDO);

			// A failed Resultado, such as an order that does not exist or has nothing pending, is
			// passed through unchanged so the client gets the message built in the private
			// DamePedido.
			return ResultadoActionResult.Crear(this, v_resultado);
		}

		/// <summary>
		/// Obtiene los datos de una línea de un pedido de compra <br/>
		/// <br/>
		/// Ejemplo de uso:
		///
		/// GET: /api/RF_Recepcion/DetalleLinea?EMPGRUPO_COD=CS&amp;EMP_COD=CS&amp;lecturaPedido=C-53210&amp;N_LIN=1
		/// </summary>
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Se debe informar la empresa, el tipo y el número de pedido como un único parámetro en un string en el formato [tipo de pedido]-[número de pedido], por ejemplo para el pedido C de número 53210: C-53210</param>
		/// <returns>Datos de la línea del pedido</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Pedido_Respuesta.Linea>))]
		public IHttpActionResult DetalleLinea([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromUri] DetalleLinea_Peticion p_peticion)
		{
			// Loads the whole order, including lots for every pending line, and then discards
			// everything but one line, so the cost is the same as calling Pedido.
			Resultado<Pedido_Respuesta> v_resultado = DamePedido(p_conexion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.LECTURAPEDIDO);

			// Returns the failure from DamePedido as is; v_resultado.Objeto is only read after
			// this check, because it is not meant to be used on failure.
			if (!v_resultado.Ok)
				return ResultadoActionResult.Crear(this, v_resultado);

			// Only pending lines are in Lineas, so a line that exists on the order but is fully
			// received is reported as missing below. SingleOrDefault throws if two pending lines
			// share the same N_LIN.
			var v_linea = v_resultado.Objeto.Lineas.SingleOrDefault(p => p.N_LIN == p_peticion.N_LIN);
			// The error text uses the type and number from the loaded order, not the raw reading,
			// so "C-53210" is shown as C/53210.
			if (v_linea == null)
				return ResultadoActionResult.EsError(this, $"La línea {p_peticion.N_LIN} no existe en el pedido {v_resultado.Objeto.GGPEDTIP_COD}/{v_resultado.Objeto.N_PEDIDO}");

			// Returns just the Linea object, which matches the SwaggerResponse type declared on
			// this action.
			return ResultadoActionResult.EsOk(this, v_linea);
		}

		/// <summary>
		/// Genera un albarán de compra con todas las líneas y las cantidades indicadas en la petición <br/>
		/// <br/>
		/// Realiza las siguientes acciones:
		/// <list type="number">
		/// <item>Comprueba que el pedido existe y tiene líneas pendientes de recepcionar.</item>
		/// <item>Si no se informan GGALBTIP_COD y N_ALBARAN inicia la entrega (con la fecha F_ALBARAN si se informa); si se informan se utiliza ese albarán.</item>
		/// <item>Para cada línea con cantidad entrega la línea y, si el artículo se controla por ubicación o por lote, cada detalle por ubicación y lote.</item>
		/// <item>Termina la entrega de cada línea.</item>
		/// <item>Termina la entrega con la referencia del albarán del proveedor.</item>
		/// </list>
		/// El resultado contiene el tipo de albarán y el número de albarán generado.
		/// </summary>
		///
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Descripción del pedido a recepcionar y líneas con cantidades.</param>
		/// <returns>Resumen del albarán generado</returns>
		[HttpPost]
		public IHttpActionResult Recepcionar([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromBody] Recepcionar_Peticion p_peticion)
		{
			// Logs the whole request as JSON before any validation, so the trace shows what the
			// device sent even when processing fails later.
			Trace.WriteLine("Recepcionar. Peticion ---> " + Newtonsoft.Json.JsonConvert.SerializeObject(p_peticion));

			// Every exception thrown inside the lambda, including those built from package "ERROR"
			// messages, ends in the catch below and becomes an error result carrying only
			// ex.Message.
			try
			{
				return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
				{
					string v_rowid;

					// Package calls return "S" for yes; any other value, including null, is
					// treated as no.
					if (Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO) != "S")
					{
						return ResultadoActionResult.EsError(this, $"El pedido {p_peticion.GGPEDTIP_COD}/{p_peticion.N_PEDIDO} no existe.");
					}

					// Receiving needs at least one pending line; an order that is fully received
					// is rejected here before a delivery is started.
					if (Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO) != "S")
					{
						return ResultadoActionResult.EsError(this, $"El pedido {p_peticion.GGPEDTIP_COD}/{p_peticion.N_PEDIDO} no tiene líneas pendientes de recepcionar.");
					}

					// These variables are shared by every package call below: each call overwrites
					// v_tipo_mensaje and v_mensaje, so each check only sees the result of the call
					// just before it.
					string v_tipo_mensaje = null;
					string v_mensaje = null;
					string v_ggalbtip_cod = null;
					int? v_n_albaran = null;

					// Both GGALBTIP_COD and N_ALBARAN must be given to reuse an existing albarán.
					// For example, GGALBTIP_COD "A" with a null N_ALBARAN starts a new delivery
					// and ignores "A".
					if (string.IsNullOrEmpty(p_peticion.GGALBTIP_COD) || p_peticion.N_ALBARAN == null)
					{
						// The albarán date is not a direct argument of INICIA_ENTREGA; it travels
						// in a parameter list under the name P_F_ALBARAN, selected by the option
						// "F_ALBARAN".
						if (p_peticion.F_ALBARAN != null)
						{
							ListaParametros.Ejecutar(p_transaccion, p_lista =>
							{
								// The out values are assigned inside the lambda, which captures
								// the outer variables, so they are readable after
								// ListaParametros.Ejecutar returns.
								Cs_accspy_pkg.INICIA_ENTREGA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO, p_opcion: "F_ALBARAN", p_id_lista_param_opc: p_lista, p_tipo_mensaje: out v_tipo_mensaje, p_mensaje: out v_mensaje, p_rowid: out v_rowid, p_ggalbtip_cod: out v_ggalbtip_cod, p_n_albaran: out v_n_albaran);
							}, ParamFec.In("P_F_ALBARAN", p_peticion.F_ALBARAN));
						}
						else
						{
							// Without a date, no option and no parameter list are passed.
							Cs_accspy_pkg.INICIA_ENTREGA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO, p_opcion: null, p_id_lista_param_opc: null, p_tipo_mensaje: out v_tipo_mensaje, p_mensaje: out v_mensaje, p_rowid: out v_rowid, p_ggalbtip_cod: out v_ggalbtip_cod, p_n_albaran: out v_n_albaran);
						}

						// Only a message type of exactly "ERROR" stops the process; other types
						// are ignored and the delivery continues.
						if (v_tipo_mensaje == "ERROR")
						{
							throw new Exception(v_mensaje);
						}
					}
					else
					{
						// Reuses the albarán given in the request; no check is made here that it
						// exists or belongs to this order.
						v_ggalbtip_cod = p_peticion.GGALBTIP_COD;
						v_n_albaran = p_peticion.N_ALBARAN.Value;
					}

					// Reloads the order inside the same transaction to get, for each pending line,
					// the article and warehouse needed for the lot deliveries below.
					var v_resultado_pedido = DamePedido(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO);
					if (!v_resultado_pedido.Ok)
					{
						return ResultadoActionResult.EsError(this, v_resultado_pedido.Mensaje);
					}
					var v_pedido = v_resultado_pedido.Objeto;

					// A non-empty v_gaalmnom_trasp selects the transit path in the detail loop; an
					// empty one selects the direct path.
					Cs_accspy_pkg.COMPRUEBA_GGPEDCAB_TRASP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO, out string v_gaalmnom_trasp);

					// Indexes pending lines by N_LIN; ToDictionary throws if two pending lines
					// share a number.
					var v_lineaPedidoPorNumero = v_pedido.Lineas.ToDictionary(p_linea => p_linea.N_LIN);
					// Maps each order line to the albarán line number that ENTREGA_LINEA returns.
					// Add throws if the request repeats an N_LIN, which aborts the whole
					// reception.
					var v_nlin_albaran_por_linea = new Dictionary<int, string>();

					foreach (var v_linea in p_peticion.Lineas)
					{
						// Lines with zero quantity in the first unit are skipped entirely: no line
						// delivery, no lot delivery and no end of line.
						if (v_linea.C_UNI1 != 0m)
						{
							// A request line must be among the order's pending lines; otherwise
							// the exception aborts the reception and nothing further is delivered.
							if (!v_lineaPedidoPorNumero.TryGetValue(v_linea.N_LIN, out var v_lineaPedido))
							{
								throw new Exception($"No se ha encontrado la línea {v_linea.N_LIN} en el pedido.");
							}

							// Delivers the line quantities in both units into the albarán from the
							// start of this method; v_n_lin receives the new albarán line, which
							// ENTREGA_LOTE and TERMINA_ENTREGA_LINEA need.
							Cs_accspy_pkg.ENTREGA_LINEA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO, v_linea.N_LIN,
								v_ggalbtip_cod, v_n_albaran, v_linea.C_UNI1, v_linea.C_UNI2, null, null, out v_tipo_mensaje, out v_mensaje, out v_rowid, out string v_n_lin);

							if (v_tipo_mensaje == "ERROR")
							{
								throw new Exception(v_mensaje);
							}

							v_nlin_albaran_por_linea.Add(v_linea.N_LIN, v_n_lin);

							//Obtener GGARTPRESEN según artículo
							var GAART_COD = v_pedido.Lineas.Single(p_linea => p_linea.N_LIN == v_linea.N_LIN).GAART_COD;
							// Of all these outputs only p_ubic_sn (v_tracestruc_trat) and
							// p_lotes_sn (v_traceslote_trat) are used, to decide whether details
							// by ubicación and lot must be delivered.
							Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_peticion.EMPGRUPO_COD, GAART_COD, p_descrip: out var v_lova, p_ubic_sn: out var v_tracestruc_trat, p_lotes_sn: out var v_traceslote_trat, p_gaunitip_uni1: out var v_base, p_gaunitip_uni2: out var v_pa_fpreci_compra, p_gaunitip_presen: out var v_traceslot_trat);

							//Si es obligatorio Informar ubicación de destino
							if (v_tracestruc_trat == "S" || v_traceslote_trat == "S")
							{
								// Details are only sent when the article is controlled by
								// ubicación or by lot; for other articles any Detalles in the
								// request are ignored.
								foreach (var v_detalle in v_linea.Detalles)
								{
									string v_gaubic_des;
									string v_lote_des;

									// Details with zero quantity in the first unit are skipped
									// without calling the package.
									if (v_detalle.C_UNI1 != 0m)
									{
										// Without a transit warehouse the detail is delivered with
										// its own ubicación and lot. Empty values become "*", so
										// GAUBIC_COD "" with LOTE "L1" is sent as "*" and "L1".
										if (string.IsNullOrEmpty(v_gaalmnom_trasp))
										{
											var v_gaubic_cod = string.IsNullOrEmpty(v_detalle.GAUBIC_COD) ? "*" : v_detalle.GAUBIC_COD;
											var v_lote = string.IsNullOrEmpty(v_detalle.LOTE) ? "*" : v_detalle.LOTE;

											Cs_accspy_pkg.ENTREGA_LOTE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO,
												v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_n_lin, v_lineaPedido.GAART_COD, v_lineaPedido.GAALMNOM_COD, v_gaubic_cod, v_lote,
												v_detalle.C_UNI1, v_detalle.C_UNI2, null, null, out v_tipo_mensaje, out v_mensaje, out v_rowid);
										}
										else
										{
											// With a transit warehouse the destination ubicación
											// and lot become the main arguments, and the origin
											// values travel as P_LOTE_TRASP_NUE and
											// P_GAUBIC_TRASP_NUE in the parameter list. Each of
											// them also falls back to "*" when empty.
											v_gaubic_des = string.IsNullOrEmpty(v_detalle.GAUBIC_DES) ? "*" : v_detalle.GAUBIC_DES;
											v_lote_des = string.IsNullOrEmpty(v_detalle.LOTE_DES) ? "*" : v_detalle.LOTE_DES;
											var v_gaubic_cod = string.IsNullOrEmpty(v_detalle.GAUBIC_COD) ? "*" : v_detalle.GAUBIC_COD;
											var v_lote = string.IsNullOrEmpty(v_detalle.LOTE) ? "*" : v_detalle.LOTE;

											ListaParametros.Ejecutar(p_transaccion, p_lista =>
											{
												Cs_accspy_pkg.ENTREGA_LOTE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO,
													v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_n_lin, v_lineaPedido.GAART_COD, v_lineaPedido.GAALMNOM_COD, v_gaubic_des, v_lote_des,
													v_detalle.C_UNI1, v_detalle.C_UNI2, null, p_lista, out v_tipo_mensaje, out v_mensaje, out v_rowid);
											}, ParamCar.In("P_LOTE_TRASP_NUE", v_lote), ParamCar.In("P_GAUBIC_TRASP_NUE", v_gaubic_cod));
										}

										// Checks the message from whichever ENTREGA_LOTE branch
										// ran; the lambda in the transit branch writes to the same
										// captured variables.
										if (v_tipo_mensaje == "ERROR")
										{
											throw new Exception(v_mensaje);
										}
									}
								}
							}


							// Closes the line only after all its details are delivered; it runs
							// once for every line with a non-zero quantity, whether or not the
							// article needed details.
							Cs_accspy_pkg.TERMINA_ENTREGA_LINEA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGPEDTIP_COD, p_peticion.N_PEDIDO,
								v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_n_lin, null, null, out v_tipo_mensaje, out v_mensaje);

							if (v_tipo_mensaje == "ERROR")
							{
								throw new Exception(v_mensaje);
							}
						}
					}

					// Ends the albarán with the supplier reference SU_REF_ALB. This runs even if
					// every request line had zero quantity.
					ListaParametros.Ejecutar(p_transaccion, p_id_lisparam =>
					{
						Cs_accspy_pkg.TERMINA_ENTREGA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C",
								v_ggalbtip_cod, v_n_albaran, null, null, null, null, null, p_id_lisparam, p_peticion.SU_REF_ALB, out v_tipo_mensaje, out v_mensaje);

						// The throw happens inside ListaParametros.Ejecutar and reaches the outer
						// catch, so the error message becomes the response.
						if (v_tipo_mensaje == "ERROR")
						{
							throw new Exception(v_mensaje);
						}
					});

					// The .Value call throws if no albarán number was obtained; that exception is
					// turned into an error result by the catch below.
					var v_salida = new Recepcionar_Respuesta(v_ggalbtip_cod, v_n_albaran.Value);
					return ResultadoActionResult.EsOk(this, v_salida, $"Se ha generado el albarán {v_salida.GGALBTIP_COD}/{v_salida.N_ALBARAN}");
				});
			}
			catch (Exception ex)
			{
				// Only the message is returned; the stack trace is not logged in this action.
				return ResultadoActionResult.EsError(this, ex.Message);
			}
		}



		/// <summary>
		/// Parses a scanned reading of the form type, separator, number and delegates to the typed
		/// overload inside a transaction. Argument checks throw before any database work.
		/// </summary>
		public static Resultado<Pedido_Respuesta> DamePedido(System.Data.IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_lecturaPedido)
		{
			if (p_conexion == null)
				throw new ArgumentNullException(nameof(p_conexion));
			if (string.IsNullOrEmpty(p_empgrupo_cod))
				throw new ArgumentException(nameof(p_empgrupo_cod) + " no puede ser nulo o vacío.", nameof(p_empgrupo_cod));
			if (string.IsNullOrEmpty(p_emp_cod))
				throw new ArgumentException(nameof(p_emp_cod) + " no puede ser nulo o vacío.", nameof(p_emp_cod));
			if (string.IsNullOrEmpty(p_lecturaPedido))
				throw new ArgumentException(nameof(p_lecturaPedido) + " no puede ser nulo o vacío.", nameof(p_lecturaPedido));

			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// The separator is a company parameter, PDA_SEPARADOR_PED, and falls back to "-"
				// when it is empty. Only its first character is used.
				var v_separador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_SEPARADOR_PED");
				if (string.IsNullOrEmpty(v_separador))
					v_separador = "-";
				// Parts are trimmed, so " C - 53210 " gives "C" and "53210".
				var v_partes = p_lecturaPedido
					.Split(v_separador[0])
					.Select(p_parte => p_parte?.Trim())
					.ToArray();
				// Exactly one separator is required: "C53210" gives one part and "C-53-210" gives
				// three, and both are rejected.
				if (v_partes.Length != 2)
					throw new Exception("Formato de pedido incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
				var v_ggpedtip_cod = v_partes[0];
				// The second part must parse as an int; "C-ABC" fails here. The type part is not
				// checked, so "-53210" passes an empty type to the private overload.
				if (!int.TryParse(v_partes[1], out int v_n_pedido))
					throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");

				return DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, v_ggpedtip_cod, v_n_pedido);
			});
		}

		/// <summary>
		/// Same lookup for an already known type and number; it only validates arguments and opens
		/// the transaction.
		/// </summary>
		public static Resultado<Pedido_Respuesta> DamePedido(System.Data.IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
		{
			if (p_conexion == null)
				throw new ArgumentNullException(nameof(p_conexion));
			if (string.IsNullOrEmpty(p_empgrupo_cod))
				throw new ArgumentException(nameof(p_empgrupo_cod) + " no puede ser nulo o vacío.", nameof(p_empgrupo_cod));
			if (string.IsNullOrEmpty(p_emp_cod))
				throw new ArgumentException(nameof(p_emp_cod) + " no puede ser nulo o vacío.", nameof(p_emp_cod));
			if (string.IsNullOrEmpty(p_ggpedtip_cod))
				throw new ArgumentException(nameof(p_ggpedtip_cod) + " no puede ser nulo o vacío.", nameof(p_ggpedtip_cod));

			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				return DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido);
			});
		}

		/// <summary>
		/// Assembles the order in one transaction. Missing orders and orders with nothing pending
		/// come back as a failed Resultado instead of an exception. On success it holds header
		/// remarks, the default-lots parameter, pending lines with their lots, existing albaranes
		/// and the method flag.
		/// </summary>
		private static Resultado<Pedido_Respuesta> DamePedido(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
		{
			if (Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido) != "S")
			{
				return Resultado.EsError<Pedido_Respuesta>($"El pedido {p_ggpedtip_cod}/{p_n_pedido} no existe.");
			}

			if (Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido) != "S")
			{
				return Resultado.EsError<Pedido_Respuesta>($"El pedido {p_ggpedtip_cod}/{p_n_pedido} no tiene líneas pendientes de recepcionar.");
			}

			// Header remarks are only read when the company parameter PDA_GGCLIPR_OBSTIP has a
			// value, which is passed on as the remark type; otherwise the remarks are null.
			var v_PDA_GGCLIPR_OBSTIP = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GGCLIPR_OBSTIP");
			string v_obsercab;
			if (!string.IsNullOrEmpty(v_PDA_GGCLIPR_OBSTIP))
			{
				v_obsercab = Cs_accspy_pkg.DAME_OBSER_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido, v_PDA_GGCLIPR_OBSTIP);
			}
			else
			{
				v_obsercab = null;
			}
			// RF_UBICDEF_DETLOTES_RECEPCION is returned to the client unchanged as the
			// lots-by-default setting.
			var v_lotesPorDefecto = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "RF_UBICDEF_DETLOTES_RECEPCION");
			// When the order has a transit warehouse, that warehouse's default ubicación is also
			// looked up so CalculaLotes can list stock at it.
			Cs_accspy_pkg.COMPRUEBA_GGPEDCAB_TRASP(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido, out string v_gaalmnom_trasp);
			string v_gaubic_def_trasp = null;
			if (!string.IsNullOrEmpty(v_gaalmnom_trasp))
			{
				Cs_accspy_pkg.DAME_GAALMNOM_GAUBIC_DEF(p_transaccion, p_empgrupo_cod, v_gaalmnom_trasp, out v_gaubic_def_trasp);
			}

			var v_lineas = Cs_accspy_pkg.DAME_ARTICULOS_PENDIENTES(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido);
			// For each pending line this makes a presentation call and a lot query, so the number
			// of database calls grows with the number of pending lines. N_LIN.Value and
			// C_PEND1.Value throw if the package returns them null.
			var v_lineas_transformadas = v_lineas.Select(p_registro =>
			{
				Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_empgrupo_cod, p_registro.GAART_COD, p_descrip: out string v_lova, p_ubic_sn: out string v_tracestruc_trat, p_lotes_sn: out string v_traceslote_trat, p_gaunitip_uni1: out string v_base, p_gaunitip_uni2: out string v_pa_fpreci_compra, p_gaunitip_presen: out string v_traceslot_trat);

				return new Pedido_Respuesta.Linea(p_registro.N_LIN.Value, p_registro.GAART_COD, p_registro.GAART_DESCRIP, v_lova, p_registro.GAALMNOM_COD, p_registro.C_PEND1.Value, p_registro.C_PEND2, v_tracestruc_trat, v_traceslote_trat, CalculaLotes(p_transaccion, p_empgrupo_cod, p_registro.GAART_COD, p_registro.GAALMNOM_COD, v_gaalmnom_trasp, v_gaubic_def_trasp), p_registro.GAUBIC_DEF, p_registro.RECORRIDO);
			}).ToArray();
			// N_ALBARAN and F_ALBARAN are required per albarán record; a null in either throws
			// here.
			var v_albaranes = Cs_accspy_pkg.DAME_ALBARANES_PED(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido);
			var v_albaranes_transformadas = v_albaranes.Select(p_registro => new Pedido_Respuesta.Albaran(p_registro.TIPO, p_registro.N_ALBARAN.Value, p_registro.F_ALBARAN.Value, p_registro.ESTADO, p_registro.SU_REF_ALB)).ToArray();

			// "T" when the order has a transit warehouse and "N" otherwise; Recepcionar uses the
			// same condition to choose the lot path.
			var v_metodo = string.IsNullOrEmpty(v_gaalmnom_trasp) ? "N" : "T";

			return Resultado.EsOk(new Pedido_Respuesta(p_ggpedtip_cod, p_n_pedido, v_obsercab, v_lotesPorDefecto, v_albaranes_transformadas, v_lineas_transformadas, v_metodo));
		}


		/// <summary>
		/// Returns the stock rows a client can choose from for one line. Which query runs depends
		/// on whether a transit warehouse exists, matching the branch Recepcionar takes.
		/// </summary>
		private static Pedido_Respuesta.Existencias[] CalculaLotes(System.Data.IDbTransaction p_transaccion, string p_empgrupo_cod, string p_gaart_cod, string p_gaalmnom_cod, string p_gaalmnom_trasp, string p_gaubic_def)
		{
			if (string.IsNullOrEmpty(p_gaalmnom_trasp))
			{
				// ubicaciones de origen
				var v_lotes = Cs_accspy_pkg.DAME_UBICACIONES_LOTES(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_cod);
				// Price is null on this path; CANTIDAD1.Value throws if a row has no first
				// quantity.
				var v_lotes_transformadas = v_lotes.Select(p_registro2 => new Pedido_Respuesta.Existencias(p_registro2.GAUBIC_COD, p_registro2.LOTE, p_registro2.CANTIDAD1.Value, p_registro2.CANTIDAD2, p_registro2.F_CADUCIDAD, null)).ToArray();
				return v_lotes_transformadas;
			}
			else
			{
				// ubicaciones definidas como de destino para recepción de manera predeterminada
				var v_lotes = Cs_accspy_pkg.DAME_UBICACIONES_LOTES_UBIC(p_transaccion, p_empgrupo_cod, p_gaart_cod, p_gaalmnom_trasp, p_gaubic_def);
				// Reads stock in the transit warehouse at its default ubicación and includes the
				// PR_PRECIO of each row.
				var v_lotes_transformadas = v_lotes.Select(p_registro2 => new Pedido_Respuesta.Existencias(p_registro2.GAUBIC_COD, p_registro2.LOTE, p_registro2.CANTIDAD1.Value, p_registro2.CANTIDAD2, p_registro2.F_CADUCIDAD, p_registro2.PR_PRECIO)).ToArray();
				return v_lotes_transformadas;
			}

		}


		/// <summary>
		/// Genera un albarán de compra en tránsito con todas las líneas y las cantidades indicadas en la petición
		/// </summary>
		///
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Descripción del pedido a recepcionar y líneas con cantidades.</param>
		/// <returns>Resumen del albarán generado</returns>
		[HttpPost]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<AlbaranTransito_Respuesta>))]
		public IHttpActionResult AlbaranTransito([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromBody] AlbaranTransito_Peticion p_peticion)
		{
			// A first, separate transaction only reads the separator parameter PDA_SEPARADOR_ALB,
			// falling back to "-", and splits the scanned albarán reading.
			var v_albaran_transformada = UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				var v_separador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "PDA_SEPARADOR_ALB");
				if (string.IsNullOrEmpty(v_separador))
					v_separador = "-";
				return Albaran.DescomponerLectura(p_peticion.LECTURAALBARAN, v_separador);
			});

			// Item1 is used as the albarán type and Item2 as its number in every call below.
			var v_ggalbtip_cod = v_albaran_transformada.Item1;
			var v_n_albaran = v_albaran_transformada.Item2;

			// The destination type is added to the request's own Parametros collection under
			// P_GGALBTIP_COD, so it is sent inside the JSON below.
			if (!string.IsNullOrEmpty(p_peticion.GGALBTIP_COD_DES))
			{
				p_peticion.Parametros.Add("P_GGALBTIP_COD", p_peticion.GGALBTIP_COD_DES);
			}

			string v_parametrosIn;
			// An empty collection is sent as null instead of an empty JSON object.
			if (p_peticion.Parametros.Any())
			{
				v_parametrosIn = JsonConvert.SerializeObject(p_peticion.Parametros);
			}
			else
			{
				v_parametrosIn = null;
			}


			// The validation runs in a second transaction, separate from the one that read the
			// separator.
			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				Cs_rftransito_pkg.VALIDAALBARAN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", v_ggalbtip_cod, v_n_albaran, v_parametrosIn, out int? v_num_lineas_ok_cg,
					out string v_num_lineas_cg, out string v_lineas_errores, out string v_out_param_json);

				Dictionary<string, object> v_out_parametros;
				if (!string.IsNullOrEmpty(v_out_param_json))
				{
					// The package returns output parameters as a JSON object; they are forwarded
					// to the client as a dictionary, or null when the package returned nothing.
					v_out_parametros = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(v_out_param_json);
				}
				else
				{
					v_out_parametros = null;
				}

				// A non-empty string under P_PREGUNTA makes the response carry the list of
				// destination albarán types and no lines. In every other case the lines are loaded
				// and the type list is null.
				if (v_out_parametros != null && v_out_parametros.TryGetValue("P_PREGUNTA", out var v_pregunta) && v_pregunta is string v_pregunta_str && !string.IsNullOrEmpty(v_pregunta_str))
				{
					var v_tipos_alb = Cs_rftransito_pkg.DAME_GGALBTIP_LOV(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", v_ggalbtip_cod, v_n_albaran)
											.Select(p_registro => new AlbaranTransito_Respuesta.TipoAlbaran(p_registro.COD, p_registro.DESCRIP))
											.ToArray();
					// The line counts and error text from VALIDAALBARAN are returned in both
					// branches.
					return ResultadoActionResult.EsOk(this, new AlbaranTransito_Respuesta(v_ggalbtip_cod, v_n_albaran, v_num_lineas_ok_cg, v_num_lineas_cg, v_lineas_errores, v_tipos_alb, null, v_out_parametros));
				}
				else
				{
					var v_lineas = Cs_rftransito_pkg.CARGA_GGALBLIN_DAT(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", v_ggalbtip_cod, v_n_albaran)
													.Select(p_registro => new AlbaranTransito_Respuesta.Linea(p_registro.N_LIN, p_registro.GAART_COD, p_registro.DESCRIP, p_registro.C_UNI1, p_registro.GAUNITIP_UNI1))
													.ToArray();
					return ResultadoActionResult.EsOk(this, new AlbaranTransito_Respuesta(v_ggalbtip_cod, v_n_albaran, v_num_lineas_ok_cg, v_num_lineas_cg, v_lineas_errores, null, v_lineas, v_out_parametros));
				}

			});
		}

		/// <summary>
		/// Obtiene la lista de ubicaciones de los lotes del artículo
		/// </summary>
		///
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Artículo del qie se desean obtener las ubicaciones</param>
		/// <returns>Lista de ubicaciones del artículo</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<UbicacionesArticulo_Respuesta[]>))]
		public IHttpActionResult UbicacionesArticulo([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromUri] UbicacionesArticulo_Peticion p_peticion)
		{
			// The warehouse is not sent by the client; it is derived from the destination albarán
			// type.
			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				var v_gaalmnom_cod = Cs_rftransito_pkg.DAME_ALMACEN_ALBARAN(p_transaccion, p_peticion.EMPGRUPO_COD, "C", p_peticion.GGALBTIP_COD_DES);

				// Lot rows are grouped by warehouse and ubicación, with null quantities counted as
				// 0, and sorted by ubicación. For example, lots of 5 and 3 at U1 give one U1 entry
				// of 8.
				var v_resultado = Cs_accspy_pkg.DAME_UBICACIONES_LOTES(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAART_COD, v_gaalmnom_cod)
					.GroupBy(p_registro => new { p_registro.GAALMNOM_COD, p_registro.GAUBIC_COD }, (p_grupo, p_registros) =>
						new UbicacionesArticulo_Respuesta(
							p_grupo.GAUBIC_COD,
							p_registros.Sum(p_registro => p_registro.CANTIDAD1 ?? 0),
							p_registros.Sum(p_registro => p_registro.CANTIDAD2 ?? 0)
						)
					)
					.OrderBy(p_registro => p_registro.GAUBIC_COD)
					.ToArray();
				return ResultadoActionResult.EsOk(this, v_resultado);
			});
		}

		/// <summary>
		/// Valida existencia ubicación por almacén
		/// </summary>
		///
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Tipo de albarán de destino y ubicación a validar</param>
		/// <returns>Resultado de la validación</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ValidaUbicacion_Respuesta[]>))]
		public IHttpActionResult ValidaUbicacion([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromUri] ValidaUbicacion_Peticion p_peticion)
		{
			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// Same derivation as UbicacionesArticulo: the destination albarán type decides
				// which warehouse the ubicación is checked against.
				var v_gaalmnom_cod = Cs_rftransito_pkg.DAME_ALMACEN_ALBARAN(p_transaccion, p_peticion.EMPGRUPO_COD, "C", p_peticion.GGALBTIP_COD_DES);
				Cs_rftransito_pkg.VALIDA_UBIC(p_transaccion, p_peticion.EMPGRUPO_COD, v_gaalmnom_cod, p_peticion.GAUBIC_COD, out string v_resultado);
				// Only "S" is valid; any other result, including null, gives an error that names
				// the derived warehouse.
				if (v_resultado == "S")
				{
					return ResultadoActionResult.EsOk(this);
				}
				else
				{
					return ResultadoActionResult.EsError(this, "No es una ubicación válida para el almacén " + v_gaalmnom_cod);
				}
			});
		}

		/// <summary>
		/// Confirma el albarán en tránsito
		/// </summary>
		///
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Líneas con ubicaciones y cantidades de destinos</param>
		/// <returns>Tipo y número del albarán de destino</returns>
		[HttpPost]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<ConfirmarAlbaranTransito_Respuesta>))]
		public IHttpActionResult ConfirmarAlbaranTransito([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromBody] ConfirmarAlbaranTransito_Peticion p_peticion)
		{
			string v_parametrosIn;

			try
			{
				// Parametros is serialized to JSON and passed to INICIACAMBIADOC; an empty
				// collection is sent as null.
				if (p_peticion.Parametros.Any())
				{
					v_parametrosIn = JsonConvert.SerializeObject(p_peticion.Parametros);
				}
				else
				{
					v_parametrosIn = null;
				}
				return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
				{
					//Datos para devolver a RF que no vengan con parámetros
					string v_out_param_json = null;
					string v_ggalbtip_cod_des = null;
					int? v_n_albaran_des = null;
					string v_gaalmnom_trasp_des = null;

					// Starts the document change from the origin albarán with today's date. It
					// returns the destination type, number and transit warehouse that every later
					// call in this lambda needs, so it must run first.
					ListaParametros.Ejecutar(p_transaccion, p_lista =>
					{
						Cs_rftransito_pkg.INICIACAMBIADOC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, DateTime.Today, p_lista, v_parametrosIn, p_peticion.GGALBTIP_FIJO_DES, out v_ggalbtip_cod_des, out v_n_albaran_des, out v_gaalmnom_trasp_des, out v_out_param_json);
					});

					// Each line is loaded onto the destination albarán before its lots, and every
					// package call gets its own parameter list.
					foreach (var v_linea in p_peticion.Lineas)
					{
						ListaParametros.Ejecutar(p_transaccion, p_lista =>
						{
							Cs_rftransito_pkg.CARGALINEA(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", v_ggalbtip_cod_des, v_n_albaran_des, v_linea.N_LIN, v_linea.CANT_ALB_ORI, v_linea.CANT_ALB_DES, p_lista);
						});

						foreach (var v_lote in v_linea.Lotes)
						{
							ListaParametros.Ejecutar(p_transaccion, p_lista =>
							{
								// Lots need both the origin and destination albarán, plus the
								// ubicación and first-unit quantity.
								Cs_rftransito_pkg.CARGALOTE(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, v_ggalbtip_cod_des, v_n_albaran_des, v_linea.N_LIN, v_lote.GAUBIC_COD, v_lote.C_UNID1, p_lista);
							});
						}
					}

					ListaParametros.Ejecutar(p_transaccion, p_lista =>
					{
						// Closes the change with the same date and the transit warehouse obtained
						// at the start; the null argument is passed as is.
						Cs_rftransito_pkg.FINALIZACAMBIADOC(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.EMP_COD, "C", p_peticion.GGALBTIP_COD, p_peticion.N_ALBARAN, DateTime.Today, v_ggalbtip_cod_des, v_n_albaran_des, null, v_gaalmnom_trasp_des, p_lista);
					});


					Dictionary<string, object> v_out_parametros;
					// Only the output JSON from INICIACAMBIADOC is returned; the later calls
					// produce none here.
					if (!string.IsNullOrEmpty(v_out_param_json))
					{
						v_out_parametros = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, object>>(v_out_param_json);
					}
					else
					{
						v_out_parametros = null;
					}

					// Returns the destination albarán created by INICIACAMBIADOC, not the origin
					// one from the request.
					return ResultadoActionResult.EsOk(this, new ConfirmarAlbaranTransito_Respuesta(v_ggalbtip_cod_des, v_n_albaran_des, v_out_parametros));
				});
			}
			catch (DalrazoException ex)
			{
				// DalrazoException is answered with its message only; any other exception is first
				// written to the trace with its type and stack.
				return ResultadoActionResult.EsError(this, ex.Message);
			}
			catch (Exception ex)
			{
				Trace.WriteLine($"Error [{ex.GetType().Name}] en {nameof(ConfirmarAlbaranTransito)}: {ex.Message}\n{ex.StackTrace}");
				return ResultadoActionResult.EsError(this, ex.Message);
			}
		}

		/// <summary>
		/// Valida existencia ubicación por almacén
		/// </summary>
		///
		/// <param name="p_conexion">Parámetro de conexión a la base de datos (inyectado por el framework)</param>
		/// <param name="p_peticion">Almacén y ubicación a validar</param>
		/// <returns>Resultado de la validación</returns>
		[HttpGet]
		[SwaggerResponse(HttpStatusCode.OK, Type = typeof(Resultado<Ubicacion_Respuesta[]>))]
		public IHttpActionResult ValidaUbicacionAlmacen([ModelBinder(typeof(ParamConnModelBinder))] System.Data.IDbConnection p_conexion, [FromUri] Ubicacion_Peticion p_peticion)
		{
			return UtilidadesBd.Ejecutar(p_conexion, (p_transaccion) =>
			{
				// The warehouse is validated first, so an unknown warehouse gives its own message
				// before ubicaciones are read.
				if (Cs_accspy_pkg.VALIDA_GAALMNOM_COD_SN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD)
					!= "S")
				{
					return ResultadoActionResult.EsError(this, "No es un almacén válido");
				}

				// Loads every ubicación of the warehouse and tests membership in memory.
				var v_ubicaciones = Cs_accspy_pkg.DAME_UBICACIONES_ALMACEN(p_transaccion, p_peticion.EMPGRUPO_COD, p_peticion.GAALMNOM_COD, Funcion.Config.SinTraza);
				// The match uses C# string equality, which is exact and case-sensitive; "u1" does
				// not match "U1".
				if (v_ubicaciones.Any(p_datos => p_datos.GAUBIC_COD == p_peticion.GAUBIC_COD))
				{
					return ResultadoActionResult.EsOk(this);
				}
				else
				{
					return ResultadoActionResult.EsError(this, "No es una ubicación válida para el almacén " + p_peticion.GAALMNOM_COD);
				}
			});
		}
	}
}
