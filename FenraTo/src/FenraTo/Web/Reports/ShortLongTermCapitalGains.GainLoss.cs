/*
 * Formats totals and maps data for a DevExpress report while it prints. Before the totals label
 * prints, four running amounts held in fields are shown as two-decimal text and then zeroed.
 * Handler errors are written to a file rather than thrown. Table rows are mapped into cost-price
 * objects, and a helper subtracts one row column from another when both columns exist.
 */
using SolvoRa.Report;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermCapitalGains : ReportBase
    {
        private void xrlblRealisedSTCGTotal_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Each label gets its amount through "{0:n2}", so 1234.5 prints as 1,234.50 under
                // a culture that groups with commas.
                cd673b987edcf0eded803cfde401b2800.Text = String.Format("{0:n2}", c140a39323a25a25f735a7debafa71489);
                c4f582a998fdf8f5d13d7c723beeeeed0.Text = String.Format("{0:n2}", ceea0b7a6c98c415f4fedfcf975bb1444);
                ceb36cdc991e1c2265b7238be1901f5af.Text = String.Format("{0:n2}", c8bfc332f3b3d5a762aaa00ad63363566);
                c1f8ef1aa7ba442ca76ff122dccbc1ff7.Text = String.Format("{0:n2}", c53ed3b44c27a0c319b53e56b4b74f269);
                // Zeroing after display means a later print shows only amounts added after this
                // point, not a carried-over sum.
                c140a39323a25a25f735a7debafa71489 = 0;
                ceea0b7a6c98c415f4fedfcf975bb1444 = 0;
                c8bfc332f3b3d5a762aaa00ad63363566 = 0;
                c53ed3b44c27a0c319b53e56b4b74f269 = 0;

            }
            catch (Exception ex)
            {
                // The text holds the CompanyCode parameter and the exception message. WriteAllText
                // replaces any existing file of that name, and the exception is not rethrown, so
                // printing goes on.
                System.IO.File.WriteAllText(string.Format(@"{0}\{1}", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("Error Detail = {0} {1}", Convert.ToString(Parameters["CompanyCode"].Value), ex.Message));
            }
        }

        private void grpDetailHeaderTrade_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.IO.File.WriteAllText(string.Format(@"{0}\{1}", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("Error Detail = {0} {1}", Convert.ToString(Parameters["CompanyCode"].Value), ex.Message));
            }
        }

        private void xrlblGainLoss_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        public List<CashSegmentCostPriceSC> FillCashSegmentCostPrice(DataTable loDataTable)
        {
            // Stays null when the table is null, so callers get null rather than an empty list.
            List<CashSegmentCostPriceSC> lqCSC = null;
            try
            {
                if ((loDataTable != null))
                {
                    // Each row becomes one object. CompanyCode comes from the report, not the row,
                    // and Remaining is Credit_Balance minus Debit_Balance, so 100 and 40 give 60.
                    lqCSC = loDataTable.Rows.Cast<DataRow>().Select(r => new CashSegmentCostPriceSC
                    {
                        CompanyCode = CompanyCode,
                        Date = BLL.bllBase.DateTime(r["Due_Date"]).Date,
                        ClientCode = BLL.bllBase.String(r["CLIENT_CODE"]),
                        SecurityCode = BLL.bllBase.String(r["Stk_Short_Name"]),
                        Cost = BLL.bllBase.Decimal(r["Unit_Average_Cost"]),
                        Quantity = BLL.bllBase.Decimal(r["Quantity_Bought"]),
                        Credit = BLL.bllBase.Decimal(r["Credit_Balance"]),
                        Debit = BLL.bllBase.Decimal(r["Debit_Balance"]),
                        Remaining = BLL.bllBase.Decimal(r["Credit_Balance"]) - BLL.bllBase.Decimal(r["Debit_Balance"])
                    }).ToList();
                }
            }
            finally
            {
            }
            return lqCSC;
        }

        private double CalculateBrokersAndProfitLoss(DataRow loRow, DataTable loDataTable, string psColumn1, string psColumn2)
        {
            // Yields 0 unless both columns exist, avoiding a lookup error; otherwise column1 minus
            // column2, so 250 and 75 give 175.
            if (loDataTable.Columns.Contains(psColumn2) && loDataTable.Columns.Contains(psColumn1))
            {
                return bllBase.Double(loRow[psColumn1]) - bllBase.Double(loRow[psColumn2]);
            }
            return 0;
        }

        #region strip

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #endregion

        private void xrlblGainLoss_TemporarilyLTCG_BeforePrint(object sender, CancelEventArgs e)
        {
            // The first label is touched only when the trimmed ASSESSMENT_YEAR equals "2016"; the
            // second statement runs for every row.
            if (GetCurrentColumnValue("ASSESSMENT_YEAR") != null && GetCurrentColumnValue("ASSESSMENT_YEAR").ToString().Trim() == "2016") c6d496b9c0a5c9e354e35f64f0a5dedce.Text = c6d496b9c0a5c9e354e35f64f0a5dedce.Text;
            c5ac0ab9460187c8c7e70ef36a7d2765a.Text = c5ac0ab9460187c8c7e70ef36a7d2765a.Text;
        }
    }
}
