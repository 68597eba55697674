/*
 * Builds a beneficiary holding report that loads its rows from a compressed file named by the
 * BinaryFilePath parameter and lays them out in one of two table layouts chosen by the ReportType
 * parameter. The constructor sets up the controls, reads the current user and hooks
 * DataSourceDemanded, where the file is read, decompressed and bound as the data source. The same
 * handler groups rows by ISIN and shows either the summary tables or the detail tables. Per-row
 * BeforePrint handlers blank out cells whose value is "-" and keep the last printed row's key
 * values and a running row count in instance fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BLL;
using Model;
using System.IO;
using DevExpress.XtraReports.UI;
namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    public partial class BeneficiaryHolding : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Bands, labels, tables, cells, parameters and styles that make up the report layout;
        /// InitializeComponent creates and places them, so none can be used before it has run.
        /// </summary>
        private TopMarginBand TopMargin;
        private DetailBand Detail;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel1;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo3;
        private XRLabel xrLabel10;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel14;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private XRLabel xrLabel2;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private GroupHeaderBand GroupHeader1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTable xrTable3;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell14;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private XRLine xrLine1;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLine xrLine2;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private PageFooterBand PageFooter;
        private XRLine xrLine3;
        internal XRPictureBox xrPictureBox1;
        private XRTableCell xrTableCell15;
        private GroupHeaderBand GroupHeader4;
        private XRTableCell xrTableCell129;
        private XRTableCell xrTableCell16;
        private XRLine xrLine4;
        private XRLabel xrLabel15;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine5;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRLabel xrLabel16;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        private XRLabel xrLabel17;
        private XRTable xrTable5;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTable xrTable1;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;

        /// <summary>
        /// Overwritten with the current row's column values each time xrTableRow2_BeforePrint runs,
        /// so they always hold the most recently printed row.
        /// </summary>
        string DPId = string.Empty, UCC = string.Empty, BeneficiaryAC = string.Empty, ISIN = string.Empty;
        /// <summary>
        /// Goes up by one per xrTableRow2 print and is not reset anywhere in this class, so it
        /// counts rows across the whole life of the instance.
        /// </summary>
        int SrNoCount = 0 ;   
        private System.ComponentModel.IContainer components = null;

        public BeneficiaryHolding()
        {
            // Must run first, because every later line reads controls or parameters that it
            // creates.
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // The viewer will not prompt for parameter values, so the caller must fill ReportType
            // and BinaryFilePath before the data source is demanded.
            this.RequestParameters = false;
            DataSourceDemanded += new EventHandler<EventArgs>(BeneficiaryHolding_DataSourceDemanded);
            // Called after CurrentUser is assigned, because it reads that user's run-date and
            // run-time flags.
            SetVisibilityBasedOnPrintLogo();
        }

        private void SetVisibilityBasedOnPrintLogo()
        {
            // Each flag shows or hides a value together with its caption, so the caption is never
            // printed without its value.
            xrPageInfo2.Visible = xrLabel10.Visible = CurrentUser.ShowRunDate;
            xrPageInfo3.Visible = xrLabel14.Visible = CurrentUser.ShowRunTime;
        }

        private void BeneficiaryHolding_DataSourceDemanded(object sender, EventArgs e)
        {
            // An empty or whitespace result keeps whatever image the designer set on
            // xrPictureBox1.
            string ClientLogoFilePath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(ClientLogoFilePath))
                xrPictureBox1.ImageUrl = ClientLogoFilePath;

            List<clsZipFile> objZipContent = new List<clsZipFile>();
            List<BeneficiaryholdingSC> List = new List<BeneficiaryholdingSC>();
            List<PledgeDetailsSC> list2 = new List<PledgeDetailsSC>();

            // Only the exact string "Summary" picks this branch; any other value, including
            // different casing, takes the detail path.
            if (Parameters["ReportType"].Value.ToString()=="Summary")
            {

                string NeedtoCheckEmpty = Convert.ToString(Parameters["BinaryFilePath"].Value.ToString());
                // The parameter value is appended to the result of getDownloadPath(""), so here it
                // is treated as a path relative to that base.
                byte[] binaryFileContent1 = BLL.Compressor.ConvertFileToByteArr(BLL.bllBase.getDownloadPath("") + NeedtoCheckEmpty);
                // Summary rows are PledgeDetailsSC, a different model from the
                // BeneficiaryholdingSC rows used in the detail branch.
                list2 = BLL.Compressor.DecompExecute<List<PledgeDetailsSC>>(binaryFileContent1, "");
                this.DataSource = list2;
                // Blanks the text of one cell in the xrTable1 row for the summary layout.
                xrTableCell42.Text = "";

            }
            else
            {
                // Here the whole parameter value goes to getDownloadPath, and the ".zip" extension
                // is swapped for ".gzip" before reading. For example, "a.zip" becomes "a.gzip".
                // File.ReadAllBytes throws if that file does not exist.
                string path1 = BLL.bllBase.getDownloadPath(Parameters["BinaryFilePath"].Value.ToString());
                byte[] binaryFileContent = File.ReadAllBytes(path1.Replace(".zip", ".gzip"));

                // Decompresses the bytes in two stages: first into a list of zip entries, then
                // into the row objects.
                objZipContent = BLL.Compressor.DecompExecute<List<clsZipFile>>(binaryFileContent, "");
                List = BLL.Compressor.DeSerializeLarge<Model.BeneficiaryholdingSC>(objZipContent, "");
                this.DataSource = List;

            }

            // Starts a new GroupHeader4 section each time the ISIN column value changes between
            // consecutive rows.
            GroupField headerGroupField = new GroupField("ISIN");
            this.GroupHeader4.GroupFields.Add(headerGroupField);

            // Shows xrTable5 and xrTable4 for the summary layout, or xrTable2 and xrTable3 for the
            // detail layout, so only one pair ever prints.
            if (Parameters["ReportType"].Value.ToString() == "Summary")
            {
                xrTable3.Visible = false;
                xrTable2.Visible = false;
                xrTable5.Visible = true;
                xrTable4.Visible = true;
                
            }
            else
            {
                xrTable3.Visible = true;
                xrTable2.Visible = true;
                xrTable5.Visible = false;
                xrTable4.Visible = false;
            }
        }

        /// <summary>
        /// Writes the current row's FullName into xrTableCell129, replacing a placeholder "-" with
        /// an empty string. For example, "-" prints blank and "A B" prints "A B".
        /// </summary>
        private void BeneficiaryHolding_BeforePrint(object sender, CancelEventArgs e)
        {
            xrTableCell129.Text = Convert.ToString(GetCurrentColumnValue("FullName")) == "-" ? "" : Convert.ToString(GetCurrentColumnValue("FullName"));
        }

        /// <summary>
        /// Stores the current row's values in the instance fields and counts the row.
        /// </summary>
        private void xrTableRow2_BeforePrint(object sender, EventArgs e)
        {
            DPId = Convert.ToString(GetCurrentColumnValue("DPId"));
            UCC = Convert.ToString(GetCurrentColumnValue("DPId"));
            BeneficiaryAC = Convert.ToString(GetCurrentColumnValue("ISIN"));
            ISIN = Convert.ToString(GetCurrentColumnValue("ISIN"));
            SrNoCount = SrNoCount + 1;
        }

        /// <summary>
        /// Same "-" to blank rule as FullName, applied to SecurityName in xrTableCell41.
        /// </summary>
        private void xrTableCell41_BeforePrint(object sender, CancelEventArgs e)
        {
            xrTableCell41.Text = Convert.ToString(GetCurrentColumnValue("SecurityName")) == "-" ? "" : Convert.ToString(GetCurrentColumnValue("SecurityName"));

        }

        /// <summary>
        /// Releases the designer container only when disposing is true and the container exists,
        /// then lets the base class dispose the report.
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
