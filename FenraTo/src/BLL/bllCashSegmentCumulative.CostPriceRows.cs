/*
 * Maps the rows of a table to CashSegmentCostPriceSC items by column name, one item per row, in
 * row order.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    public partial class bllCashSegmentCumulative
    {
        /// <summary>Cost basis rows (Interest, Dividends, Transaction views) of the table the service wrote to XML.</summary>
        public List<CashSegmentCostPriceSC> FillCashSegmentCostPrice(DataTable loDataTable)
        {
            // A null table gives null rather than an empty list, while a table with no rows gives
            // an empty list.
            if (loDataTable == null) return null;
            // Text fields are read through Col as they are, and only OpeningCost and Quantity are
            // converted through Decimal.
            return loDataTable.Rows.Cast<DataRow>().Select(r => new CashSegmentCostPriceSC
            {
                ReportingEntity = Col(r, "ReportingEntity"),
                TransactionType = Col(r, "TransactionType"),
                FundDescription = Col(r, "FundDescription"),
                Borrower = Col(r, "Borrower"),
                TransactionDate = Col(r, "TransactionDate"),
                ExDate = Col(r, "ExDate"),
                OpeningCost = Decimal(Col(r, "OpeningCost")),
                Quantity = Decimal(Col(r, "Quantity"))
            }).ToList();
        }
    }
}
