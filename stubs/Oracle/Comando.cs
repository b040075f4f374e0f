// Stand-in for the Oracle driver (Oracle.ManagedDataAccess) and the ERP's Oracle database, which can't be had here.
// It holds no business rules: every answer comes from the JSON data file named in the connection string.
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Newtonsoft.Json.Linq;
using Oracle.ManagedDataAccess.Types;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Orden: un procedimiento o función por nombre (StoredProcedure) o un texto SQL (Text). La respuesta sale de la
    /// primera entrada del fichero de datos que casa (ver DatosSimulados).
    /// </summary>
    public sealed class OracleCommand : DbCommand
    {
        private OracleConnection v_conexion;

        public OracleCommand() { }

        public OracleCommand(string p_texto, OracleConnection p_conexion)
        {
            CommandText = p_texto;
            Connection = p_conexion;
        }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public bool BindByName { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OracleConnection Connection { get => v_conexion ?? Transaction?.Connection; set => v_conexion = value; }
        public new OracleTransaction Transaction { get; set; }
        public new OracleParameterCollection Parameters { get; } = new OracleParameterCollection();

        protected override DbConnection DbConnection { get => Connection; set => Connection = (OracleConnection)value; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (OracleTransaction)value; }
        protected override DbParameterCollection DbParameterCollection => Parameters;

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OracleParameter();

        public override int ExecuteNonQuery()
        {
            var v_filas = Ejecutar();
            return CommandType == CommandType.StoredProcedure ? -1 : v_filas.Rows.Count;
        }

        public override object ExecuteScalar()
        {
            var v_filas = Ejecutar();
            return v_filas.Rows.Count > 0 && v_filas.Columns.Count > 0 ? v_filas.Rows[0][0] : null;
        }

        public new OracleDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new OracleDataReader ExecuteReader(CommandBehavior p_comportamiento) => new OracleDataReader(Ejecutar());

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior p_comportamiento) => ExecuteReader(p_comportamiento);

        /// <summary>
        /// Busca la entrada, la deja en la traza, lanza su error o asigna las salidas. Devuelve las filas del primer
        /// cursor de salida o, sin cursor, las "filas" de la entrada.
        /// </summary>
        private DataTable Ejecutar()
        {
            var v_con = Connection ?? throw new InvalidOperationException("La orden no tiene conexión");
            v_con.Comprobar();
            var v_entradas = Parameters.Lista.Where(p => p.EsEntrada).ToList();
            var v_proc = CommandType == CommandType.StoredProcedure;
            var v_texto = DatosSimulados.Normalizar(CommandText);
            var v_entrada = v_proc
                ? v_con.Datos.Buscar("llamadas", e => string.Equals((string)e["nombre"], v_texto, StringComparison.OrdinalIgnoreCase), v_entradas)
                : v_con.Datos.Buscar("sql", e => v_texto.IndexOf(DatosSimulados.Normalizar((string)e["contiene"]), StringComparison.OrdinalIgnoreCase) >= 0, v_entradas);
            var v_error = (string)v_entrada?["error"];
            v_con.Datos.Trazar(CommandText, v_entradas, v_entrada == null ? "sin datos" : v_error);
            if (v_error != null) throw OracleException.Desde(v_error);

            var v_filas = DatosSimulados.Tabla(v_entrada?["filas"]);
            var v_salidas = v_entrada?["salidas"] as JObject;
            DataTable v_primerCursor = null;
            var v_filasUsadas = false;
            foreach (var v_par in Parameters.Lista.Where(p => p.Direction != ParameterDirection.Input))
            {
                var v_valor = v_salidas?.GetValue(DatosSimulados.Nombre(v_par.ParameterName), StringComparison.OrdinalIgnoreCase);
                if (v_par.OracleDbType == OracleDbType.RefCursor)
                {
                    // Cursor: su array en "salidas"; si no lo tiene, el primero toma "filas"; los demás, vacíos.
                    var v_tabla = v_valor is JArray ? DatosSimulados.Tabla(v_valor) : v_filasUsadas ? DatosSimulados.Tabla(null) : v_filas;
                    v_filasUsadas |= !(v_valor is JArray);
                    v_primerCursor = v_primerCursor ?? v_tabla;
                    v_par.Value = new OracleRefCursor(v_tabla);
                }
                else if (v_valor != null)
                    v_par.Value = DatosSimulados.Convertir(v_valor, v_par.OracleDbType);
                else if (v_par.Direction != ParameterDirection.InputOutput)
                    v_par.Value = DBNull.Value; // un IN OUT al que nadie da valor conserva el suyo, como en PL/SQL
            }
            return v_primerCursor ?? v_filas;
        }
    }
}
