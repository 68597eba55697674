/*
 * Builds the client-wise ultimate stock delivery report for one date. It checks that the filter
 * carries company info, then sets the filter's branch, client and date on a BalanceSummary for the
 * legal entity and runs one query that returns a DataTable. Each row of that table becomes an
 * UltimateStatusReportEntity in the returned collection. Most quantity and value fields become
 * display strings: empty when the column is absent or the value is zero, otherwise formatted with
 * separators. The row's MutualScrip value picks the decimal places. Column names and format
 * strings all come from Resources.
 */
using System;
using System.Data;
using System.Linq;
using BLL;
using SolvoRa.Report.Report.QueryData;
using Model;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class UltimateStatusDeliveryRpt : ReportBase
    {
        /// <summary>
        /// Hands the filled collection back as object. Any exception, including the missing-company
        /// one, reaches the caller through the rethrow at the end.
        /// </summary>
        public override object GetReportData(ReportFilter reportFilter)
        {
            RptUltimateStatusClientwiseDelivery reportdata = new RptUltimateStatusClientwiseDelivery();
            try
            {
                // Stops before any query is built if the filter has no company info.
                if (reportFilter.CompanyInfo == null)
                {
                    throw new ArgumentNullException(Resources.CompanyInfo_Not_Found);
                }

                // Branch, client and date are assigned to this object before
                // GetUltimateStockDelivery_ClientWise is called on it.
                BalanceSummary objbalbll = new BalanceSummary(reportFilter.LegalEntityNumber);
                // Only FromDate is used, so the report covers a single date rather than a range.
                objbalbll.Date = DateHelper.DateFormat(reportFilter.FromDate);
                objbalbll.BrCode = reportFilter.BranchCode;
                objbalbll.ClientCode = reportFilter.ClientCode;

                DataTable dt = objbalbll.GetUltimateStockDelivery_ClientWise();
                // Walks every row in order; an empty table yields an empty collection.
                for (int i = 0; i <= dt.Rows.Count - 1; i++)
                {
                    UltimateStatusReportEntity _data = new UltimateStatusReportEntity();
                    reportdata.Add(_data);
                    // Text columns fall back to an empty string when the column is missing.
                    // Convert.ToString turns a DBNull cell into an empty string too.
                    _data.ClientCode = dt.Columns.Contains(Resources.CltCode) ? Convert.ToString(dt.Rows[i][Resources.CltCode]) : string.Empty;
                    _data.ClientName = dt.Columns.Contains(Resources.ClientName) ? Convert.ToString(dt.Rows[i][Resources.ClientName]) : string.Empty;
                    _data.ScripCode = dt.Columns.Contains(Resources.Scrip_Code) ? Convert.ToString(dt.Rows[i][Resources.Scrip_Code]) : string.Empty;
                    _data.ScripName = dt.Columns.Contains(Resources.scrip_name) ? Convert.ToString(dt.Rows[i][Resources.scrip_name]) : string.Empty;
                    _data.TermCode = dt.Columns.Contains(Resources.Term_Code) ? Convert.ToString(dt.Rows[i][Resources.Term_Code]) : string.Empty;
                    _data.BrCode = dt.Columns.Contains(Resources.BR_Code) ? Convert.ToString(dt.Rows[i][Resources.BR_Code]) : string.Empty;
                    _data.ISINCode = dt.Columns.Contains(Resources.isin) ? Convert.ToString(dt.Rows[i][Resources.isin]) : string.Empty;
                    // A MutualScrip value of exactly 1 is labelled with Resources.Mutual; any
                    // other number gets Resources.Not_Mutual. Convert.ToDecimal throws on a DBNull
                    // cell.
                    _data.MutualScrip = dt.Columns.Contains(Resources.MutualScrip) ? Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 1 ? Resources.Mutual : Resources.Not_Mutual : string.Empty;

                    // The nested conditional works in three steps: a missing column or a zero
                    // value gives an empty string, and otherwise a MutualScrip of 0 picks the
                    // no-decimals comma format while any other MutualScrip picks two decimals. For
                    // example, an opening quantity of 1500 uses the first format when MutualScrip
                    // is 0 and the second when it is 1. The same pattern repeats for the quantity
                    // fields that follow.
                    _data.OpeningQty = dt.Columns.Contains(Resources.Opening_Qty) ? Convert.ToDecimal(dt.Rows[i][Resources.Opening_Qty]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.Opening_Qty]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.Opening_Qty]) : string.Empty;
                    _data.PurchaseQty = dt.Columns.Contains(Resources.Purchase_Qty) ? Convert.ToDecimal(dt.Rows[i][Resources.Purchase_Qty]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.Purchase_Qty]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.Purchase_Qty]) : string.Empty;
                    _data.PurchaseDeliverd = dt.Columns.Contains(Resources.Purchase_Deliverd) ? Convert.ToDecimal(dt.Rows[i][Resources.Purchase_Deliverd]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.Purchase_Deliverd]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.Purchase_Deliverd]) : string.Empty;
                    _data.SoldQty = dt.Columns.Contains(Resources.Sold_Qty) ? Convert.ToDecimal(dt.Rows[i][Resources.Sold_Qty]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.Sold_Qty]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.Sold_Qty]) : string.Empty;
                    _data.SalesDelivered = dt.Columns.Contains(Resources.Sales_Delivered) ? Convert.ToDecimal(dt.Rows[i][Resources.Sales_Delivered]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.Sales_Delivered]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.Sales_Delivered]) : string.Empty;
                    _data.NetStock = dt.Columns.Contains(Resources.NETSTOCK) ? Convert.ToDecimal(dt.Rows[i][Resources.NETSTOCK]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.NETSTOCK]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NETSTOCK]) : string.Empty;
                    _data.NGROSSPOA = dt.Columns.Contains(Resources.NGROSSPOA) ? Convert.ToDecimal(dt.Rows[i][Resources.NGROSSPOA]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.NGROSSPOA]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NGROSSPOA]) : string.Empty;

                    // Stock value and market rate ignore MutualScrip and always use the
                    // two-decimal format, blank only when zero or absent.
                    _data.NetStockVal = dt.Columns.Contains(Resources.NNETSTOCKVALUE) ? Convert.ToDecimal(dt.Rows[i][Resources.NNETSTOCKVALUE]) == 0 ? string.Empty : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NNETSTOCKVALUE]) : string.Empty;
                    _data.MarketRate = dt.Columns.Contains(Resources.NMRATE) ? Convert.ToDecimal(dt.Rows[i][Resources.NMRATE]) == 0 ? string.Empty : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NMRATE]) : string.Empty;
                    // Beneficiary stock is a quantity, so it follows the MutualScrip-based decimal
                    // choice like the fields above.
                    _data.BenStock = dt.Columns.Contains(Resources.NBENEFITISARY) ? Convert.ToDecimal(dt.Rows[i][Resources.NBENEFITISARY]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.NBENEFITISARY]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NBENEFITISARY]) : string.Empty;

                    // POA quantity and before-stock use the same blank-on-zero and MutualScrip
                    // rules.
                    _data.PoaQty = dt.Columns.Contains(Resources.NPOA) ? Convert.ToDecimal(dt.Rows[i][Resources.NPOA]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.NPOA]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NPOA]) : string.Empty;
                    _data.BeforeStock = dt.Columns.Contains(Resources.BEFORESTOCK) ? Convert.ToDecimal(dt.Rows[i][Resources.BEFORESTOCK]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.BEFORESTOCK]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.BEFORESTOCK]) : string.Empty;

                    // Net stock with margin is always shown with two decimals, whatever
                    // MutualScrip holds.
                    _data.NNETSTOCKSWITHMARGIN = dt.Columns.Contains(Resources.NNETSTOCKSWITHMARGIN) ? Convert.ToDecimal(dt.Rows[i][Resources.NNETSTOCKSWITHMARGIN]) == 0 ? string.Empty : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NNETSTOCKSWITHMARGIN]) : string.Empty;
                    // Unlike its neighbours, this field stays numeric: it is 0 when the column is
                    // missing and otherwise the value read through bllBase.Double.
                    _data.NNETSTOCKBVALUEWITHMARGIN = dt.Columns.Contains(Resources.NNETSTOCKBVALUEWITHMARGIN) ? bllBase.Double(dt.Rows[i][Resources.NNETSTOCKBVALUEWITHMARGIN]) : 0;
                    // Margin quantity follows the MutualScrip decimal rule.
                    _data.NMARGINQTY = dt.Columns.Contains(Resources.NMARGINQTY) ? Convert.ToDecimal(dt.Rows[i][Resources.NMARGINQTY]) == 0 ? string.Empty : Convert.ToDecimal(dt.Rows[i][Resources.MutualScrip]) == 0 ? string.Format(Resources.Format_No_Decimals_WithComma, dt.Rows[i][Resources.NMARGINQTY]) : string.Format(Resources.Format_TwoDecimalWithComma, dt.Rows[i][Resources.NMARGINQTY]) : string.Empty;
                    // Delivered-received is the sum of two columns, so 100 delivered plus 25
                    // transferred gives 125. Neither column is checked with Columns.Contains here.
                    _data.NDELREC = bllBase.Double(dt.Rows[i][Resources.NDelrec]) + bllBase.Double(dt.Rows[i][Resources.nTransferred_Qty]);

                }
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
            // Returns every row that was mapped, or an empty collection when the query found no
            // rows.
            return reportdata;
        }
    }

}
