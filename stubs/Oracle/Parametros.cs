// Stand-in for the Oracle driver (Oracle.ManagedDataAccess) and the ERP's Oracle database, which can't be had here.
// It holds no business rules: every answer comes from the JSON data file named in the connection string.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Oracle.ManagedDataAccess.Client
{
    /// <summary>
    /// This is only a subset of the driver's OracleDbType: members such as BFile, BinaryDouble,
    /// TimeStampTZ and XmlType don't exist here.
    /// </summary>
    public enum OracleDbType
    {
        Varchar2, NVarchar2, Char, NChar, Decimal, Int16, Int32, Int64, Double, Single, Date, TimeStamp, RefCursor,
        Boolean, Clob, NClob, Blob, Raw, Long
    }

    public sealed class OracleParameter : DbParameter
    {
        // Equivalencia OracleDbType <-> DbType; al poner un DbType se toma el primer OracleDbType que le corresponde.
        private static readonly (OracleDbType, DbType)[] v_tipos =
        {
            (OracleDbType.Varchar2, DbType.String), (OracleDbType.Varchar2, DbType.AnsiString),
            (OracleDbType.NVarchar2, DbType.String), (OracleDbType.Char, DbType.AnsiStringFixedLength),
            (OracleDbType.NChar, DbType.StringFixedLength), (OracleDbType.Decimal, DbType.Decimal),
            (OracleDbType.Int16, DbType.Int16), (OracleDbType.Int32, DbType.Int32), (OracleDbType.Int64, DbType.Int64),
            (OracleDbType.Double, DbType.Double), (OracleDbType.Single, DbType.Single), (OracleDbType.Date, DbType.Date),
            (OracleDbType.TimeStamp, DbType.DateTime), (OracleDbType.RefCursor, DbType.Object),
            (OracleDbType.Boolean, DbType.Boolean), (OracleDbType.Clob, DbType.String), (OracleDbType.NClob, DbType.String),
            (OracleDbType.Blob, DbType.Binary), (OracleDbType.Raw, DbType.Binary), (OracleDbType.Long, DbType.String),
        };

        public OracleParameter() { }

        public OracleParameter(string p_nombre, OracleDbType p_tipo)
        {
            ParameterName = p_nombre;
            OracleDbType = p_tipo;
        }

        public OracleDbType OracleDbType { get; set; } = OracleDbType.Varchar2;

        public override DbType DbType
        {
            get => v_tipos.First(t => t.Item1 == OracleDbType).Item2;
            set => OracleDbType = v_tipos.Where(t => t.Item2 == value).Select(t => (OracleDbType?)t.Item1).FirstOrDefault()
                ?? (value == DbType.DateTime2 || value == DbType.DateTimeOffset ? OracleDbType.TimeStamp
                    : new[] { DbType.Byte, DbType.SByte, DbType.UInt16, DbType.UInt32, DbType.UInt64, DbType.Currency, DbType.VarNumeric }
                        .Contains(value) ? OracleDbType.Decimal : OracleDbType.Varchar2);
        }

        public override void ResetDbType() => OracleDbType = OracleDbType.Varchar2;

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
        /// <summary>
        /// Setting Value leaves OracleDbType untouched here, so a parameter whose type was never
        /// set stays Varchar2; the driver instead infers the type from Value when none was set.
        /// </summary>
        public override object Value { get; set; }
        public override bool IsNullable { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        internal bool EsEntrada => Direction == ParameterDirection.Input || Direction == ParameterDirection.InputOutput;
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> v_lista = new List<OracleParameter>();

        internal IEnumerable<OracleParameter> Lista => v_lista;

        public OracleParameter Add(OracleParameter p_parametro)
        {
            v_lista.Add(p_parametro);
            return p_parametro;
        }

        public OracleParameter Add(string p_nombre, OracleDbType p_tipo) => Add(new OracleParameter(p_nombre, p_tipo));

        public new OracleParameter this[int p_indice] { get => v_lista[p_indice]; set => v_lista[p_indice] = value; }
        public new OracleParameter this[string p_nombre] { get => v_lista[Indice(p_nombre)]; set => v_lista[Indice(p_nombre)] = value; }

        public override int Add(object p_valor)
        {
            Add((OracleParameter)p_valor);
            return v_lista.Count - 1;
        }

        public override void AddRange(Array p_valores)
        {
            foreach (var v_valor in p_valores) Add(v_valor);
        }

        public override void Clear() => v_lista.Clear();
        public override bool Contains(object p_valor) => v_lista.Contains(p_valor as OracleParameter);
        public override bool Contains(string p_nombre) => IndexOf(p_nombre) >= 0;
        public override void CopyTo(Array p_destino, int p_indice) => ((ICollection)v_lista).CopyTo(p_destino, p_indice);
        public override int Count => v_lista.Count;
        public override IEnumerator GetEnumerator() => v_lista.GetEnumerator();
        public override int IndexOf(object p_valor) => v_lista.IndexOf(p_valor as OracleParameter);
        public override int IndexOf(string p_nombre) => v_lista.FindIndex(p => DatosSimulados.MismoNombre(p.ParameterName, p_nombre));
        public override void Insert(int p_indice, object p_valor) => v_lista.Insert(p_indice, (OracleParameter)p_valor);
        public override void Remove(object p_valor) => v_lista.Remove((OracleParameter)p_valor);
        public override void RemoveAt(int p_indice) => v_lista.RemoveAt(p_indice);
        public override void RemoveAt(string p_nombre) => v_lista.RemoveAt(Indice(p_nombre));
        public override object SyncRoot => ((ICollection)v_lista).SyncRoot;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;

        protected override DbParameter GetParameter(int p_indice) => v_lista[p_indice];
        protected override DbParameter GetParameter(string p_nombre) => v_lista[Indice(p_nombre)];
        protected override void SetParameter(int p_indice, DbParameter p_valor) => v_lista[p_indice] = (OracleParameter)p_valor;
        protected override void SetParameter(string p_nombre, DbParameter p_valor) => v_lista[Indice(p_nombre)] = (OracleParameter)p_valor;

        private int Indice(string p_nombre)
        {
            var v_indice = IndexOf(p_nombre);
            if (v_indice < 0) throw new IndexOutOfRangeException($"No existe el parámetro '{p_nombre}'");
            return v_indice;
        }
    }
}
