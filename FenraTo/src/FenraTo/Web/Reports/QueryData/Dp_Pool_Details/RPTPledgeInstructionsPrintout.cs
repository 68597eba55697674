/*
 * Prints a pledge instruction sheet from a list of transfer lines stored as a compressed file in
 * the download folder. The hidden FileName parameter names that file. The constructor builds the
 * layout, captures the current user and hooks DataSourceDemanded, so the file is read only when
 * the report engine asks for data. That handler sets the logo, resolves and decompresses the file,
 * groups rows on the serial column and binds the list. While printing, each detail row's
 * BeforePrint replaces the words cell with the row quantity spelled out. FillInterSettlement is a
 * separate static mapping from a DataTable to the same transfer-line type.
 */
namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraPrinting;
    using System.Drawing;
    using System.Collections.Generic;
    using SolvoRa.Report;
    using System.Data;
    using System.Linq;
    using System.Web;
    using BLL;
    using Model;
    using System;

    /// <summary>
    /// Report layout and data loading live together: the fields below are created in
    /// InitializeComponent, and the event handlers read and write them during rendering.
    /// </summary>
    public class RPTPledgeInstructionsPrintout : ReportBase
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        /// <summary>
        /// Detail row whose BeforePrint is wired to xrTableRow3_BeforePrint, so the words text is
        /// recomputed for every printed record.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        /// <summary>
        /// Shows a record number that restarts in each group, because its summary runs per group
        /// rather than per report.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        /// <summary>
        /// Its binding to the balance column is overwritten at print time by the quantity in words,
        /// so changing the binding alone has no visible effect.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        /// <summary>
        /// Repeats on every page and starts a new page before each group except the first, so every
        /// serial group prints on its own page or pages.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        /// <summary>
        /// Bound to the TransNo parameter, so the footer shows the same value as the header cell
        /// xrTableCell19.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        /// <summary>
        /// Bound to the quantity column with a summary that resets per group, so it totals only the
        /// current group.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// Hidden parameter that the caller must set before rendering; its value is joined to the
        /// download folder path to locate the data file.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter FileName;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule3;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.Parameters.Parameter datInsert;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell45;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        /// <summary>
        /// Hidden parameter whose value is shown in the header through xrTableCell45's binding.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter HeaderInfo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.Parameters.Parameter IInternalId;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// Has no group fields at design time; DataSourceDemanded adds the serial field at run
        /// time.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Hidden parameter shown both in the header account cell and in the footer label.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter TransNo;
        /// <summary>
        /// The image set in the designer stays unless the firm has a logo URL.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox xrLogo;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRControlStyle LabelStyle;
        private DevExpress.XtraReports.UI.XRControlStyle Plain;
        private DevExpress.XtraReports.UI.XRControlStyle Title;
        private DevExpress.XtraReports.UI.XRControlStyle Field;
        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;
        private DevExpress.XtraReports.UI.XRControlStyle GroupHeader;
        private DevExpress.XtraReports.UI.XRControlStyle OddRow;
        private DevExpress.XtraReports.UI.XRControlStyle GroupTrandetails;
        private DevExpress.XtraReports.UI.XRControlStyle GroupTrandetailsCell;
        private DevExpress.XtraReports.UI.XRControlStyle SecurityTableHeaderCellStyle;
        /// <summary>
        /// Stays null unless a container is assigned; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Loads the current user before any data request, because the data handler reads the firm
        /// number from it.
        /// </summary>
        public RPTPledgeInstructionsPrintout()
        {
            // Must run first, because the data handler and the BeforePrint handler use the
            // controls it creates.
            this.InitializeComponent();
            // Captured once per instance, so rendering the same report again reuses this user's
            // firm number.
            this.CurrentUser = AppUser.GetUserObj();

            // Stop parameter requests
            this.RequestParameters = false;

            // Data loading is deferred until the report engine requests it, so parameters set
            // after construction are already in place.
            this.DataSourceDemanded += new EventHandler<EventArgs>(this.RptApproveDel_DataSourceDemanded);
        }

        /// <summary>
        /// Runs when the report asks for data: sets the logo, loads the saved transfer list named
        /// by the FileName parameter, adds the grouping and binds the list.
        /// </summary>
        private void RptApproveDel_DataSourceDemanded(object sender, EventArgs e)
        {
            // Looked up on every data request, so a change to the firm's logo URL takes effect on
            // the next render.
            string clientLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // The designer logo is kept when the firm has no logo URL.
            if (!string.IsNullOrWhiteSpace(clientLogo)) xrLogo.ImageUrl = clientLogo;
            // A null parameter value becomes an empty string here, which resolves to the download
            // folder itself rather than to a file.
            string strTofileName = Convert.ToString(FileName.Value);

            // Reads the compressed file into bytes and then decompresses it into the transfer
            // lines; an unreadable or mismatched file surfaces as an exception from these calls.
            byte[] fileBytes = Compressor.ConvertFileToByteArr(ResolveDownloadFile(bllBase.getDownloadPath("", false), strTofileName));
            // The generic type must match the type that was compressed into the file; otherwise
            // the call fails instead of returning a partial list.
            List<GetInterSettlementTransfer> preTransferDetails = Compressor.DecompExecute<List<GetInterSettlementTransfer>>(fileBytes, "");

            // Each data source request adds another group field to GroupHeader1, so a report
            // instance that demands data more than once ends up with repeated grouping on the same
            // column.
            GroupField gf = new GroupField(A.Y(177602) /* Slno */);
            // Example: serials 1, 1, 2 form two groups. The footer breaks the page before group 2,
            // and xrTableCell1 numbers the rows 1, 2 and then 1 again.
            GroupHeader1.GroupFields.Add(gf);
            // The data source is assigned only after grouping is configured, so the first render
            // already groups the rows.
            this.DataSource = preTransferDetails;
        }

        /// <summary>
        /// Resolves a file name inside the download folder and throws ArgumentException when the
        /// result would fall outside it.
        /// </summary>
        private static string ResolveDownloadFile(string baseDir, string fileName)
        {
            // An empty or null base directory resolves against the process working directory.
            string basePath = System.IO.Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            // Appends a separator only when neither the primary nor the alternate one is already
            // present, so the prefix test compares whole folder names.
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(System.IO.Path.AltDirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            // The candidate path joins baseDir and fileName by plain concatenation, so baseDir
            // must already end in a separator; GetFullPath then collapses any ".." segments before
            // the prefix check below.
            string fullPath = System.IO.Path.GetFullPath(baseDir + fileName);
            // Accepts the file only when its resolved path lies under basePath; the trailing
            // separator added above stops a sibling folder whose name merely starts with the base
            // folder's name from passing.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name is outside the download folder.", "fileName");
            // The result is built from baseDir and fileName, not from basePath. Example: baseDir
            // "D:\dl\" with "a.bin" gives "D:\dl\a.bin". With "..\x" it resolves to "D:\x", which
            // fails the "D:\dl\" prefix test and throws.
            return fullPath;
        }

        /// <summary>
        /// Maps each row of the table onto a transfer line; column names must match exactly or the
        /// indexer throws.
        /// </summary>
        public static List<GetInterSettlementTransfer> FillInterSettlement(DataTable vDataTable)
        {
            // The caller gets either a list, which may be empty, or the exception from the
            // mapping; the null start value is replaced before the return is reached.
            List<GetInterSettlementTransfer> DetailList = null;
            try
            {
                // An empty table yields an empty list, while a null table throws before the list
                // is built.
                DetailList = vDataTable.Rows.Cast<DataRow>().Select(row => new GetInterSettlementTransfer
                {
                    Transaction = bllBase.String(row[A.Y(221053) /* TransactionNo */], true),
                    Subtrans = bllBase.String(row[A.Y(759677) /* SubTransaction */], true),
                    Givqty = bllBase.Int32(row[A.Y(585736) /* Givqty */]),
                    Egroup = bllBase.String(row[A.Y(340031) /* EntityGroup */], true),
                    Vallan = bllBase.Int32(row[A.Y(340044) /* EntityAccount */]),
                    Givdepository = bllBase.String(row[A.Y(179340) /* TransferOutDP */], true),
                    Serial = bllBase.Int32(row[A.Y(177602) /* Slno */]),
                    Trfegroup = bllBase.String(row[A.Y(759694) /* TransferToEntityGroup */], true),
                    Trfvallan = bllBase.String(row[A.Y(734773) /* TransferToEntityAccount */], true),
                    Isincode = bllBase.String(row[A.Y(734062) /* ISIN */], true),
                    Compcode = bllBase.String(row[A.Y(585783) /* Scripcode */], true),
                    Shortscrip = bllBase.String(row[A.Y(759713) /* Scripname */], true),
                    Exchcode = bllBase.String(row[A.Y(340014) /* TransferOutAccount */], true),

                }).ToList();
            }
            finally
            {

            }
            return DetailList;
        }

        /// <summary>
        /// Fills the words cell for each detail row from the row's quantity; the cell's own binding
        /// is replaced by this text.
        /// </summary>
        private void xrTableRow3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A new converter is created for each printed row.
            DosPrinting dos = new DosPrinting();
            // Convert.ToInt32 throws on a quantity that is not numeric or exceeds the Int32 range,
            // and maps null to zero.
            int nQty = Convert.ToInt32(GetCurrentColumnValue(A.Y(179306) /* QuantitySi */));
            // The quantity comes from the current data row, so the words match the row being
            // printed. Example: a quantity of 1500 is passed as 1500.0, and the cell shows
            // whatever wording DosPrinting returns for it.
            xrTableCell10.Text = dos.GetNoInWords(Convert.ToDouble(nQty));
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then defers to the base
        /// report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; during finalization
            // only the base report runs its cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds bands, tables, styles and parameters. BeginInit/EndInit bracket the tables so
        /// that cell weights are applied after all rows and cells are added. Parameters are
        /// registered on the report so that bindings to TransNo and HeaderInfo resolve. Cells refer
        /// to styles by name, so each name must match an entry added to the StyleSheet at the end.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable9 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.formattingRule2 = new DevExpress.XtraReports.UI.FormattingRule();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.HeaderInfo = new DevExpress.XtraReports.Parameters.Parameter();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule3 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.datInsert = new DevExpress.XtraReports.Parameters.Parameter();
            this.IInternalId = new DevExpress.XtraReports.Parameters.Parameter();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.LabelStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Plain = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Field = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupHeader = new DevExpress.XtraReports.UI.XRControlStyle();
            this.OddRow = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupTrandetails = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupTrandetailsCell = new DevExpress.XtraReports.UI.XRControlStyle();
            this.SecurityTableHeaderCellStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TransNo = new DevExpress.XtraReports.Parameters.Parameter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable9});
            this.Detail.HeightF = 16.32508F;
            this.Detail.Name = A.Y(2883) /* "Detail" */;
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable9
            // 
            this.xrTable9.EvenStyleName = A.Y(151761);
            this.xrTable9.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTable9.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.xrTable9.Name = A.Y(151979) /* "xrTable9" */;
            this.xrTable9.OddStyleName = A.Y(151780);
            this.xrTable9.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable9.SizeF = new System.Drawing.SizeF(797F, 15.39423F);
            this.xrTable9.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell7,
            this.xrTableCell10,
            this.xrTableCell11});
            this.xrTableRow2.Name = A.Y(157089) /* "xrTableRow2" */;
            this.xrTableRow2.Weight = 1D;
            this.xrTableRow2.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrTableRow3_BeforePrint);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell1.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTableCell1.Name = A.Y(732346) /* "xrTableCell1" */;
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrTableCell1.Summary = xrSummary1;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell1.Weight = 0.15386558447870046D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(157112) /* "SCRIP NAME" */)});
            this.xrTableCell3.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTableCell3.Name = A.Y(181052) /* "xrTableCell3" */;
            this.xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell3.StylePriority.UseBorders = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.StylePriority.UsePadding = false;
            this.xrTableCell3.StylePriority.UseTextAlignment = false;
            this.xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell3.Weight = 0.39306923294685103D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(684295) /* "ISIN NUMBER" */)});
            this.xrTableCell4.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTableCell4.Name = A.Y(181077) /* "xrTableCell4" */;
            this.xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell4.StylePriority.UseBorders = false;
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.StylePriority.UseTextAlignment = false;
            this.xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell4.Weight = 0.8251424042340784D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(179306) /* "QuantitySi" */)});
            this.xrTableCell7.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTableCell7.Name = A.Y(181104) /* "xrTableCell7" */;
            this.xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.StylePriority.UseBorders = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.StylePriority.UsePadding = false;
            this.xrTableCell7.StylePriority.UseTextAlignment = false;
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell7.Weight = 0.445841253316319D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrTableCell10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(181141) /* "BalanceAfterTranfer" */)});
            this.xrTableCell10.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTableCell10.Name = A.Y(181168) /* "xrTableCell10" */;
            this.xrTableCell10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell10.StylePriority.UseBorders = false;
            this.xrTableCell10.StylePriority.UseFont = false;
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell10.Weight = 1.0241110176207409D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(181203) /* "Dptype" */)});
            this.xrTableCell11.Font = new Font(A.Y(3069) /* "Arial" */, 7.25F);
            this.xrTableCell11.Name = A.Y(181230) /* "xrTableCell11" */;
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.StylePriority.UseTextAlignment = false;
            this.xrTableCell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell11.Weight = 0.22029212889502248D;
            // 
            // formattingRule2
            // 
            this.formattingRule2.Name = A.Y(194604) /* "formattingRule2" */;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 9F;
            this.TopMargin.Name = A.Y(2896) /* "TopMargin" */;
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9F;
            this.BottomMargin.Name = A.Y(2915) /* "BottomMargin" */;
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLogo,
            this.xrLabel3,
            this.xrLabel5,
            this.xrTable2,
            this.xrTable1,
            this.xrTable3,
            this.xrTable4,
            this.xrTable5,
            this.xrLine1,
            this.xrLabel2,
            this.xrLabel7});
            this.PageHeader.HeightF = 239.8876F;
            this.PageHeader.Name = A.Y(2940) /* "PageHeader" */;
            // 
            // xrLogo
            // 
            this.xrLogo.LocationFloat = new DevExpress.Utils.PointFloat(714.3751F, 10.00001F);
            this.xrLogo.Name = A.Y(155354) /* "xrLogo" */;
            this.xrLogo.SizeF = new System.Drawing.SizeF(90.62494F, 51.73164F);
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BorderColor = System.Drawing.Color.Black;
            this.xrLabel3.Font = new Font(A.Y(3069) /* "Arial" */, 10F);
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 53.79661F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = A.Y(180250) /* "xrLabel3" */;
            this.xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(694.6585F, 21.53673F);
            this.xrLabel3.StyleName = A.Y(151473);
            this.xrLabel3.StylePriority.UseBorderColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BorderColor = System.Drawing.Color.Black;
            this.xrLabel5.Font = new Font(A.Y(3069) /* "Arial" */, 10F);
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 31.33334F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = A.Y(180225) /* "xrLabel5" */;
            this.xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(694.6585F, 22.46327F);
            this.xrLabel5.StyleName = A.Y(151473);
            this.xrLabel5.StylePriority.UseBorderColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTable2.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 213.9478F);
            this.xrTable2.Name = A.Y(180077) /* "xrTable2" */;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4});
            this.xrTable2.SizeF = new System.Drawing.SizeF(797F, 24.93249F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            this.xrTable2.StylePriority.UseTextAlignment = false;
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.BackColor = System.Drawing.Color.DarkOrange;
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell13,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17});
            this.xrTableRow4.Name = A.Y(180096) /* "xrTableRow4" */;
            this.xrTableRow4.StylePriority.UseBackColor = false;
            this.xrTableRow4.StylePriority.UseBorderColor = false;
            this.xrTableRow4.Weight = 0.8076924593773399D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell2.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell2.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell2.ForeColor = System.Drawing.Color.White;
            this.xrTableCell2.Name = A.Y(175825) /* "xrTableCell2" */;
            this.xrTableCell2.StyleName = A.Y(151699);
            this.xrTableCell2.StylePriority.UseBorderColor = false;
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = A.Y(180121) /* "TR NO" */;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell2.Weight = 0.16166854982220072D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell13.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell13.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell13.ForeColor = System.Drawing.Color.White;
            this.xrTableCell13.Name = A.Y(175852) /* "xrTableCell13" */;
            this.xrTableCell13.StyleName = A.Y(151699);
            this.xrTableCell13.StylePriority.UseBorderColor = false;
            this.xrTableCell13.StylePriority.UseBorders = false;
            this.xrTableCell13.StylePriority.UseTextAlignment = false;
            this.xrTableCell13.Text = A.Y(176537) /* "NAME OF SCRIP" */;
            this.xrTableCell13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell13.Weight = 0.3933568923475867D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell14.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell14.ForeColor = System.Drawing.Color.White;
            this.xrTableCell14.Name = A.Y(175879) /* "xrTableCell14" */;
            this.xrTableCell14.StyleName = A.Y(151699);
            this.xrTableCell14.StylePriority.UseBorderColor = false;
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.Text = A.Y(178765) /* "ISIN NO." */;
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xrTableCell14.Weight = 0.8180569978186252D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell15.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell15.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell15.ForeColor = System.Drawing.Color.White;
            this.xrTableCell15.Name = A.Y(175906) /* "xrTableCell15" */;
            this.xrTableCell15.StyleName = A.Y(151699);
            this.xrTableCell15.StylePriority.UseBorderColor = false;
            this.xrTableCell15.StylePriority.UseBorders = false;
            this.xrTableCell15.Text = A.Y(180134) /* "QUANTITY" */;
            this.xrTableCell15.Weight = 0.44616793233767504D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell16.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell16.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell16.ForeColor = System.Drawing.Color.White;
            this.xrTableCell16.Name = A.Y(175933) /* "xrTableCell16" */;
            this.xrTableCell16.StyleName = A.Y(151699);
            this.xrTableCell16.StylePriority.UseBorderColor = false;
            this.xrTableCell16.StylePriority.UseBorders = false;
            this.xrTableCell16.Text = A.Y(180171) /* "AVAILABLE BALANCE" */;
            this.xrTableCell16.Weight = 1.0248612510531943D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.BackColor = System.Drawing.Color.CornflowerBlue;
            this.xrTableCell17.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell17.ForeColor = System.Drawing.Color.White;
            this.xrTableCell17.Name = A.Y(175960) /* "xrTableCell17" */;
            this.xrTableCell17.StyleName = A.Y(151699);
            this.xrTableCell17.StylePriority.UseBorders = false;
            this.xrTableCell17.Text = A.Y(180210) /* "DPTYPE" */;
            this.xrTableCell17.Weight = 0.2204538583063571D;
            // 
            // xrTable1
            // 
            this.xrTable1.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 152.1822F);
            this.xrTable1.Name = A.Y(178378) /* "xrTable1" */;
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow6,
            this.xrTableRow3});
            this.xrTable1.SizeF = new System.Drawing.SizeF(797.0004F, 57.76557F);
            this.xrTable1.StylePriority.UseFont = false;
            this.xrTable1.StylePriority.UseTextAlignment = false;
            this.xrTable1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell6,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20,
            this.xrTableCell21,
            this.xrTableCell9});
            this.xrTableRow1.Name = A.Y(171020) /* "xrTableRow1" */;
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell6.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell6.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell6.Multiline = true;
            this.xrTableCell6.Name = A.Y(165447) /* "xrTableCell6" */;
            this.xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell6.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell6.StylePriority.UseBorderColor = false;
            this.xrTableCell6.StylePriority.UseFont = false;
            this.xrTableCell6.Text = A.Y(177961) /* "BO ACCOUNT NO" */;
            this.xrTableCell6.Weight = 0.1312777920395669D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = A.Y(152803) /* "xrTableCell18" */;
            this.xrTableCell18.Text = A.Y(157885) /* ":" */;
            this.xrTableCell18.Weight = 0.006943545039459044D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.TransNo, A.Y(3801) /* "Text" */, "")});
            this.xrTableCell19.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell19.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell19.Name = A.Y(159476) /* "xrTableCell19" */;
            this.xrTableCell19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell19.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell19.StylePriority.UseBorderColor = false;
            this.xrTableCell19.StylePriority.UseFont = false;
            this.xrTableCell19.Weight = 0.20292393741130765D;
            // 
            // TransNo
            // 
            this.TransNo.Name = A.Y(180312) /* "TransNo" */;
            this.TransNo.Visible = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell20.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell20.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell20.Name = A.Y(173270) /* "xrTableCell20" */;
            this.xrTableCell20.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell20.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell20.StylePriority.UseBorderColor = false;
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.Text = A.Y(636395) /* "CLIENT ID NO" */;
            this.xrTableCell20.Weight = 0.13015435283033353D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Name = A.Y(152609) /* "xrTableCell21" */;
            this.xrTableCell21.Text = A.Y(157885) /* ":" */;
            this.xrTableCell21.Weight = 0.006891932365037439D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(736366) /* "Sourcedp" */)});
            this.xrTableCell9.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell9.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell9.Name = A.Y(736391) /* "xrTableCell9" */;
            this.xrTableCell9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell9.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell9.StylePriority.UseBorderColor = false;
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Weight = 0.3123809772026916D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell5,
            this.xrTableCell12,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell8});
            this.xrTableRow6.Name = A.Y(181892) /* "xrTableRow6" */;
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Name = A.Y(173322) /* "xrTableCell24" */;
            this.xrTableCell24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell24.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell24.StylePriority.UsePadding = false;
            this.xrTableCell24.Text = A.Y(736422) /* "Client name" */;
            this.xrTableCell24.Weight = 0.13013625198072626D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Name = A.Y(152705) /* "xrTableCell5" */;
            this.xrTableCell5.Text = A.Y(157885) /* ":" */;
            this.xrTableCell5.Weight = 0.006883167424635914D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(736449) /* "Sourcecliname" */)});
            this.xrTableCell12.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell12.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell12.Name = A.Y(736474) /* "xrTableCell12" */;
            this.xrTableCell12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell12.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell12.StylePriority.UseBorderColor = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Weight = 0.20115945590138667D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Name = A.Y(173510) /* "xrTableCell22" */;
            this.xrTableCell22.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell22.Text = A.Y(736505) /* "A/C TYPE" */;
            this.xrTableCell22.Weight = 0.1289714032938722D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Name = A.Y(164607) /* "xrTableCell23" */;
            this.xrTableCell23.Text = A.Y(157885) /* ":" */;
            this.xrTableCell23.Weight = 0.006883167069534327D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(606043) /* "Depositoryparticipantname" */)});
            this.xrTableCell8.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell8.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell8.Name = A.Y(736532) /* "xrTableCell8" */;
            this.xrTableCell8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell8.StylePriority.UseBorderColor = false;
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Weight = 0.30966463938961675D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30});
            this.xrTableRow3.Name = A.Y(178395) /* "xrTableRow3" */;
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Name = A.Y(173564) /* "xrTableCell25" */;
            this.xrTableCell25.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell25.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell25.StylePriority.UsePadding = false;
            this.xrTableCell25.Text = A.Y(736563) /* "Depository" */;
            this.xrTableCell25.Weight = 0.13013623788388443D;
            // 
            // xrTableCell26
            // 
            this.xrTableCell26.Name = A.Y(152532) /* "xrTableCell26" */;
            this.xrTableCell26.Text = A.Y(157885) /* ":" */;
            this.xrTableCell26.Weight = 0.006883167435941622D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell27.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell27.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell27.Name = A.Y(736588) /* "xrTableCell27" */;
            this.xrTableCell27.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell27.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell27.StylePriority.UseBorderColor = false;
            this.xrTableCell27.StylePriority.UseFont = false;
            this.xrTableCell27.Weight = 0.20115948424854346D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Name = A.Y(175798) /* "xrTableCell28" */;
            this.xrTableCell28.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell28.Text = A.Y(736619) /* "DETAIL/SUMMARY" */;
            this.xrTableCell28.Weight = 0.1289714013157523D;
            // 
            // xrTableCell29
            // 
            this.xrTableCell29.Name = A.Y(160365) /* "xrTableCell29" */;
            this.xrTableCell29.Text = A.Y(157885) /* ":" */;
            this.xrTableCell29.Weight = 0.006883167116683717D;
            // 
            // xrTableCell30
            // 
            this.xrTableCell30.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(605997) /* "Detailsummary" */)});
            this.xrTableCell30.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell30.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell30.Name = A.Y(736650) /* "xrTableCell30" */;
            this.xrTableCell30.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell30.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell30.StylePriority.UseBorderColor = false;
            this.xrTableCell30.StylePriority.UseFont = false;
            this.xrTableCell30.Weight = 0.3096646399874019D;
            // 
            // xrTable3
            // 
            this.xrTable3.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 132.927F);
            this.xrTable3.Name = A.Y(179870);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.xrTable3.SizeF = new System.Drawing.SizeF(797.0002F, 19.25519F);
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell31,
            this.xrTableCell32,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36});
            this.xrTableRow5.Name = A.Y(160329);
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell31
            // 
            this.xrTableCell31.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell31.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell31.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = A.Y(164830);
            this.xrTableCell31.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell31.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell31.StylePriority.UseBorderColor = false;
            this.xrTableCell31.StylePriority.UseFont = false;
            this.xrTableCell31.Text = A.Y(736685);
            this.xrTableCell31.Weight = 0.08636963416770319D;
            // 
            // xrTableCell32
            // 
            this.xrTableCell32.Name = A.Y(164803);
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = A.Y(157885) /* ":" */;
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell32.Weight = 0.004568282797400788D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(605997) /* "Detailsummary" */)});
            this.xrTableCell33.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell33.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell33.Name = A.Y(736718);
            this.xrTableCell33.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell33.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell33.StylePriority.UseBorderColor = false;
            this.xrTableCell33.StylePriority.UseFont = false;
            this.xrTableCell33.Weight = 0.1335067401751145D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell34.Name = A.Y(164884);
            this.xrTableCell34.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell34.StylePriority.UseFont = false;
            this.xrTableCell34.Text = A.Y(736747);
            this.xrTableCell34.Weight = 0.08563061226278763D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Name = A.Y(165318);
            this.xrTableCell35.Text = A.Y(157885) /* ":" */;
            this.xrTableCell35.Weight = 0.004534326470904834D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(606068))});
            this.xrTableCell36.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell36.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell36.Name = A.Y(736782);
            this.xrTableCell36.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell36.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell36.StylePriority.UseBorderColor = false;
            this.xrTableCell36.StylePriority.UseFont = false;
            this.xrTableCell36.Weight = 0.20552002736505814D;
            // 
            // xrTable4
            // 
            this.xrTable4.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 94.41665F);
            this.xrTable4.Name = A.Y(160599);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTable4.SizeF = new System.Drawing.SizeF(797.0001F, 19.25519F);
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            this.xrTable4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42});
            this.xrTableRow7.Name = A.Y(159609);
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell37.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell37.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell37.Multiline = true;
            this.xrTableCell37.Name = A.Y(178159);
            this.xrTableCell37.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell37.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell37.StylePriority.UseBorderColor = false;
            this.xrTableCell37.StylePriority.UseFont = false;
            this.xrTableCell37.Text = A.Y(178192);
            this.xrTableCell37.Weight = 0.10653934598576134D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Name = A.Y(158456);
            this.xrTableCell38.StylePriority.UseTextAlignment = false;
            this.xrTableCell38.Text = A.Y(157885) /* ":" */;
            this.xrTableCell38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell38.Weight = 0.005635080549420746D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(736821))});
            this.xrTableCell39.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell39.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell39.Name = A.Y(178213);
            this.xrTableCell39.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell39.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell39.StylePriority.UseBorderColor = false;
            this.xrTableCell39.StylePriority.UseFont = false;
            this.xrTableCell39.Weight = 0.1646842934622965D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell40.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell40.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell40.Name = A.Y(178255);
            this.xrTableCell40.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableCell40.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell40.StylePriority.UseBorderColor = false;
            this.xrTableCell40.StylePriority.UseFont = false;
            this.xrTableCell40.StylePriority.UsePadding = false;
            this.xrTableCell40.Text = A.Y(178288);
            this.xrTableCell40.Weight = 0.10562764621864604D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Name = A.Y(178299);
            this.xrTableCell41.Text = A.Y(157885) /* ":" */;
            this.xrTableCell41.Weight = 0.0055932182632778965D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(605959))});
            this.xrTableCell42.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell42.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell42.Name = A.Y(684987);
            this.xrTableCell42.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell42.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell42.StylePriority.UseBorderColor = false;
            this.xrTableCell42.StylePriority.UseFont = false;
            this.xrTableCell42.Weight = 0.2535145512224106D;
            // 
            // xrTable5
            // 
            this.xrTable5.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 113.6718F);
            this.xrTable5.Name = A.Y(160312);
            this.xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTable5.SizeF = new System.Drawing.SizeF(797.0001F, 19.25519F);
            this.xrTable5.StylePriority.UseFont = false;
            this.xrTable5.StylePriority.UseTextAlignment = false;
            this.xrTable5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell43,
            this.xrTableCell44,
            this.xrTableCell45,
            this.xrTableCell46,
            this.xrTableCell47,
            this.xrTableCell48});
            this.xrTableRow8.Name = A.Y(159661);
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell43
            // 
            this.xrTableCell43.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell43.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell43.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell43.Multiline = true;
            this.xrTableCell43.Name = A.Y(160497);
            this.xrTableCell43.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell43.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell43.StylePriority.UseBorderColor = false;
            this.xrTableCell43.StylePriority.UseFont = false;
            this.xrTableCell43.Text = A.Y(178420);
            this.xrTableCell43.Weight = 0.10653939511976446D;
            // 
            // xrTableCell44
            // 
            this.xrTableCell44.Name = A.Y(164650);
            this.xrTableCell44.StylePriority.UseTextAlignment = false;
            this.xrTableCell44.Text = A.Y(157885) /* ":" */;
            this.xrTableCell44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell44.Weight = 0.005635080549420748D;
            // 
            // xrTableCell45
            // 
            this.xrTableCell45.BorderColor = System.Drawing.Color.Black;
            this.xrTableCell45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.HeaderInfo, A.Y(3801) /* "Text" */, "")});
            this.xrTableCell45.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell45.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell45.Name = A.Y(736852);
            this.xrTableCell45.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell45.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell45.StylePriority.UseBorderColor = false;
            this.xrTableCell45.StylePriority.UseFont = false;
            this.xrTableCell45.Weight = 0.16468425678695706D;
            // 
            // HeaderInfo
            // 
            this.HeaderInfo.Name = A.Y(178484);
            this.HeaderInfo.Visible = false;
            // 
            // xrTableCell46
            // 
            this.xrTableCell46.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell46.Name = A.Y(152868);
            this.xrTableCell46.StyleName = A.Y(151508) /* "Plain" */;
            this.xrTableCell46.StylePriority.UseFont = false;
            this.xrTableCell46.Text = A.Y(736889);
            this.xrTableCell46.Weight = 0.10562769058343045D;
            // 
            // xrTableCell47
            // 
            this.xrTableCell47.Name = A.Y(152557);
            this.xrTableCell47.Text = A.Y(157885) /* ":" */;
            this.xrTableCell47.Weight = 0.005593120256608623D;
            // 
            // xrTableCell48
            // 
            this.xrTableCell48.Font = new Font(A.Y(3069) /* "Arial" */, 8F);
            this.xrTableCell48.Name = A.Y(736922);
            this.xrTableCell48.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell48.StyleName = A.Y(151539) /* "Title" */;
            this.xrTableCell48.StylePriority.UseFont = false;
            this.xrTableCell48.StylePriority.UsePadding = false;
            this.xrTableCell48.Text = A.Y(736961);
            this.xrTableCell48.Weight = 0.2535147579044806D;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.999997F, 209.9478F);
            this.xrLine1.Name = A.Y(156046) /* "xrLine1" */;
            this.xrLine1.SizeF = new System.Drawing.SizeF(796F, 4F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.BorderColor = System.Drawing.Color.Black;
            this.xrLabel2.Font = new Font(A.Y(3069) /* "Arial" */, 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 75.33334F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = A.Y(178013) /* "xrLabel2" */;
            this.xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(583.2002F, 19.08331F);
            this.xrLabel2.StyleName = A.Y(151473);
            this.xrLabel2.StylePriority.UseBorderColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = A.Y(736976) /* "PLEDGE/RE-PLEDGE INSTRUCTIONS" */;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BorderColor = System.Drawing.Color.Black;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(219716) /* "Firmname" */)});
            this.xrLabel7.Font = new Font(A.Y(3069) /* "Arial" */, 11F);
            this.xrLabel7.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 10.00001F);
            this.xrLabel7.Name = A.Y(5257) /* "xrLabel7" */;
            this.xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(581.2002F, 21.33333F);
            this.xrLabel7.StyleName = A.Y(151473);
            this.xrLabel7.StylePriority.UseBorderColor = false;
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = A.Y(155107) /* "Firm Name" */;
            // 
            // FileName
            // 
            this.FileName.Name = A.Y(177984) /* "FileName" */;
            this.FileName.Visible = false;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLabel6,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel11,
            this.xrLabel10});
            this.GroupFooter1.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F);
            this.GroupFooter1.HeightF = 128.125F;
            this.GroupFooter1.Name = A.Y(152998) /* "GroupFooter1" */;
            this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            this.GroupFooter1.RepeatEveryPage = true;
            this.GroupFooter1.StylePriority.UseFont = false;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.xrLine3.Name = A.Y(153023) /* "xrLine3" */;
            this.xrLine3.SizeF = new System.Drawing.SizeF(797F, 6.791667F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.BorderColor = System.Drawing.Color.Black;
            this.xrLabel6.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8F, 111.0834F);
            this.xrLabel6.Name = A.Y(6039);
            this.xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(146.9652F, 17.04165F);
            this.xrLabel6.StylePriority.UseBorderColor = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.Text = A.Y(179108);
            // 
            // xrLabel8
            // 
            this.xrLabel8.BorderColor = System.Drawing.Color.Black;
            this.xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(A.Y(3801) /* "Text" */, null, A.Y(179306) /* "QuantitySi" */)});
            this.xrLabel8.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.FormattingRules.Add(this.formattingRule3);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(119.5F, 6.791637F);
            this.xrLabel8.Name = A.Y(181555) /* "xrLabel8" */;
            this.xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(335.545F, 15.08333F);
            this.xrLabel8.StyleName = A.Y(151611) /* "PageInfo" */;
            this.xrLabel8.StylePriority.UseBorderColor = false;
            this.xrLabel8.StylePriority.UseFont = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xrLabel8.Summary = xrSummary2;
            this.xrLabel8.Text = A.Y(181555) /* "xrLabel8" */;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BorderColor = System.Drawing.Color.Black;
            this.xrLabel9.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.ForeColor = System.Drawing.Color.Black;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(8F, 6.791656F);
            this.xrLabel9.Name = A.Y(7168) /* "xrLabel9" */;
            this.xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(111.5F, 15.08333F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = A.Y(178991) /* "Total Transfer" */;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BorderColor = System.Drawing.Color.Black;
            this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.TransNo, A.Y(3801) /* "Text" */, "")});
            this.xrLabel11.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel11.ForeColor = System.Drawing.Color.MediumOrchid;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(38.33667F, 21.87499F);
            this.xrLabel11.Name = A.Y(180275) /* "xrLabel11" */;
            this.xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(416.2083F, 15.08331F);
            this.xrLabel11.StyleName = A.Y(151473);
            this.xrLabel11.StylePriority.UseBorderColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = A.Y(155107) /* "Firm Name" */;
            // 
            // formattingRule3
            // 
            this.formattingRule3.Name = A.Y(178919) /* "formattingRule3" */;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BorderColor = System.Drawing.Color.Black;
            this.xrLabel10.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel10.ForeColor = System.Drawing.Color.Black;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(7.999993F, 21.87499F);
            this.xrLabel10.Name = A.Y(5991) /* "xrLabel10" */;
            this.xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(30.33667F, 15.08331F);
            this.xrLabel10.StylePriority.UseBorderColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.Text = A.Y(179099) /* "TNO" */;
            // 
            // datInsert
            // 
            this.datInsert.Name = A.Y(162109) /* "datInsert" */;
            this.datInsert.Type = typeof(System.DateTime);
            this.datInsert.Visible = false;
            // 
            // IInternalId
            // 
            this.IInternalId.Name = A.Y(155996) /* "IInternalId" */;
            this.IInternalId.Type = typeof(int);
            this.IInternalId.Visible = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Font = new Font(A.Y(3069) /* "Arial" */, 8.25F);
            this.GroupHeader1.HeightF = 2.083333F;
            this.GroupHeader1.Name = A.Y(180329) /* "GroupHeader1" */;
            this.GroupHeader1.StylePriority.UseFont = false;
            // 
            // LabelStyle
            // 
            this.LabelStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(110)))), ((int)(((byte)(162)))));
            this.LabelStyle.Name = A.Y(151473);
            // 
            // Plain
            // 
            this.Plain.BackColor = System.Drawing.Color.White;
            this.Plain.ForeColor = System.Drawing.Color.Black;
            this.Plain.Name = A.Y(151508) /* "Plain" */;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.White;
            this.Title.ForeColor = System.Drawing.Color.Black;
            this.Title.Name = A.Y(151539) /* "Title" */;
            // 
            // Field
            // 
            this.Field.BackColor = System.Drawing.Color.White;
            this.Field.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(73)))), ((int)(((byte)(125))))); // {31, 73, 125}
            this.Field.Name = A.Y(151568) /* "Field" */;
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.White;
            this.PageInfo.ForeColor = System.Drawing.Color.Black;
            this.PageInfo.Name = A.Y(151611) /* "PageInfo" */;
            // 
            // GroupHeader
            // 
            this.GroupHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(120)))), ((int)(((byte)(0))))); // {243, 120, 0}
            this.GroupHeader.ForeColor = System.Drawing.Color.Black;
            this.GroupHeader.Name = A.Y(151652) /* "GroupHeader" */;
            // 
            // OddRow
            // 
            this.OddRow.BackColor = System.Drawing.Color.CornflowerBlue;
            this.OddRow.ForeColor = System.Drawing.Color.Black;
            this.OddRow.Name = A.Y(151699) /* "OddRow" */;
            // 
            // GroupTrandetails
            // 
            this.GroupTrandetails.BackColor = System.Drawing.Color.Orange;
            this.GroupTrandetails.ForeColor = System.Drawing.Color.White;
            this.GroupTrandetails.Name = A.Y(151726) /* "GroupTrandetails" */;
            // 
            // GroupTrandetailsCell
            // 
            this.GroupTrandetailsCell.BackColor = System.Drawing.Color.White;
            this.GroupTrandetailsCell.ForeColor = System.Drawing.Color.Black;
            this.GroupTrandetailsCell.Name = A.Y(151761);
            // 
            // SecurityTableHeaderCellStyle
            // 
            this.SecurityTableHeaderCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(227)))), ((int)(((byte)(216))))); // {229, 227, 216}
            this.SecurityTableHeaderCellStyle.ForeColor = System.Drawing.Color.Black;
            this.SecurityTableHeaderCellStyle.Name = A.Y(151780);
            // 
            // RPTPledgeInstructionsPrintout
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter1,
            this.GroupHeader1});
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule3,
            this.formattingRule2});
            this.Margins = new System.Drawing.Printing.Margins(18, 8, 9, 9);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.FileName,
            this.datInsert,
            this.HeaderInfo,
            this.IInternalId,
            this.TransNo});
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.LabelStyle,
            this.Plain,
            this.Title,
            this.Field,
            this.PageInfo,
            this.GroupHeader,
            this.OddRow,
            this.GroupTrandetails,
            this.GroupTrandetailsCell,
            this.SecurityTableHeaderCellStyle});
            this.Version = A.Y(9375);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
