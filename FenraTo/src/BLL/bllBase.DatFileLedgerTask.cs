using System;
using System.Data;
using System.IO;
using System.Linq;
using Model;

namespace BLL
{
    public partial class bllBase
    {
        /// <summary>Writes the rows as a "|" separated file (header line first) in the download folder; the zip record
        /// names the file and the row count.</summary>
        protected clsZipFile WriteDatFile(DataTable toTable, string tcName)
        {
            string lcPath = getDownloadPath("") + tcName;
            File.WriteAllLines(lcPath, new[] { string.Join("|", toTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(toTable.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => v is DateTime ? ((DateTime)v).ToString(datefmt) : Convert.ToString(v))))));
            return new clsZipFile { Path = lcPath, ZipName = tcName, Records = toTable.Rows.Count.ToString() };
        }

        /// <summary>Writes the ledger entries of the report entry task (the task number) to the ledger log; returns "99~".</summary>
        public static string ExportLedgerEntryDETAIL_LD_BY_TASK(object toTask)
        {
            WriteLog("ExportLedgerEntryDETAIL_LD_BY_TASK", "Task " + Convert.ToString(toTask) + " " + System.DateTime.Now, "LedgerEntryLog", true, true);
            return "99~";
        }
    }
}
