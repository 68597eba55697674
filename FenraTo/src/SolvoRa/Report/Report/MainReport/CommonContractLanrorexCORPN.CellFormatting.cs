/*
 * Event handlers for a DevExpress report that reformat or mask cell text just before each cell
 * prints, hide detail rows by marker text and fill a subreport per invoice. The two penalty labels
 * are shared state: Detail_CON_PR_PrintRow turns them on when a row's PenalAmount is 1 and
 * HidePenaltyLabels_BeforePrint turns them off again. InvoiceTable_BeforePrint reads both the
 * lstInfo list and a DataTable field to build the subreport's data. The company header cells
 * change only when the showCompInfo parameter equals 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Text "0" prints blank. Any other text gets a leading "0" so that empty text still
        /// parses, then is padded to ten digits, e.g. "123" becomes "0123", then 123, then
        /// "0000000123".
        /// </summary>
        private void PadNumberCell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.cbc852c4d7d950f1364c70af44cc60b35.Text == "0")
                this.cbc852c4d7d950f1364c70af44cc60b35.Text = "";
            else
            {
                double number = System.Convert.ToDouble("0" + this.cbc852c4d7d950f1364c70af44cc60b35.Text.ToString());
                this.cbc852c4d7d950f1364c70af44cc60b35.Text = string.Format("{0:0000000000}", number);
            }
        }

        private void ReplaceVoucherPrefix_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Replaces every "CPV" in the text, not just a leading one.
            this.c87831595188ee1c4913dad28050f735f.Text = this.c87831595188ee1c4913dad28050f735f.Text.Replace("CPV", "CRV");
        }

        private void MaskAccountNumber_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.xrClientPan.Text))
            {
                string text = this.xrClientPan.Text.Trim();
                // Keeps only the last four characters after trimming, e.g. "ABCD1234" becomes
                // "****1234". Text shorter than four is written back trimmed but unmasked.
                string lastDigits = text.Length >= 4 ? text.Substring(text.Length - 4, 4) : "";
                if (text.Length < 4)
                    this.xrClientPan.Text = text;
                else
                    this.xrClientPan.Text = new string('*', text.Length - 4) + lastDigits;
            }
        }

        private void MaskMiddleText_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string value = this.cf2a921093c6caab8458f4acf84186286.Text;
            if (!string.IsNullOrWhiteSpace(value))
            {
                value = value.Trim();
                // Keeps the first two and last two characters, e.g. "ABCDEFGH" becomes "AB****GH".
                // A four-character value is written back unchanged, and shorter values are neither
                // masked nor trimmed.
                if (value.Length >= 4)
                    this.cf2a921093c6caab8458f4acf84186286.Text = value.Substring(0, 2) + new string('*', value.Length - 4) + value.Substring(value.Length - 2, 2);
            }
        }

        private void Report_AfterPrint(object sender, System.EventArgs e)
        {
        }

        private void SetInvoiceDetails_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Caches the current row's invoice number, printing id and date in fields so that
            // other handlers can read them later.
            this.c74247d7b1a041c7f919f59e76657be9f = base.GetCurrentColumnValue("BillingInvoiceNo").ToString();
            this.ceab3d46ed24f5a1b37abe8660902809f = System.Convert.ToInt32(base.GetCurrentColumnValue("BillingInvoicePrintingId"));
            this.cf7cb99237034c68fd8dcf4e6978532ee = System.Convert.ToDateTime(base.GetCurrentColumnValue("BillingInvoiceDate").ToString());
        }

        private void Detail_CON_PR_PrintRow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Uses an exact comparison with 1.0. Once shown, the labels stay visible until
                // HidePenaltyLabels_BeforePrint hides them.
                if (System.Convert.ToDouble(base.GetCurrentColumnValue("PenalAmount")) == 1.0)
                {
                    this.c211fa316a41eaa4b258a2816dbd1d4d2.Visible = this.c26517784e1c9720c46469b850fb48500.Visible = true;
                }
                // Looks at the fifth cell of the row. If its text contains either marker, the
                // whole row is cancelled and does not print.
                if (!string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRControl)((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[4]).Text) & (((DevExpress.XtraReports.UI.XRControl)((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[4]).Text.Contains("AdvPayPostDateCHQ") || ((DevExpress.XtraReports.UI.XRControl)((DevExpress.XtraReports.UI.XRTableRow)sender).Cells[4]).Text.Contains("MiscPayAdvPayPostDateCHQ")))
                    e.Cancel = true;
            }
            catch (System.Exception ex)
            {
                // Any exception is appended to ErrorLog.txt in a LogFile folder under the
                // application base directory. e.Cancel keeps whatever value it had, and the row
                // prints as usual.
                System.IO.File.AppendAllText(string.Format(@"{0}ErrorLog.txt", string.Format(@"{0}LogFile\", System.AppDomain.CurrentDomain.BaseDirectory)), "Error in Detail_CON_PR_PrintRow():- " + ex.Message);
            }
        }

        private void HidePenaltyLabels_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.c211fa316a41eaa4b258a2816dbd1d4d2.Visible = this.c26517784e1c9720c46469b850fb48500.Visible = false;
        }

        private void InvoiceTable_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Collects the distinct item codes on the current invoice from lstInfo. For each code
            // it copies the matching rows of the DataTable field into one table, which becomes the
            // subreport's data source. For example, items A, A, B give codes A and B, whose rows
            // are merged in that order.
            string billingInvoiceNo = base.GetCurrentColumnValue("BillingInvoiceNo").ToString();
            List<Model.MainReport.CpmmonContractEntity> createReport_List_ara_detailTable = new List<Model.MainReport.CpmmonContractEntity>();
            createReport_List_ara_detailTable = this.lstInfo.Select(x => x).Where(x => (x.BillingInvoiceNo == billingInvoiceNo)).ToList();
            var taxGrp = createReport_List_ara_detailTable.Select(s => s.BillingItemCod).Distinct().ToList();
            DataTable FinalTable = new DataTable();
            foreach (var t in taxGrp)
            {
                EnumerableRowCollection<DataRow> query1 = this.c1f873a68f610673aecfc630823be6e78.AsEnumerable().Where(r => r.Field<string>("BillingItemCod") == t);
                // Checks for at least one row first, because CopyToDataTable throws on an empty
                // sequence. When no code matches, the subreport gets an empty table with no
                // columns.
                if (query1 != null && (query1.Count() > 0))
                    FinalTable.Merge(query1.CopyToDataTable());
            }
            ((DevExpress.XtraReports.UI.XtraReportBase)((DevExpress.XtraReports.UI.SubreportBase)this.xrContractExchangeSubreport).ReportSource).DataSource = FinalTable;
        }

        private void PenaltyGroupFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.c3173eb2c3e070281bd2653642ee7b190.Visible = false;
            // The label is shown only if at least one lstInfo entry passes hideSharingMarkFilter.
            // Otherwise it stays hidden.
            if (this.lstInfo.Where(hideSharingMarkFilter).Count() > 0)
                this.c3173eb2c3e070281bd2653642ee7b190.Visible = true;
            else
                this.c3173eb2c3e070281bd2653642ee7b190.Visible = false;
        }

        private void Band_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void Cell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void CompanyName_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The parameter is converted to Int64, so only the value 1 adds the company name. Any
            // other value leaves the cell text as designed.
            if (System.Convert.ToInt64(base.Parameters["showCompInfo"].Value) == 1L)
                this.cc8fc4e9ff31bb80e154a69f9959e97d8.Text = "Main Branch: " + base.GetCurrentColumnValue("CompanyName").ToString();
        }

        private void CompanyMobile_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(base.Parameters["showCompInfo"].Value) == 1L)
            {
                // A Mobile value of zero prints as nothing after the comma, e.g. "Mob No:
                // <MobileNo>, ". A value of 98765 gives "Mob No: <MobileNo>, 98765".
                double mobile = System.Convert.ToDouble(base.GetCurrentColumnValue("Mobile").ToString());
                string mobileText = mobile.ToString().Trim() == "0" ? "" : mobile.ToString().Trim();
                this.cd233dbf12528f10f694059b6e82a39dc.Text = "Mob No: " + base.GetCurrentColumnValue("MobileNo").ToString() + ", " + mobileText;
            }
        }

        private void CompanyEmail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (System.Convert.ToInt64(base.Parameters["showCompInfo"].Value) == 1L)
                this.c0ffadf7cb516adc7d1badfa4206146ec.Text = "Email: " + System.Convert.ToString(base.GetCurrentColumnValue("Email").ToString());
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit dispose, then lets
            // the base report release its own resources.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
