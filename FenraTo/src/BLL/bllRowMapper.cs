using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace BLL
{
    /// <summary>Maps the rows of a table the services wrote to XML onto report row objects: each public
    /// property takes the column of its name (case ignored); missing columns and empty values leave the default.</summary>
    internal static class bllRowMapper
    {
        internal static List<T> Fill<T>(DataTable toTable) where T : new()
        {
            if (toTable == null) return null;
            List<T> loList = new List<T>();
            PropertyInfo[] laProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (DataRow loRow in toTable.Rows)
            {
                T loItem = new T();
                foreach (PropertyInfo loProp in laProps)
                {
                    if (!loProp.CanWrite || !toTable.Columns.Contains(loProp.Name) || loRow[loProp.Name] == DBNull.Value) continue;
                    Type loType = Nullable.GetUnderlyingType(loProp.PropertyType) ?? loProp.PropertyType;
                    string lcValue = Convert.ToString(loRow[loProp.Name]);
                    if (loType != typeof(string) && string.IsNullOrWhiteSpace(lcValue)) continue;
                    loProp.SetValue(loItem, loType == typeof(string) ? lcValue.Trim() : Convert.ChangeType(loRow[loProp.Name] is string ? (object)lcValue.Trim() : loRow[loProp.Name], loType));
                }
                loList.Add(loItem);
            }
            return loList;
        }

        /// <summary>A master list as its screens page it: the first RecordNum rows unless all are asked, compressed under tcName;
        /// count is the rows given; nothing in the repository names the role buttons (RoleButton is empty).</summary>
        internal static Model.clsZipFile MasterPage(DataTable toTable, int? RecordNum, bool AllRecords, string tcName, out int count, out string[] RoleButton)
        {
            while (!AllRecords && RecordNum.HasValue && toTable.Rows.Count > RecordNum.Value) toTable.Rows.RemoveAt(toTable.Rows.Count - 1);
            count = toTable.Rows.Count;
            RoleButton = new string[0];
            string lcOutputType;
            return ZipTable(toTable, tcName, out lcOutputType);
        }

        /// <summary>The table compressed as the services return it (rows in Records); no output type beyond it.</summary>
        internal static Model.clsZipFile ZipTable(DataTable toTable, string tcName, out string p_OutputType)
        {
            toTable.TableName = tcName;
            Model.clsZipFile loZip = Compressor.Execute(toTable);
            loZip.Records = toTable.Rows.Count.ToString();
            p_OutputType = string.Empty;
            return loZip;
        }
    }
}
