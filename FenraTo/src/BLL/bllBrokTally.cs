/*
 * Maps saved brokerage tally rows, such as those getBrokTallydt returns, into BrokTallyEntity
 * objects for the report. FillBrokTally reads text columns through BLLConverter.GetString and
 * numeric ones through Num, which parses that text. Settlement also goes through Num and is then
 * cast to int.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Brokerage tally business class: turns the saved brokerage tally rows (columns named as
    /// the BrokTallyEntity members) into the entities the tally report groups and subtotals.</summary>
    public partial class bllBrokTally : bllBase
    {
        public bllBrokTally(modUser toUser) : base(toUser) { }

        public List<BrokTallyEntity> FillBrokTally(DataTable loDataTable)
        {
            // A null table yields an empty list, so callers need no null check before grouping.
            if (loDataTable == null) return new List<BrokTallyEntity>();
            return loDataTable.Rows.Cast<DataRow>().Select(r => new BrokTallyEntity
            {
                BookType = BLLConverter.GetString(r, "BookType"),
                BookTypeCode = BLLConverter.GetString(r, "BookTypeCode"),
                CrAmt = Num(r, "CrAmt"),
                Description = BLLConverter.GetString(r, "Description"),
                DrAmt = Num(r, "DrAmt"),
                ExchangeName = BLLConverter.GetString(r, "ExchangeName"),
                Settlement = (int)Num(r, "Settlement"),
                SortOrder = BLLConverter.GetString(r, "SortOrder")
            }).ToList();
        }

        private static double Num(DataRow toRow, string tcColumn)
        {
            double lnValue;
            // Invariant culture with NumberStyles.Any turns "1,234.50" into 1234.5. Blank or
            // unparsable text becomes 0, and a Settlement of 12.7 truncates to 12.
            return double.TryParse(BLLConverter.GetString(toRow, tcColumn), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out lnValue) ? lnValue : 0;
        }
    }
}
