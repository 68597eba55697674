// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.DataReaderWrapper (Enterprise Library is not served on
// NuGet): an IDataReader that hands every call on to the reader it wraps, exposed as InnerReader.
using System;
using System.Data;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class DataReaderWrapper : MarshalByRefObject, IDataReader
    {
        readonly IDataReader loInnerReader;

        protected DataReaderWrapper(IDataReader innerReader)
        {
            loInnerReader = innerReader;
        }

        public IDataReader InnerReader { get { return loInnerReader; } }

        public virtual void Close() { if (!loInnerReader.IsClosed) loInnerReader.Close(); }
        public void Dispose()
        {
            Close();
            loInnerReader.Dispose();
        }
        public virtual int Depth { get { return loInnerReader.Depth; } }
        public virtual bool IsClosed { get { return loInnerReader.IsClosed; } }
        public virtual int RecordsAffected { get { return loInnerReader.RecordsAffected; } }
        public virtual int FieldCount { get { return loInnerReader.FieldCount; } }
        public virtual object this[int i] { get { return loInnerReader[i]; } }
        public virtual object this[string name] { get { return loInnerReader[name]; } }
        public virtual DataTable GetSchemaTable() { return loInnerReader.GetSchemaTable(); }
        public virtual bool NextResult() { return loInnerReader.NextResult(); }
        public virtual bool Read() { return loInnerReader.Read(); }
        public virtual bool GetBoolean(int i) { return loInnerReader.GetBoolean(i); }
        public virtual byte GetByte(int i) { return loInnerReader.GetByte(i); }
        public virtual long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) { return loInnerReader.GetBytes(i, fieldOffset, buffer, bufferoffset, length); }
        public virtual char GetChar(int i) { return loInnerReader.GetChar(i); }
        public virtual long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) { return loInnerReader.GetChars(i, fieldoffset, buffer, bufferoffset, length); }
        public virtual IDataReader GetData(int i) { return loInnerReader.GetData(i); }
        public virtual string GetDataTypeName(int i) { return loInnerReader.GetDataTypeName(i); }
        public virtual DateTime GetDateTime(int i) { return loInnerReader.GetDateTime(i); }
        public virtual decimal GetDecimal(int i) { return loInnerReader.GetDecimal(i); }
        public virtual double GetDouble(int i) { return loInnerReader.GetDouble(i); }
        public virtual Type GetFieldType(int i) { return loInnerReader.GetFieldType(i); }
        public virtual float GetFloat(int i) { return loInnerReader.GetFloat(i); }
        public virtual Guid GetGuid(int i) { return loInnerReader.GetGuid(i); }
        public virtual short GetInt16(int i) { return loInnerReader.GetInt16(i); }
        public virtual int GetInt32(int i) { return loInnerReader.GetInt32(i); }
        public virtual long GetInt64(int i) { return loInnerReader.GetInt64(i); }
        public virtual string GetName(int i) { return loInnerReader.GetName(i); }
        public virtual int GetOrdinal(string name) { return loInnerReader.GetOrdinal(name); }
        public virtual string GetString(int i) { return loInnerReader.GetString(i); }
        public virtual object GetValue(int i) { return loInnerReader.GetValue(i); }
        public virtual int GetValues(object[] values) { return loInnerReader.GetValues(values); }
        public virtual bool IsDBNull(int i) { return loInnerReader.IsDBNull(i); }
    }
}
