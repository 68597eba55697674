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
            if (loDataTable == null) return new List<BrokTallyEntity>();
            return loDataTable.Rows.Cast<DataRow>().Select(r => new BrokTallyEntity
            {
                BookType = Col(r, "BookType"),
                BookTypeCode = Col(r, "BookTypeCode"),
                CrAmt = Num(r, "CrAmt"),
                Description = Col(r, "Description"),
                DrAmt = Num(r, "DrAmt"),
                ExchangeName = Col(r, "ExchangeName"),
                Settlement = (int)Num(r, "Settlement"),
                SortOrder = Col(r, "SortOrder")
            }).ToList();
        }

        private static string Col(DataRow toRow, string tcColumn)
        {
            return toRow.Table.Columns.Contains(tcColumn) && toRow[tcColumn] != DBNull.Value ? toRow[tcColumn].ToString().Trim() : "";
        }

        private static double Num(DataRow toRow, string tcColumn)
        {
            double lnValue;
            return double.TryParse(Col(toRow, tcColumn), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out lnValue) ? lnValue : 0;
        }
    }
}
