/*
 * Prepares a DevExpress report just before it prints. A comma-separated pGroupBy parameter holds a
 * grouping name and a page-break flag, and the grouping name decides which bands and tables show.
 * The rows are read from an XML file kept under the download folder, and rpt_BeforePrint binds
 * them as the report's data source. For the two summary groupings, the file's second table feeds a
 * summary subreport, which is filtered to the current branch label each time it prints.
 * rpt_BeforePrint must run first, because it sets dtTranSegment, dtSummary and subBucketName,
 * which the later print handlers read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using ExtensionMethods;
using FenraTo.Web.Reports;
using System.ComponentModel;
using SolvoRa.Report;
using SolvoRa.Report.Report;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class ProLossTransSegmentRpt : ReportBase
    {
        #region Methods and Functions

        private void rpt_BeforePrint(object sender, System.EventArgs e)
        {
            string strPath = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(strPath)) this.xrpicLogo.ImageUrl = strPath;
            if (!string.IsNullOrWhiteSpace(strPath))
            {
                this.xrpicLogo.ImageUrl = strPath;
                if (CurrentUser.FirmNumber == "12591")
                {
                    this.xrpicLogo.LocationFloat = new DevExpress.Utils.PointFloat((float)617.1058, (float)29.52614);
                    this.xrpicLogo.SizeF = new System.Drawing.SizeF((float)181.29, (float)52);
                    this.xrpicLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
                else
                {
                    this.xrpicLogo.LocationFloat = new DevExpress.Utils.PointFloat((float)660.1459, (float)29.52614);
                    this.xrpicLogo.SizeF = new System.Drawing.SizeF((float)140, (float)54);
                    this.xrpicLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                }
            }
            this.xrLblCompanyName.Text = CurrentUser.CompanyName;
            this.xrLblCompleteAddress.Text = CurrentUser.CompanyAddress1 + ", " + CurrentUser.CompanyAddress2;
            // pGroupBy is expected to look like "Facility,1": the first part is the grouping name
            // and the second is the page-break flag. A value with no comma makes the index [1]
            // read throw, and a flag that is not an integer makes ToInt32 throw.
            string[] TermsdressTerms = System.Convert.ToString(this.Parameters["pGroupBy"].Value).Split(',');

            string GroupBy = TermsdressTerms[0];
            this.subBucketName = GroupBy;
            int pagebreak = System.Convert.ToInt32(TermsdressTerms[1]);
            // For these firm numbers only, the printed label is turned on; for any other firm it
            // keeps its designer visibility.
            if (CurrentUser.FirmNumber == "12402" || CurrentUser.FirmNumber == "269111")
            {
                this.xr_printed.Visible = true;
            }
            if (GroupBy == "Facility")
            {
                this.xrLogo.Text = "For the period ending " + CurrentUser.FinancialYear;
                this.groupHeaderBranch.Visible = true;
                this.groupHeaderBand1.Visible = false;
                this.xrTable6.Visible = true;
                this.table11.Visible = false;
                this.table8.Visible = true;
                this.tblGranTotal.Visible = true;
                this.celltotlabel.Text = "Facility";
                this.table5.Visible = false;
                this.groupHeader1.GroupFields.AddRange(new GroupField[] { new GroupField("Fac", XRColumnSortOrder.Ascending),
                                                                               new GroupField("Function", XRColumnSortOrder.Ascending)
                                                                              ,new GroupField("Renewal_Branch", XRColumnSortOrder.Ascending)});
            }
            else
            {
                this.xrLogo.Text = "For the period ending " + CurrentUser.FinancialYear;
                this.groupHeaderBranch.Visible = false;
                this.groupHeaderBand1.Visible = true;
                this.xrTable6.Visible = false;
                this.table11.Visible = this.xrTable3.Visible = true;
                this.tblGranTotal.Visible = false;
                this.table5.Visible = true;
                this.bucketTotal.Text = "Facility";
            }
            // A flag of 1 breaks the page after each group footer except the last one; any other
            // value leaves the footer's designer setting.
            if (pagebreak == 1)
                this.groupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;

            // A fresh table is created on each print, so rows from an earlier run are not carried
            // into the data source.
            dtTranSegment = new DataTable();

            // Here both "Area assessed in value band" and "Facility" take the multi-table path,
            // whereas the layout branch above treats only "Facility" specially.
            if (System.Convert.ToString(System.Convert.ToString(this.Parameters["pGroupBy"].Value).Split(new string[] { "," }, StringSplitOptions.None).GetValue(0)) == "Area assessed in value band" || System.Convert.ToString(System.Convert.ToString(this.Parameters["pGroupBy"].Value).Split(new string[] { "," }, StringSplitOptions.None).GetValue(0)) == "Facility")
            {
                DataSet ctLoss = new DataSet();

                // A null SourceFileName becomes an empty string in the concatenation, so the path
                // resolves to a bare ".xml.gz" under the download folder.
                ctLoss.ReadXml(GetSourceFilePath(BLL.bllBase.getDownloadPath("", false), this.Parameters["SourceFileName"].Value?.ToString()));

                if (ctLoss != null && ctLoss.Tables.Count > 0)
                {
                    dtTranSegment = ctLoss.Tables[0].Copy();
                    // dtSummary is only replaced when a non-empty second table exists; otherwise
                    // it keeps whatever value it already had.
                    if (ctLoss.Tables.Count > 1 && ctLoss.Tables[1] != null && ctLoss.Tables[1].Rows.Count > 0)
                        dtSummary = ctLoss.Tables[1].Copy();

                    SolvoRa.Report.Report.RptGlobalTransactionSUMM summaryReport = new SolvoRa.Report.Report.RptGlobalTransactionSUMM();
                    // The subreport gets the same grouping name as its pBucketID.
                    summaryReport.Parameters["pBucketID"].Value = System.Convert.ToString(System.Convert.ToString(this.Parameters["pGroupBy"].Value).Split(new string[] { "," }, StringSplitOptions.None).GetValue(0));
                    this.xrSummary.ReportSource = summaryReport;

                    this.xrSummary.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.rpt_SummaryBeforePrint);

                }
            }
            else
            {
                dtTranSegment.ReadXml(GetSourceFilePath(BLL.bllBase.getDownloadPath("", false), this.Parameters["SourceFileName"].Value?.ToString()));
            }

            dtTranSegment.TableName = "tmp_TransSegment";
            this.DataSource = dtTranSegment;
        }

        /// <summary>
        /// Builds the full path by appending the name and ".xml.gz" directly to baseDir, so baseDir
        /// needs a trailing separator. For example, "C:\dl\" plus "abc" gives "C:\dl\abc.xml.gz",
        /// while "..\abc" resolves to "C:\abc.xml.gz". That result does not start with "C:\dl\", so
        /// an ArgumentException is thrown. An empty baseDir is checked against the current
        /// directory instead.
        /// </summary>
        private static string GetSourceFilePath(string baseDir, string fileName)
        {
            string fullBase = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." + System.IO.Path.DirectorySeparatorChar : baseDir);
            string fullPath = System.IO.Path.GetFullPath(baseDir + fileName + ".xml.gz");
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The source file must be located in the download folder.", nameof(fileName));
            return fullPath;
        }

        /// <summary>
        /// Runs each time the summary subreport prints and narrows dtSummary to rows whose Bucket
        /// equals the branch label currently shown. If the label is blank or there is no summary
        /// data, the subreport keeps its previous data source.
        /// </summary>
        private void rpt_SummaryBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string bucket = this.xr_labelBranchdesc.Text;
            if (!string.IsNullOrWhiteSpace(bucket) && dtSummary != null && dtSummary.Rows.Count > 0)
            {
                // Single quotes are doubled for the Select filter syntax: a label of O'Neil
                // becomes Bucket='O''Neil'.
                DataRow[] rows = dtSummary.Select("Bucket='" + bucket.Replace("'", "''") + "'");
                // CopyToDataTable throws on an empty sequence, so no matches yields an empty table
                // with the summary columns instead.
                DataTable dt = rows.Length > 0 ? rows.CopyToDataTable() : dtSummary.Clone();
                // When no rows match, the subreport gets the empty table and prints no rows.
                if (dt != null)
                    ((DevExpress.XtraReports.UI.XtraReport)xrSummary.ReportSource).DataSource = dt;
            }
        }

        private void grpHeadBranch_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void grpHeadSubClaim_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void grpFooter_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hidden at the start of every footer, so the label only shows when the check below
            // finds a match.
            this.lblSummary.Visible = false;
            if (subBucketName == "Area assessed in value band" || subBucketName == "Facility")
            {
                if (dtTranSegment != null && dtTranSegment.Rows.Count > 0)
                {
                    // Counts SpecialFactors rows across the whole bound table, not just the
                    // current group, so every footer in the run gets the same outcome.
                    int xA = dtTranSegment.AsEnumerable().Where(xDr => Convert.ToString(xDr["SubBucket"]) == "SpecialFactors").Count();
                    if (xA > 0)
                    {
                        this.lblSummary.Text = "Special factors impacting 2016/17 and / or 2017/18 results.";
                        this.lblSummary.Visible = true;
                    }
                    else
                        this.lblContinues.Visible = true;

                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container when disposing explicitly, then lets the base
        /// report release its own resources.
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
