/*
 * Builds DpMasterSC depository master records from a DataTable, one per row, taking each of the
 * eight string fields from the column of the same name through BLLConverter.GetString.
 */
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
            // A null table yields an empty list rather than null, so callers can loop over the
            // result without a check.
            if (loDataTable == null) return new List<DpMasterSC>();
            return loDataTable.Rows.Cast<DataRow>().Select(r => new DpMasterSC
            {
                Address1 = BLLConverter.GetString(r, "Address1"),
                Address2 = BLLConverter.GetString(r, "Address2"),
                Address3 = BLLConverter.GetString(r, "Address3"),
                City = BLLConverter.GetString(r, "City"),
                Depository = BLLConverter.GetString(r, "Depository"),
                DepositoryName = BLLConverter.GetString(r, "DepositoryName"),
                PinCode = BLLConverter.GetString(r, "PinCode"),
                State = BLLConverter.GetString(r, "State")
            }).ToList();
        }
    }
}
