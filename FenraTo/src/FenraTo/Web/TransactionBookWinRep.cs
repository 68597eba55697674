/*
 * Builds a DevExpress transaction-book report from an XML file in the download folder. The
 * constructor builds the layout, stores the current user and switches off the parameter prompt. It
 * then hooks the data-load handler and sets whether the run date and run time show. When the
 * report asks for data, the handler loads the company logo, checks that the pFilename parameter
 * points inside the download folder, reads that XML into a DataTable and binds it. Per-row
 * BeforePrint handlers shorten the bill code and voucher date and choose the two amount columns
 * from the TrueOrFalse flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web
{
    /// <summary>
    /// 流水帳明細表 (TransactionBook)
    /// </summary>
    public partial class TransactionBookWinRep : SolvoRa.Report.ReportBase
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRTable xrTableDetail;
        private XRTableRow xrTableRowDetail;
        /// <summary>
        /// Gets its text from aDetail_BeforePrint, as the last eight characters of BillCode.
        /// </summary>
        private XRTableCell xrlabelBillCode;
        private XRTableCell xrTableCell2;
        private XRTableCell xrlabelOData;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private GroupFooterBand GroupFooter1;
        private XRLine xrLine1;
        private GroupHeaderBand GroupHeader3;
        private XRTable xrTableHeader;
        private XRTableRow xrTableRowHeader;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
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
        private XRTable xrTableAmount;
        private XRTableRow xrTableRowAmount;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        /// <summary>
        /// Together with xrlabelCreditAmount, gets its text from aTransactionBook_BeforePrint
        /// according to the row's TrueOrFalse value.
        /// </summary>
        private XRTableCell xrlabelDebitAmount;
        private XRTableCell xrlabelCreditAmount;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private Parameter parameter7;
        private XRTableCell xrTableCell32;
        private PageHeaderBand PageHeader;
        private XRLabel xrlabelRunDateTitle;
        private XRPageInfo xrlabelRunDate;
        private XRLabel xrLabel10;
        private XRPageInfo xrPageInfoPage;
        private XRLabel xrlabelRunTimeTitle;
        private XRPageInfo xrlabelRunTime;
        private XRPictureBox xrpbLogo;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLine xrLine2;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel13;
        private XRLabel xrLabel14;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private XRLabel xrLabel17;
        private XRLabel xrLabel18;
        private XRLine xrLine3;
        private FormattingRule formattingRule1;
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
        private XRLine xrLine4;
        /// <summary>
        /// Owned container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: Report_Load reads CurrentUser and the run-date and run-time labels
        /// with no null check, so InitializeComponent and the CurrentUser assignment must both run
        /// before it.
        /// </summary>
        public TransactionBookWinRep()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // No parameter prompt is shown, so pFilename must already hold a value before the
            // report asks for data.
            this.RequestParameters = false;
            // Loading is put off until the report asks for its data source, so the file is only
            // read when a document is actually built.
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.aTransactionBook_DataSourceDemanded);
            this.Report_Load();
        }

        private void Report_Load()
        {
            // The chained assignment shows or hides the title label and its value together, so a
            // title never appears without its value.
            this.xrlabelRunDate.Visible = this.xrlabelRunDateTitle.Visible = CurrentUser.ShowRunDate;
            this.xrlabelRunTime.Visible = this.xrlabelRunTimeTitle.Visible = CurrentUser.ShowRunTime;
        }

        private void aTransactionBook_DataSourceDemanded(object sender, EventArgs e)
        {
            DataTable dtbDataSource = new DataTable();
            // Starts as an empty stream so that the length check below skips the logo when there
            // is no user. A null return from GetCompanyLogo is also skipped.
            System.IO.MemoryStream msLogo = new System.IO.MemoryStream(); //公司LOGO
            if (CurrentUser != null) 
                msLogo = new BLL.bllLDClassLibrary(CurrentUser).GetCompanyLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear);
            if (msLogo != null && msLogo.Length > 0)
            { 
                this.xrpbLogo.Image = System.Drawing.Image.FromStream(msLogo);
                this.xrpbLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // The file name from pFilename is checked by ResolveDownloadFile before ReadXml
            // touches it.
            dtbDataSource.ReadXml(ResolveDownloadFile(BLL.bllBase.getDownloadPath("", false), this.Parameters["pFilename"].Value?.ToString()));
            // Sets the table name to Table whatever name the XML gave it.
            dtbDataSource.TableName = "Table";
            this.DataSource = dtbDataSource;
        }

        /// <summary>
        /// Joins baseFolder and fileName as plain text, so baseFolder needs a trailing separator.
        /// The joined path is then made absolute and must start with the absolute base folder,
        /// compared without regard to case. With an empty base, the current directory is the root.
        /// Example: base C:\dl\ with a.xml gives C:\dl\a.xml and is accepted, while ..\x.xml gives
        /// C:\x.xml and throws ArgumentException.
        /// </summary>
        private static string ResolveDownloadFile(string baseFolder, string fileName)
        {
            string root = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." + System.IO.Path.DirectorySeparatorChar : baseFolder);
            string fullPath = System.IO.Path.GetFullPath((baseFolder ?? string.Empty) + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The file name must refer to a file inside the download folder.", nameof(fileName));
            }
            return fullPath;
        }

        private void aDetail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The value is trimmed before its length is measured. Values longer than eight
            // characters keep only the last eight, so ABC123456789 prints as 23456789. Shorter
            // values print as they are.
            string currentBillCode = ((DataRowView)this.GetCurrentRow()).Row["BillCode"].ToString().Trim(); //帳款編號
            // 只取月和號
            if (currentBillCode.Length > 8)
            {
                this.xrlabelBillCode.Text = currentBillCode.Substring(currentBillCode.Length - 8);
            }
            else
            {
                this.xrlabelBillCode.Text = currentBillCode;
            }
        }

        private void xrTableCell73_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Follows the same rule as BillCode: after trimming, only the last eight characters of
            // OData are kept when it is longer than eight.
            string currentOData = ((DataRowView)this.GetCurrentRow()).Row["OData"].ToString().Trim(); //憑証營業日期（str8）
            // 只取月和號
            if (currentOData.Length > 8)
            {
                this.xrlabelOData.Text = currentOData.Substring(currentOData.Length - 8);
            }
            else
            {
                this.xrlabelOData.Text = currentOData;
            }
        }

        private void aTransactionBook_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A value of 1 fills the two cells from THeltp and En_USDHeltp. A value of 2 fills
            // them from THellp and En_USDHellp. Any other value leaves both cells' text unchanged.
            string currentTrueOrFalse = ((DataRowView)this.GetCurrentRow()).Row["TrueOrFalse"].ToString().Trim();
            if (currentTrueOrFalse == "1") // 借
            {
                this.xrlabelDebitAmount.Text = ((DataRowView)this.GetCurrentRow()).Row["THeltp"].ToString().Trim();  // 臺幣本位幣金額
                this.xrlabelCreditAmount.Text = ((DataRowView)this.GetCurrentRow()).Row["En_USDHeltp"].ToString().Trim(); // 美金本位幣金額
            }
            else if (currentTrueOrFalse == "2")// 貸
            {
                this.xrlabelDebitAmount.Text = ((DataRowView)this.GetCurrentRow()).Row["THellp"].ToString().Trim();   // 臺幣本位幣金額
                this.xrlabelCreditAmount.Text = ((DataRowView)this.GetCurrentRow()).Row["En_USDHellp"].ToString().Trim();  // 美金本位幣金額
            }
        }

        /// <summary>
        /// Releases the components container only when called from Dispose rather than from a
        /// finalizer, then lets the base report release its own resources.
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
