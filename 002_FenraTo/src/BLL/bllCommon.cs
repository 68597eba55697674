using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Common masters business class: maps a depository master table (columns named as the
    /// DpMasterSC members) onto its rows.</summary>
    public partial class bllCommon
    {
        public static List<DpMasterSC> FillDpMasterSC(DataTable loDataTable)
        {
            if (loDataTable == null) return new List<DpMasterSC>();
            return loDataTable.Rows.Cast<DataRow>().Select(r => new DpMasterSC
            {
                Address1 = Col(r, "Address1"),
                Address2 = Col(r, "Address2"),
                Address3 = Col(r, "Address3"),
                City = Col(r, "City"),
                Depository = Col(r, "Depository"),
                DepositoryName = Col(r, "DepositoryName"),
                PinCode = Col(r, "PinCode"),
                State = Col(r, "State")
            }).ToList();
        }

        private static string Col(DataRow toRow, string tcColumn)
        {
            return toRow.Table.Columns.Contains(tcColumn) && toRow[tcColumn] != System.DBNull.Value ? toRow[tcColumn].ToString().Trim() : "";
        }
    }
}
