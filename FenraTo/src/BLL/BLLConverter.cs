using System;
using System.Data;

namespace BLL
{
    /// <summary>Reads a column of a row for the model lists: "" when the table has no such column or the value is null.
    /// The callers put the date into a string member, so GetDateTime gives the date as dd/MM/yyyy.</summary>
    public static partial class BLLConverter
    {
        public static string GetString(DataRow toRow, string tcColumn)
        {
            return toRow.Table.Columns.Contains(tcColumn) ? bllBase.String(toRow[tcColumn]) : "";
        }

        public static string GetDateTime(DataRow toRow, string tcColumn)
        {
            if (!toRow.Table.Columns.Contains(tcColumn) || toRow[tcColumn] == DBNull.Value || Convert.ToString(toRow[tcColumn]).Trim() == "") return "";
            return bllBase.DateTime(toRow[tcColumn]).ToString(bllBase.datefmt);
        }
    }
}
