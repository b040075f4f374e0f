/*
 * Looks up an order that is awaiting reception and records received quantities against an albarán,
 * doing all database work through Cs_accspy_pkg and Param_pkg calls on the transaction that
 * UtilidadesBd.Ejecutar passes to a callback. Both public DamePedido overloads validate their
 * arguments and then converge on the private transaction-level DamePedido. That method checks that
 * the order exists and has pending lines, then assembles a Pedido with its lines, per-location
 * stock and albaranes. Recepcionar validates an OrdenRecepcion, reruns that private lookup inside
 * its own transaction, and calls the package's entry routines in a fixed order for each line
 * before closing the albarán. Argument problems throw, while business failures come back as a
 * Resultado error carrying a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Dalrazo.Api.Bd;
using Dalrazo.Api.RF.Bd;

namespace Dalrazo.Api.RF
{
    /// <summary>
    /// Static entry points with no fields; each method receives its connection from the caller and
    /// keeps nothing between calls.
    /// </summary>
    public static class Recepcion
    {
        /// <summary>
        /// Obtiene un pedido a recepcionar.
        /// </summary>
        /// <param name="p_conexion">Conexión a utilizar.</param>
        /// <param name="p_empgrupo_cod">Empresa grupo.</param>
        /// <param name="p_emp_cod">Empresa.</param>
        /// <param name="p_lecturaPedido">Lectura de pedido; p. ej.: P-13452</param>
        public static Resultado<Pedido> DamePedido(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_lecturaPedido)
        {
            // Arguments are checked before UtilidadesBd.Ejecutar is called, so a bad call throws
            // before any database work starts.
            if (p_conexion == null)
            {
                throw new ArgumentNullException(nameof(p_conexion));
            }

            if (string.IsNullOrEmpty(p_empgrupo_cod))
            {
                throw new ArgumentException($"{nameof(p_empgrupo_cod)} no puede ser nulo o vacío.", nameof(p_empgrupo_cod));
            }

            if (string.IsNullOrEmpty(p_emp_cod))
            {
                throw new ArgumentException($"{nameof(p_emp_cod)} no puede ser nulo o vacío.", nameof(p_emp_cod));
            }

            if (string.IsNullOrEmpty(p_lecturaPedido))
            {
                throw new ArgumentException($"{nameof(p_lecturaPedido)} no puede ser nulo o vacío.", nameof(p_lecturaPedido));
            }

            return UtilidadesBd.Ejecutar<Resultado<Pedido>>(
                p_conexion,
                p_transaccion =>
                {
                    // The separator is a per-company parameter, PDA_SEPARADOR_PED, read on the
                    // same transaction that the order lookup uses.
                    string v_separador_pedidos = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_SEPARADOR_PED");

                    // Por compatibilidad hacia atrás, si no hay parametrizado el separador, el carácter separador es un guión ("-").
                    if (string.IsNullOrEmpty(v_separador_pedidos))
                    {
                        v_separador_pedidos = "-";
                    }

                    // Only the first character of the parameter counts, so a value such as "/;"
                    // splits on '/' alone.
                    char v_separador = v_separador_pedidos[0];

                    // The reading must split into exactly two parts: "P-13452" gives "P" and
                    // "13452", while "P-13-452" gives three parts and "P13452" gives one, and both
                    // of those throw below.
                    string[] v_datos = p_lecturaPedido.Split(v_separador);

                    if (v_datos.Length != 2)
                    {
                        // Format errors are thrown from inside the callback instead of being
                        // returned as a Resultado error, unlike the not-found and no-pending cases
                        // that the private lookup returns.
                        throw new Exception("Formato de pedido incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
                    }

                    // The text before the separator is used unchanged as the order type.
                    string v_ggpedtip_cod = v_datos[0];

                    int v_n_pedido;
                    // int.TryParse with default styles accepts surrounding spaces and a leading
                    // sign, so "P- 42" parses to 42, while "P-", "P-12A" or a number beyond the
                    // int range throws.
                    if (!int.TryParse(v_datos[1], out v_n_pedido))
                    {
                        throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");
                    }

                    // Calls the private overload on the same transaction, so the parameter read
                    // and the order checks share it.
                    return DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, v_ggpedtip_cod, v_n_pedido);
                });
        }

        /// <summary>
        /// Obtiene un pedido a recepcionar.
        /// </summary>
        /// <param name="p_conexion">Conexión a utilizar.</param>
        /// <param name="p_empgrupo_cod">Empresa grupo.</param>
        /// <param name="p_emp_cod">Empresa.</param>
        /// <param name="p_ggpedtip_cod">Tipo de pedido.</param>
        /// <param name="p_n_pedido">Número de pedido.</param>
        public static Resultado<Pedido> DamePedido(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
        {
            // Same validation as the overload that parses a reading; p_n_pedido has no range
            // check, so zero or negative numbers reach the lookup unchanged.
            if (p_conexion == null)
            {
                throw new ArgumentNullException(nameof(p_conexion));
            }

            if (string.IsNullOrEmpty(p_empgrupo_cod))
            {
                throw new ArgumentException($"{nameof(p_empgrupo_cod)} no puede ser nulo o vacío.", nameof(p_empgrupo_cod));
            }

            if (string.IsNullOrEmpty(p_emp_cod))
            {
                throw new ArgumentException($"{nameof(p_emp_cod)} no puede ser nulo o vacío.", nameof(p_emp_cod));
            }

            if (string.IsNullOrEmpty(p_ggpedtip_cod))
            {
                throw new ArgumentException($"{nameof(p_ggpedtip_cod)} no puede ser nulo o vacío.", nameof(p_ggpedtip_cod));
            }
            
            return UtilidadesBd.Ejecutar<Resultado<Pedido>>(
                p_conexion,
                p_transaccion =>
                {
                    // Only wraps the private lookup in the transaction supplied by
                    // UtilidadesBd.Ejecutar.
                    return DamePedido(p_transaccion, p_empgrupo_cod, p_emp_cod, p_ggpedtip_cod, p_n_pedido);
                });
        }

        /// <summary>
        /// Runs on a transaction owned by the caller, so both public overloads and Recepcionar can
        /// share it. The checks stop at the first failure: existence first, then pending lines, and
        /// each failure returns an error Resultado naming the order as type/number, e.g. "P/13452".
        /// </summary>
        private static Resultado<Pedido> DamePedido(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido)
        {
            // Only the exact string "S" counts as true; any other value, null included, makes the
            // order be reported as missing.
            bool v_existe_pedido = Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido) == "S";

            if (!v_existe_pedido)
            {
                return Resultado.EsError<Pedido>($"El pedido {p_ggpedtip_cod}/{p_n_pedido} no existe.");
            }

            bool v_tiene_lineas_pendientes = Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido) == "S";

            if (!v_tiene_lineas_pendientes)
            {
                return Resultado.EsError<Pedido>($"El pedido {p_ggpedtip_cod}/{p_n_pedido} no tiene líneas pendientes de recepcionar.");
            }

            // Observations are fetched only when the company has PDA_GGCLIPR_OBSTIP configured,
            // and that value is passed on to DAME_OBSER_PEDIDO; otherwise OBSER stays null.
            string v_ggclipr_obstip = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_GGCLIPR_OBSTIP");

            string v_obs = null;
            if (!string.IsNullOrEmpty(v_ggclipr_obstip))
            {
                v_obs = Cs_accspy_pkg.DAME_OBSER_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido, v_ggclipr_obstip);
            }

            // One Linea is built for each record from DAME_ARTICULOS_PENDIENTES, and each record
            // triggers two more package calls (article flags and stock by location and lot), so an
            // order with 20 such lines costs 40 extra calls. N_LIN and C_PEND1 are read with
            // .Value, so a record where either is null throws.
            Pedido.Linea[] v_lineas =
                    Cs_accspy_pkg.DAME_ARTICULOS_PENDIENTES(
                        p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido)
                    .Select(
                        p_registro =>
                        {
                            string v_gaart_arkit_sn;
                            string v_gaart_lotes_sn;
                            string v_gaart_num_serie_sn;
                            string v_gaart_variable_sn;
                            string v_gaart_ubic_sn;
                            string v_gaart_caduci_sn;

                            // Only the location and lot flags are kept on the Linea; the other
                            // four out values are discarded here.
                            Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_empgrupo_cod, p_registro.GAART_COD, out v_gaart_arkit_sn, out v_gaart_lotes_sn, out v_gaart_num_serie_sn, out v_gaart_variable_sn, out v_gaart_ubic_sn, out v_gaart_caduci_sn);

                            // The record's GAART_DESCRIP fills both description arguments, so
                            // DESCRIP and GAART_DESCRIP end up holding the same text.
                            return new Pedido.Linea(
                                p_registro.N_LIN.Value,
                                p_registro.GAART_COD,
                                p_registro.GAART_DESCRIP,
                                p_registro.GAART_DESCRIP,
                                p_registro.GAALMNOM_COD,
                                p_registro.C_PEND1.Value,
                                p_registro.C_PEND2,
                                v_gaart_ubic_sn,
                                v_gaart_lotes_sn,
                                Cs_accspy_pkg.DAME_UBICACIONES_LOTES(
                                    p_transaccion, p_empgrupo_cod, p_registro.GAART_COD, p_registro.GAALMNOM_COD)
                                .Select(
                                    p_registro2 =>
                                    {
                                        // The stock list is queried by article and warehouse
                                        // (GAALMNOM_COD), not by order line. Each stock record
                                        // becomes one Existencias; CANTIDAD1 is read with .Value
                                        // and must be present, while CANTIDAD2 may be null.
                                        return new Pedido.Existencias(
                                            p_registro2.GAUBIC_COD,
                                            p_registro2.LOTE,
                                            p_registro2.CANTIDAD1.Value,
                                            p_registro2.CANTIDAD2);
                                    })
                                .ToArray());
                        })
                    .ToArray();

            // Albaranes already linked to the order are listed too; N_ALBARAN and F_ALBARAN are
            // read with .Value and must be present in every record.
            Pedido.Albaran[] v_albaranes =
                    Cs_accspy_pkg.DAME_ALBARANES_PED(
                        p_transaccion, p_empgrupo_cod, p_emp_cod, "C", p_ggpedtip_cod, p_n_pedido)
                    .Select(
                        p_registro =>
                        {
                            return new Pedido.Albaran(
                                p_registro.TIPO,
                                p_registro.N_ALBARAN.Value,
                                p_registro.F_ALBARAN.Value,
                                p_registro.ESTADO,
                                p_registro.SU_REF_ALB);
                        })
                    .ToArray();

            // The result carries the order type and number as passed in, not values read back from
            // the database.
            return Resultado.EsOk(new Pedido(p_ggpedtip_cod, p_n_pedido, v_obs, v_albaranes, v_lineas));
        }

        /// <summary>
        /// Snapshot of an order as assembled by the private DamePedido; Recepcionar indexes its
        /// Lineas by N_LIN to match the lines in a request.
        /// </summary>
        public class Pedido
        {
            public string GGPEDTIP_COD { get; private set; }

            public int N_PEDIDO { get; private set; }

            public string OBSER { get; private set; }

            public Albaran[] Albaranes { get; private set; }

            public Linea[] Lineas { get; private set; }

            /// <summary>
            /// Leaves the strings and arrays null and N_PEDIDO at zero; the other constructor is
            /// the only one that sets values, because the setters are private.
            /// </summary>
            public Pedido() { }

            public Pedido(string p_ggpedtip_cod, int p_n_pedido, string p_obser, Albaran[] p_albaranes, Linea[] p_lineas)
            {
                this.GGPEDTIP_COD = p_ggpedtip_cod;
                this.N_PEDIDO = p_n_pedido;
                this.OBSER = p_obser;
                this.Albaranes = p_albaranes;
                this.Lineas = p_lineas;
            }

            /// <summary>
            /// An albarán already linked to the order: GGALBTIP_COD comes from the record's TIPO
            /// and GGESTADO_COD from its ESTADO.
            /// </summary>
            public class Albaran
            {
                public string GGALBTIP_COD { get; private set; }

                public int N_ALBARAN { get; private set; }

                public DateTime F_ALBARAN { get; private set; }

                public string GGESTADO_COD { get; private set; }

                public string SU_REF_ALB { get; private set; }

                public Albaran(string p_ggalbtip_cod, int p_n_albaran, DateTime p_f_albaran, string p_ggestado_cod, string p_su_ref_alb)
                {
                    this.GGALBTIP_COD = p_ggalbtip_cod;
                    this.N_ALBARAN = p_n_albaran;
                    this.F_ALBARAN = p_f_albaran;
                    this.GGESTADO_COD = p_ggestado_cod;
                    this.SU_REF_ALB = p_su_ref_alb;
                }
            }

            /// <summary>
            /// One line of the order: C_PDTE comes from the record's C_PEND1 and C_PDTE2 from
            /// C_PEND2, which may be null. GAART_LOTES_SN and GAART_UBIC_SN keep the article flags
            /// as the package returns them, without converting them to booleans.
            /// </summary>
            public class Linea
            {
                public int N_LIN { get; private set; }
                public string GAART_COD { get; private set; }
                public string DESCRIP { get; private set; }
                public string GAART_DESCRIP { get; private set; }
                public string GAALMNOM_COD { get; private set; }
                public decimal C_PDTE { get; private set; }
                public decimal? C_PDTE2 { get; private set; }

                public string GAART_LOTES_SN { get; private set; }

                public string GAART_UBIC_SN { get; private set; }

                public Existencias[] Existencias { get; private set; }

                /// <summary>
                /// Leaves every property at its default: null strings and array, zero numbers.
                /// </summary>
                public Linea() { }

                public Linea(int p_n_lin, string p_gaart_cod, string p_gaart_descrip, string p_descrip, string p_gaalmnom_cod, decimal p_c_pdte, decimal? p_c_pdte2, string p_gaart_ubic_sn, string p_gaart_lotes_sn, Existencias[] p_existencias)
                {
                    this.N_LIN = p_n_lin;
                    this.GAART_COD = p_gaart_cod;
                    this.GAART_DESCRIP = p_gaart_descrip;
                    this.DESCRIP = p_descrip;
                    this.GAALMNOM_COD = p_gaalmnom_cod;
                    this.C_PDTE = p_c_pdte;
                    this.C_PDTE2 = p_c_pdte2;
                    this.GAART_LOTES_SN = p_gaart_lotes_sn;
                    this.GAART_UBIC_SN = p_gaart_ubic_sn;
                    this.Existencias = p_existencias;
                }
            }

            /// <summary>
            /// One location and lot stock entry from DAME_UBICACIONES_LOTES; C_UNI1 comes from
            /// CANTIDAD1 and the optional C_UNI2 from CANTIDAD2.
            /// </summary>
            public class Existencias
            {
                public string GAUBIC_COD { get; private set; }

                public string LOTE { get; private set; }

                public decimal C_UNI1 { get; private set; }

                public decimal? C_UNI2 { get; private set; }

                public Existencias() { }

                public Existencias(string p_gaubic_cod, string p_lote, decimal p_c_uni1, decimal? p_c_uni2)
                {
                    this.GAUBIC_COD = p_gaubic_cod;
                    this.LOTE = p_lote;
                    this.C_UNI1 = p_c_uni1;
                    this.C_UNI2 = p_c_uni2;
                }
            }
        }

        /// <summary>
        /// Recepciona un pedido.
        /// </summary>
        /// <param name="p_conexion">Conexión a utilizar.</param>
        /// <param name="p_recepcion">Recepción.</param>
        public static Resultado<Albaran> Recepcionar(IDbConnection p_conexion, OrdenRecepcion p_recepcion)
        {
            // These checks run before the try block below, so they throw instead of returning an
            // error Resultado. N_PEDIDO and the contents of each line are not checked here; lines
            // are matched against the order later.
            if (p_conexion == null)
            {
                throw new ArgumentNullException(nameof(p_conexion));
            }

            if (p_recepcion == null)
            {
                throw new ArgumentNullException(nameof(p_recepcion));
            }

            if (string.IsNullOrEmpty(p_recepcion.EMPGRUPO_COD))
            {
                throw new ArgumentException($"{nameof(OrdenRecepcion.EMPGRUPO_COD)} no puede ser nulo o vacío.", nameof(OrdenRecepcion.EMPGRUPO_COD));
            }

            if (string.IsNullOrEmpty(p_recepcion.EMP_COD))
            {
                throw new ArgumentException($"{nameof(OrdenRecepcion.EMP_COD)} no puede ser nulo o vacío.", nameof(OrdenRecepcion.EMP_COD));
            }

            if (string.IsNullOrEmpty(p_recepcion.GGPEDTIP_COD))
            {
                throw new ArgumentException($"{nameof(OrdenRecepcion.GGPEDTIP_COD)} no puede ser nulo o vacío.", nameof(OrdenRecepcion.GGPEDTIP_COD));
            }

            // An empty array is rejected just like null. A request whose lines all have C_UNI1 of
            // zero still passes, skips every per-line call and still reaches TERMINA_ENTREGA.
            if (p_recepcion.Lineas == null || !p_recepcion.Lineas.Any())
            {
                throw new ArgumentException("No se puede recepcionar el pedido sin el detalle de líneas.", nameof(OrdenRecepcion.Lineas));
            }

            // Any exception raised inside, including the "ERROR" messages rethrown after package
            // calls, becomes an error Resultado that carries only the exception message.
            try
            {
                return UtilidadesBd.Ejecutar(
                    p_conexion,
                    p_transaccion =>
                    {
                        // Reused as out targets by every package call below; each call overwrites
                        // them, which is why a check follows each call.
                        string v_tipo_mensaje = default;
                        string v_mensaje = default;

                        // The same existence and pending-line checks as the lookup, done before
                        // any entry is started.
                        bool v_existe_pedido = Cs_accspy_pkg.EXISTE_PEDIDO_SN(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO) == "S";

                        if (!v_existe_pedido)
                        {
                            return Resultado.EsError<Albaran>($"El pedido {p_recepcion.GGPEDTIP_COD}/{p_recepcion.N_PEDIDO} no existe.");
                        }

                        bool v_tiene_lineas_pendientes = Cs_accspy_pkg.TIENE_LINEAS_PENDIENTES_SN(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO) == "S";

                        if (!v_tiene_lineas_pendientes)
                        {
                            return Resultado.EsError<Albaran>($"El pedido {p_recepcion.GGPEDTIP_COD}/{p_recepcion.N_PEDIDO} no tiene líneas pendientes de recepcionar.");
                        }

                        string v_ggalbtip_cod;
                        int? v_n_albaran;

                        string v_su_ref_alb = null;

                        // A new albarán is started unless the request gives both type and number;
                        // for example, type "X" with N_ALBARAN null still starts a new one, and
                        // "X" is not used. Otherwise entries are added to the albarán that the
                        // request names.
                        if (string.IsNullOrEmpty(p_recepcion.GGALBTIP_COD) || !p_recepcion.N_ALBARAN.HasValue)
                        {
                            // INICIA_ENTREGA returns the albarán type and number through out
                            // parameters; these are used by every later call.
                            Cs_accspy_pkg.INICIA_ENTREGA(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO, null, null, out v_tipo_mensaje, out v_mensaje, out v_su_ref_alb, out v_ggalbtip_cod, out v_n_albaran);

                            // Only a message type of exactly "ERROR" aborts; any other type lets
                            // processing continue.
                            if (v_tipo_mensaje == "ERROR")
                            {
                                throw new Exception(v_mensaje);
                            }

                        }
                        else
                        {
                            v_ggalbtip_cod = p_recepcion.GGALBTIP_COD;
                            v_n_albaran = p_recepcion.N_ALBARAN.Value;
                        }

                        // Reloaded after the entry has started, on the same transaction, to get
                        // each line's article and warehouse; if the lookup fails, its message is
                        // returned unchanged as an Albaran error.
                        Resultado<Pedido> v_resultado_pedido = DamePedido(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO);

                        if (!v_resultado_pedido.Ok)
                        {
                            return Resultado.EsError<Albaran>(v_resultado_pedido.Mensaje);
                        }

                        Pedido v_pedido = v_resultado_pedido.Objeto;

                        // ToDictionary throws if two lines share an N_LIN, so each N_LIN maps to
                        // exactly one line, which the Single lookup further down also depends on.
                        Dictionary<int, Pedido.Linea> v_lineas_pedido = v_pedido.Lineas.ToDictionary(p_linea => p_linea.N_LIN);
                        Dictionary<int, string> v_transaccion_entrega_lin = new Dictionary<int, string>();

                        string v_TR_ENTREGA_LIN = null;

                        // For each line the calls run in a fixed order: ENTREGA_LINEA returns
                        // v_TR_ENTREGA_LIN, which is then passed to that line's ENTREGA_LOTE calls
                        // and to its TERMINA_ENTREGA_LINEA.
                        foreach (OrdenRecepcion.Linea v_linea in p_recepcion.Lineas)
                        {
                            // Zero-quantity lines are skipped before the order lookup, so a zero
                            // line whose N_LIN is not in the order is ignored instead of raising
                            // the not-found error.
                            if (v_linea.C_UNI1 == 0)
                            {
                                continue;
                            }

                            Pedido.Linea v_linea_pedido;
                            // A nonzero line must match a line of the order; for example, N_LIN 7
                            // on an order whose lines are 1 to 5 throws, and the catch returns "No
                            // se ha encontrado la línea 7 en el pedido.".
                            if (!v_lineas_pedido.TryGetValue(v_linea.N_LIN, out v_linea_pedido))
                            {
                                throw new Exception($"No se ha encontrado la línea {v_linea.N_LIN} en el pedido.");
                            }

                            Cs_accspy_pkg.ENTREGA_LINEA(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO, v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_linea.C_UNI1, v_linea.C_UNI2,
                                null, null,
                                out v_tipo_mensaje, out v_mensaje, out v_su_ref_alb, out v_TR_ENTREGA_LIN);
                            if (v_tipo_mensaje == "ERROR")
                            {
                                throw new Exception(v_mensaje);
                            }
                            v_transaccion_entrega_lin.Add(v_linea.N_LIN, v_TR_ENTREGA_LIN);

                            string v_gaart_arkit_sn;
                            string v_gaart_lotes_sn;
                            string v_gaart_num_serie_sn;
                            string v_gaart_variable_sn;
                            string v_gaart_ubic_sn;
                            string v_gaart_caduci_sn;

                            // This cannot fail, because TryGetValue above already found the line
                            // and the dictionary guarantees a unique N_LIN; the result equals
                            // v_linea_pedido.GAART_COD.
                            string v_gaart_cod = v_pedido.Lineas
                                    .Single(p_linea => p_linea.N_LIN == v_linea.N_LIN)
                                    .GAART_COD;

                            Cs_accspy_pkg.DAME_ARTICULO_PRESEN(p_transaccion, p_recepcion.EMPGRUPO_COD, v_gaart_cod, out v_gaart_arkit_sn, out v_gaart_lotes_sn, out v_gaart_num_serie_sn, out v_gaart_variable_sn, out v_gaart_ubic_sn, out v_gaart_caduci_sn);

                            // Detail rows are sent only for articles flagged "S" for lots or
                            // serial numbers; for any other article, Detalles is not read at all.
                            if (v_gaart_lotes_sn == "S" || v_gaart_num_serie_sn == "S")
                            {
                                foreach (OrdenRecepcion.DetalleLinea v_detalle in v_linea.Detalles)
                                {
                                    // Detail rows with zero quantity send nothing.
                                    if (v_detalle.C_UNI1 == 0)
                                    {
                                        continue;
                                    }

                                    // A null or empty location or lot is sent as "*" instead of
                                    // null.
                                    string v_gaubic_cod = string.IsNullOrEmpty(v_detalle.GAUBIC_COD) ? "*" : v_detalle.GAUBIC_COD;
                                    string v_lote = string.IsNullOrEmpty(v_detalle.LOTE) ? "*" : v_detalle.LOTE;

                                    Cs_accspy_pkg.ENTREGA_LOTE(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO, v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_TR_ENTREGA_LIN,
                                        v_linea_pedido.GAART_COD, v_linea_pedido.GAALMNOM_COD, v_gaubic_cod, v_lote,
                                        v_detalle.C_UNI1, v_detalle.C_UNI2, null, null,
                                        out v_tipo_mensaje, out v_mensaje, out v_su_ref_alb);

                                    if (v_tipo_mensaje == "ERROR")
                                    {
                                        throw new Exception(v_mensaje);
                                    }
                                }
                            }

                            // Closes the line even when no detail rows were sent, using the same
                            // albarán and the v_TR_ENTREGA_LIN returned for this line.
                            Cs_accspy_pkg.TERMINA_ENTREGA_LINEA(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", p_recepcion.GGPEDTIP_COD, p_recepcion.N_PEDIDO, v_linea.N_LIN, v_ggalbtip_cod, v_n_albaran, v_TR_ENTREGA_LIN,
                                null, null,
                                out v_tipo_mensaje, out v_mensaje);
                            if (v_tipo_mensaje == "ERROR")
                            {
                                throw new Exception(v_mensaje);
                            }
                        }

                        // Runs once, after every line has been closed; ListaParametros.Ejecutar
                        // supplies p_id_lisparam on the same transaction, and the request's
                        // SU_REF_ALB is passed only to this call.
                        ListaParametros.Ejecutar(
                            p_transaccion,
                            p_id_lisparam =>
                            {
                                Cs_accspy_pkg.TERMINA_ENTREGA(p_transaccion, p_recepcion.EMPGRUPO_COD, p_recepcion.EMP_COD, "C", v_ggalbtip_cod, v_n_albaran, null, null, null, null,
                                    null,
                                    p_id_lisparam,
                                    p_recepcion.SU_REF_ALB,
                                    out v_tipo_mensaje, out v_mensaje);

                                if (v_tipo_mensaje == "ERROR")
                                {
                                    throw new Exception(v_mensaje);
                                }
                            });

                        // v_n_albaran is nullable; if INICIA_ENTREGA leaves it null without
                        // reporting "ERROR", .Value throws and the catch returns that exception's
                        // message. On success, type "A" and number 120 give "Se ha generado el
                        // albarán A/120".
                        Albaran v_albaran = new Albaran(v_ggalbtip_cod, v_n_albaran.Value);
                        return Resultado.EsOk(v_albaran, $"Se ha generado el albarán {v_albaran.GGALBTIP_COD}/{v_albaran.N_ALBARAN}");
                    });
            }
            catch (Exception p_excepcion)
            {
                return Resultado.EsError<Albaran>(p_excepcion.Message);
            }
        }

        /// <summary>
        /// Result of Recepcionar; it only identifies the albarán that was used or created, and is a
        /// separate type from Pedido.Albaran.
        /// </summary>
        public class Albaran
        {
            public string GGALBTIP_COD { get; private set; }

            public int N_ALBARAN { get; private set; }

            public Albaran(string p_ggalbtip_cod, int p_n_albaran)
            {
                this.GGALBTIP_COD = p_ggalbtip_cod;
                this.N_ALBARAN = p_n_albaran;
            }
        }

        /// <summary>
        /// Request read by Recepcionar. EMPGRUPO_COD, EMP_COD, GGPEDTIP_COD and at least one line
        /// are required, while GGALBTIP_COD and N_ALBARAN together select an existing albarán to
        /// add entries to.
        /// </summary>
        public class OrdenRecepcion
        {
            public string EMPGRUPO_COD { get; set; }

            public string EMP_COD { get; set; }

            public string GGPEDTIP_COD { get; set; }

            public int N_PEDIDO { get; set; }

            public string GGALBTIP_COD { get; set; }

            public int? N_ALBARAN { get; set; }

            public DateTime? F_ALBARAN { get; set; }

            public string SU_REF_ALB { get; set; }
            
            public Linea[] Lineas { get; set; }

            /// <summary>
            /// N_LIN must name a line of the order unless C_UNI1 is zero; C_UNI1 and C_UNI2 are
            /// passed to ENTREGA_LINEA unchanged.
            /// </summary>
            public class Linea
            {
                public int N_LIN { get; set; }

                public decimal C_UNI1 { get; set; }

                public decimal? C_UNI2 { get; set; }

                public DetalleLinea[] Detalles { get; set; }
            }

            /// <summary>
            /// Read only for articles flagged for lots or serial numbers; each row with a nonzero
            /// C_UNI1 becomes one ENTREGA_LOTE call for its line.
            /// </summary>
            public class DetalleLinea
            {
                public string GAUBIC_COD { get; set; }

                public string LOTE { get; set; }

                public decimal C_UNI1 { get; set; }

                public decimal? C_UNI2 { get; set; }
            }
        }
    }
}
