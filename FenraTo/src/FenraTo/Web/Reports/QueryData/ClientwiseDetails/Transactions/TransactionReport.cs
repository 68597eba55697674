/*
 * Builds a DevExpress transaction report at print time. It decodes filter criteria from a report
 * parameter, loads a data set from an exported or temporary XML file, and passes it through the
 * transactions business layer. It then sets grouping, bindings and header texts according to the
 * form type. Per-control BeforePrint and TextFormatting handlers compute derived figures while
 * rendering, and several of them share the TTOPEN, TTCLOSE and THLOG fields. A second report-level
 * handler adds formatting rules that colour detail rows by a Yes/No column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using BLL;
using System.Xml;
using System.Drawing;
using ExtensionMethods;
using SolvoRa.Report;

namespace FenraTo.Web.Reports.QueryData.ClientwiseDetails.Transactions
{
    public partial class TransactionReport : ReportBase
    {
        /// <summary>
        /// Loads the logo, criteria and data, then picks a layout. Group fields and bindings are
        /// appended rather than replaced, so every run of this handler adds another copy of each.
        /// </summary>
        private void TransactionReport_BeforePrint(object sender, System.EventArgs e)
        {
            //logo
            string orglogoPath = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // When no client logo path comes back, the logo set in the designer stays.
            if (!string.IsNullOrWhiteSpace(orglogoPath))
                xrLogo.ImageUrl = orglogoPath;

            filterCriteria = new Model.NotionalPrfLossFilterCriteria();

            // CustomeParameter must hold a Base64 string of a serialized
            // NotionalPrfLossFilterCriteria. The cast below throws if the deserialized object is
            // any other type.
            byte[] ByteArray = Convert.FromBase64String(Convert.ToString(this.CustomeParameter.Value));
            object objFilterCriteria = Serialization.Server.Deserialize(ByteArray);
            filterCriteria = (Model.NotionalPrfLossFilterCriteria)objFilterCriteria;
            // A non-empty ExportedDataSet takes precedence over FileName. That file is resolved
            // under the download path, while FileName is resolved under the application's Temp
            // folder with an .XML extension. If the chosen file does not exist, ds1 is left as it
            // was.
            if (!string.IsNullOrEmpty(Convert.ToString(this.ExportedDataSet.Value)))
            {
                if (File.Exists(Convert.ToString(bllBase.getDownloadPath("", false) + (this.ExportedDataSet.Value)?.ToString())))
                    this.ds1.ReadXml(bllBase.getDownloadPath("", false) + Convert.ToString(this.ExportedDataSet.Value));
            }
            else
            {
                if (!string.IsNullOrEmpty(Convert.ToString(this.FileName.Value)))
                {
                    string sFilePath = string.Format(@"{0}", System.AppDomain.CurrentDomain.BaseDirectory) + @"Temp\" + Convert.ToString(this.FileName.Value) + ".XML";
                    if (File.Exists(sFilePath))
                    {
                        XmlReadMode mMode = ds1.ReadXml(sFilePath);
                    }
                }
            }
            // FillTransactions receives ds1 whether or not any XML file was read into it.
            ds = new BLL.bllTransactions(CurrentUser).FillTransactions(this.ds1, false);
            // ALL and ForEPCA share one layout, and ForEPCA only changes the two heading texts. A
            // form type matched by neither branch gets no grouping here, and DataSource is not
            // assigned.
            if (filterCriteria.FormType == Model.FormTypeName.ALL || filterCriteria.FormType == Model.FormTypeName.ForEPCA)
            {
                if (filterCriteria.FormType == Model.FormTypeName.ForEPCA)
                {
                    this.xrlblHeading.Text = "CBOT (Remote Clearing Members) dmibiob";
                    this.xrlblContent.Text = "Clearing Member dmibiob";
                }
                // GroupFooter1 groups by TITLE. GroupHeader1 starts a new group whenever clmemno,
                // allocationdate or Alloc_DateAD changes.
                GroupField gField = new GroupField("TITLE");
                this.GroupFooter1.GroupFields.Add(gField);
                GroupField gField1 = new GroupField("clmemno");
                this.GroupHeader1.GroupFields.Add(gField1);

                GroupField gField2 = new GroupField("allocationdate");
                this.GroupHeader1.GroupFields.Add(gField2);

                GroupField gField3 = new GroupField("Alloc_DateAD");
                this.GroupHeader1.GroupFields.Add(gField3);

                // These bindings pass a null data source, so they read from the report's
                // DataSource, which is assigned at the end of this branch.
                this.XrLabel47.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "clmemno")});
                this.XrLabel42.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "TITLE")});
                this.XrLabel37.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "TITLE")});
                this.XrLabel46.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "Clearing")});

                // GroupHeader3 starts a new group for each combination of account number, account
                // name and dealer or customer code.
                GroupField gField5 = new GroupField("accno");
                GroupField gField6 = new GroupField("accname");
                GroupField gField7 = new GroupField("DealerOrCustomerCode");
                this.GroupHeader3.GroupFields.Add(gField5);
                this.GroupHeader3.GroupFields.Add(gField6);
                this.GroupHeader3.GroupFields.Add(gField7);

                this.DataSource = ds;
            }
            else if (filterCriteria.FormType == Model.FormTypeName.ForHSIC)
            {
                // This layout hides six table cells, replaces the heading and two cell texts, and
                // groups GroupFooter1 by clmemno instead of TITLE.
                this.xrTableCell55.Visible = false;
                this.xrTableCell56.Visible = false;
                this.xrTableCell60.Visible = false;
                this.xrTableCell61.Visible = false;

                GroupField gField = new GroupField("clmemno");
                this.GroupFooter1.GroupFields.Add(gField);
                this.xrlblHeading.Text = "CBOT (Non Member Firms) mibiob";
                this.xrlblContent.Text = "NonMember mibiob";
                this.xrTableCell38.Text = "NORTHWIND TRADERS EXEMPT     ";
                this.xrTableCell46.Text = "NORTHWIND TRADERS EXEMPT  ";
                this.xrTableCell6.Visible = false;
                this.xrTableCell7.Visible = false;

                // The same four labels are bound as in the other branch, but to a different
                // arrangement of fields.
                this.XrLabel47.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "TITLE")});
                this.XrLabel42.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "Clearing")});
                this.XrLabel37.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "clmemno")});
                this.XrLabel46.DataBindings.AddRange(new XRBinding[]{new XRBinding("Text", null, "TITLE")});

                GroupField gField5 = new GroupField("accno");
                GroupField gField6 = new GroupField("accname");
                GroupField gField7 = new GroupField("DealerOrCustomerCode");
                this.GroupHeader3.GroupFields.Add(gField5);
                this.GroupHeader3.GroupFields.Add(gField6);
                this.GroupHeader3.GroupFields.Add(gField7);

                this.DataSource = ds;
            }
        }

        private void xrLabel45_TextFormatting(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            // Each formatting call overwrites the shared field with the value currently being
            // formatted.
            TTOPEN = Convert.ToDouble(e.Value);
        }

        private void xrLabel44_TextFormatting(object sender, TextFormatEventArgs e)
        {
            TTCLOSE = Convert.ToDouble(e.Value);
        }

        private void xrLabel26_BeforePrint(object sender, CancelEventArgs e)
        {
            // Keeps only the last eight characters. For example, "ABCDEFGHIJ" (length 10) is
            // unchanged by PadLeft(9), and Substring(2, 8) gives "CDEFGHIJ".
            if (xrLabel26.Text.Trim() != string.Empty & xrLabel26.Text.Trim().Length > 8)
                xrLabel26.Text = (xrLabel26.Text.PadLeft(9)).Substring(xrLabel26.Text.Length - 8, 8);
        }

        private void xrLabel30_BeforePrint(object sender, CancelEventArgs e)
        {
            // Same eight-character truncation as xrLabel26.
            if (xrLabel30.Text.Trim() != string.Empty & xrLabel30.Text.Trim().Length > 8)
                xrLabel30.Text = (xrLabel30.Text.PadLeft(9)).Substring(xrLabel30.Text.Length - 8, 8);
        }

        private void GroupFooter2_BeforePrint(object sender, CancelEventArgs e)
        {
            // When xrLabel32's summary result is exactly 1, the footer is hidden, so a group with
            // that count prints no footer.
            int cnt = Convert.ToInt16(this.xrLabel32.Summary.GetResult());
            this.GroupFooter2.Visible = cnt != 1;
        }

        private void xrLabel54_BeforePrint(object sender, CancelEventArgs e)
        {
            // The locals below hide the fields of the same names, so the shared TTOPEN and TTCLOSE
            // are not changed here. For example, 1500 and 250.5 produce "1,250.50".
            if (this.xrLabel55.Text != "" & this.xrLabel54.Text != "")
            {
                double TTOPEN = Convert.ToDouble(this.xrLabel55.Text);
                double TTCLOSE = Convert.ToDouble(this.xrLabel54.Text);
                this.xrLabel59.Text = Convert.ToString(string.Format("{0:#,###,##0.00}", TTOPEN - TTCLOSE));
            }

        }

        private void xrLabel56_BeforePrint(object sender, CancelEventArgs e)
        {
            // Strips every ▼ character from the label's text before it prints.
            xrLabel56.Text = xrLabel56.Text.Replace("▼", string.Empty);
        }

        private void xrLabel57_BeforePrint(object sender, CancelEventArgs e)
        {
            // Computes THLOG as a percentage of the xrLabel60 amount. For example, 25 against 200
            // gives 12.5, which the format rounds to "13". The label is only written when the
            // result is positive.
            if (this.xrLabel60.Text != "")
            {
                double TTOPEN = Convert.ToDouble(this.xrLabel60.Text);
                double THLOG = Convert.ToDouble(this.xrLabel42.Summary.GetResult());
                double PerLog = 0;
                if (THLOG > 0)
                    PerLog = (THLOG * 100) / TTOPEN;
                if (PerLog > 0)
                    this.xrLabel58.Text = Convert.ToString(string.Format("{0:#,###,##0}", PerLog));
            }
        }

        private void xrLabel66_BeforePrint(object sender, System.EventArgs e)
        {
        }

        private void xrLabel60_BeforePrint(object sender, CancelEventArgs e)
        {
            // An empty side counts as zero. For example, "" and "300" produce "300.00" in
            // xrLabel60.
            if (this.xrLabel61.Text != "" || this.xrLabel62.Text != "")
            {
                double firstAmount = this.xrLabel61.Text != "" ? Convert.ToDouble(this.xrLabel61.Text) : 0;
                double secondAmount = this.xrLabel62.Text != "" ? Convert.ToDouble(this.xrLabel62.Text) : 0;
                this.xrLabel60.Text = Convert.ToString(string.Format("{0:#,###,##0.00}", firstAmount + secondAmount));
            }
        }

        private void xrLabel63_BeforePrint(object sender, CancelEventArgs e)
        {
            // Reloads the shared totals from the summaries and shows their absolute difference.
            // For example, 100 open against 250 close gives 150, shown as "150.00". When the
            // totals are equal, the label keeps its text.
            TTOPEN = Convert.ToDouble(this.xrLabel45.Summary.GetResult());
            TTCLOSE = Convert.ToDouble(this.xrLabel44.Summary.GetResult());
            TTLOG = TTOPEN - TTCLOSE;
            if (TTLOG < 0)
                TTLOG *= -1;
            if (TTLOG > 0)
                this.xrLabel63.Text = string.Format("{0:#,###,##0.00}", TTLOG);
        }

        private void xrLabel64_BeforePrint(object sender, CancelEventArgs e)
        {
            // Marks Dr when the opening total is larger and Cr when it is smaller, using the
            // values last stored in TTOPEN and TTCLOSE. Equal totals leave the label text
            // unchanged.
            if (TTOPEN > TTCLOSE)
                this.xrLabel64.Text = "Dr";
            if (TTOPEN < TTCLOSE)
                this.xrLabel64.Text = "Cr";
        }

        private void xrLabel68_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel71_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void GroupFooter1_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel77_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel79_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel83_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel78_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private bool ReportDuration(double sTLGQ, double sTLGM, double sTLGY, double sTOPQ, double sTOPM, double sTOPY, double sDate)
        {
            bool bReport = false;

            return bReport;
        }

        private void xrLabel80_BeforePrint(object sender, CancelEventArgs e)
        {
            // Prefixing "0" lets an empty label parse as 0, and "12" parses as 12. The two fields
            // keep accumulating on every print of this label, so the three outputs are running
            // totals rather than per-group values.
            THLOGYES += Convert.ToDouble("0" + xrLabel75.Text.ToString());
            THLOGNO += Convert.ToDouble("0" + xrLabel76.Text.ToString());
            // The running Yes total minus the running No total, shown in xrLabel48 without
            // decimals.
            TTLOGNO = Convert.ToDouble(THLOGYES - THLOGNO);
            this.xrLabel31.Text = string.Format("{0:#,###,##0}", THLOGYES);
            this.xrLabel33.Text = string.Format("{0:#,###,##0}", THLOGNO);
            this.xrLabel48.Text = string.Format("{0:#,###,##0}", TTLOGNO);

        }

        /// <summary>
        /// Creates two rules on every run and adds them to both the rule sheet and the Detail band.
        /// Rows whose dms089_IlDtls(I) value is 'Yes' get a yellow background, 'No' rows get light
        /// green, and any other value is left unshaded.
        /// </summary>
        private void TransactionReport_BeforePrint1(object sender, CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.FormattingRule formattingRuleYes = new DevExpress.XtraReports.UI.FormattingRule();
            DevExpress.XtraReports.UI.FormattingRule formattingRuleNo = new DevExpress.XtraReports.UI.FormattingRule();
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { formattingRuleYes, formattingRuleNo });
            formattingRuleYes.DataSource = formattingRuleNo.DataSource = this.DataSource;
            formattingRuleYes.Condition = "[dms089_IlDtls(I)] == \'Yes\'";
            formattingRuleNo.Condition = "[dms089_IlDtls(I)] == \'No\'";
            formattingRuleYes.Formatting.BackColor = Color.Yellow;
            formattingRuleNo.Formatting.BackColor = Color.LightGreen;

            this.Detail.FormattingRules.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { formattingRuleYes, formattingRuleNo });

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, then lets the
            // base class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
