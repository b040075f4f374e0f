// Stand-in for the Oracle driver (Oracle.ManagedDataAccess) and the ERP's Oracle database, which can't be had here.
// It holds no business rules: every answer comes from the JSON data file named in the connection string.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Oracle.ManagedDataAccess.Client;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// Lector sobre una DataTable. Los Get* convierten el valor (un NUMBER se lee con GetInt32, un texto ISO con
    /// GetDateTime), como hace el driver con sus tipos; un nulo da InvalidCastException.
    /// </summary>
    public sealed class OracleDataReader : DbDataReader
    {
        private static readonly CultureInfo v_inv = CultureInfo.InvariantCulture;
        private readonly DataTableReader v_lector;

        internal OracleDataReader(DataTable p_filas) { v_lector = p_filas.CreateDataReader(); }

        public override int Depth => 0;
        public override int FieldCount => v_lector.FieldCount;
        public override bool HasRows => v_lector.HasRows;
        public override bool IsClosed => v_lector.IsClosed;
        public override int RecordsAffected => -1;
        public override object this[int p_i] => v_lector[p_i];
        public override object this[string p_nombre] => v_lector[p_nombre];

        public override void Close() => v_lector.Close();
        public override bool NextResult() => v_lector.NextResult();
        public override bool Read() => v_lector.Read();
        public override DataTable GetSchemaTable() => v_lector.GetSchemaTable();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override string GetName(int p_i) => v_lector.GetName(p_i);
        public override int GetOrdinal(string p_nombre) => v_lector.GetOrdinal(p_nombre);
        public override string GetDataTypeName(int p_i) => v_lector.GetDataTypeName(p_i);
        public override Type GetFieldType(int p_i) => v_lector.GetFieldType(p_i);
        public override object GetValue(int p_i) => v_lector.GetValue(p_i);
        public override int GetValues(object[] p_valores) => v_lector.GetValues(p_valores);
        public override bool IsDBNull(int p_i) => v_lector.IsDBNull(p_i);

        public override bool GetBoolean(int p_i) => Convert.ToBoolean(NoNulo(p_i), v_inv);
        public override byte GetByte(int p_i) => Convert.ToByte(NoNulo(p_i), v_inv);
        public override char GetChar(int p_i) => Convert.ToChar(NoNulo(p_i), v_inv);
        public override DateTime GetDateTime(int p_i) => Convert.ToDateTime(NoNulo(p_i), v_inv);
        public override decimal GetDecimal(int p_i) => Convert.ToDecimal(NoNulo(p_i), v_inv);
        public override double GetDouble(int p_i) => Convert.ToDouble(NoNulo(p_i), v_inv);
        public override float GetFloat(int p_i) => Convert.ToSingle(NoNulo(p_i), v_inv);
        public override Guid GetGuid(int p_i) => v_lector.GetGuid(p_i);
        public override short GetInt16(int p_i) => Convert.ToInt16(NoNulo(p_i), v_inv);
        public override int GetInt32(int p_i) => Convert.ToInt32(NoNulo(p_i), v_inv);
        public override long GetInt64(int p_i) => Convert.ToInt64(NoNulo(p_i), v_inv);
        public override string GetString(int p_i) => Convert.ToString(NoNulo(p_i), v_inv);
        public override long GetBytes(int p_i, long p_desde, byte[] p_destino, int p_inicio, int p_largo) =>
            v_lector.GetBytes(p_i, p_desde, p_destino, p_inicio, p_largo);
        public override long GetChars(int p_i, long p_desde, char[] p_destino, int p_inicio, int p_largo) =>
            v_lector.GetChars(p_i, p_desde, p_destino, p_inicio, p_largo);

        private object NoNulo(int p_i)
        {
            var v_valor = v_lector.GetValue(p_i);
            if (v_valor is DBNull) throw new InvalidCastException($"La columna {GetName(p_i)} es nula");
            return v_valor;
        }
    }
}

namespace Oracle.ManagedDataAccess.Types
{
    /// <summary>Cursor devuelto en un parámetro RefCursor.</summary>
    public sealed class OracleRefCursor : IDisposable
    {
        private readonly DataTable v_filas;

        internal OracleRefCursor(DataTable p_filas) { v_filas = p_filas; }

        public OracleDataReader GetDataReader() => new OracleDataReader(v_filas);

        /// <summary>
        /// This is empty because the cursor only wraps a DataTable in memory; the driver's Dispose
        /// frees the cursor's resources.
        /// </summary>
        public void Dispose() { }
    }
}
