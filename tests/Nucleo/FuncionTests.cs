/*
 * Checks that database calls made through UtilidadesBd.Ejecutar carry inputs, output parameters,
 * return values and row sets to and from the nucleo data file. It also checks that a package error
 * becomes a DalrazoException. The tests read the nucleo trace to see the SQL that was sent and
 * that a failed call ends with ROLLBACK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Dalrazo.Api;
using Dalrazo.Api.Bd;
using Dalrazo.Api.General.Bd;
using Xunit;

namespace Dalrazo.Tests
{
    /// <summary>
    /// Llamadas a la base de datos a través de Funcion, de los envoltorios Bd y del sustituto de Oracle.
    /// </summary>
    public class FuncionTests
    {
        [Fact]
        public void Entradas_salidas_retorno_y_filas_pasan_por_Funcion()
        {
            var v_conexion = Bd.Conexion("nucleo.json");

            var v_jefe = UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Gvagente_pkg.DAME_AGENTE_JEFE(p_transaccion, "01", 7));
            int? v_decimales = null, v_decimalesPrecio = null;
            // The nullable locals start as null, so the asserts for 2 and 4 show that both out
            // values were filled by the call made inside the transaction.
            UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Monedas_pkg.DAME_DECIMALES_MONEDA(p_transaccion, "EUR", out v_decimales, out v_decimalesPrecio));
            // ToArray materializes the rows inside the lambda, so the asserts read them after
            // Ejecutar has returned.
            var v_menu = UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Usmenu_api_pkg.DAME_USMENU(p_transaccion, "01", "01", null, "ANA", null, null).ToArray());

            Assert.Equal(3m, v_jefe);
            Assert.Equal(2, v_decimales);
            Assert.Equal(4, v_decimalesPrecio);
            Assert.Equal(new[] { "01", "0101" }, v_menu.Select(p_fila => p_fila.COD));
            Assert.Equal("&Ventas", v_menu[0].ETIQUETA);
            Assert.Null(v_menu[0].FORMATO);
        }

        [Fact]
        public void Consulta_sql_enlaza_sus_parametros_y_devuelve_registros()
        {
            var v_conexion = Bd.Conexion("nucleo.json");

            var v_filas = UtilidadesBd.Ejecutar(v_conexion, p_transaccion =>
            {
                // CrearSql builds the call from the lambda's parameter name and the SQL text. The
                // trace check below shows the @p_hasta_ placeholder sent as the Oracle bind
                // :p_hasta_.
                var v_sql = Funcion.CrearSql<IEnumerable<IDataRecord>, int>(p_transaccion.Connection, (int p_hasta_) =>
                    "select table_name, comentario from user_tables where rownum <= @p_hasta_");
                return v_sql(p_transaccion, 5).ToArray();
            });

            Assert.Equal("GAART", v_filas.Single()["TABLE_NAME"]);
            Assert.Contains("where rownum <= :p_hasta_", File.ReadAllLines("Datos/nucleo.json.log").Last(p_linea => p_linea.Contains("user_tables")));
        }

        [Fact]
        public void Error_del_paquete_es_DalrazoException_con_su_nombre_y_deshace_la_transaccion()
        {
            var v_conexion = Bd.Conexion("nucleo.json");

            // Agent 8 makes the package fail. Ejecutar lets this out as a DalrazoException naming
            // the routine, and afterwards the trace ends with ROLLBACK and the connection is
            // closed.
            var v_error = Assert.Throws<DalrazoException>(() =>
                UtilidadesBd.Ejecutar(v_conexion, p_transaccion => Gvagente_pkg.DAME_AGENTE_JEFE(p_transaccion, "01", 8)));

            Assert.Equal("GVAGENTE_PKG.DAME_AGENTE_JEFE", v_error.Paquete);
            Assert.Contains("Agente inexistente", v_error.Message);
            Assert.EndsWith("ROLLBACK", File.ReadAllLines("Datos/nucleo.json.log").Last());
            Assert.Equal(ConnectionState.Closed, v_conexion.State);
        }
    }
}
