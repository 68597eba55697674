/*
 * Prepares and drives a DevExpress report built from rows loaded out of an XML file into
 * reportTable. Before printing, it decodes a filter from CustomeParameter, loads the rows, and
 * shows or hides controls by firm number. It then sets grouping, captions and column bindings by
 * filter.FormType and binds the table as DataSource. While printing, the band BeforePrint handlers
 * raise shared counters and set each band's PageBreak from IsPageBreakNeeded. Detail_BeforePrint
 * keeps running notional sums in labels, which the client footer parses back into totals that the
 * segment footer clears; all of this relies on DevExpress raising header, detail and footer events
 * in band order.
 */
using Model;
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using DevExpress.XtraReports.UI;
using Strings = A.c93c9090fce146c51ea49e0e5f6e5008f;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.NotionalProfitLoss
{
    public partial class NotionalProfitLossReport : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Group fields and bindings are added here rather than in the designer, and DataSource is
        /// assigned last so it sees the loaded and re-copied table.
        /// </summary>
        private void NotionalProfitLossReport_BeforePrint(
        object sender,
        System.EventArgs e)
        {
            // Update here for the logo of the page.
            string firmLogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // When no logo path comes back, the image control keeps whatever ImageUrl it already
            // had.
            if (!string.IsNullOrWhiteSpace(firmLogoPath))
                c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = firmLogoPath;

            var filter = new NotionalPrfLossFilterCriteria();
            // Convert.ToString turns a null parameter into an empty string, which decodes to zero
            // bytes; text that is not valid base64 throws FormatException.
            var bytes_data = Convert.FromBase64String(Convert.ToString(CustomeParameter.Value));
            var filter_data = Serialization.Server.Deserialize(bytes_data);
            // The cast throws InvalidCastException if the deserialized object is another type, and
            // the instance created above is discarded.
            filter = (NotionalPrfLossFilterCriteria)filter_data;
            // Read by GroupHeaderSegment_BeforePrint, where a value of 1 selects the
            // reset-and-break path instead of counting.
            pageSkipPerClient = filter.PageSkipPerClient;

            string xmlPath = string.Empty;
            // With no file name nothing is loaded, and reportTable keeps the rows it already held.
            if (!string.IsNullOrEmpty(Convert.ToString(FileName.Value)))
            {
                // The format placeholder takes the application base directory, and fixed text is
                // placed around the file name.
                xmlPath = string.Format(Strings.ccd1c3805b5781de7957985d36787f8bd(153714), AppDomain.CurrentDomain.BaseDirectory) + Strings.ccd1c3805b5781de7957985d36787f8bd(153739) + Convert.ToString(FileName.Value) + Strings.ccd1c3805b5781de7957985d36787f8bd(153742);

                // A missing file is skipped without error; DataTable.ReadXml adds the rows to
                // reportTable and returns an XmlReadMode, not a data set.
                if (File.Exists(xmlPath))
                {
                    var dataSet = reportTable.ReadXml(xmlPath);
                }
            }


            // The first firm shows both controls and hides xrFundCaption. The next three firms
            // depend on form type, and any other firm only hides
            // c082bf5c395233ec6c465c8a5d9e199a9.
            if (CurrentUser.FirmNumber == Strings.ccd1c3805b5781de7957985d36787f8bd(12402))
            {

                c082bf5c395233ec6c465c8a5d9e199a9.Visible = true;
                c73e3425b83d8dab5696b57d0765dfdb9.Visible = true;
                xrFundCaption.Visible = false;
            }
            else if (CurrentUser.FirmNumber == Strings.ccd1c3805b5781de7957985d36787f8bd(12969) ||
                CurrentUser.FirmNumber == Strings.ccd1c3805b5781de7957985d36787f8bd(12990) ||
                CurrentUser.FirmNumber == Strings.ccd1c3805b5781de7957985d36787f8bd(269111))
            {
                // For the three firms, other form types hide c082bf5c395233ec6c465c8a5d9e199a9 and
                // leave the other two controls as designed.
                if (filter.FormType == FormTypeName.Notional || filter.FormType == FormTypeName.NotionalDateWise)
                {
                    c082bf5c395233ec6c465c8a5d9e199a9.Visible = true;
                    c73e3425b83d8dab5696b57d0765dfdb9.Visible = false;
                    xrFundCaption.Visible = true;
                }
                else
                    c082bf5c395233ec6c465c8a5d9e199a9.Visible = false;
            }
            else
                c082bf5c395233ec6c465c8a5d9e199a9.Visible = false;


            // Notional and ActualIgnoreSquareOff share one grouping and binding layout and differ
            // only in header and caption text.
            if (filter.FormType == FormTypeName.Notional || filter.FormType == FormTypeName.ActualIgnoreSquareOff)
            {
                if (filter.FormType == FormTypeName.ActualIgnoreSquareOff)
                {
                    c60e655c1485df56955ed75614525aaf1.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(202323);
                    cb35effec94a8f922e719d77725c7d4e7.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(202344);
                    lblReportHeader.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(726379) + CurrentUser.FinancialYear;
                }
                else
                    lblReportHeader.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(726476) + CurrentUser.FinancialYear;
                // The first-level group sorts ascending on the column named at 236878.
                var group1 = new GroupField(Strings.ccd1c3805b5781de7957985d36787f8bd(236878), XRColumnSortOrder.Ascending);
                c9be709545d68f90b324abedf75bb58da.GroupFields.Add(group1);

                // Each binding targets the same property text with a different column.
                // NotionalDateWise swaps them: the column at 236878 groups here and feeds
                // c5df270e7d03b2c9ace3c7f9add1b5b89, but in the date-wise branch it feeds
                // c3b16bc0273dcab82d461bea68d0ad7b9 while grouping moves to 453366.
                c3b16bc0273dcab82d461bea68d0ad7b9.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(453366)) });
                c54e78cbcc48e2c6f6a71b38450723a93.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(192607)) });
                c5df270e7d03b2c9ace3c7f9add1b5b89.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(236878)) });
                c0471acf59f4566b8ca5a9cacaa4b9a0b.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(453343)) });
            }
            else if (filter.FormType == FormTypeName.NotionalDateWise)
            {
                lblReportHeader.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(726569) + CurrentUser.FinancialYear;
                var group1 = new GroupField(Strings.ccd1c3805b5781de7957985d36787f8bd(453366), XRColumnSortOrder.Ascending);
                c9be709545d68f90b324abedf75bb58da.GroupFields.Add(group1);

                c34d36efac4409fc95cec46b5714698b0.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(159430);
                xrLabel10.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(177961);
                c60e655c1485df56955ed75614525aaf1.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(174372);
                cb35effec94a8f922e719d77725c7d4e7.Text = Strings.ccd1c3805b5781de7957985d36787f8bd(178765);

                c3b16bc0273dcab82d461bea68d0ad7b9.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(236878)) });
                c54e78cbcc48e2c6f6a71b38450723a93.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(453343)) });
                c5df270e7d03b2c9ace3c7f9add1b5b89.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(453366)) });
                c0471acf59f4566b8ca5a9cacaa4b9a0b.DataBindings.AddRange(new XRBinding[] { new XRBinding(Strings.ccd1c3805b5781de7957985d36787f8bd(3801), null, Strings.ccd1c3805b5781de7957985d36787f8bd(192607)) });
            }
            // These three group fields are created without a sort order, so they use GroupField's
            // default.
            var group2 = new GroupField(Strings.ccd1c3805b5781de7957985d36787f8bd(690391));
            var group3 = new GroupField(Strings.ccd1c3805b5781de7957985d36787f8bd(690410));
            var group4 = new GroupField(Strings.ccd1c3805b5781de7957985d36787f8bd(726660));
            cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(group2);
            cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(group3);
            cc868f79ab1c0cc18dc902a1a9386d5c8.GroupFields.Add(group4);
            // DataView.ToTable copies the rows in the default view's current order and filter into
            // a new table, which replaces reportTable before binding.
            reportTable = reportTable.DefaultView.ToTable();
            base.DataSource = reportTable;
        }
        private void GroupSegment_GetGroupCount(
            object sender,
            DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
        }
        private void GroupHeaderClientWise_GetGroupCounssst(
            object sender,
            DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
        }
        private void GroupByExchange_GetGroupCount(
            object sender,
            DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
        }
        private void GroupByProductType_GetGroupCount(
        object sender,
            DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
        }

        /// <summary>
        /// Counts one more detail header and clears the flag that GroupHeaderSegment_BeforePrint
        /// checks before it forces a break.
        /// </summary>
        private void DetailHeader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            pageRowCount++;

            ca1280b8b894bac1ff0dc7905c7bfc296 = false;
            needsPageBreak = IsPageBreakNeeded(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44);
            if (needsPageBreak == true)
                c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.BeforeBand;
            else
                c84c2de18c434843e8e4fbb88f71ce638.PageBreak = PageBreak.None;
        }

        private void GroupHeaderSegment_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With pageSkipPerClient equal to 1 and the flag false, the segment header always
            // starts a new page, and all counters and their sum restart from zero. Any other value
            // adds to the segment counter and asks IsPageBreakNeeded.
            if (pageSkipPerClient == 1)
            {
                if (!ca1280b8b894bac1ff0dc7905c7bfc296)
                {
                    c9be709545d68f90b324abedf75bb58da.PageBreak = PageBreak.BeforeBand;


                    pageRowCount = 0;
                    c8f49a40c282a7a88ee33c1a9b7ccebbc = 0;
                    c450ecd8f4ca9309029f628197635e2c0 = 0;
                    c6d0a3862016804e917ea82520ddfd4ad = 0;
                    cd6f698f60ff1e533d5a493d89fe85a44 = 0;
                    c45e4ed6c18eb9eb4f84e254c1f15b614 = 0;
                }
            }
            else
            {
                c8f49a40c282a7a88ee33c1a9b7ccebbc++;
                needsPageBreak = IsPageBreakNeeded(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44);
                if (needsPageBreak == true)
                    c9be709545d68f90b324abedf75bb58da.PageBreak = PageBreak.BeforeBand;
                else
                    c9be709545d68f90b324abedf75bb58da.PageBreak = PageBreak.None;
            }
        }

        private void GroupHeaderClientWise_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Zeroes the two running sums so Detail_BeforePrint totals only this client group's
            // rows, then counts the client header.
            c382c8417ffdd64aaa2f514f4a4cf6753 = 0;
            cb70958ac38c9b57bc6f945a35d51b324 = 0;
            c450ecd8f4ca9309029f628197635e2c0++;

            needsPageBreak = IsPageBreakNeeded(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44);
            if (needsPageBreak == true)
                cc868f79ab1c0cc18dc902a1a9386d5c8.PageBreak = PageBreak.BeforeBand;
            else
                cc868f79ab1c0cc18dc902a1a9386d5c8.PageBreak = PageBreak.None;
        }



        private void GroupByExchange_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Counts exchange group headers; the same counter feeds every later page-break check.
            c6d0a3862016804e917ea82520ddfd4ad++;
            needsPageBreak = IsPageBreakNeeded(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44);
            if (needsPageBreak == true)
                c5ec88f829d83ac7df080b60fed976e2b.PageBreak = PageBreak.BeforeBand;
            else
                c5ec88f829d83ac7df080b60fed976e2b.PageBreak = PageBreak.None;
        }
        private void GroupByProductType_BeforePrint(
        object sender,
        System.ComponentModel.CancelEventArgs e)
        {
            // Counts product-type group headers before the shared check sets this band's
            // PageBreak.
            cd6f698f60ff1e533d5a493d89fe85a44++;
            needsPageBreak = IsPageBreakNeeded(pageRowCount, c8f49a40c282a7a88ee33c1a9b7ccebbc, c450ecd8f4ca9309029f628197635e2c0, c6d0a3862016804e917ea82520ddfd4ad, cd6f698f60ff1e533d5a493d89fe85a44);
            if (needsPageBreak == true)
                c07bdd37dd3fd40a3ab1412969e56a856.PageBreak = PageBreak.BeforeBand;
            else
                c07bdd37dd3fd40a3ab1412969e56a856.PageBreak = PageBreak.None;
        }
        /// <summary>
        /// Stores the sum of all five counters in c45e4ed6c18eb9eb4f84e254c1f15b614 and returns
        /// pageBreakNeeded as initialised, false, so each caller sets PageBreak.None.
        /// </summary>
        private bool IsPageBreakNeeded(double p_SegmentCount, double p_GrpCount, double p_SubGrpCoun, double p_SubGrpCount2, double p_SubGrpCount3)
        {
            bool pageBreakNeeded = false;
            c45e4ed6c18eb9eb4f84e254c1f15b614 = pageRowCount + c8f49a40c282a7a88ee33c1a9b7ccebbc + c450ecd8f4ca9309029f628197635e2c0 + c6d0a3862016804e917ea82520ddfd4ad + cd6f698f60ff1e533d5a493d89fe85a44;

            return pageBreakNeeded;

        }

        private void GroupFooter_AfterPrint(object sender, System.EventArgs e)
        {
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // A DBNull column value counts as 0. For rows 100, -40 and -10,
            // c382c8417ffdd64aaa2f514f4a4cf6753 ends at 50 and cb70958ac38c9b57bc6f945a35d51b324
            // at -50, while positiveNotionalTotal gains 100.
            double notional = Convert.ToDouble(GetCurrentColumnValue(Strings.ccd1c3805b5781de7957985d36787f8bd(393677)) == DBNull.Value ? 0 : GetCurrentColumnValue(Strings.ccd1c3805b5781de7957985d36787f8bd(393677)));
            c382c8417ffdd64aaa2f514f4a4cf6753 += notional;
            // A zero value takes the else branch, adds nothing, and rewrites the credit label with
            // the unchanged sum.
            if (notional > 0)
                positiveNotionalTotal += notional;
            else
            {
                cb70958ac38c9b57bc6f945a35d51b324 += notional;
                // The credit label is updated only on non-positive rows. The debit label below
                // shows the net of all rows so far, not just positive ones.
                xrCreditAmount.Text = string.Format(Strings.ccd1c3805b5781de7957985d36787f8bd(726675), cb70958ac38c9b57bc6f945a35d51b324);
            }
            xrDebitAmount.Text = string.Format(Strings.ccd1c3805b5781de7957985d36787f8bd(726675), c382c8417ffdd64aaa2f514f4a4cf6753);
        }
        private void DetailClientWise_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {



        }

        private void GroupFooterClientwise_BeforePrint(
             object sender,
             System.ComponentModel.CancelEventArgs e)
        {
            double debitamt = string.IsNullOrWhiteSpace(xrDebitAmount.Text) ? 0 : Convert.ToDouble(xrDebitAmount.Text);
            debitTotal += debitamt;
            double creditamt = string.IsNullOrWhiteSpace(xrCreditAmount.Text) ? 0 : Convert.ToDouble(xrCreditAmount.Text);
            creditTotal += creditamt;
            // These totals keep growing across client footers until GroupFooterSegment_BeforePrint
            // clears them.
            c33526f3a4929d10340c81fdaf015d13c.Text = string.Format(Strings.ccd1c3805b5781de7957985d36787f8bd(726675), debitTotal);
            xrCreditTotal.Text = string.Format(Strings.ccd1c3805b5781de7957985d36787f8bd(726675), creditTotal);
        }
        private void GroupFooterSegment_BeforePrint(
            object sender,
            System.EventArgs e)
        {
            // Clears the report-level sums once a segment footer prints, so the next segment's
            // client footers start again from zero.
            positiveNotionalTotal = 0;
            creditTotal = 0;
            debitTotal = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed designer components are released, and only when called through Dispose
            // rather than a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
