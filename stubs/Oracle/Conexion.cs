// Stand-in for the Oracle driver (Oracle.ManagedDataAccess) and the ERP's Oracle database, which can't be had here.
// It holds no business rules: every answer comes from the JSON data file named in the connection string.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>Fábrica del proveedor.</summary>
    public sealed class OracleClientFactory : DbProviderFactory
    {
        public static readonly OracleClientFactory Instance = new OracleClientFactory();

        public override DbConnection CreateConnection() => new OracleConnection();
        public override DbCommand CreateCommand() => new OracleCommand();
        public override DbParameter CreateParameter() => new OracleParameter();
    }

    /// <summary>
    /// Conexión: "Data Source=&lt;fichero json de datos&gt;;Log=&lt;fichero de traza&gt;". Las rutas relativas lo son a
    /// AppDomain.CurrentDomain.BaseDirectory. El fichero de datos se vuelve a leer en cada Open.
    /// </summary>
    public sealed class OracleConnection : DbConnection
    {
        private string v_cadena = "";
        private ConnectionState v_estado = ConnectionState.Closed;

        internal DatosSimulados Datos { get; private set; }

        public OracleConnection() { }

        public OracleConnection(string p_cadena) { ConnectionString = p_cadena; }

        public override string ConnectionString { get => v_cadena; set => v_cadena = value ?? ""; }
        public override string Database => "";
        public override string DataSource => Clave("Data Source") ?? "";
        public override string ServerVersion => "0.0 (sustituto)";
        public override ConnectionState State => v_estado;

        public override void Open()
        {
            var v_fichero = Ruta(Clave("Data Source"));
            if (v_fichero == null || !File.Exists(v_fichero))
                throw new OracleException(12154, $"ORA-12154: no se encuentra el fichero de datos '{v_fichero}'");
            Datos = new DatosSimulados(v_fichero, Ruta(Clave("Log")));
            v_estado = ConnectionState.Open;
        }

        public override void Close() => v_estado = ConnectionState.Closed;

        public override void ChangeDatabase(string p_nombre) => throw new NotSupportedException();

        public new OracleTransaction BeginTransaction() => (OracleTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);

        public new OracleCommand CreateCommand() => new OracleCommand { Connection = this };

        protected override DbTransaction BeginDbTransaction(IsolationLevel p_nivel)
        {
            Comprobar();
            return new OracleTransaction(this, p_nivel);
        }

        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override DbProviderFactory DbProviderFactory => OracleClientFactory.Instance;

        protected override void Dispose(bool p_liberando)
        {
            if (p_liberando) Close();
            base.Dispose(p_liberando);
        }

        internal void Comprobar()
        {
            if (v_estado != ConnectionState.Open) throw new InvalidOperationException("La conexión no está abierta");
        }

        private string Clave(string p_clave)
        {
            var v_constructor = new DbConnectionStringBuilder { ConnectionString = v_cadena };
            return v_constructor.TryGetValue(p_clave, out var v_valor) ? Convert.ToString(v_valor) : null;
        }

        private static string Ruta(string p_ruta) =>
            string.IsNullOrWhiteSpace(p_ruta) ? null : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, p_ruta.Trim());
    }

    /// <summary>Transacción: Commit y Rollback sólo dejan su línea en la traza.</summary>
    public sealed class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection v_conexion;
        private readonly IsolationLevel v_nivel;
        private bool v_terminada;

        internal OracleTransaction(OracleConnection p_conexion, IsolationLevel p_nivel)
        {
            v_conexion = p_conexion;
            v_nivel = p_nivel;
        }

        public new OracleConnection Connection => v_conexion;
        protected override DbConnection DbConnection => v_conexion;
        public override IsolationLevel IsolationLevel => v_nivel;

        public override void Commit() => Terminar("COMMIT");
        public override void Rollback() => Terminar("ROLLBACK");

        protected override void Dispose(bool p_liberando)
        {
            // Como el driver real: la transacción que se libera sin terminar se deshace.
            if (p_liberando && !v_terminada && v_conexion.State == ConnectionState.Open) Terminar("ROLLBACK");
            base.Dispose(p_liberando);
        }

        private void Terminar(string p_orden)
        {
            if (v_terminada) throw new InvalidOperationException("La transacción ya ha terminado");
            v_conexion.Comprobar();
            v_terminada = true;
            v_conexion.Datos.Trazar(p_orden, null, null);
        }
    }

    /// <summary>Error de la base de datos, con su número ORA-NNNNN.</summary>
    public sealed class OracleException : DbException
    {
        public OracleException(int p_numero, string p_mensaje) : base(p_mensaje) { Number = p_numero; }

        public int Number { get; }

        /// <summary>Crea la excepción desde un texto "ORA-20001: texto".</summary>
        internal static OracleException Desde(string p_mensaje)
        {
            var v_numero = Regex.Match(p_mensaje, @"ORA-(\d+)");
            return new OracleException(v_numero.Success ? int.Parse(v_numero.Groups[1].Value) : 0, p_mensaje);
        }
    }
}
