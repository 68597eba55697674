/*
 * Builds a DevExpress control statement report whose rows come from an XML file in the download
 * folder, chosen through report parameters. The constructor builds the layout, reads display
 * settings from a user model and subscribes to DataSourceDemanded. When the report asks for data,
 * the handler sets the logo, checks the file path with GetDataSourcePath, loads the XML into a
 * DataTable, and applies a row filter and sort through its DefaultView before handing the table
 * over as the data source. The PrintOnPage handlers then write the public amount fields into table
 * cells on each page after the first, with the number format chosen by lcIgnoreDecimal, which
 * initReport sets.
 */
using System;
using System.ComponentModel;
using System.Web;
using DevExpress.Drawing;
using DevExpress.XtraReports.UI;
using BLL;
using ExtensionMethods;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class ControlStatementReportDetl : SolvoRa.Report.ReportBase
    {
        #region "Global Declaration"
        /// <summary>
        /// Public amounts that the PrintOnPage handlers print, one field per target cell. The code
        /// here only reads them, so a field left at its initial 0 prints as "0.00" or "0".
        /// </summary>
        public double lnFirstExch = 0;
        public double lnSecondExch = 0;
        public double lnThirdExch = 0;
        public double lnFourthExch = 0;
        public double lnFifthExch = 0;
        public double lnSixthExch = 0;
        public double lnOtherExch = 0;
        public double lnFinalExch = 0;
        public double lnMarginAmt = 0;
        public double lnCollaterals = 0;
        public double lnSpanReq = 0;
        public double lnOverall = 0;
        public double lnWOSpan = 0;
        #endregion
        /// <summary>
        /// Holds one of two format strings set in initReport. The handlers test for the exact
        /// two-decimal string, so any other value, including the whole-number one, selects
        /// whole-number output.
        /// </summary>
        public string lcIgnoreDecimal;
        private int rowCount;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPageInfo xrLabelRunTime;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblDateRan;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrLabelRunDate;
        private DevExpress.XtraReports.UI.XRLabel tmLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel34;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel35;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xruTotalLvl;
        private DevExpress.XtraReports.UI.XRTableCell xrGrandTolLvl;
        private DevExpress.XtraReports.UI.XRTableCell xrAvLvl1;
        private DevExpress.XtraReports.UI.XRTableCell xrLmtLvl1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xruGray;
        private DevExpress.XtraReports.UI.XRTableCell xrSecondLvl;
        private DevExpress.XtraReports.UI.XRTableCell xruDescription;
        private DevExpress.XtraReports.UI.XRTableCell xruTargetLvl;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrEndLvl;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        int[] pageBreakRows = new int[] { };
        bool printHeader_First = true;
        /// <summary>
        /// Created with the report; its ShowRunDate, ShowRunTime, IgnoreDecimal and FirmNumber
        /// values drive label visibility, number format and the logo.
        /// </summary>
        Model.modUser AppUser = new Model.modUser();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: InitializeComponent creates the labels that initReport changes, so
        /// it must run first. The data source is only built later, when DataSourceDemanded fires.
        /// </summary>
        public ControlStatementReportDetl()
        {
            InitializeComponent();
            // Keeps the report from asking the user for its parameters, so parReportType,
            // parSort1, parSort2 and parDataSource must already hold values when data is demanded.
            this.RequestParameters = false;
            initReport();
            //ADD ON 29-SEPT-2023 TO APPEND CLIENT LOGO
            this.DataSourceDemanded += new EventHandler<EventArgs>(ControlStatementReport_DataSourceDemanded);
        }

        /// <summary>
        /// Applies per-user display settings to controls created by InitializeComponent.
        /// </summary>
        private void initReport()
        {
            // The chained assignment gives the label and its page-info control the same
            // visibility, so each caption and its value are shown or hidden together.
            lblDateRan.Visible = xrLabelRunDate.Visible = AppUser.ShowRunDate;
            tmLabel.Visible = xrLabelRunTime.Visible = AppUser.ShowRunTime;
            // The two strings differ in shape: the whole-number one includes the "{0:...}"
            // wrapper, while the two-decimal one is bare. That bare string is the exact value the
            // handlers compare against.
            lcIgnoreDecimal = AppUser.IgnoreDecimal == true ? "{0:#,##0}" : "#,##0.00;(#,##0.00)";
        }

        #region Event Handler

        //ADD ON 29-SEPT-2023 TO APPEND CLIENT LOGO
        void ControlStatementReport_DataSourceDemanded(object sender, EventArgs e)
        {
            // Swaps in a per-firm logo; when the extension returns null, empty or whitespace,
            // picLogo keeps its designer image.
            string FirmNumber = AppUser.FirmNumber;
            var ClientLogoUrl = FirmNumber.ClientLogoUrl(); 
            if(!string.IsNullOrWhiteSpace(ClientLogoUrl)) picLogo.ImageUrl = ClientLogoUrl;

            // All three values are turned into strings with ToString. Only parDataSource below is
            // read with a null-conditional.
            string reportType = this.Parameters["parReportType"].Value.ToString();
            string parSort1 = this.Parameters["parSort1"].Value.ToString();
            string parSort2 = this.Parameters["parSort2"].Value.ToString();
            string sortExpression = string.Empty;
            System.Data.DataTable dataSourceDemanded = new System.Data.DataTable();
            // The file name is joined to the download folder and checked before ReadXml opens it.
            // The table's schema and rows come entirely from that file.
            var result = dataSourceDemanded.ReadXml(GetDataSourcePath(BLL.bllBase.getDownloadPath(string.Empty, false), this.Parameters["parDataSource"].Value?.ToString()));

            //Create condition for summary / detail on 19Feb2024
            if(reportType.Trim()=="SUMMARY")
            {
                // SUMMARY keeps only rows whose AccountType is exactly 'COLLATERAL TYPE', and
                // DETAIL keeps all other rows. Any other report type, after trimming, leaves the
                // view unfiltered. The comparison is case-sensitive, so "summary" applies no
                // filter.
                dataSourceDemanded.DefaultView.RowFilter = "AccountType='COLLATERAL TYPE'";
            }
            else if (reportType.Trim() == "DETAIL")
            {
                dataSourceDemanded.DefaultView.RowFilter = "AccountType!='COLLATERAL TYPE'";
            }

            // The two sort parameters are joined with no separator between them, so when both are
            // set, parSort2 must begin with its own comma to form a valid DataView sort. A blank
            // result leaves the file's row order unchanged.
            sortExpression = parSort1 + parSort2; 
            if (sortExpression.Trim() != string.Empty)
            {
                dataSourceDemanded.DefaultView.Sort = sortExpression;
            }
            
            // The DataTable is assigned, and the report's binding reads its DefaultView, so the
            // filter and sort set above apply to the printed rows.
            base.DataSource = dataSourceDemanded;
        }

        /// <summary>
        /// Returns basePath + fileName unchanged, but only after the resolved path is shown to lie
        /// under the resolved base folder. Otherwise it throws ArgumentException. For example, base
        /// "C:\dl\" with "a.xml" passes, while "..\x.xml" resolves to "C:\x.xml" and throws.
        /// </summary>
        private static string GetDataSourcePath(string basePath, string fileName)
        {
            string path = basePath + fileName;
            // An empty or null base resolves to the current directory.
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // Adding the trailing separator stops a sibling folder that shares the prefix, such as
            // "C:\dl2\a.xml" against root "C:\dl", from passing the prefix test.
            if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                root += System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(path);
            // Both paths are fully resolved before comparing, so ".." segments are collapsed
            // first. The comparison ignores case.
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The data source must be a file in the download folder.", "fileName");
            return path;
        }

        /// <summary>
        /// Writes lnFirstExch into xruGray.
        /// </summary>
        private void pageHeader_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            // Page index 0 is the first page; it is skipped, so there the cell keeps whatever its
            // own binding or designer text gives. Every later page gets the formatted field value.
            if (e.PageIndex != 0)
            {
                // With the two-decimal format, 1234.5 prints as "1,234.50" and -1234.5 as
                // "(1,234.50)". With the whole-number format, 1234.56 prints as "1,235" and
                // negatives keep a minus sign.
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xruGray.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnFirstExch);//Use format To Represent numbers in report
                }
                else
                {
                    xruGray.Text = string.Format("{0:#,##0}", lnFirstExch);
                }
            }
        }
        /// <summary>
        /// Same pattern as above: writes lnSecondExch into xrSecondLvl on pages after the first.
        /// </summary>
        private void xruSecondExch_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xrSecondLvl.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnSecondExch);//Use format To Represent numbers in report
                }
                else
                {
                    xrSecondLvl.Text = string.Format("{0:#,##0}", lnSecondExch);
                }
            }
        }
        /// <summary>
        /// Writes lnThirdExch into xruDescription on pages after the first, in the same two
        /// formats.
        /// </summary>
        private void xruNymex_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xruDescription.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnThirdExch);//Use format To Represent numbers in report
                }
                else
                {
                    xruDescription.Text = string.Format("{0:#,##0}", lnThirdExch);
                }
            }
        }
        /// <summary>
        /// Writes lnFourthExch into xruTargetLvl on pages after the first.
        /// </summary>
        private void xruBrokerCmplx_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xruTargetLvl.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnFourthExch);//Use format To Represent numbers in report
                }
                else
                {
                    xruTargetLvl.Text = string.Format("{0:#,##0}", lnFourthExch);
                }
            }
        }
        /// <summary>
        /// Writes lnFifthExch into xrTableCell8, not into the cell the handler name refers to, on
        /// pages after the first.
        /// </summary>
        private void xrTableCell5_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xrTableCell8.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnFifthExch);//Use format To Represent numbers in report
                }
                else
                {
                    xrTableCell8.Text = string.Format("{0:#,##0}", lnFifthExch);
                }
            }
        }
        /// <summary>
        /// Writes lnSixthExch into xrEndLvl on pages after the first.
        /// </summary>
        private void xrTargetLvl3_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xrEndLvl.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnSixthExch);//Use format To Represent numbers in report
                }
                else
                {
                    xrEndLvl.Text = string.Format("{0:#,##0}", lnSixthExch);
                }
            }
        }
        /// <summary>
        /// Writes lnOtherExch into xruTotalLvl on pages after the first.
        /// </summary>
        private void xruOtherExch_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xruTotalLvl.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnOtherExch);//Use format To Represent numbers in report
                }
                else
                {
                    xruTotalLvl.Text = string.Format("{0:#,##0}", lnOtherExch);
                }
            }
        }
        /// <summary>
        /// Writes lnFinalExch into xrGrandTolLvl on pages after the first.
        /// </summary>
        private void grdFinalExch_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xrGrandTolLvl.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnFinalExch);//Use format To Represent numbers in report
                }
                else
                {
                    xrGrandTolLvl.Text = string.Format("{0:#,##0}", lnFinalExch);
                }
            }
        }
        /// <summary>
        /// Writes lnMarginAmt into xrAvLvl1 on pages after the first.
        /// </summary>
        private void grdAvailableMargin_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xrAvLvl1.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnMarginAmt);//Use format To Represent numbers in report
                }
                else
                {
                    xrAvLvl1.Text = string.Format("{0:#,##0}", lnMarginAmt);
                }
            }
        }
        /// <summary>
        /// Writes lnCollaterals into xrLmtLvl1 on pages after the first. lnSpanReq, lnOverall and
        /// lnWOSpan have no handler here, so they are not printed.
        /// </summary>
        private void grdLimit_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            if (e.PageIndex != 0)
            {
                if (lcIgnoreDecimal == "#,##0.00;(#,##0.00)")
                {
                    xrLmtLvl1.Text = string.Format("{0:#,##0.00;(#,##0.00)}", lnCollaterals);//Use format To Represent numbers in report
                }
                else
                {
                    xrLmtLvl1.Text = string.Format("{0:#,##0}", lnCollaterals);
                }
            }
        }
        #endregion
    }
}
