using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL.Report.Helper
{
    /// <summary>Splits report data into per-client pieces for the parallel PDF jobs.</summary>
    public partial class ReportHelper
    {
        /// <summary>One table per client (first column of the first table), rows in their order.</summary>
        public List<DataTable> SplitCont(DataSet toData)
        {
            DataTable loTable = toData.Tables[0];
            return loTable.AsEnumerable().GroupBy(r => Convert.ToString(r[0])).Select(g => g.CopyToDataTable()).ToList();
        }

        /// <summary>Chunks of tnChunk clients (100 when 0): each DataSet holds the rows of tcMain whose tcMainKey is in the
        /// chunk, then the tables tc2…tc5 (blank names skipped) with their rows whose tcKey is in the chunk (all rows when the
        /// table has no such column); tcSort orders the clients.</summary>
        public List<DataSet> SplitDeault(DataSet toData, string tcMain, string tc2, string tc3, string tc4, string tc5, string tcMainKey, string tcKey, int tnChunk, string tcSort)
        {
            List<DataSet> loList = new List<DataSet>();
            DataTable loMain = toData.Tables[tcMain];
            if (loMain == null) return loList;
            IEnumerable<DataRow> loRows = loMain.AsEnumerable();
            if (!string.IsNullOrEmpty(tcSort) && loMain.Columns.Contains(tcSort)) loRows = loRows.OrderBy(r => Convert.ToString(r[tcSort]));
            List<DataRow> laRows = loRows.ToList();
            int lnChunk = tnChunk > 0 ? tnChunk : 100;
            for (int i = 0; i < laRows.Count; i += lnChunk)
            {
                List<DataRow> laPart = laRows.Skip(i).Take(lnChunk).ToList();
                HashSet<string> loKeys = new HashSet<string>(laPart.Select(r => Convert.ToString(r[tcMainKey]).Trim()), StringComparer.OrdinalIgnoreCase);
                DataSet loSet = new DataSet();
                DataTable loPart = loMain.Clone();
                foreach (DataRow r in laPart) loPart.ImportRow(r);
                loSet.Tables.Add(loPart);
                foreach (string lcName in new[] { tc2, tc3, tc4, tc5 })
                {
                    DataTable loTable = string.IsNullOrEmpty(lcName) ? null : toData.Tables[lcName];
                    if (loTable == null) continue;
                    DataTable loCopy = loTable.Clone();
                    foreach (DataRow r in loTable.Rows)
                        if (!loTable.Columns.Contains(tcKey) || loKeys.Contains(Convert.ToString(r[tcKey]).Trim())) loCopy.ImportRow(r);
                    loSet.Tables.Add(loCopy);
                }
                loList.Add(loSet);
            }
            return loList;
        }

        /// <summary>The stock register rows grouped by client (Clientocode), one entry per client.</summary>
        public List<IEnumerable<IGrouping<string, modStockReg>>> LogicmodStockReg(List<modStockReg> toList, string tcFilter)
        {
            return toList.GroupBy(x => x.Clientocode).Select(g => (IEnumerable<IGrouping<string, modStockReg>>)new[] { g }).ToList();
        }
    }
}
