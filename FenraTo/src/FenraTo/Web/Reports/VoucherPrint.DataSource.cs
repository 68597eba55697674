/*
 * Fills and prints a voucher report, with a group total and an amount in words for each page
 * group. When the report asks for data, one handler sets fonts and colours, picks the data source
 * and adds grouping for the voucher type. Print-time handlers then share counters (miSrNo,
 * miSrNo2, mTotalDr, mTotalCr, mstmpSrNo). GH1_BeforePrint resets them when MaNewPage changes,
 * GH_BeforePrint numbers rows and adds up debits and credits, and GF_BeforePrint turns the totals
 * into a net amount. The totals are only right if the reset runs before a new page group's rows
 * are added up.
 */
namespace FenraTo.Web.Reports
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using Model;
    using FenraTo.Web;
    using BLL;
    using SolvoRa.Report;
    using System.Data.OleDb;
    using DevExpress.XtraReports;
    using ExtensionMethods;

    public partial class VoucherPrint : ReportBase
    {
        private void VoucherPrint_DataSourceDemanded(object sender, EventArgs e)
        {
            // Unsubscribing first makes the setup run once. A second run would add the same group
            // fields again, nesting the grouping twice.
            DataSourceDemanded -= new EventHandler<EventArgs>(VoucherPrint_DataSourceDemanded);

            // Only this one firm number gets the Verdana 9 fonts; all other firms keep the fonts
            // set at design time.
            if (moUser.FirmNumber == "506115")
            {            
                clsValue.Font = new Font("Verdana", 9, System.Drawing.FontStyle.Bold);
                clsSrNo.Font = new Font("Verdana", 9, System.Drawing.FontStyle.Regular);
                clsDate.Font = new Font("Verdana", 9, System.Drawing.FontStyle.Regular);
                clsLedgerName.Font = new Font("Verdana", 9, System.Drawing.FontStyle.Regular);
                clsAmtDr.Font = new Font("Verdana", 9, System.Drawing.FontStyle.Regular);
                clsAmtCr.Font = new Font("Verdana", 9, System.Drawing.FontStyle.Regular);
            }

            // Value must not be null, or ToString throws. Only "N" forces a transparent background
            // and black borders; any other value leaves msBackgroundCOlor and msBorderColor as
            // they are for the header cells below.
            if (Parameters["cpIsDieselPriceDetails"].Value.ToString().Trim() == "N")
            {
                msBackgroundCOlor = Color.Transparent;
                msBorderColor = Color.Black;
            }

            clsVou.BackColor = msBackgroundCOlor;
            clsVou.ForeColor = msBorderColor;
            clsVou.BorderColor = msBorderColor;

            clsVouDate.BackColor = msBackgroundCOlor;
            clsVouDate.ForeColor = msBorderColor;
            clsVouDate.BorderColor = msBorderColor;

            clsRemark.BackColor = msBackgroundCOlor;
            clsRemark.ForeColor = msBorderColor;
            clsRemark.BorderColor = msBorderColor;

            clsAmt.BackColor = msBackgroundCOlor;
            clsAmt.ForeColor = msBorderColor;
            clsAmt.BorderColor = msBorderColor;

            clsTags.BackColor = msBackgroundCOlor;
            clsTags.ForeColor = msBorderColor;
            clsTags.BorderColor = msBorderColor;

            clsDcNo.BackColor = msBackgroundCOlor;
            clsDcNo.ForeColor = msBorderColor;
            clsDcNo.BorderColor = msBorderColor;


            // On the "N" path the debit/credit tables and the total and amount-in-words cells also
            // take the black text colour, so the whole voucher prints in one colour.
            if (Parameters["cpIsDieselPriceDetails"].Value.ToString().Trim() == "N")
            {
                clsTableDr.BackColor = msBackgroundCOlor;
                clsTableCr.BackColor = msBackgroundCOlor;
                clsTableDr.ForeColor = msBorderColor;
                clsTableCr.ForeColor = msBorderColor;
                
                clsLedgerAmtDr.ForeColor = msBorderColor;
                clsLedgerType.ForeColor = msBorderColor;
                clsLedgerAmtCr.ForeColor = msBorderColor;
                clsLedgerTotal.ForeColor = msBorderColor;
                clsNetAmtInWord.ForeColor = msBorderColor;
                clsAmtInWord.ForeColor = msBorderColor;
                clsNetAmt.ForeColor = msBorderColor;
                clsNetAmtDr.ForeColor = msBorderColor;

            }

            // Clearing both row styles turns off striped rows for "N". Any other value gives even
            // rows ReportEvenStyle and leaves the odd style alone.
            if (Parameters["cpIsDieselPriceDetails"].Value.ToString().Trim() == "N")
            {
                clsTable.EvenStyleName = null;
                clsTable.OddStyleName = null;
            }
            else
            {
                 clsTable.EvenStyleName = "ReportEvenStyle";
            }

            msFinYr = moUser.FinancialYear;
            String LogoUrl = HelperMethods.ClientLogoUrl(moUser.FirmNumber);

            // A non-blank cdBillDetails reads the rows from an XML file in the download folder.
            // The file name is imgFileName plus ".xml". If imgFileName is null, the ?. gives null
            // and the path ends in just ".xml". Otherwise the report is bound to moRpt.
            if (cdBillDetails.Value.ToString().Trim() != String.Empty)
            {
                // The client logo replaces the picture only on the XML path, and only when a
                // non-blank URL comes back.
                if (!String.IsNullOrWhiteSpace(LogoUrl))
                    clsPicture.ImageUrl = LogoUrl;

                DataTable loRptDataTable = new DataTable();
                XmlReadMode lnXmlReadMode = loRptDataTable.ReadXml(BLL.bllBase.getDownloadPath("", false) + Parameters["imgFileName"].Value?.ToString() + ".xml");

                loRptDataTable.TableName = "Vousave";
                this.DataSource = loRptDataTable;
            }
            else
                this.DataSource = moRpt;
          

            // Only "S" and "P" set captions and group fields. Any other type leaves GHSalesHead
            // and GH with no group fields from this method.
            msType = Parameters["cpVouType"].Value.ToString().Trim();
            if (msType == "S")
            {
                clsVouCaption.Text = "Vou\nInvoice No.";
                clsTotalCredit.Text = "Total Sales";
                // Only sales vouchers bind the ledger name cell to the SalesAH column.
                clsLedgerName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SalesAH")});
                // Convert.ToString of a null value gives an empty string, which matches none of
                // the three branches, so nothing is grouped. "Sec" sorts by BAName before
                // MaNewPage. "None" sorts by DNet before MaNewPage.
                if (Convert.ToString(cpBifurcation.Value) == "First")
                {
                    GHSalesHead.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("MaNewPage") });
                    GH.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BAName") });
                }
                else if (Convert.ToString(cpBifurcation.Value) == "Sec")
                {
                    GHSalesHead.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BAName", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("MaNewPage", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    GH.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BAName") });
                }
                else if (Convert.ToString(cpBifurcation.Value) == "None")
                {
                    GHSalesHead.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("DNet", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending), new DevExpress.XtraReports.UI.GroupField("MaNewPage", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                    GH.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BAName") });
                }
            }
            else if (msType == "P")
            {
                clsVouCaption.Text = "Vou Inv No.";
                clsTotalCredit.Text = "Total Purchase";
                GHSalesHead.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("MaNewPage") });
                GH.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BAName") });
            }

            var _Value4= Parameters["cpShowNP"].Value;

            // Convert.ToBoolean returns false for null, so a missing cpShowNP also clears the
            // footer page break. A non-boolean string throws FormatException.
            if (!(System.Convert.ToBoolean(_Value4)))
            {
                this.clsGF.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }


        /// <summary>
        /// Writes the report as PDF to the given path, with no export options passed.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            this.ExportToPdf(FileName, null);
        }
        private void GH_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // miSrNo counts rows within the current MaNewPage group. GH1_BeforePrint sets it back
            // to zero, so numbering starts at 1 again in each group.
            miSrNo = miSrNo + 1;
            var _With6 = ((XRControl)clsSrNo);
            _With6.Text = String.Format("{0}", miSrNo);

            var _With7 = ((XRControl)clsAmtDr);
            if (!String.IsNullOrWhiteSpace(_With7.Text.Trim()))
            {
                _With7.Text = clsAmtDr.Text;;
            }
            else
            {
                _With7.Text = "";
            }

            var _With8 = ((XRControl)clsAmtCr);
            _With8.Text = String.IsNullOrWhiteSpace(_With8.Text.Trim()) ? "" : _With8.Text;
            mTotalDr = mTotalDr + Convert.ToDouble(String.IsNullOrWhiteSpace(((XRControl)clsAmtDr).Text) ? "0" : ((XRControl)clsAmtDr).Text);
            mTotalCr = mTotalCr + Convert.ToDouble(String.IsNullOrWhiteSpace(((XRControl)clsAmtCr).Text) ? "0" : ((XRControl)clsAmtCr).Text);
        }
        private void GH1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // miSrNo2 counts every GH1 band across the whole report and is never reset. Only its
            // parity matters for page breaks.
            miSrNo2 = miSrNo2 + 1;
            // On the first call mstmpSrNo is still empty, so the counters are cleared and the
            // first MaNewPage value is stored. If the column value is null, ToString throws.
            if (String.IsNullOrEmpty(mstmpSrNo))
            {
                miSrNo = 0;
                mTotalDr = 0;
                mTotalCr = 0;
                mstmpSrNo = GetCurrentColumnValue("MaNewPage").ToString().Trim();
            }

            // A new MaNewPage value starts a fresh serial number and fresh totals. Repeated values
            // keep adding to the same totals.
            if (GetCurrentColumnValue("MaNewPage").ToString().Trim() != mstmpSrNo)
            {
                miSrNo = 0;
                mTotalDr = 0;
                mTotalCr = 0;
                mstmpSrNo = GetCurrentColumnValue("MaNewPage").ToString().Trim();
            }

            // With cpShowNP false, the footer breaks the page on the 2nd, 4th, 6th... GH1 band and
            // not on odd ones, so two groups share a page. With cpShowNP true, the page break set
            // at design time is kept.
            if (!System.Convert.ToBoolean(Parameters["cpShowNP"].Value))
            {
                if (miSrNo2 % 2 == 0)
                    this.clsGF.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
                else
                    this.clsGF.PageBreak = DevExpress.XtraReports.UI.PageBreak.None;
            }
        }
        private void GF_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {


            // Each side shows the excess only when it is larger. Example: Dr 100, Cr 250 gives
            // clsNetAmt 150.00 and clsNetAmtDr 0. The "#####.00" format prints zero as ".00".
            clsNetAmt.Text = System.String.Format("{0:#####.00}", (mTotalDr != 0 ? (mTotalDr < mTotalCr ? mTotalCr - mTotalDr : 0) : mTotalCr));
            clsNetAmtDr.Text = System.String.Format("{0:#####.00}", (mTotalCr != 0 ? (mTotalCr < mTotalDr ? mTotalDr - mTotalCr : 0) : mTotalDr));

            var _With10 = ((XRControl)clsNetAmtInWord);
            double mNum;
            // mNum is the absolute difference, 150 in the example above, and it is written out in
            // words. Equal totals give 0.
            mNum = mTotalDr < mTotalCr ? mTotalCr - mTotalDr : mTotalDr - mTotalCr;

            _With10.Text = BLL.MyReportExtn.GetNoInWords(mNum);

        }
        private void GH_Bound(object sender, System.ComponentModel.CancelEventArgs e)
        {       
        }
        private void clsGHH_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void GHH_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ReportBase_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            List<String> lsDetails = new List<string>();

            // Up to four MaDetail values are kept in column order and blank ones are skipped.
            // Example: MaDetail1 "A" and MaDetail3 "C" give "A", "C", "Employee" on separate
            // lines. A null column value makes ToString throw.
            if (!String.IsNullOrWhiteSpace(GetCurrentColumnValue("MaDetail1").ToString()))
            {
                lsDetails.Add(GetCurrentColumnValue("MaDetail1").ToString());
            }

            if (!String.IsNullOrWhiteSpace(GetCurrentColumnValue("MaDetail2").ToString()))
            {
                lsDetails.Add(GetCurrentColumnValue("MaDetail2").ToString());
            }
            if (!String.IsNullOrWhiteSpace(GetCurrentColumnValue("MaDetail3").ToString()))
            {
                lsDetails.Add(GetCurrentColumnValue("MaDetail3").ToString());
            }
            if (!String.IsNullOrWhiteSpace(GetCurrentColumnValue("MaDetail4").ToString()))
            {
                lsDetails.Add(GetCurrentColumnValue("MaDetail4").ToString());
            }

            // With no details the tag reads just "Employee".
            if (lsDetails.Count == 0)
            {
                lsDetails.Add("Employee");
                clsDetailTag.Text = String.Join(Environment.NewLine, lsDetails.ToArray());
            }
            else
            {
                lsDetails.Add("Employee");
                clsDetailTag.Text = String.Join(Environment.NewLine, lsDetails.ToArray());
            }
        }

        private void GHSalesHead_Bound(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets ReportBase
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
