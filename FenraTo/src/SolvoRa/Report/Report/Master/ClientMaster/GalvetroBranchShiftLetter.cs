/*
 * Builds a letter for each data row as a DevExpress XtraReport. The constructor creates the
 * controls, records the current user and subscribes to DataSourceDemanded. When the report needs
 * data, that handler puts the firm logo in the header and checks that the XML file named by the
 * hidden FileName parameter lies in the download folder. It then loads the file into a DataTable
 * and binds it as the data source. For each row the detail band prints, BeforePrint handlers on
 * the letter rich text, the first address label and the description label read that row's columns
 * through GetCurrentColumnValue and set their text. FileName must hold a value before data is
 * demanded.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;


using ExtensionMethods;







using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;

using Model;
using System.Collections.Generic;
using DevExpress.XtraPrinting.Drawing;

namespace SolvoRa.Report.Report.Master.ClientMaster
{
    /// <summary>
    /// Report class whose detail band repeats once per row of the loaded DataTable, so each row
    /// yields one letter.
    /// </summary>
    public class GalvetroBranchShiftLetter : ReportBase
    {
        #region Fields

        /// <summary>
        /// Detail band holding every per-letter control; its PageBreak is set from the agreement
        /// handler while records print.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand xrBand1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        /// <summary>
        /// Header picture box in GroupHeader1 that receives the firm logo URL when data is
        /// demanded.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRPictureBox xrPicButton;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDate1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDate2;
        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
        /// <summary>
        /// Receives the opening of the letter as HTML for each record, replacing the designer RTF.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText_Agreement;
        /// <summary>
        /// Hidden parameter whose value names the XML file to load; it is public so the caller can
        /// set it before the report asks for data.
        /// </summary>
        public DevExpress.XtraReports.Parameters.Parameter FileName;
        public DevExpress.XtraReports.Parameters.Parameter FirmName;
        internal DevExpress.XtraReports.UI.XRLabel xrLabelDateValue;
        internal DevExpress.XtraReports.UI.XRLabel xrLabelDateCaption;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel1;
        internal DevExpress.XtraReports.UI.XRLabel cCity;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Receives the office address block as HTML for each record.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText xrRichText_Benf;
        private DevExpress.XtraReports.UI.XRRichText xrRichText_Footer;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel3;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress2;
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        /// <summary>
        /// Extra address line under the three client address labels, filled or cleared by
        /// ctxtClientAddress1_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelClosedFrom;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        /// <summary>
        /// Checked in Dispose; InitializeComponent does not assign it, so the null check decides
        /// whether it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters: the controls must exist before anything uses them, and the data handler
        /// is attached last so it runs only on a fully built report.
        /// </summary>
        public GalvetroBranchShiftLetter()
        {
            // Creates every control and band; the event handlers below refer to these fields, so
            // this call has to come first.
            InitializeComponent();
            // Set Current User
            this.CurrentUser = FenraTo.Web.AppUser.GetUserObj();
            // Do not Request Report Parameters
            this.RequestParameters = false;
            // Data is loaded only when the report asks for it, so a caller can set the FileName
            // parameter after construction and before printing.
            this.DataSourceDemanded += GalvetroBranchShiftLetter_DataSourceDemanded;
        }

        /// <summary>
        /// Runs when the report asks for data. It sets the firm logo, then loads the exported XML
        /// named by the hidden FileName parameter into a DataTable and binds it as the report's
        /// data source.
        /// </summary>
        private void GalvetroBranchShiftLetter_DataSourceDemanded(object sender, EventArgs e)
        {
            // Uses the firm number of the user stored in the constructor, so CurrentUser must
            // already be set when this runs.
            string imglogoUrl = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // When no logo URL comes back, the picture box keeps whatever image it had.
            if (!String.IsNullOrWhiteSpace(imglogoUrl))
                this.xrPicButton.ImageUrl = imglogoUrl;
            // The stretch mode is applied whether or not a new logo URL was assigned.
            this.xrPicButton.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            // A new table is created on every demand, so rows from an earlier load are not carried
            // over.
            System.Data.DataTable DataTable = new System.Data.DataTable();
            // The base download folder; the same value is passed to EnsureWithinFolder below as
            // the folder the file must stay inside.
            string downloadPath = BLL.bllBase.getDownloadPath("", false);
            // Appends ".xml" only when the name does not already contain ".xml" anywhere, so
            // "data.xml" and "data.xml.bak" are both used as given. The path is built by plain
            // concatenation, so the download path must already end in a separator.
            string xmlFilePath = downloadPath + Convert.ToString(Parameters["FileName"].Value) + (Convert.ToString(Parameters["FileName"].Value).Contains(".xml") ? "" : ".xml");
            // Runs before ReadXml so a FileName holding ".." or a rooted path is rejected before
            // any file is opened; moving it after the read would let the report load files outside
            // the download folder.
            EnsureWithinFolder(downloadPath, xmlFilePath);
            // DataTable.ReadXml does not infer a schema, so the file must carry one inline or the
            // read throws.
            DataTable.ReadXml(xmlFilePath);
            // The table name read from the file is overwritten with a fixed name.
            DataTable.TableName = "GalvetroBranchShiftLetter";
            // Binding the table makes each row the current row in turn while the detail band
            // prints, which is what the BeforePrint handlers read.
            this.DataSource = DataTable;
        }

        /// <summary>
        /// Throws ArgumentException when the fully resolved file path does not lie under the
        /// resolved folder; returns normally otherwise.
        /// </summary>
        private static void EnsureWithinFolder(string folder, string filePath)
        {
            // An empty folder is treated as the current directory, so the check still has a base
            // to compare against.
            string folderFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            // Adds a trailing separator so that a sibling folder whose name only starts with the
            // same text, e.g. "C:\dl2\x.xml" against "C:\dl", does not pass the prefix test.
            if (!folderFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folderFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                folderFull += Path.DirectorySeparatorChar;
            // GetFullPath resolves relative and ".." segments before the prefix test; e.g. folder
            // C:\dl\ with file C:\dl\..\x.xml resolves to C:\x.xml and is rejected.
            string fileFull = Path.GetFullPath(filePath);
            // The comparison ignores case because Windows paths are case-insensitive.
            if (!fileFull.StartsWith(folderFull, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The file must be located in the download folder.", "filePath");
        }

        #endregion

        #region Method

        /// <summary>
        /// Runs before the agreement rich text prints for each record and builds two HTML strings
        /// from the current row: the letter opening and the office address block.
        /// </summary>
        private void xrRichText_Agreement_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string sBangalore = string.Empty;
            string sChennai = string.Empty;

            // These labels are never added to a band; only their Text is used, as string holders
            // for the joined column values.
            DevExpress.XtraReports.UI.XRLabel col1 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel col2 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel col3 = new DevExpress.XtraReports.UI.XRLabel();
            DevExpress.XtraReports.UI.XRLabel col4 = new DevExpress.XtraReports.UI.XRLabel();

            // Each client address line is three columns joined with ", "; an empty column still
            // leaves its separator, e.g. "A, , C".
            col1.Text = Convert.ToString(this.GetCurrentColumnValue("BanglColbal1")) + ", " + Convert.ToString(this.GetCurrentColumnValue("BanglColBal2")) + ", " + Convert.ToString(this.GetCurrentColumnValue("BanglColBal3"));
            // Joined the same way as the first line, using the second group of three columns; it
            // opens the office block.
            col2.Text = Convert.ToString(this.GetCurrentColumnValue("BanglColCbal1")) + ", " + Convert.ToString(this.GetCurrentColumnValue("BanglColCBal2")) + ", " + Convert.ToString(this.GetCurrentColumnValue("BanglColCBal3"));
            // Single columns are used as they are, with no separator added.
            col3.Text = Convert.ToString(this.GetCurrentColumnValue("BanglColMbal"));
            col4.Text = Convert.ToString(this.GetCurrentColumnValue("BanglColMObal"));


            DateTime dtcurrentsystem;
            DateTime dtcurrenttype = DateTime.Now;
            // Formats today as "dd-MMM-yyyy" and parses it back with en-GB, which drops the time
            // of day; e.g. 14:30 on 5 March becomes 05-Mar-yyyy 00:00.
            dtcurrentsystem = DateTime.ParseExact(dtcurrenttype.ToString("dd-MMM-yyyy"), "dd-MMM-yyyy", new System.Globalization.CultureInfo("en-GB"));


            // The letter body is built as an HTML-style string with <br /> line breaks and
            // assigned to the rich text control's Html.
            sBangalore = "To," +
                        "<br />" + col1.Text +
                        "<br />Dear Sir/Mam,<br />" +
                        " Sub: Shifting along account from " + dtcurrentsystem.ToString("dd-MMM-yyyy") + ", from our current location to our new location" +
                        "<br />Pursuant to your request to share our new address from time to time, we are pleased to share with your good selves our new address.";


            // Office block: the joined address, then two single columns, ending with " - " for the
            // text that follows it.
            sChennai = col2.Text + "<br/>" +
                        col3.Text + "<br />" +
                        col4.Text + " - ";

            // Set on every record so each letter after the first starts on a new page while the
            // first stays on page one.
            this.xrBand1.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;

            // Assigning Html replaces whatever the control held for the previous record, so each
            // letter shows only its own row's text.
            this.xrRichText_Agreement.Html = sBangalore;
            // The office block goes to a separate rich text control placed below the letter
            // opening.
            this.xrRichText_Benf.Html = sChennai;
        }

        /// <summary>
        /// Fills the three client address labels and the extra line from NewAddress1..4, NewCity
        /// and NewPinCode, moving later lines up when earlier ones are blank. Every value is
        /// trimmed, and Convert.ToString turns a null column into an empty string, so the blank
        /// checks also cover missing values.
        /// </summary>
        private void ctxtClientAddress1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When NewAddress1 is blank, each label takes the next non-blank of two candidates,
            // and the city and pin code line is appended when NewAddress4 is blank.
            if (((Convert.ToString(this.GetCurrentColumnValue("NewAddress1"))).ToString().Trim() == string.Empty))
            {
                // Example with every line present: NewAddress2 "Flat 4", NewAddress3 "Tower B" and
                // NewAddress4 "Main Rd" give labels "Flat 4", "Tower B" and "Main Rd", and the
                // extra line is empty.
                this.ctxtClientAddress1.Text = ((Convert.ToString(this.GetCurrentColumnValue("NewAddress2"))).ToString().Trim() == string.Empty) ? (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim() : (Convert.ToString(this.GetCurrentColumnValue("NewAddress2"))).ToString().Trim();
                // Takes NewAddress3, or NewAddress4 when NewAddress3 is blank.
                this.ctxtClientAddress2.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim() == string.Empty ? (Convert.ToString(this.GetCurrentColumnValue("NewAddress4"))).ToString().Trim() : (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim();
                this.ctxtClientAddress3.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress4"))).ToString().Trim() == string.Empty ? Convert.ToString(this.GetCurrentColumnValue("")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("NewCity")).ToString().Trim() + " - " + Convert.ToString(this.GetCurrentColumnValue("NewPinCode")).ToString().Trim() : (Convert.ToString(this.GetCurrentColumnValue("NewAddress4"))).ToString().Trim();
                // When NewAddress4 has a value, the extra line is set to an empty string.
                this.xrLabelClosedFrom.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress4"))).ToString().Trim() == string.Empty ? (Convert.ToString(this.GetCurrentColumnValue(""))).ToString().Trim() == string.Empty ? "" : Convert.ToString(this.GetCurrentColumnValue("")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("NewCity")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("NewPinCode")).ToString().Trim() : "";
            }
            else
            {
                // NewAddress1 is present here, so the first label always shows it; the city and
                // pin code line is used when NewAddress3 is blank.
                this.ctxtClientAddress1.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress1"))).ToString().Trim() == string.Empty ? (Convert.ToString(this.GetCurrentColumnValue("NewAddress2"))).ToString().Trim() : (Convert.ToString(this.GetCurrentColumnValue("NewAddress1"))).ToString().Trim();
                // Takes NewAddress2, falling back to NewAddress3 when it is blank.
                this.ctxtClientAddress2.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress2"))).ToString().Trim() == string.Empty ? (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim() : (Convert.ToString(this.GetCurrentColumnValue("NewAddress2"))).ToString().Trim();
                // Example: NewAddress3 blank, NewAddress4 "Main Rd", NewCity "Pune" and NewPinCode
                // "411001" give "Main Rd, Pune - 411001"; the pin code follows " - " here, while
                // the extra line uses ", ".
                this.ctxtClientAddress3.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim() == string.Empty ? (Convert.ToString(this.GetCurrentColumnValue("NewAddress4"))).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("NewCity")).ToString().Trim() + " - " + Convert.ToString(this.GetCurrentColumnValue("NewPinCode")).ToString().Trim() : (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim();
                // The extra line is filled only when NewAddress3 is blank and NewAddress4 is not;
                // otherwise it is left empty.
                this.xrLabelClosedFrom.Text = (Convert.ToString(this.GetCurrentColumnValue("NewAddress3"))).ToString().Trim() == string.Empty ? (Convert.ToString(this.GetCurrentColumnValue("NewAddress4"))).ToString().Trim() == string.Empty ? "" : Convert.ToString(this.GetCurrentColumnValue("NewAddress4")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("NewCity")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("")).ToString().Trim() + ", " + Convert.ToString(this.GetCurrentColumnValue("NewPinCode")).ToString().Trim() : "";
            }
        }

        /// <summary>
        /// Replaces the designer caption text with the caption plus the current row's trimmed
        /// SegmentDesc each time the label prints.
        /// </summary>
        private void cCity_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The caption "DESCRIPTION: " is always printed, even when SegmentDesc is empty.
            this.cCity.Text = "DESCRIPTION: " + Convert.ToString(this.GetCurrentColumnValue("SegmentDesc")).ToString().Trim() + "" + Convert.ToString(this.GetCurrentColumnValue("")).ToString().Trim();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer container when it exists, then lets the base report release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Runs only on an explicit dispose (disposing true), so the container is not touched
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so the base report always gets to clean up.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and bands, sets their layout, attaches the three BeforePrint
        /// handlers, and registers the bands, calculated field and parameters. The BeginInit and
        /// EndInit pairs keep the rich text controls and the report in initialization until all
        /// properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalvetroBranchShiftLetter));
            this.xrBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.ctxtClientCodeName = new DevExpress.XtraReports.UI.XRLabel();
            this.ctxtClientAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.ctxtClientAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ctxtClientAddress3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelClosedFrom = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText_Footer = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText_Benf = new DevExpress.XtraReports.UI.XRRichText();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.cCity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrRichText_Agreement = new DevExpress.XtraReports.UI.XRRichText();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelDateValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDateCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPicButton = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelDate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelDate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.FileName = new DevExpress.XtraReports.Parameters.Parameter();
            this.FirmName = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter1 = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameter2 = new DevExpress.XtraReports.Parameters.Parameter();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText_Footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText_Benf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText_Agreement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // xrBand1
            // 
            this.xrBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.ctxtClientCodeName,
            this.ctxtClientAddress1,
            this.xrLabel10,
            this.ctxtClientAddress2,
            this.ctxtClientAddress3,
            this.xrLabelClosedFrom,
            this.xrRichText_Footer,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrRichText_Benf,
            this.xrLabel1,
            this.cCity,
            this.xrLabel2,
            this.xrRichText_Agreement});
            this.xrBand1.HeightF = 764.8333F;
            this.xrBand1.Name = "";
            this.xrBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.White;
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.ForeColor = System.Drawing.Color.Black;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 354.0833F);
            this.xrLabel8.Name = "";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(792.8334F, 22.20831F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // ctxtClientCodeName
            // 
            this.ctxtClientCodeName.CanGrow = false;
            this.ctxtClientCodeName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.ctxtClientCodeName.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold);
            this.ctxtClientCodeName.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 24.79169F);
            this.ctxtClientCodeName.Name = "";
            this.ctxtClientCodeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ctxtClientCodeName.SizeF = new System.Drawing.SizeF(367.7915F, 17F);
            this.ctxtClientCodeName.StylePriority.UseFont = false;
            this.ctxtClientCodeName.StylePriority.UseForeColor = false;
            this.ctxtClientCodeName.StylePriority.UsePadding = false;
            this.ctxtClientCodeName.StylePriority.UseTextAlignment = false;
            this.ctxtClientCodeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ctxtClientCodeName.WordWrap = false;
            // 
            // ctxtClientAddress1
            // 
            this.ctxtClientAddress1.CanGrow = false;
            this.ctxtClientAddress1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtClientAddress1.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 42.66669F);
            this.ctxtClientAddress1.Name = "";
            this.ctxtClientAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ctxtClientAddress1.SizeF = new System.Drawing.SizeF(367.7915F, 17F);
            this.ctxtClientAddress1.StylePriority.UseFont = false;
            this.ctxtClientAddress1.StylePriority.UseForeColor = false;
            this.ctxtClientAddress1.StylePriority.UsePadding = false;
            this.ctxtClientAddress1.StylePriority.UseTextAlignment = false;
            this.ctxtClientAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ctxtClientAddress1.WordWrap = false;
            this.ctxtClientAddress1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ctxtClientAddress1_BeforePrint);
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanGrow = false;
            this.xrLabel10.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.ForeColor = System.Drawing.Color.Black;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 7.291667F);
            this.xrLabel10.Name = "";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(36.50006F, 17F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UsePadding = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel10.WordWrap = false;
            // 
            // ctxtClientAddress2
            // 
            this.ctxtClientAddress2.CanGrow = false;
            this.ctxtClientAddress2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtClientAddress2.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 59.54169F);
            this.ctxtClientAddress2.Name = "";
            this.ctxtClientAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ctxtClientAddress2.SizeF = new System.Drawing.SizeF(367.7915F, 17F);
            this.ctxtClientAddress2.StylePriority.UseFont = false;
            this.ctxtClientAddress2.StylePriority.UseForeColor = false;
            this.ctxtClientAddress2.StylePriority.UsePadding = false;
            this.ctxtClientAddress2.StylePriority.UseTextAlignment = false;
            this.ctxtClientAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ctxtClientAddress2.WordWrap = false;
            // 
            // ctxtClientAddress3
            // 
            this.ctxtClientAddress3.CanGrow = false;
            this.ctxtClientAddress3.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctxtClientAddress3.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 76.4167F);
            this.ctxtClientAddress3.Name = "";
            this.ctxtClientAddress3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.ctxtClientAddress3.SizeF = new System.Drawing.SizeF(367.7915F, 17F);
            this.ctxtClientAddress3.StylePriority.UseFont = false;
            this.ctxtClientAddress3.StylePriority.UseForeColor = false;
            this.ctxtClientAddress3.StylePriority.UsePadding = false;
            this.ctxtClientAddress3.StylePriority.UseTextAlignment = false;
            this.ctxtClientAddress3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.ctxtClientAddress3.WordWrap = false;
            // 
            // xrLabelClosedFrom
            // 
            this.xrLabelClosedFrom.CanGrow = false;
            this.xrLabelClosedFrom.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelClosedFrom.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 93.2917F);
            this.xrLabelClosedFrom.Name = "";
            this.xrLabelClosedFrom.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelClosedFrom.SizeF = new System.Drawing.SizeF(367.79F, 17F);
            this.xrLabelClosedFrom.StylePriority.UseFont = false;
            this.xrLabelClosedFrom.StylePriority.UsePadding = false;
            this.xrLabelClosedFrom.StylePriority.UseTextAlignment = false;
            this.xrLabelClosedFrom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelClosedFrom.WordWrap = false;
            // 
            // xrRichText_Footer
            // 
            this.xrRichText_Footer.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText_Footer.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 538.5F);
            this.xrRichText_Footer.Name = "";
            this.xrRichText_Footer.SerializableRtfString = resources.GetString("");
            this.xrRichText_Footer.SizeF = new System.Drawing.SizeF(792.8335F, 226.2916F);
            this.xrRichText_Footer.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.White;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel3.ForeColor = System.Drawing.Color.Black;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 509.7917F);
            this.xrLabel3.Name = "";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(792.8335F, 17.00003F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UsePadding = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.xrLabel3.WordWrap = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.White;
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.ForeColor = System.Drawing.Color.Black;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 481.9584F);
            this.xrLabel4.Name = "";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(792.8335F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UsePadding = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.xrLabel4.WordWrap = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.White;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.ForeColor = System.Drawing.Color.Black;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 422F);
            this.xrLabel5.Name = "";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(792.8335F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UsePadding = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.xrLabel5.WordWrap = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.White;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.ForeColor = System.Drawing.Color.Black;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 391.3333F);
            this.xrLabel6.Name = "";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(792.8335F, 17F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.xrLabel6.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.BackColor = System.Drawing.Color.White;
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.ForeColor = System.Drawing.Color.Black;
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 317.9167F);
            this.xrLabel7.Name = "";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(792.8334F, 35.74997F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xrRichText_Benf
            // 
            this.xrRichText_Benf.CanShrink = true;
            this.xrRichText_Benf.Font = new System.Drawing.Font("", 9.75F);
            this.xrRichText_Benf.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 253.5417F);
            this.xrRichText_Benf.Name = "";
            this.xrRichText_Benf.SerializableRtfString = resources.GetString("");
            this.xrRichText_Benf.SizeF = new System.Drawing.SizeF(792.8333F, 53.37498F);
            this.xrRichText_Benf.StylePriority.UseFont = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.White;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.ForeColor = System.Drawing.Color.Black;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 178.25F);
            this.xrLabel1.Name = "";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(792.8334F, 16.99999F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.xrLabel1.WordWrap = false;
            // 
            // cCity
            // 
            this.cCity.BackColor = System.Drawing.Color.White;
            this.cCity.CanGrow = false;
            this.cCity.CanShrink = true;
            this.cCity.Font = new System.Drawing.Font("", 9.75F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cCity.ForeColor = System.Drawing.Color.Black;
            this.cCity.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 152.125F);
            this.cCity.Name = "";
            this.cCity.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.cCity.SizeF = new System.Drawing.SizeF(792.8333F, 18.04169F);
            this.cCity.StylePriority.UseFont = false;
            this.cCity.StylePriority.UsePadding = false;
            this.cCity.StylePriority.UseTextAlignment = false;
            this.cCity.Text = "DESCRIPTION: ";
            this.cCity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            this.cCity.WordWrap = false;
            this.cCity.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.cCity_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.White;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 126.25F);
            this.xrLabel2.Name = "";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(135.6031F, 16.99999F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UsePadding = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabel2.WordWrap = false;
            // 
            // xrRichText_Agreement
            // 
            this.xrRichText_Agreement.CanShrink = true;
            this.xrRichText_Agreement.Font = new System.Drawing.Font("", 9.75F);
            this.xrRichText_Agreement.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 195.875F);
            this.xrRichText_Agreement.Name = "";
            this.xrRichText_Agreement.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 10, 0, 100F);
            this.xrRichText_Agreement.SerializableRtfString = resources.GetString("");
            this.xrRichText_Agreement.SizeF = new System.Drawing.SizeF(792.8333F, 53.37499F);
            this.xrRichText_Agreement.StylePriority.UseFont = false;
            this.xrRichText_Agreement.StylePriority.UsePadding = false;
            this.xrRichText_Agreement.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrRichText_Agreement_BeforePrint);
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 9.166718F;
            this.BottomMargin.Name = "";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelDateValue,
            this.xrLabelDateCaption,
            this.xrPictureBoxLogo,
            this.xrPicButton});
            this.GroupHeader1.HeightF = 159.1937F;
            this.GroupHeader1.Name = "";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // xrLabelDateValue
            // 
            this.xrLabelDateValue.BackColor = System.Drawing.Color.White;
            this.xrLabelDateValue.CanGrow = false;
            this.xrLabelDateValue.Font = new System.Drawing.Font("", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDateValue.ForeColor = System.Drawing.Color.Black;
            this.xrLabelDateValue.LocationFloat = new DevExpress.Utils.PointFloat(694.6725F, 131.7083F);
            this.xrLabelDateValue.Name = "";
            this.xrLabelDateValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDateValue.SizeF = new System.Drawing.SizeF(113.3275F, 16.99999F);
            this.xrLabelDateValue.StylePriority.UseFont = false;
            this.xrLabelDateValue.StylePriority.UsePadding = false;
            this.xrLabelDateValue.StylePriority.UseTextAlignment = false;
            this.xrLabelDateValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelDateValue.WordWrap = false;
            // 
            // xrLabelDateCaption
            // 
            this.xrLabelDateCaption.BackColor = System.Drawing.Color.White;
            this.xrLabelDateCaption.CanGrow = false;
            this.xrLabelDateCaption.CanShrink = true;
            this.xrLabelDateCaption.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDateCaption.ForeColor = System.Drawing.Color.Black;
            this.xrLabelDateCaption.LocationFloat = new DevExpress.Utils.PointFloat(641.8382F, 131.7083F);
            this.xrLabelDateCaption.Name = "";
            this.xrLabelDateCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLabelDateCaption.SizeF = new System.Drawing.SizeF(49.14478F, 16.99999F);
            this.xrLabelDateCaption.StylePriority.UseFont = false;
            this.xrLabelDateCaption.StylePriority.UsePadding = false;
            this.xrLabelDateCaption.StylePriority.UseTextAlignment = false;
            this.xrLabelDateCaption.Text = "";
            this.xrLabelDateCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrLabelDateCaption.WordWrap = false;
            // 
            // xrPictureBoxLogo
            // 
            this.xrPictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(15.16669F, 25F);
            this.xrPictureBoxLogo.Name = "";
            this.xrPictureBoxLogo.SizeF = new System.Drawing.SizeF(170.9583F, 79.99999F);
            this.xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrTableRow1.Name = "";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.xrTableCell1.Font = new System.Drawing.Font("", 12F);
            this.xrTableCell1.ForeColor = System.Drawing.Color.Orchid;
            this.xrTableCell1.Name = "";
            this.xrTableCell1.StylePriority.UseBorders = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.StylePriority.UseForeColor = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 3D;
            // 
            // xrPicButton
            // 
            this.xrPicButton.LocationFloat = new DevExpress.Utils.PointFloat(710.5081F, 36.99999F);
            this.xrPicButton.Name = "";
            this.xrPicButton.SizeF = new System.Drawing.SizeF(68.87506F, 62.08334F);
            this.xrPicButton.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(87.72918F, 73F);
            this.xrPageInfo1.Name = "";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(76.795F, 23F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo1.TextFormatString = "";
            // 
            // xrLabelDate1
            // 
            this.xrLabelDate1.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDate1.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 73F);
            this.xrLabelDate1.Name = "";
            this.xrLabelDate1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDate1.SizeF = new System.Drawing.SizeF(61.5625F, 23F);
            this.xrLabelDate1.StylePriority.UseFont = false;
            this.xrLabelDate1.StylePriority.UseTextAlignment = false;
            this.xrLabelDate1.Text = "";
            this.xrLabelDate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRow2.Name = "";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("", null, "")});
            this.xrTableCell2.Font = new System.Drawing.Font("", 12F);
            this.xrTableCell2.ForeColor = System.Drawing.Color.Orchid;
            this.xrTableCell2.Name = "";
            this.xrTableCell2.StylePriority.UseBorders = false;
            this.xrTableCell2.StylePriority.UseFont = false;
            this.xrTableCell2.StylePriority.UseForeColor = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 3D;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(710.5081F, 36.99999F);
            this.xrPictureBox2.Name = "";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(68.87506F, 62.08334F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(87.72918F, 73F);
            this.xrPageInfo2.Name = "";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(76.795F, 23F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrPageInfo2.TextFormatString = "";
            // 
            // xrLabelDate2
            // 
            this.xrLabelDate2.Font = new System.Drawing.Font("", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelDate2.LocationFloat = new DevExpress.Utils.PointFloat(26.16667F, 73F);
            this.xrLabelDate2.Name = "";
            this.xrLabelDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDate2.SizeF = new System.Drawing.SizeF(61.5625F, 23F);
            this.xrLabelDate2.StylePriority.UseFont = false;
            this.xrLabelDate2.StylePriority.UseTextAlignment = false;
            this.xrLabelDate2.Text = "";
            this.xrLabelDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // FileName
            // 
            this.FileName.Name = "FileName";
            this.FileName.Visible = false;
            // 
            // FirmName
            // 
            this.FirmName.Name = "";
            this.FirmName.Visible = false;
            // 
            // parameter1
            // 
            this.parameter1.Description = "";
            this.parameter1.Name = "";
            this.parameter1.Visible = false;
            // 
            // parameter2
            // 
            this.parameter2.Description = "";
            this.parameter2.Name = "";
            this.parameter2.Visible = false;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 27.08333F;
            this.PageHeader.Name = "";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 10.41667F;
            this.PageFooter.Name = "";
            // 
            // calculatedField1
            // 
            this.calculatedField1.Expression = "";
            this.calculatedField1.Name = "";
            // 
            // GalvetroBranchShiftLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.xrBand1,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.PageHeader,
            this.PageFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField1});
            this.Margins = new System.Drawing.Printing.Margins(10, 22, 0, 9);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.FileName,
            this.FirmName,
            this.parameter1,
            this.parameter2});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText_Footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText_Benf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText_Agreement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
