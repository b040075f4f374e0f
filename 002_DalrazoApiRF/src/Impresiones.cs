/*
 * Finds which shipment packages (bultos) contain a given article, starting from a barcode reading
 * of either an albarán or a pedido. Each public method checks its arguments, then runs inside
 * UtilidadesBd.Ejecutar. There it reads the company's separator parameter, splits the reading into
 * a type code and an integer number, and passes them with the same transaction to a private
 * overload. The overload confirms that the document exists, fetches the package rows through
 * Cs_accspy_pkg and groups them into BultoAlbaran objects, each carrying its Articulo lines.
 * Missing readings and unknown documents come back as Resultado errors, while malformed readings
 * throw exceptions inside the delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Dalrazo.Api.Bd;

namespace Dalrazo.Api.RF
{
    using Funcion = Dalrazo.Api.RF.Bd.Cs_accspy_pkg;
    public static class Impresiones
    {
        /// <summary>
        /// Averigua a qué bultos de albarán pertenece un artículo determinado.
        /// </summary>
        /// <param name="p_conexion">conexión a persistencia</param>
        /// <param name="p_empgrupo_cod">código de grupo de empresas</param>
        /// <param name="p_emp_cod">código de empresa del grupo</param>
        /// <param name="p_lecturaAlbaran">albarán en lectura de código de barras en pistola, en formato [tipo de albarán]-[número de albarán]</param>
        /// <param name="p_lecturaArticulo">artículo en lectura de código de barras de pistola, o bien artículo en lectura manual, en formato [código de artículo]:[número de serie] o [código de artículo]:_LOTE:[número de lote]</param>
        /// <returns>Lista de bultos de albarán</returns>
        public static Resultado<BultoAlbaran[]> DameBultosAlbaran(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_lecturaAlbaran, string p_lecturaArticulo)
        {
            // Connection, group code and company code are mandatory and fail at once with argument
            // exceptions, before any database work; an empty reading is instead reported as an
            // error result.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} {1}", nameof(p_empgrupo_cod), "no puede ser nulo o vacío."), nameof(p_empgrupo_cod));
            if (String.IsNullOrEmpty(p_emp_cod)) throw new ArgumentException(String.Format("{0} {1}", nameof(p_emp_cod), "no puede ser nulo o vacío."), nameof(p_emp_cod));

            // Si no se ha indicado albarán devuelve pertinente.
            if (String.IsNullOrEmpty(p_lecturaAlbaran)) return Resultado.EsError("No se ha indicado albarán", (BultoAlbaran[])null);

            // The separator lookup, the existence check and the package query all run inside this
            // delegate and share the transaction that Ejecutar supplies.
            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                // The separator comes from the company parameter PDA_SEPARADOR_ALB. When that is
                // null or empty the hyphen is used, which also guarantees that index 0 below
                // exists.
                string l_parametroSeparador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_SEPARADOR_ALB");
                if (String.IsNullOrEmpty(l_parametroSeparador)) l_parametroSeparador = "-";

                // Only the first character of the parameter acts as separator, and each part is
                // trimmed; with '-' the reading 'AB- 1234' yields 'AB' and '1234'.
                var l_estructuraAlbaran = p_lecturaAlbaran
                    .Split(new[] { l_parametroSeparador[0] })
                    .Select(delegate (string p_parte) { return p_parte == null ? null : p_parte.Trim(); })
                    .ToArray();

                // Exactly one separator must appear: 'AB1234' gives one part and 'AB-12-34' gives
                // three, and both throw. A reading such as '-1234' passes with an empty type code.
                if (l_estructuraAlbaran.Length != 2) throw new Exception("Formato de albarán incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
                string l_ggalbtip_cod = l_estructuraAlbaran[0];
                int l_n_albaran;
                // The number must parse as Int32 after trimming, so '12A' or a value above
                // 2147483647 throws.
                if (!Int32.TryParse(l_estructuraAlbaran[1], out l_n_albaran)) throw new Exception("Formato de albarán incorrecto; no es un número de albarán válido.");

                // The article reading is passed on unchanged and used as the article filter of the
                // package query.
                return DameBultosAlbaran(p_transaccion, p_empgrupo_cod, p_emp_cod, l_ggalbtip_cod, l_n_albaran, p_lecturaArticulo);
            });
        }

        /// <summary>
        /// Works within the caller's transaction: it first asks whether the albarán exists, then
        /// loads its package rows filtered by the article.
        /// </summary>
        private static Resultado<BultoAlbaran[]> DameBultosAlbaran(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggalbtip_cod, int p_n_albaran, string p_gaart_cod)
        {
            // Any answer other than exactly 'S' counts as not found and returns an error naming
            // type and number, e.g. 'El albarán AB/1234 no existe.'
            string l_albaranExiste = Funcion.EXISTE_ALBARAN_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran);
            if (l_albaranExiste != "S") return Resultado.EsError(String.Format("El albarán {0}/{1} no existe.", p_ggalbtip_cod, p_n_albaran), (BultoAlbaran[])null);


            // Rows are grouped by albarán type, albarán number and package number, so all rows of
            // one package become the Articulo entries of a single BultoAlbaran. N_ALBARAN, N_BULTO
            // and C_UNI1 are read with .Value, so a row with any of them null throws
            // InvalidOperationException. No rows yields an empty array and still an OK result.
            var l_bultos = Funcion.DAME_BULTOS_ALBARAN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggalbtip_cod, p_n_albaran, p_gaart_cod)
                .GroupBy(
                    delegate (Funcion.IDAME_BULTOS_ALBARAN p_registro) { return new { GGALBTIP_COD = p_registro.GGALBTIP_COD, N_ALBARAN = p_registro.N_ALBARAN.Value, N_BULTO = p_registro.N_BULTO.Value }; },
                    delegate (dynamic p_bulto, IEnumerable<Funcion.IDAME_BULTOS_ALBARAN> p_articulos)
                    {
                        // The grouping key is an anonymous type received as dynamic, so its
                        // members and this constructor call are bound at run time.
                        return new BultoAlbaran(p_bulto.GGALBTIP_COD, p_bulto.N_ALBARAN, p_bulto.N_BULTO, p_articulos.Select(delegate (Funcion.IDAME_BULTOS_ALBARAN p_articulo) { return new BultoAlbaran.Articulo(p_articulo.NUMLIN, p_articulo.GAART_COD, p_articulo.C_UNI1.Value); }).ToArray());
                    }
                )
                .ToArray();

            return Resultado.EsOk(l_bultos);
        }

        /// <summary>
        /// Averigua a qué bultos de un pedido pertenece un artículo determinado.
        /// </summary>
        /// <param name="p_conexion">conexión a persistencia</param>
        /// <param name="p_empgrupo_cod">código de grupo de empresas</param>
        /// <param name="p_emp_cod">código de empresa del grupo</param>
        /// <param name="p_lecturaPedido">pedido en lectura de código de barras en pistola, en formato [tipo de pedido]-[número de pedido]</param>
        /// <param name="p_lecturaArticulo">artículo en lectura de código de barras de pistola, o bien artículo en lectura manual, en formato [código de artículo]:[número de serie] o [código de artículo]:_LOTE:[número de lote]</param>
        /// <returns>Lista de bultos de albarán</returns>
        public static Resultado<BultoAlbaran[]> DameBultosPedido(IDbConnection p_conexion, string p_empgrupo_cod, string p_emp_cod, string p_lecturaPedido, string p_lecturaArticulo)
        {
            // Follows the same argument rules and parsing as DameBultosAlbaran, except that the
            // separator comes from PDA_SEPARADOR_PED and the parts are a pedido type and number.
            if (p_conexion == null) throw new ArgumentNullException("p_conexion");
            if (String.IsNullOrEmpty(p_empgrupo_cod)) throw new ArgumentException(String.Format("{0} {1}", nameof(p_empgrupo_cod), "no puede ser nulo o vacío."), nameof(p_empgrupo_cod));
            if (String.IsNullOrEmpty(p_emp_cod)) throw new ArgumentException(String.Format("{0} {1}", nameof(p_emp_cod), "no puede ser nulo o vacío."), nameof(p_emp_cod));

            // Si no se ha indicado pedido devuelve pertinente.
            if (String.IsNullOrEmpty(p_lecturaPedido)) return Resultado.EsError("No se ha indicado pedido", (BultoAlbaran[])null);

            return UtilidadesBd.Ejecutar(p_conexion, delegate (IDbTransaction p_transaccion)
            {
                string l_parametroSeparador = Param_pkg.DAME_PARAM_EMP(p_transaccion, p_empgrupo_cod, p_emp_cod, "PDA_SEPARADOR_PED");
                if (String.IsNullOrEmpty(l_parametroSeparador)) l_parametroSeparador = "-";

                var l_estructuraPedido = p_lecturaPedido
                    .Split(new[] { l_parametroSeparador[0] })
                    .Select(delegate (string p_parte) { return p_parte == null ? null : p_parte.Trim(); })
                    .ToArray();

                if (l_estructuraPedido.Length != 2) throw new Exception("Formato de pedido incorrecto; se esperaba un único carácter separador pero no se ha encontrado o se ha encontrado más de uno.");
                string l_ggpedtip_cod = l_estructuraPedido[0];
                int l_n_pedido;
                if (!Int32.TryParse(l_estructuraPedido[1], out l_n_pedido)) throw new Exception("Formato de pedido incorrecto; no es un número de pedido válido.");

                return DameBultosPedido(p_transaccion, p_empgrupo_cod, p_emp_cod, l_ggpedtip_cod, l_n_pedido, p_lecturaArticulo);
            });
        }

        /// <summary>
        /// Confirms that the pedido exists under the same 'S' rule, then builds BultoAlbaran
        /// objects whose type and number come from each row's albarán fields, not from the pedido.
        /// </summary>
        private static Resultado<BultoAlbaran[]> DameBultosPedido(IDbTransaction p_transaccion, string p_empgrupo_cod, string p_emp_cod, string p_ggpedtip_cod, int p_n_pedido, string p_gaart_cod)
        {
            string l_pedidoExiste = Funcion.EXISTE_PEDIDO_SN(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido);
            if (l_pedidoExiste != "S") return Resultado.EsError(String.Format("El pedido {0}/{1} no existe.", p_ggpedtip_cod, p_n_pedido), (BultoAlbaran[])null);


            // The grouping key here also includes NUMLIN, so rows of one package with different
            // NUMLIN values become separate BultoAlbaran entries sharing the same package number.
            var l_bultos = Funcion.DAME_BULTOS_PEDIDO(p_transaccion, p_empgrupo_cod, p_emp_cod, "V", p_ggpedtip_cod, p_n_pedido, p_gaart_cod)
                .GroupBy(
                    delegate (Funcion.IDAME_BULTOS_PEDIDO p_registro) { return new { GGALBTIP_COD = p_registro.GGALBTIP_COD, N_ALBARAN = p_registro.N_ALBARAN.Value, NUMLIN = p_registro.NUMLIN, N_BULTO = p_registro.N_BULTO.Value }; },
                    delegate (dynamic p_bulto, IEnumerable<Funcion.IDAME_BULTOS_PEDIDO> p_articulos)
                    {
                        return new BultoAlbaran(p_bulto.GGALBTIP_COD, p_bulto.N_ALBARAN, p_bulto.N_BULTO, p_articulos.Select(delegate (Funcion.IDAME_BULTOS_PEDIDO p_articulo) { return new BultoAlbaran.Articulo(p_articulo.NUMLIN, p_articulo.GAART_COD, p_articulo.C_UNI1.Value); }).ToArray());
                    }
                )
                .ToArray();

            return Resultado.EsOk(l_bultos);
        }

        #region Clases

        /// <summary>
        /// Result shape filled once by its constructor, with private setters; Articulos holds the
        /// lines grouped into this package.
        /// </summary>
        public class BultoAlbaran
        {
            public string GGALBTIP_COD { get; private set; }
            public int N_ALBARAN { get; private set; }
            public int N_BULTO { get; private set; }
            public Articulo[] Articulos { get; private set; }

            public BultoAlbaran(string p_ggalbtip_cod, int p_n_albaran, int p_n_bulto, Articulo[] p_articulos)
            {
                this.GGALBTIP_COD = p_ggalbtip_cod;
                this.N_ALBARAN = p_n_albaran;
                this.N_BULTO = p_n_bulto;
                this.Articulos = p_articulos;
            }

            /// <summary>
            /// One line of a package: its NUMLIN, article code and C_UNI1 quantity, copied from a
            /// query row.
            /// </summary>
            public class Articulo
            {
                public string NUMLIN { get; private set; }
                public string GAART_COD { get; private set; }
                public decimal C_UNI1 { get; private set; }

                public Articulo(string p_numlin, string p_gaart_cod, decimal p_c_uni1)
                {
                    this.NUMLIN = p_numlin;
                    this.GAART_COD = p_gaart_cod;
                    this.C_UNI1 = p_c_uni1;
                }
            }
        }

        #endregion
    }
}
