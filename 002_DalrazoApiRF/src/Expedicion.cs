/*
 * Serves the shipping work of handheld RF terminals against the database. It looks up an order
 * with its pending lines, stock by location and lot, and delivery notes, and it lists shipping
 * modes, vehicles and pallet types. It also sums packages and weight, and it posts a shipment.
 * Entry points that take a connection check their arguments and then run their work through
 * UtilidadesBd.Ejecutar, which hands an IDbTransaction to a lambda; the overloads that take a
 * transaction call the database packages directly. Expedir is the main path: it checks the order,
 * starts or reuses a delivery note, delivers each line with its lot detail, builds packages and
 * closes the note.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using static Dalrazo.Api.Funcion;
using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Funciones comunes de RF para la operativa en expedición.
    /// </summary>
    public static class Expedicion
    {
        /// <summary>
        /// Damos el resumen de bultos y peso para un pedido y, opcionalmente, su albarán asociado.
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <param name="p_expedicion">Datos de la expedición.</param>
        /// <returns>Resumen de bultos y peso.</returns>
        public static ResumenBultos DameResumenBultos(IDbConnection p_conexion, OrdenExpedicion p_expedicion)
        {
            // The guards throw straight to the caller before any database call. An order with no
            // lines is refused here even though the summary below never reads Lineas.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (p_expedicion == null) throw new ArgumentNullException("p_expedicion");
            if (String.IsNullOrEmpty(p_expedicion.EMPGRUPO_COD)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_expedicion.EMPGRUPO_COD), "p_expedicion");
            if (String.IsNullOrEmpty(p_expedicion.EMP_COD)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_expedicion.EMP_COD), "p_expedicion");
            if (String.IsNullOrEmpty(p_expedicion.GGPEDTIP_COD)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_expedicion.GGPEDTIP_COD), "p_expedicion");
            if (p_expedicion.Lineas == null || !p_expedicion.Lineas.Any())
                throw new ArgumentException("No se puede expedir el pedido sin el detalle de líneas a servir en la orden de expedición.", "p_expedicion");

            // The whole summary is worked out inside one transaction given by
            // UtilidadesBd.Ejecutar, and whatever the lambda returns is this method's result.
            return UtilidadesBd.Ejecutar<ResumenBultos>(p_conexion, (IDbTransaction p_transaccion) =>
            {
                // Rescatamos datos de envío del pedido (vehículo)
                String v_ggmenvio_cod;
                String v_ggvehiculo_cod;
                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_DATOS_ENVIO_PEDIDO(p_transaccion,
                                                                  p_expedicion.EMPGRUPO_COD,
                                                                  p_expedicion.EMP_COD,
                                                                  "V",
                                                                  p_expedicion.GGPEDTIP_COD,
                                                                  p_expedicion.N_PEDIDO,
                                                                  out v_ggmenvio_cod,
                                                                  out v_ggvehiculo_cod);

                // calculamos el peso de la expedición
                var v_peso = CalcularPeso(p_transaccion, p_expedicion);

                // The count starts at one. An existing delivery note adds its stored package count
                // on top, and an explicit Bultos list further down replaces the total altogether.
                var v_n_bultos = 1;

                // The note's stored packages and weight are read only when both the note type and
                // the note number are given. With only one of them present, the count stays at one
                // and the weight is not increased.
                if (!String.IsNullOrEmpty(p_expedicion.GGALBTIP_COD))
                {
                    // recuperamos los datos del albarán
                    if (p_expedicion.N_ALBARAN.HasValue)
                    {
                        long? v_bultos;
                        decimal? v_peso_albaran;
                        Dalrazo.Api.RF.Bd.Cs_accspy_pkg.GGALBCAB_DAME_BULTOS_PESO(p_transaccion, p_expedicion.EMPGRUPO_COD, p_expedicion.EMP_COD, "V", p_expedicion.GGALBTIP_COD, p_expedicion.N_ALBARAN, out v_bultos, out v_peso_albaran);

                        // A null package count from the note adds one and a null weight adds
                        // nothing. Example: the note reports 3 packages and a weight of 12.5, so
                        // the count becomes 1 + 3 = 4 and 12.5 is added to the computed weight.
                        v_n_bultos += Convert.ToInt32(v_bultos ?? 1);
                        v_peso += v_peso_albaran ?? 0;
                    }
                }

                // When the order lists package contents, the note-derived count is discarded in
                // favour of the number of distinct package numbers.
                if (p_expedicion.Bultos != null && p_expedicion.Bultos.Any())
                {
                    // Distinct runs on nullable numbers. Entries numbered 1, 1 and 2 give 2, and
                    // every entry with a null N_BULTO together counts as one more package.
                    v_n_bultos = p_expedicion.Bultos
                                             .Select(p_bulto => p_bulto.N_BULTO)
                                             .Distinct()
                                             .Count();
                }

                // The same count fills both the package field and the label field of the summary,
                // so the two always match here.
                return new ResumenBultos(
                    v_n_bultos,
                    v_n_bultos,
                    v_peso
                );
            });
        }

        /// <summary>
        /// Damos el peso de una expedición.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <param name="p_expedicion">Datos de la expedición.</param>
        /// <returns>Peso.</returns>
        private static Decimal CalcularPeso(IDbTransaction p_transaccion, OrdenExpedicion p_expedicion)
        {
            return 0M;
        }
		
		
        /// <summary>
        /// Procesa una expedición.
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <param name="p_expedicion">Datos de la expedición.</param>
        /// <returns>Devuelve el albarán que se ha generado o se ha actualizado en la expedición.</returns>
        public static Resultado<Albaran> Expedir(IDbConnection p_conexion, OrdenExpedicion p_expedicion)
        {
            // These are the same argument guards as in DameResumenBultos. They run outside the try
            // below, so a bad argument throws to the caller instead of becoming an error
            // Resultado.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (p_expedicion == null) throw new ArgumentNullException("p_expedicion");
            if (String.IsNullOrEmpty(p_expedicion.EMPGRUPO_COD)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_expedicion.EMPGRUPO_COD), "p_expedicion");
            if (String.IsNullOrEmpty(p_expedicion.EMP_COD)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_expedicion.EMP_COD), "p_expedicion");
            if (String.IsNullOrEmpty(p_expedicion.GGPEDTIP_COD)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_expedicion.GGPEDTIP_COD), "p_expedicion");
            if (p_expedicion.Lineas == null || !p_expedicion.Lineas.Any())
                throw new ArgumentException("No se puede expedir el pedido sin el detalle de líneas a servir en la orden de expedición.", "p_expedicion");

            // An exception that leaves the Ejecutar call is caught at the end and returned as an
            // error Resultado. This includes the "ERROR" messages from the package procedures,
            // which are rethrown below.
            try
            {
                // Every shipping step shares this one transaction. The four checks that follow
                // return an error Resultado without throwing, before the first delivery procedure
                // is called.
                return UtilidadesBd.Ejecutar<Resultado<Albaran>>(p_conexion, (IDbTransaction p_transaccion) => {

                    // comprobamos que todo es correcto
                    if (Dalrazo.Api.RF.Bd.Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion,
                                                                p_expedicion.EMPGRUPO_COD,
                                                                p_expedicion.EMP_COD,
                                                                "V",
                                                                p_expedicion.GGPEDTIP_COD,
                                                                p_expedicion.N_PEDIDO) != "S")
                    {
                        // The procedures answer with a flag, and any answer other than "S", null
                        // included, is treated as no.
                        return Resultado.EsError<Albaran>(String.Format("El pedido {0}/{1} no existe.", p_expedicion.GGPEDTIP_COD, p_expedicion.N_PEDIDO), null);
                    }
                    if (Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion,
                                                                          p_expedicion.EMPGRUPO_COD,
                                                                          p_expedicion.EMP_COD,
                                                                          "V",
                                                                          p_expedicion.GGPEDTIP_COD,
                                                                          p_expedicion.N_PEDIDO) != "S")
                    {
                        return Resultado.EsError<Albaran>(String.Format("El pedido {0}/{1} no tiene líneas pendientes de servir.", p_expedicion.GGPEDTIP_COD, p_expedicion.N_PEDIDO), null);
                    }
                    // The shipping mode and vehicle are checked from the values in the order, not
                    // from the shipping data stored on the order. The vehicle is checked within
                    // that mode, so a vehicle that exists only under another mode is rejected.
                    if (Dalrazo.Api.RF.Bd.Ggmenvio_pkg.EXISTE_SN(p_transaccion, p_expedicion.GGMENVIO_COD) != "S")
                    {
                        return Resultado.EsError<Albaran>(String.Format("El modo de envío {0} no es válido", p_expedicion.GGMENVIO_COD), null);
                    }
                    if (Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.EXISTE_SN(p_transaccion, p_expedicion.GGMENVIO_COD, p_expedicion.GGVEHICULO_COD) != "S")
                    {
                        return Resultado.EsError<Albaran>(String.Format("El vehículo {1} para el modo de envío {0} no es válido", p_expedicion.GGMENVIO_COD, p_expedicion.GGVEHICULO_COD), null);
                    }

                    String v_ggalbtip_cod;
                    Int32? v_n_albaran;
                    // The message type and text are shared by every procedure call below. Each
                    // call overwrites them, and the code checks them for "ERROR" right after the
                    // call; other message types are not acted on.
                    String v_tipo_mensaje = null;
                    String v_mensaje = null;
                    String v_gsalbcab_key = null;
                    // This holds the note line created by the most recent ENTREGA_LINEA. The lot
                    // calls and the closing call for that same line read it, so the order of calls
                    // inside the loop matters.
                    String v_gsalinea_key = null;

                    // A new delivery note is started when either the note type or the note number
                    // is missing; only when both are given is the existing note reused. The same
                    // pair of tests later decides whether old packages are deleted.
                    if (String.IsNullOrEmpty(p_expedicion.GGALBTIP_COD) || !p_expedicion.N_ALBARAN.HasValue)
                    {
                        Dalrazo.Api.RF.Bd.Cs_accspy_pkg.INICIA_ENTREGA(p_transaccion,
                                                              p_expedicion.EMPGRUPO_COD,
                                                              p_expedicion.EMP_COD,
                                                              "V",
                                                              p_expedicion.GGPEDTIP_COD,
                                                              p_expedicion.N_PEDIDO,
                                                              null,
                                                              null,
                                                              out v_tipo_mensaje,
                                                              out v_mensaje,
                                                              out v_gsalbcab_key,
                                                              out v_ggalbtip_cod,
                                                              out v_n_albaran);
                        // An "ERROR" message type stops the shipment by throwing. The catch at the
                        // end returns that message as the error text.
                        if (v_tipo_mensaje == "ERROR") throw new Exception(v_mensaje);
                    }
                    else
                    {
                        // tenemos el albarán
                        v_ggalbtip_cod = p_expedicion.GGALBTIP_COD;
                        // When both are supplied, the given note is trusted as is and
                        // INICIA_ENTREGA is not called, so the note type and number come from the
                        // order.
                        v_n_albaran = p_expedicion.N_ALBARAN.Value;
                    }

                    // Recuperamos el pedido para comprobar cantidades
                    var v_resultado_pedido = Expedicion.DamePedido(p_transaccion,
                                                                   p_expedicion.EMPGRUPO_COD,
                                                                   p_expedicion.EMP_COD,
                                                                   p_expedicion.GGPEDTIP_COD,
                                                                   p_expedicion.N_PEDIDO);

                    if (!v_resultado_pedido.Ok)
                    {
                        Resultado.EsError<Albaran>(v_resultado_pedido.Mensaje, null);
                    }
					
					// The pending lines of the order supply the article and warehouse codes that
					// the incoming lines do not carry.
					var v_pedido = v_resultado_pedido.Objeto;
					
					// Pending lines are indexed by line number. ToDictionary throws if two pending
					// lines share a number, and only lines still pending are present, so an order
					// line that is already fully served fails at the lookup below.
					var v_lineas = v_pedido.Lineas.ToDictionary(p_linea => p_linea.N_LIN);
					
					// This maps each served order line number to the note line key returned by
					// ENTREGA_LINEA. The package step uses it to attach contents to the right note
					// line.
					var v_gsalinea_colegida = new Dictionary<Int32, String>();

					// damos entrega a líneas
                    foreach (var v_linea in p_expedicion.Lineas)
                    {
                        // A line whose first-unit quantity is zero is skipped entirely: it gets no
                        // delivery, no lot detail and no entry in the line-key map.
                        if (v_linea.C_UNI1 != Decimal.Zero)
                        {
                            Expedicion.Pedido.Linea v_linea_pedido;
							// An unknown or no longer pending line number stops the whole
							// shipment, and nothing is reported for the other lines.
							if (!v_lineas.TryGetValue(v_linea.N_LIN, out v_linea_pedido))
							{
								throw new Exception(String.Format("No se ha encontrado la línea {0} en el pedido.", v_linea.N_LIN));
							}
							
                            // damos la entrega en la línea del pedido
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ENTREGA_LINEA(p_transaccion,
                                                                p_expedicion.EMPGRUPO_COD,
                                                                p_expedicion.EMP_COD,
                                                                "V",
                                                                p_expedicion.GGPEDTIP_COD,
                                                                p_expedicion.N_PEDIDO,
                                                                v_linea.N_LIN,
                                                                v_ggalbtip_cod,
                                                                v_n_albaran,
                                                                v_linea.C_UNI1,
                                                                v_linea.C_UNI2,
                                                                null,
                                                                null,
                                                                out v_tipo_mensaje,
                                                                out v_mensaje,
                                                                out v_gsalbcab_key,
                                                                out v_gsalinea_key);
                            // The line delivery must succeed before its key is recorded and before
                            // any lot detail is posted against it.
                            if (v_tipo_mensaje == "ERROR") throw new Exception(v_mensaje);
							
							// Add throws ArgumentException if the order lists the same line number
							// twice with a non-zero quantity. The catch turns that into an error
							// Resultado.
							v_gsalinea_colegida.Add(v_linea.N_LIN, v_gsalinea_key);
							
                            // damos la entrega por lote
                            String v_descripcion;
                            String v_codigo_barras;
                            String v_articulos_presen_sn;
                            String v_ubic_sn;
                            String v_lotes_sn;
                            String v_proceso;
                            // The article's presentation data are read again here, and only the
                            // location flag and the lot flag are used.
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion,
                                                                            p_expedicion.EMPGRUPO_COD,
                                                                            v_linea_pedido.GAART_COD,
                                                                            out v_descripcion,
                                                                            out v_ubic_sn,
                                                                            out v_lotes_sn,
                                                                            out v_articulos_presen_sn,
                                                                            out v_codigo_barras,
                                                                            out v_proceso);

                            // Detail by location and lot is posted only when the article is
                            // managed by location or by lot. Otherwise the line quantity goes
                            // through ENTREGA_LINEA alone and Detalles is not read.
                            if (v_ubic_sn == "S" || v_lotes_sn == "S")
                            {
                                foreach (var v_detalle in v_linea.Detalles)
                                {
                                    // A detail with a zero first-unit quantity is skipped, so it
                                    // posts nothing.
                                    if (v_detalle.C_UNI1 != Decimal.Zero)
                                    {
                                        // A missing location or lot is sent as "*". For example, a
                                        // lot-only article with lot L1 and no location posts
                                        // location "*" and lot L1.
                                        var v_ubic = String.IsNullOrEmpty(v_detalle.GAUBIC_COD) ? "*" : v_detalle.GAUBIC_COD;
                                        var v_lote = String.IsNullOrEmpty(v_detalle.LOTE) ? "*" : v_detalle.LOTE;

                                        // Each detail is posted against the note line just
                                        // created, using the article and the warehouse of the
                                        // matching pending line rather than anything sent in the
                                        // order.
                                        Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ENTREGA_LOTE(p_transaccion,
                                                              p_expedicion.EMPGRUPO_COD,
                                                              p_expedicion.EMP_COD,
                                                              "V",
                                                              p_expedicion.GGPEDTIP_COD,
                                                              p_expedicion.N_PEDIDO,
                                                              v_linea.N_LIN,
                                                              v_ggalbtip_cod,
                                                              v_n_albaran,
                                                              v_gsalinea_key,
                                                              v_linea_pedido.GAART_COD,
                                                              v_linea_pedido.GAALMNOM_COD,
                                                              v_ubic,
                                                              v_lote,
                                                              v_detalle.C_UNI1,
                                                              v_detalle.C_UNI2,
                                                              null,
                                                              null,
                                                              out v_tipo_mensaje,
                                                              out v_mensaje,
                                                              out v_gsalbcab_key);
                                        if (v_tipo_mensaje == "ERROR") throw new Exception(v_mensaje);
                                    }
                                }
                            }

                            // This closes the line after all of its lot detail. It must come after
                            // every ENTREGA_LOTE for this line and before the next line starts,
                            // because they all share v_gsalinea_key.
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_ENTREGA_LINEA(p_transaccion,
                                                                         p_expedicion.EMPGRUPO_COD,
                                                                         p_expedicion.EMP_COD,
                                                                         "V",
                                                                         p_expedicion.GGPEDTIP_COD,
                                                                         p_expedicion.N_PEDIDO,
                                                                         v_linea.N_LIN,
                                                                         v_ggalbtip_cod,
                                                                         v_n_albaran,
                                                                         v_gsalinea_key,
                                                                         null,
                                                                         null,
                                                                         out v_tipo_mensaje,
                                                                         out v_mensaje);
                            if (v_tipo_mensaje == "ERROR") throw new Exception(v_mensaje);
                        }
                    }

                    // creamos bultos
                    // creamos bultos existentes
                    if (p_expedicion.Bultos != null && p_expedicion.Bultos.Any())
                    {
                        // recuperamos inicio
                        var v_coordenadas_inicio_bultos = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.INICIA_BULTOS(p_transaccion,
                                                                                                   p_expedicion.EMPGRUPO_COD,
                                                                                                   p_expedicion.EMP_COD,
                                                                                                   "V",
                                                                                                   v_ggalbtip_cod,
                                                                                                   v_n_albaran);

                        // primero creamos los bultos
                        foreach (var v_agrupacion in p_expedicion.Bultos.GroupBy(p_bulto => new { p_bulto.N_BULTO, p_bulto.GVPALLETIP_COD }))
                        {
                            // Entries are grouped by package number and pallet type, so one number
                            // used with two pallet types gives two CREA_BULTO calls for that
                            // number. The stored number is the start value from INICIA_BULTOS plus
                            // the relative N_BULTO, with a null start taken as zero: a start of 4
                            // and N_BULTO 2 give package 6. A null N_BULTO makes the sum null.
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.CREA_BULTO(p_transaccion,
                                                              p_expedicion.EMPGRUPO_COD,
                                                              p_expedicion.EMP_COD,
                                                              "V",
                                                              v_ggalbtip_cod,
                                                              v_n_albaran,
                                                              (v_coordenadas_inicio_bultos ?? 0) + v_agrupacion.Key.N_BULTO,
                                                              v_agrupacion.Key.GVPALLETIP_COD);

                            // después las líneas de cada bulto
                            foreach (var v_bulto in v_agrupacion)
                            {
                                // buscamos la línea del bulto en el albarán
                                String v_gsalinea_bulto = v_gsalinea_colegida[v_bulto.GGPEDLIN_N_LIN];
                                // The note line comes from the map filled during delivery. An
                                // entry whose GGPEDLIN_N_LIN was not served with a non-zero
                                // quantity has no key, so the indexer above throws
                                // KeyNotFoundException. Each entry adds its first-unit quantity to
                                // the package numbered as in CREA_BULTO.
                                Dalrazo.Api.RF.Bd.Cs_accspy_pkg.LLENA_BULTO(p_transaccion,
                                                                  p_expedicion.EMPGRUPO_COD,
                                                                  p_expedicion.EMP_COD,
                                                                  "V",
                                                                  v_ggalbtip_cod,
                                                                  v_n_albaran,
                                                                  v_gsalinea_bulto,
                                                                  (v_coordenadas_inicio_bultos ?? 0) + v_agrupacion.Key.N_BULTO,
                                                                  v_bulto.C_UNI1);
                            }
                        }

                        // damos el fin de los bultos del albarán
                        Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_BULTOS(p_transaccion,
                                                              p_expedicion.EMPGRUPO_COD,
                                                              p_expedicion.EMP_COD,
                                                              "V",
                                                              v_ggalbtip_cod,
                                                              v_n_albaran);
                        // damos el okay al albarán
                        Dalrazo.Api.Bd.ListaParametros.Ejecutar(p_transaccion, (Decimal p_id_lisparam) =>
                        {
                            // The close runs inside ListaParametros.Ejecutar, which gets the
                            // vehicle code as input parameter P_GGVEHICULO_COD and gives the
                            // callback the identifier forwarded as p_id_lisparam. Weight and
                            // package count are passed exactly as given in the order, not as
                            // DameResumenBultos would work them out.
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_ENTREGA_BULTO_LOTE(p_transaccion,
                                                               p_expedicion.EMPGRUPO_COD,
                                                               p_expedicion.EMP_COD,
                                                               "V",
                                                               v_ggalbtip_cod,
                                                               v_n_albaran,
                                                               p_expedicion.GGMENVIO_COD,
                                                               p_expedicion.PESO,
                                                               p_expedicion.N_BULTOS,
                                                               null,
                                                               null,
                                                               p_id_lisparam,
                                                               null,
                                                               "SIN_BULTOS",
                                                               out v_tipo_mensaje,
                                                               out v_mensaje);
                            // An "ERROR" here is thrown from inside the callback, after all
                            // packages have been created and filled.
                            if (v_tipo_mensaje == "ERROR") throw new Exception(v_mensaje);
                        },
                        ParamCar.In("P_GGVEHICULO_COD", p_expedicion.GGVEHICULO_COD)
                        );
                    }
                    else
                    {
                        // en caso de que el albarán ya exista, borramos los bultos existentes
                        if (!String.IsNullOrEmpty(p_expedicion.GGALBTIP_COD) && p_expedicion.N_ALBARAN.HasValue)
                        {
                            // Only a reused note, one with both type and number given, has its
                            // existing packages removed. A note just started by INICIA_ENTREGA is
                            // left as it is.
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.ELIMINAR_BULTOS(p_transaccion,
                                                                   p_expedicion.EMPGRUPO_COD,
                                                                   p_expedicion.EMP_COD,
                                                                   "V",
                                                                   v_ggalbtip_cod,
                                                                   v_n_albaran);
                        }

                        // damos el okay al albarán
                        var v_gvpalletip_cod = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion,
                                                                                     p_expedicion.EMPGRUPO_COD,
                                                                                     p_expedicion.EMP_COD,
                                                                                     "PDA_GVPALLETIP_COD");
                        // Without package contents, the note is closed with the default pallet
                        // type from parameter PDA_GVPALLETIP_COD. An empty value stops the
                        // shipment before the closing call.
                        if (String.IsNullOrEmpty(v_gvpalletip_cod))
                        {
                            throw new Exception("No se ha indicado ningún valor para el parámetro Dalrazo PDA_GVPALLETIP_COD. Compruebe su parametrización.");
                        }

                        Dalrazo.Api.Bd.ListaParametros.Ejecutar(p_transaccion, (Decimal p_id_lisparam) =>
                        {
                            // This uses the same parameter-list wrapping and vehicle parameter as
                            // the package branch. This close takes the default pallet type in
                            // place of the "SIN_BULTOS" argument.
                            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TERMINA_ENTREGA(p_transaccion,
                                                           p_expedicion.EMPGRUPO_COD,
                                                           p_expedicion.EMP_COD,
                                                           "V",
                                                           v_ggalbtip_cod,
                                                           v_n_albaran,
                                                           p_expedicion.GGMENVIO_COD,
                                                           p_expedicion.PESO,
                                                           p_expedicion.N_BULTOS,
                                                           v_gvpalletip_cod,
                                                           null,
                                                           p_id_lisparam,
                                                           null,
                                                           out v_tipo_mensaje,
                                                           out v_mensaje);
                            if (v_tipo_mensaje == "ERROR") throw new Exception(v_mensaje);
                        },
                        ParamCar.In("P_GGVEHICULO_COD", p_expedicion.GGVEHICULO_COD)
                        );
                    }

                    // .Value throws InvalidOperationException if INICIA_ENTREGA returned no note
                    // number without reporting ERROR; the catch then turns it into an error
                    // Resultado. Otherwise the result names the note used, whether new or reused.
                    var v_albaran = new Albaran(v_ggalbtip_cod, v_n_albaran.Value);
                    return Resultado.EsOk<Albaran>(v_albaran, String.Format("Se ha generado el albarán {0}/{1}", v_albaran.GGALBTIP_COD, v_albaran.N_ALBARAN));
                });
            }
            catch (Exception ex)
            {
                // Only the message survives; the exception type and stack trace are dropped from
                // the Resultado.
                return Resultado.EsError<Albaran>(ex.Message, null);
            }
        }

        /// <summary>
        /// Damos la lista de modos de envío.
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <returns>Lista de modos de envío.</returns>
        [Obsolete]
        public static Resultado<GGMENVIO[]> ListaGGMENVIO(IDbConnection p_conexion, String p_empgrupo_cod)
        {
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_empgrupo_cod), "p_empgrupo_cod");

            // The list is read inside its own transaction and always wrapped as a success. An
            // exception that leaves Ejecutar reaches the caller, because there is no catch here.
            return Resultado.EsOk<GGMENVIO[]>(UtilidadesBd.Ejecutar<GGMENVIO[]>(p_conexion, (IDbTransaction p_transaccion) =>
            {
                // The three trailing filters are passed as null. Each returned record is mapped to
                // its code and name.
                return Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_TRANSPORTISTAS(p_transaccion, p_empgrupo_cod, null, null, null)
                                                  .Select(p_registro => new GGMENVIO(p_registro.GGMENVIO_COD, p_registro.GGMENVIO_NOMBRE))
                                                  .ToArray();
            }), null);
        }

        /// <summary>
        /// Damos la lista de modos de envío.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <returns>Lista de modos de envío.</returns>
        public static Resultado<GGMENVIO[]> ListaGGMENVIO(IDbTransaction p_transaccion, String p_empgrupo_cod)
        {
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_empgrupo_cod), "p_empgrupo_cod");

            // This overload is for callers that already hold a transaction. It does the same
            // mapping as the connection overload and opens no transaction of its own.
            return Resultado.EsOk<GGMENVIO[]>(Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_TRANSPORTISTAS(p_transaccion, p_empgrupo_cod, null, null, null)
                                                                      .Select(p_registro => new GGMENVIO(p_registro.GGMENVIO_COD, p_registro.GGMENVIO_NOMBRE))
                                                                      .ToArray(), null);
        }

        /// <summary>
        /// Damos un modo de envío.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <param name="p_cod">Código del modo de envío.</param>
        /// <returns>Modo de envío.</returns>
        public static Resultado<GGMENVIO> ModoEnvio(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_cod)
        {
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_empgrupo_cod), "p_empgrupo_cod");

            // The mode code is not checked before EXISTE_SN. Any answer other than "S", null
            // included, is reported as an invalid mode.
            if (Dalrazo.Api.RF.Bd.Ggmenvio_pkg.EXISTE_SN(p_transaccion, p_cod) != "S")
            {
                return Resultado.EsError<GGMENVIO>("No es un modo de envío válido", null);
            }

            // The description is looked up only after the existence check has passed, so the
            // Resultado always carries the code that was asked for.
            var v_descrip = Dalrazo.Api.RF.Bd.Ggmenvio_pkg.DESCRIP(p_transaccion, p_cod);
            return Resultado.EsOk<GGMENVIO>(new GGMENVIO(p_cod, v_descrip), null);
        }

        /// <summary>
        /// Damos un pedido a partir de su lectura (tipo, separador y número).
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_lecturaPedido">Lectura del pedido.</param>
        /// <returns>Pedido.</returns>
        public static Resultado<Pedido> DamePedido(IDbConnection p_conexion, String p_empgrupo_cod, String p_emp_cod, String p_lecturaPedido)
        {
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException("p_empgrupo_cod no puede ser nulo o vacío.", "p_empgrupo_cod");
            if (String.IsNullOrEmpty(p_emp_cod)) throw new ArgumentException("p_emp_cod no puede ser nulo o vacío.", "p_emp_cod");
            if (String.IsNullOrEmpty(p_lecturaPedido)) throw new ArgumentException("p_lecturaPedido no puede ser nulo o vacío.", "p_lecturaPedido");

            // The reading is parsed inside a transaction because the separator is a company
            // parameter.
            return UtilidadesBd.Ejecutar<Resultado<Pedido>>(p_conexion, (IDbTransaction p_transaccion) =>
            {
                var v_separador = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_SEPARADOR_PED");
                if (String.IsNullOrEmpty(v_separador))
                {
                    // An unset or empty PDA_SEPARADOR_PED falls back to "-".
                    v_separador = "-";
                }

                // Only the first character of the parameter is used as the separator, and each
                // part is trimmed. Example: with "-", the reading "PV - 123" splits into "PV" and
                // "123".
                var v_partes = p_lecturaPedido.Split(new Char[] { v_separador[0] })
                                              .Select(p_parte => p_parte?.Trim())
                                              .ToArray();
                // Exactly one separator is required. "PV123" gives one part and "PV-1-2" gives
                // three, and both are rejected.
                if (v_partes.Length != 2)
                {
                    throw new Exception("Formato de pedido incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
                }

                var v_ggpedtip_cod = v_partes[0];
                Int32 v_n_pedido;
                // The number part must parse as Int32, so "12A" or an empty part fails here. Both
                // format errors are thrown, not returned as an error Resultado.
                if (!Int32.TryParse(v_partes[1], out v_n_pedido))
                {
                    throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");
                }

                // This hands off to the transaction overload, which does the existence checks and
                // loads the order.
                return DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, v_ggpedtip_cod, v_n_pedido);
            });
        }

        /// <summary>
        /// Damos un pedido.
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido.</param>
        /// <param name="p_n_pedido">Número de pedido.</param>
        /// <returns>Pedido.</returns>
        public static Resultado<Pedido> DamePedido(IDbConnection p_conexion, String p_empgrupo_cod, String p_emp_cod, String p_ggpedtip_cod, Int32 p_n_pedido)
        {
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_empgrupo_cod), "p_empgrupo_cod");
            if (String.IsNullOrEmpty(p_emp_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_emp_cod), "p_emp_cod");
            if (String.IsNullOrEmpty(p_ggpedtip_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_ggpedtip_cod), "p_ggpedtip_cod");

            // This overload only validates its arguments and opens a transaction; all the loading
            // happens in the private overload.
            return UtilidadesBd.Ejecutar<Resultado<Pedido>>(p_conexion, (IDbTransaction p_transaccion) =>
            {
                return DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido);
            });
        }

        /// <summary>
        /// Damos un pedido con sus líneas pendientes, existencias y albaranes.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <param name="p_emp_cod">Código de la empresa.</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido.</param>
        /// <param name="p_n_pedido">Número de pedido.</param>
        /// <returns>Pedido.</returns>
        private static Resultado<Pedido> DamePedido(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_emp_cod, String p_ggpedtip_cod, Int32 p_n_pedido)
        {
            // A missing order, or one with nothing pending, comes back as an error Resultado
            // rather than an exception. Expedir runs the same two checks before calling here.
            if (Dalrazo.Api.RF.Bd.Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido) != "S")
            {
                return Resultado.EsError<Pedido>(String.Format("El pedido {0}/{1} no existe.", p_ggpedtip_cod, p_n_pedido), null);
            }
            if (Dalrazo.Api.RF.Bd.Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido) != "S")
            {
                return Resultado.EsError<Pedido>(String.Format("El pedido {0}/{1} no tiene líneas pendientes de servir.", p_ggpedtip_cod, p_n_pedido), null);
            }

            // observaciones del pedido
            var v_obstip = Dalrazo.Api.Bd.Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GGCLIPR_OBSTIP");
            String v_obser;
            // Observations are read only when parameter PDA_GGCLIPR_OBSTIP names an observation
            // type; otherwise OBSER stays null.
            if (!String.IsNullOrEmpty(v_obstip))
            {
                v_obser = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_OBSER_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, v_obstip);
            }
            else
            {
                v_obser = null;
            }

            // datos de envío
            String v_ggmenvio_cod;
            String v_ggvehiculo_cod;
            // The shipping mode and vehicle come from the data stored on the order, and their
            // descriptions are looked up for display.
            Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_DATOS_ENVIO_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, out v_ggmenvio_cod, out v_ggvehiculo_cod);
            var v_ggmenvio_descrip = Dalrazo.Api.RF.Bd.Ggmenvio_pkg.DESCRIP(p_transaccion, v_ggmenvio_cod);
            var v_ggvehiculo_descrip = Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.DAME_DESCRIP(p_transaccion, v_ggmenvio_cod, v_ggvehiculo_cod);

            // líneas pendientes
            var v_lineas = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULOS_PENDIENTES(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, null, null)
                                                    .Select(p_registro =>
                                                    {
                                                        String v_descripcion;
                                                        String v_ubic_sn;
                                                        String v_lotes_sn;
                                                        String v_articulos_presen_sn;
                                                        String v_codigo_barras;
                                                        String v_proceso;
                                                        // For each pending line, the article's presentation
                                                        // data give its description and its location and lot
                                                        // flags.
                                                        Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion,
                                                                                                        p_empgrupo_cod,
                                                                                                        p_registro.GAART_COD,
                                                                                                        out v_descripcion,
                                                                                                        out v_ubic_sn,
                                                                                                        out v_lotes_sn,
                                                                                                        out v_articulos_presen_sn,
                                                                                                        out v_codigo_barras,
                                                                                                        out v_proceso);

                                                        // Stock for the line's article in the line's
                                                        // warehouse is listed by location and lot.
                                                        // CANTIDAD1.Value throws if a stock record has no
                                                        // first quantity.
                                                        var v_existencias = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_UBICACIONES_LOTES(p_transaccion, p_empgrupo_cod, p_registro.GAART_COD, p_registro.GAALMNOM_COD, null)
                                                                                                      .Select(p_registro2 => new Pedido.Existencias(p_registro2.GAUBIC_COD, p_registro2.LOTE, p_registro2.CANTIDAD1.Value, p_registro2.CANTIDAD2))
                                                                                                      .ToArray();

                                                        // N_LIN and C_PEND1 must be non-null or .Value
                                                        // throws. The pending line's GAART_DESCRIP and the
                                                        // presentation description fill GAART_DESCRIP and
                                                        // DESCRIP, and the location flag comes before the
                                                        // lot flag, as the constructor expects.
                                                        return new Pedido.Linea(p_registro.N_LIN.Value,
                                                                                p_registro.GAART_COD,
                                                                                p_registro.GAART_DESCRIP,
                                                                                v_descripcion,
                                                                                p_registro.GAALMNOM_COD,
                                                                                p_registro.C_PEND1.Value,
                                                                                p_registro.C_PEND2,
                                                                                v_ubic_sn,
                                                                                v_lotes_sn,
                                                                                v_existencias);
                                                    })
                                                    .ToArray();

            // albaranes del pedido
            var v_albaranes = Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_ALBARANES_PED(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido)
                                                        .Select(p_registro => new Pedido.Albaran(p_registro.TIPO, p_registro.N_ALBARAN.Value, p_registro.F_ALBARAN.Value, p_registro.ESTADO))
                                                        .ToArray();

            // Each delivery note of the order must have a number and a date, or .Value throws. The
            // record's TIPO and ESTADO become GGALBTIP_COD and GGESTADO_COD.
            return Resultado.EsOk<Pedido>(new Pedido(p_ggpedtip_cod,
                                                     p_n_pedido,
                                                     v_obser,
                                                     v_ggmenvio_cod,
                                                     v_ggmenvio_descrip,
                                                     v_ggvehiculo_cod,
                                                     v_ggvehiculo_descrip,
                                                     v_albaranes,
                                                     v_lineas), null);
        }

        /// <summary>
        /// Damos la lista de tipos de palé.
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <returns>Lista de tipos de palé.</returns>
        [Obsolete]
        public static Resultado<GVPALLETIP[]> ListaGVPALLETIP(IDbConnection p_conexion)
        {
            // The list is read in its own transaction and always wrapped as a success; no
            // arguments are checked.
            return Resultado.EsOk<GVPALLETIP[]>(UtilidadesBd.Ejecutar<GVPALLETIP[]>(p_conexion, (IDbTransaction p_transaccion) =>
            {
                return Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_GVPALLETIPS(p_transaccion)
                                                  .Select(p_registro => new GVPALLETIP(p_registro.COD, p_registro.DESCRIP))
                                                  .ToArray();
            }), null);
        }

        /// <summary>
        /// Damos la lista de tipos de palé.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <returns>Lista de tipos de palé.</returns>
        public static Resultado<GVPALLETIP[]> ListaGVPALLETIP(IDbTransaction p_transaccion)
        {
            // This overload reads within the caller's transaction and maps each record's code and
            // description the same way.
            return Resultado.EsOk<GVPALLETIP[]>(Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_GVPALLETIPS(p_transaccion)
                                                                        .Select(p_registro => new GVPALLETIP(p_registro.COD, p_registro.DESCRIP))
                                                                        .ToArray(), null);
        }

        /// <summary>
        /// Damos la lista de vehículos de un modo de envío.
        /// </summary>
        /// <param name="p_conexion">Conexión a la base de datos Oracle.</param>
        /// <param name="p_ggmenvio_cod">Código del modo de envío.</param>
        /// <returns>Lista de vehículos.</returns>
        [Obsolete]
        public static Resultado<GGVEHICULO[]> ListaGGVEHICULO(IDbConnection p_conexion, String p_ggmenvio_cod)
        {
            // The mode code is passed as given, so no check on it is made before the lookup.
            return Resultado.EsOk<GGVEHICULO[]>(UtilidadesBd.Ejecutar<GGVEHICULO[]>(p_conexion, (IDbTransaction p_transaccion) =>
            {
                return Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_GGVEHICULOS(p_transaccion, p_ggmenvio_cod)
                                                  .Select(p_registro => new GGVEHICULO(p_registro.COD, p_registro.DESCRIP))
                                                  .ToArray();
            }), null);
        }

        /// <summary>
        /// Damos la lista de vehículos de un modo de envío.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <param name="p_ggmenvio_cod">Código del modo de envío.</param>
        /// <returns>Lista de vehículos.</returns>
        public static Resultado<GGVEHICULO[]> ListaGGVEHICULO(IDbTransaction p_transaccion, String p_ggmenvio_cod)
        {
            // This overload reads within the caller's transaction, with the same code and
            // description mapping as the connection overload.
            return Resultado.EsOk<GGVEHICULO[]>(Dalrazo.Api.RF.Bd.Cs_accspy_pkg.DAME_GGVEHICULOS(p_transaccion, p_ggmenvio_cod)
                                                                        .Select(p_registro => new GGVEHICULO(p_registro.COD, p_registro.DESCRIP))
                                                                        .ToArray(), null);
        }

        /// <summary>
        /// Damos un vehículo de un modo de envío.
        /// </summary>
        /// <param name="p_transaccion">Transacción de base de datos.</param>
        /// <param name="p_empgrupo_cod">Código del grupo de empresas.</param>
        /// <param name="p_ggmenvio_cod">Código del modo de envío.</param>
        /// <param name="p_cod">Código del vehículo.</param>
        /// <returns>Vehículo.</returns>
        public static Resultado<GGVEHICULO> Vehiculo(IDbTransaction p_transaccion, String p_empgrupo_cod, String p_ggmenvio_cod, String p_cod)
        {
            // The group and mode must be non-empty. p_cod is not checked, and the vehicle is
            // looked up only within the given mode.
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_empgrupo_cod), "p_empgrupo_cod");
            if (String.IsNullOrEmpty(p_ggmenvio_cod)) throw new ArgumentException(String.Format("{0} no puede ser nulo o vacío.", p_ggmenvio_cod), "p_ggmenvio_cod");

            if (Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.EXISTE_SN(p_transaccion, p_ggmenvio_cod, p_cod) != "S")
            {
                return Resultado.EsError<GGVEHICULO>("No es un vehículo válido", null);
            }

            // The description comes from the same mode and vehicle pair that passed the existence
            // check.
            var v_descrip = Dalrazo.Api.RF.Bd.Ggvehiculo_pkg.DAME_DESCRIP(p_transaccion, p_ggmenvio_cod, p_cod);
            return Resultado.EsOk<GGVEHICULO>(new GGVEHICULO(p_cod, v_descrip), null);
        }

        /// <summary>
        /// Albarán generado en una expedición.
        /// </summary>
        public class Albaran
        {
            /// <summary>
            /// Returned by Expedir with the note type and number used, whether the note was started
            /// there or supplied in the order.
            /// </summary>
            public String GGALBTIP_COD { get; private set; }
            public Int32 N_ALBARAN { get; private set; }

            public Albaran(String p_ggalbtip_cod, Int32 p_n_albaran)
            {
                GGALBTIP_COD = p_ggalbtip_cod;
                N_ALBARAN = p_n_albaran;
            }
        }

        /// <summary>
        /// Modo de envío.
        /// </summary>
        public class GGMENVIO
        {
            /// <summary>
            /// Built from DAME_TRANSPORTISTAS records, or from a single validated code and its
            /// description in ModoEnvio.
            /// </summary>
            public String COD { get; private set; }
            public String DESCRIP { get; private set; }

            public GGMENVIO(String p_cod, String p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }
        }

        /// <summary>
        /// Vehículo.
        /// </summary>
        public class GGVEHICULO
        {
            /// <summary>
            /// Built from DAME_GGVEHICULOS records, or from a code checked within its mode in
            /// Vehiculo.
            /// </summary>
            public String COD { get; private set; }
            public String DESCRIP { get; private set; }

            public GGVEHICULO(String p_cod, String p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }
        }

        /// <summary>
        /// Tipo de palé.
        /// </summary>
        public class GVPALLETIP
        {
            /// <summary>
            /// Built from DAME_GVPALLETIPS records, with code and description.
            /// </summary>
            public String COD { get; private set; }
            public String DESCRIP { get; private set; }

            public GVPALLETIP(String p_cod, String p_descrip)
            {
                COD = p_cod;
                DESCRIP = p_descrip;
            }
        }

        /// <summary>
        /// Orden de expedición.
        /// </summary>
        public class OrdenExpedicion
        {
            /// <summary>
            /// The group, company and order type must be non-empty for both Expedir and
            /// DameResumenBultos.
            /// </summary>
            public String EMPGRUPO_COD { get; set; }
            public String EMP_COD { get; set; }
            public String GGPEDTIP_COD { get; set; }
            public Int32 N_PEDIDO { get; set; }
            /// <summary>
            /// Give both the note type and the number to add to an existing note. Missing either
            /// one makes Expedir start a new note and ignore the other.
            /// </summary>
            public String GGALBTIP_COD { get; set; }
            public Int32? N_ALBARAN { get; set; }
            public DateTime? F_ALBARAN { get; set; }
            /// <summary>
            /// Validated by Expedir against the stored modes, then passed to the closing call, with
            /// the vehicle sent as P_GGVEHICULO_COD.
            /// </summary>
            public String GGMENVIO_COD { get; set; }
            public String GGVEHICULO_COD { get; set; }
            /// <summary>
            /// N_BULTOS and PESO go unchanged to the procedure that closes the note.
            /// </summary>
            public Int32 N_BULTOS { get; set; }
            /// <summary>
            /// When non-empty, these package contents drive package creation in Expedir and the
            /// count in DameResumenBultos.
            /// </summary>
            public Bulto[] Bultos { get; set; }
            public Decimal PESO { get; set; }
            public Int32 N_ETIQUETAS { get; set; }
            /// <summary>
            /// Must be non-empty. Each line with a non-zero quantity must be pending on the order
            /// and appear only once.
            /// </summary>
            public Linea[] Lineas { get; set; }

            public OrdenExpedicion()
            {
            }

            /// <summary>
            /// Línea a servir.
            /// </summary>
            public class Linea
            {
                /// <summary>
                /// Must match a line number that is still pending on the order.
                /// </summary>
                public Int32 N_LIN { get; set; }
                /// <summary>
                /// A zero first quantity skips the line, together with its detail and any package
                /// contents that point to it.
                /// </summary>
                public Decimal C_UNI1 { get; set; }
                public Decimal? C_UNI2 { get; set; }
                /// <summary>
                /// Read only for articles managed by location or by lot.
                /// </summary>
                public DetalleLinea[] Detalles { get; set; }

                public Linea()
                {
                }
            }

            /// <summary>
            /// Detalle de ubicación y lote de una línea a servir.
            /// </summary>
            public class DetalleLinea
            {
                /// <summary>
                /// An empty location or lot is sent as "*".
                /// </summary>
                public String GAUBIC_COD { get; set; }
                public String LOTE { get; set; }
                /// <summary>
                /// A zero first quantity skips this detail.
                /// </summary>
                public Decimal C_UNI1 { get; set; }
                public Decimal? C_UNI2 { get; set; }

                public DetalleLinea()
                {
                }
            }

            /// <summary>
            /// Contenido de un bulto.
            /// </summary>
            public class Bulto
            {
                /// <summary>
                /// A relative package number, offset by the start value from INICIA_BULTOS. Entries
                /// sharing a number and a pallet type form one package.
                /// </summary>
                public Int32? N_BULTO { get; set; }
                public String GVPALLETIP_COD { get; set; }
                public String GAART_COD { get; set; }
                public String GAART_DESCRIP { get; set; }
                /// <summary>
                /// The quantity placed in the package for order line GGPEDLIN_N_LIN, which must be
                /// served with a non-zero quantity in the same order.
                /// </summary>
                public Decimal C_UNI1 { get; set; }
                public Int32 GGPEDLIN_N_LIN { get; set; }

                public Bulto()
                {
                }
            }
        }

        /// <summary>
        /// Pedido con sus líneas pendientes y albaranes.
        /// </summary>
        public class Pedido
        {
            /// <summary>
            /// Filled by the private DamePedido. The parameterless constructor leaves every
            /// property at its default.
            /// </summary>
            public String GGPEDTIP_COD { get; private set; }
            public Int32 N_PEDIDO { get; private set; }
            public String OBSER { get; private set; }
            public String GGMENVIO_COD { get; private set; }
            public String GGMENVIO_DESCRIP { get; private set; }
            public String GGVEHICULO_COD { get; private set; }
            public String GGVEHICULO_DESCRIP { get; private set; }
            public Albaran[] Albaranes { get; private set; }
            /// <summary>
            /// Only lines still pending; Expedir uses them to find the article and warehouse for
            /// each line number.
            /// </summary>
            public Linea[] Lineas { get; private set; }

            public Pedido()
            {
            }

            public Pedido(String p_ggpedtip_cod, Int32 p_n_pedido, String p_obser, String p_ggmenvio_cod, String p_ggmenvio_descrip, String p_ggvehiculo_cod, String p_ggvehiculo_descrip, Albaran[] p_albaranes, Linea[] p_lineas)
            {
                GGPEDTIP_COD = p_ggpedtip_cod;
                N_PEDIDO = p_n_pedido;
                OBSER = p_obser;
                GGMENVIO_COD = p_ggmenvio_cod;
                GGMENVIO_DESCRIP = p_ggmenvio_descrip;
                GGVEHICULO_COD = p_ggvehiculo_cod;
                GGVEHICULO_DESCRIP = p_ggvehiculo_descrip;
                Albaranes = p_albaranes;
                Lineas = p_lineas;
            }

            /// <summary>
            /// Albarán del pedido.
            /// </summary>
            public class Albaran
            {
                /// <summary>
                /// Taken from the DAME_ALBARANES_PED record fields TIPO, N_ALBARAN, F_ALBARAN and
                /// ESTADO.
                /// </summary>
                public String GGALBTIP_COD { get; private set; }
                public Int32 N_ALBARAN { get; private set; }
                public DateTime F_ALBARAN { get; private set; }
                public String GGESTADO_COD { get; private set; }

                public Albaran(String p_ggalbtip_cod, Int32 p_n_albaran, DateTime p_f_albaran, String p_ggestado_cod)
                {
                    GGALBTIP_COD = p_ggalbtip_cod;
                    N_ALBARAN = p_n_albaran;
                    F_ALBARAN = p_f_albaran;
                    GGESTADO_COD = p_ggestado_cod;
                }
            }

            /// <summary>
            /// Línea pendiente del pedido.
            /// </summary>
            public class Linea
            {
                public Int32 N_LIN { get; private set; }
                public String GAART_COD { get; private set; }
                public String DESCRIP { get; private set; }
                public String GAART_DESCRIP { get; private set; }
                public String GAALMNOM_COD { get; private set; }
                /// <summary>
                /// The pending quantity comes from C_PEND1; the second-unit quantity may be null.
                /// </summary>
                public Decimal C_PDTE { get; private set; }
                public Decimal? C_PDTE2 { get; private set; }
                /// <summary>
                /// The article's lot and location flags as returned by DAME_ARTICULO_PRESEN.
                /// </summary>
                public String GAART_LOTES_SN { get; private set; }
                public String GAART_UBIC_SN { get; private set; }
                public Pedido.Existencias[] Existencias { get; private set; }

                public Linea()
                {
                }

                /// <summary>
                /// The description arguments come in the order GAART_DESCRIP then DESCRIP, and the
                /// flags in the order location then lot, which is the reverse of the property
                /// order.
                /// </summary>
                public Linea(Int32 p_n_lin, String p_gaart_cod, String p_gaart_descrip, String p_descrip, String p_gaalmnom_cod, Decimal p_c_pdte, Decimal? p_c_pdte2, String p_gaart_ubic_sn, String p_gaart_lotes_sn, Pedido.Existencias[] p_existencias)
                {
                    N_LIN = p_n_lin;
                    GAART_COD = p_gaart_cod;
                    GAART_DESCRIP = p_gaart_descrip;
                    DESCRIP = p_descrip;
                    GAALMNOM_COD = p_gaalmnom_cod;
                    C_PDTE = p_c_pdte;
                    C_PDTE2 = p_c_pdte2;
                    GAART_LOTES_SN = p_gaart_lotes_sn;
                    GAART_UBIC_SN = p_gaart_ubic_sn;
                    this.Existencias = p_existencias;
                }
            }

            /// <summary>
            /// Existencias por ubicación y lote.
            /// </summary>
            public class Existencias
            {
                /// <summary>
                /// Stock of the line's article in the line's warehouse at one location and lot.
                /// </summary>
                public String GAUBIC_COD { get; private set; }
                public String LOTE { get; private set; }
                public Decimal C_UNI1 { get; private set; }
                public Decimal? C_UNI2 { get; private set; }

                public Existencias()
                {
                }

                public Existencias(String p_gaubic_cod, String p_lote, Decimal p_c_uni1, Decimal? p_c_uni2)
                {
                    GAUBIC_COD = p_gaubic_cod;
                    LOTE = p_lote;
                    C_UNI1 = p_c_uni1;
                    C_UNI2 = p_c_uni2;
                }
            }
        }

        /// <summary>
        /// Resumen de bultos, etiquetas y peso.
        /// </summary>
        public class ResumenBultos
        {
            /// <summary>
            /// DameResumenBultos always sets all three values, with N_BULTOS and N_ETIQUETAS equal.
            /// </summary>
            public Int32? N_BULTOS { get; private set; }
            public Int32? N_ETIQUETAS { get; private set; }
            public Decimal? PESO { get; private set; }

            public ResumenBultos(Int32? p_n_bultos, Int32? p_n_etiquetas, Decimal? p_peso)
            {
                N_BULTOS = p_n_bultos;
                N_ETIQUETAS = p_n_etiquetas;
                PESO = p_peso;
            }
        }
    }
}
