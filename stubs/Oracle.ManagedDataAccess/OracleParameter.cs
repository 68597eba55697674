// Stand-in for Oracle.ManagedDataAccess.Client.OracleParameter, OracleParameterCollection and
// OracleDbType (the Oracle client for net48 is not served). The command stand-in turns each
// parameter into an Npgsql parameter when it runs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType
    {
        BFile = 101, Blob = 102, Byte = 103, Char = 104, Clob = 105, Date = 106, Decimal = 107, Double = 108,
        Long = 109, LongRaw = 110, Int16 = 111, Int32 = 112, Int64 = 113, IntervalDS = 114, IntervalYM = 115,
        NClob = 116, NChar = 117, NVarchar2 = 119, Raw = 120, RefCursor = 121, Single = 122, TimeStamp = 123,
        TimeStampLTZ = 124, TimeStampTZ = 125, Varchar2 = 126, XmlType = 127, BinaryDouble = 132, BinaryFloat = 133
    }

    public sealed class OracleParameter : DbParameter
    {
        OracleDbType meType = OracleDbType.Varchar2;
        bool mbTypeSet;
        object moValue;

        public OracleParameter() { }
        public OracleParameter(string parameterName, object obj)
        {
            ParameterName = parameterName;
            Value = obj;
        }
        public OracleParameter(string parameterName, OracleDbType oraType)
        {
            ParameterName = parameterName;
            OracleDbType = oraType;
        }
        public OracleParameter(string parameterName, OracleDbType oraType, ParameterDirection direction) : this(parameterName, oraType) { Direction = direction; }
        public OracleParameter(string parameterName, OracleDbType oraType, int size) : this(parameterName, oraType) { Size = size; }
        public OracleParameter(string parameterName, OracleDbType oraType, object obj, ParameterDirection direction) : this(parameterName, oraType, direction) { Value = obj; }
        public OracleParameter(string parameterName, OracleDbType oraType, int size, object obj, ParameterDirection direction) : this(parameterName, oraType, obj, direction) { Size = size; }

        public OracleDbType OracleDbType
        {
            get => meType;
            set
            {
                meType = value;
                mbTypeSet = true;
            }
        }

        public override object Value
        {
            get => moValue;
            set
            {
                moValue = value;
                // As Oracle does, a parameter without a given type takes it from its first value.
                if (!mbTypeSet && value != null && !(value is DBNull)) meType = Infer(value is Array && !(value is byte[]) && ((Array)value).Length > 0 ? ((Array)value).GetValue(0) : value);
            }
        }

        static OracleDbType Infer(object toValue)
        {
            switch (Type.GetTypeCode(toValue?.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: return OracleDbType.Byte;
                case TypeCode.Int16: case TypeCode.UInt16: return OracleDbType.Int16;
                case TypeCode.Int32: case TypeCode.UInt32: return OracleDbType.Int32;
                case TypeCode.Int64: case TypeCode.UInt64: return OracleDbType.Int64;
                case TypeCode.Decimal: return OracleDbType.Decimal;
                case TypeCode.Double: return OracleDbType.Double;
                case TypeCode.Single: return OracleDbType.Single;
                // This stub infers Date for a DateTime value, whereas the Oracle client infers
                // TimeStamp.
                case TypeCode.DateTime: return OracleDbType.Date;
                case TypeCode.Char: return OracleDbType.Char;
                default: return toValue is byte[] ? OracleDbType.Raw : OracleDbType.Varchar2;
            }
        }

        public override DbType DbType
        {
            get
            {
                switch (meType)
                {
                    case OracleDbType.Char: case OracleDbType.NChar: return DbType.StringFixedLength;
                    case OracleDbType.Int16: return DbType.Int16;
                    case OracleDbType.Int32: return DbType.Int32;
                    case OracleDbType.Int64: return DbType.Int64;
                    case OracleDbType.Decimal: return DbType.Decimal;
                    case OracleDbType.Double: case OracleDbType.BinaryDouble: return DbType.Double;
                    case OracleDbType.Single: case OracleDbType.BinaryFloat: return DbType.Single;
                    case OracleDbType.Byte: return DbType.Byte;
                    case OracleDbType.Date: return DbType.Date;
                    case OracleDbType.TimeStamp: case OracleDbType.TimeStampLTZ: case OracleDbType.TimeStampTZ: return DbType.DateTime;
                    case OracleDbType.Raw: case OracleDbType.LongRaw: case OracleDbType.Blob: return DbType.Binary;
                    case OracleDbType.RefCursor: return DbType.Object;
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.StringFixedLength: case DbType.AnsiStringFixedLength:
                        OracleDbType = OracleDbType.Char;
                        break;
                    case DbType.Int16: case DbType.Byte: case DbType.SByte:
                        OracleDbType = OracleDbType.Int16;
                        break;
                    case DbType.Int32: case DbType.UInt16:
                        OracleDbType = OracleDbType.Int32;
                        break;
                    case DbType.Int64: case DbType.UInt32:
                        OracleDbType = OracleDbType.Int64;
                        break;
                    case DbType.Decimal: case DbType.Currency: case DbType.VarNumeric: case DbType.UInt64:
                        OracleDbType = OracleDbType.Decimal;
                        break;
                    case DbType.Double:
                        OracleDbType = OracleDbType.Double;
                        break;
                    case DbType.Single:
                        OracleDbType = OracleDbType.Single;
                        break;
                    case DbType.Date:
                        OracleDbType = OracleDbType.Date;
                        break;
                    case DbType.DateTime: case DbType.DateTime2: case DbType.DateTimeOffset:
                        OracleDbType = OracleDbType.TimeStamp;
                        break;
                    case DbType.Binary:
                        OracleDbType = OracleDbType.Raw;
                        break;
                    default:
                        OracleDbType = OracleDbType.Varchar2;
                        break;
                }
            }
        }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override void ResetDbType()
        {
            meType = OracleDbType.Varchar2;
            mbTypeSet = false;
        }

        /// <summary>The name as the SQL text writes it, without a leading ':'.</summary>
        internal string BareName => (ParameterName ?? "").TrimStart(':', '@');
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        readonly List<OracleParameter> moItems = new List<OracleParameter>();

        public OracleParameter Add(OracleParameter paramObj)
        {
            moItems.Add(paramObj);
            return paramObj;
        }
        public OracleParameter Add(string name, object val) => Add(new OracleParameter(name, val));
        public OracleParameter Add(string name, OracleDbType dbType) => Add(new OracleParameter(name, dbType));
        public OracleParameter Add(string name, OracleDbType dbType, int size) => Add(new OracleParameter(name, dbType, size));
        public OracleParameter Add(string name, OracleDbType dbType, ParameterDirection direction) => Add(new OracleParameter(name, dbType, direction));
        public OracleParameter Add(string name, OracleDbType dbType, object val, ParameterDirection dir) => Add(new OracleParameter(name, dbType, val, dir));
        public override int Add(object value)
        {
            moItems.Add((OracleParameter)value);
            return moItems.Count - 1;
        }
        public override void AddRange(Array values) { foreach (object loValue in values) Add(loValue); }

        public new OracleParameter this[int index] { get => moItems[index]; set => moItems[index] = value; }
        public new OracleParameter this[string parameterName] { get => (OracleParameter)GetParameter(parameterName); set => SetParameter(parameterName, value); }

        public override int Count => moItems.Count;
        public override object SyncRoot => ((ICollection)moItems).SyncRoot;
        public override bool IsFixedSize => false;
        public override bool IsReadOnly => false;
        public override bool IsSynchronized => false;
        public override void Clear() => moItems.Clear();
        public override bool Contains(object value) => moItems.Contains(value as OracleParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)moItems).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => moItems.GetEnumerator();
        public override int IndexOf(object value) => moItems.IndexOf(value as OracleParameter);
        public override int IndexOf(string parameterName)
        {
            string lcName = (parameterName ?? "").TrimStart(':', '@');
            return moItems.FindIndex(p => string.Equals(p.BareName, lcName, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) => moItems.Insert(index, (OracleParameter)value);
        public override void Remove(object value) => moItems.Remove(value as OracleParameter);
        public override void RemoveAt(int index) => moItems.RemoveAt(index);
        public override void RemoveAt(string parameterName) => moItems.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => moItems[index];
        protected override DbParameter GetParameter(string parameterName)
        {
            int lnIndex = IndexOf(parameterName);
            if (lnIndex < 0) throw new IndexOutOfRangeException("Invalid parameter name: " + parameterName);
            return moItems[lnIndex];
        }
        protected override void SetParameter(int index, DbParameter value) => moItems[index] = (OracleParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => moItems[IndexOf(parameterName)] = (OracleParameter)value;
        internal List<OracleParameter> Items => moItems;
    }
}
