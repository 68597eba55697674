/*
 * Renders a DevExpress report whose data come either from a DataSet given to a constructor or,
 * when parameter e4 holds a file name, from an XML file in the download folder. Each constructor
 * runs InitializeComponent, sets the user and year, and hooks DataSourceDemanded. All
 * data-dependent work waits for that handler: it rewrites label texts for Commodity 1, places the
 * logo by firm number, fills the year and mark8 labels, groups on WorksheetYear and binds the
 * report and its detail band to the same DataSet.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
#region Developer Included Namespaces
using BLL;
using Model;
using SolvoRa.Report;
using ExtensionMethods;
#endregion

namespace FenraTo.Web.Reports
{
	public partial class Form10DB : ReportBase
	{
        #region Report Controls

        /// <summary>
        /// Bound as DataSource of both the report and DetailReport. By the time the handler
        /// finishes it must hold a first table with at least one row carrying a mark8 column,
        /// because that cell is read unconditionally.
        /// </summary>
        public DataSet moRpt;
        private double _nAmount;
        private double _nTotal;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader3;
        internal XRPageInfo DATEXRLbl;
        internal XRLabel lblTimeAsOf;
        internal XRLabel TIMEXRLbl;
        internal XRPageInfo xrLabel1;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel xrLabel3;
        private DevExpress.XtraReports.Parameters.Parameter e1;
        private XRPanel xrPanel1;
        internal XRLabel xrLabel4;
        private DevExpress.XtraReports.Parameters.Parameter e2;
        private DevExpress.XtraReports.Parameters.Parameter e3;
        private DevExpress.XtraReports.Parameters.Parameter e5;
        private DevExpress.XtraReports.Parameters.Parameter e6;
        /// <summary>
        /// Trimmed non-blank value is taken as a file name relative to the download path and makes
        /// the handler load moRpt from that XML file, replacing any DataSet passed to a
        /// constructor.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter e4;
        private DevExpress.XtraReports.Parameters.Parameter e7;
        private DevExpress.XtraReports.Parameters.Parameter e8;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private DevExpress.XtraReports.Parameters.Parameter e9;
        private DevExpress.XtraReports.Parameters.Parameter e10;
        private XRControlStyle xrControlStyle1;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private GroupHeaderBand GroupHeader1;
        internal XRLabel labelname;
        internal XRLabel xrLabel1_2_1;
        internal XRLabel xrLabel5;
        internal XRLabel xrLabel6;
        internal XRLabel xrLabel7;
        internal XRLabel xrLabel8;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel10;
        private XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel13;
        internal XRLabel xrLabel14;
        internal XRLabel xrLabel15;
        internal XRLabel xrLabel16;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel18;
        internal XRLabel xrLabel19;
        internal XRLabel xrLabel20;
        internal XRLabel xrLabel21;
        internal XRLabel xrLabel22;
        internal XRLabel xrLabel23;
        internal XRLabel xrLabel24;
        internal XRLabel xrLabel25;
        internal XRLabel xrLabel26;
        internal XRLabel xrLabel27;
        internal XRLabel xrLabel28;
        internal XRLabel xrLabel29;
        internal XRLabel xrLabel30;
        internal XRLabel xrLabel31;
        private GroupFooterBand GroupFooter1;
        private XRLabel xrLabel32;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRLabel xrLabel33;
        internal XRLabel xrLabel34;
        private XRLabel xrLabel35;
        internal XRPageInfo xrPageInfo2;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRLabel xrLabel38;
        private XRLabel xrLabel39;
        private XRLabel xrLabel40;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell17;
        private XRTable xrTable4;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTable xrTable6;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
        private XRTable xrTable7;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableCell xrTableCell46;
        private DevExpress.XtraReports.Parameters.Parameter e11;
        private XRLabel xrLabel2_1;
        internal XRLabel xrLabel41;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        internal XRLabel xrLabel42;
        internal XRLabel xrLabel43;
        private DevExpress.XtraReports.Parameters.Parameter e12;
        private XRPictureBox xrPictureBox1;
        internal XRLabel xrLabel44;
        internal XRLabel xrLabel45;
        internal XRLabel xrLabel46;
        private DevExpress.XtraReports.Parameters.Parameter e13;
        private DevExpress.XtraReports.Parameters.Parameter e14;
        internal XRLabel xrLabel47;
        private XRLabel xrLabel48;
        internal XRLabel xrLabel49;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRControlStyle xrControlStyle11;
        private XRControlStyle xrControlStyle12;
        private XRLine xrLine1;
        private XRTable xrTable8;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell XRLabel7_3_1;
        private XRTableCell xrTableCell50;
        private XRTableCell XRLabel2_1_1;
        private XRTableCell xrTableCell51;

        #endregion

        /// <summary>
        /// The user comes from AppUser.GetUserObj and the year from its FinancialYear. moRpt is
        /// left unset here, so the data must come through the file named in e4. This is the only
        /// constructor that applies the run date and time visibility flags.
        /// </summary>
        public Form10DB()
		{
            InitializeComponent();
            _oClsUsers = AppUser.GetUserObj();
            _cTaxYear = _oClsUsers.FinancialYear;            
            interactionYearlyOrQuarterly();
            this.DataSourceDemanded += new EventHandler<EventArgs>(Form10DB_DataSourceDemanded);
        }

        /// <summary>
        /// The user is still looked up through AppUser.GetUserObj, and the caller's DataSet and
        /// year are stored. Run date and time labels keep their designed visibility because
        /// interactionYearlyOrQuarterly is not called.
        /// </summary>
        public Form10DB(DataSet moRpt, string path, System.IO.MemoryStream logo, string tcFinancialYear)
        {
            InitializeComponent();
            _oClsUsers = AppUser.GetUserObj();           
            _loLogo = logo;
            this.moRpt = moRpt; 
            _cTaxYear = tcFinancialYear;
            this.DataSourceDemanded += new EventHandler<EventArgs>(Form10DB_DataSourceDemanded);
        }
        /// <summary>
        /// Same as the previous constructor except that the user object is passed in rather than
        /// looked up.
        /// </summary>
        public Form10DB(DataSet moRpt, string path, System.IO.MemoryStream logo, string tcFinancialYear, modUser loCurrentUser)
        {
            InitializeComponent();
            _oClsUsers = loCurrentUser;
            _loLogo = logo; 
            this.moRpt = moRpt;
            _cTaxYear = tcFinancialYear; 
            this.DataSourceDemanded += new EventHandler<EventArgs>(Form10DB_DataSourceDemanded);
        }  

        #region Private Member Variable

        System.IO.MemoryStream _loLogo = null;
        /// <summary>
        /// Replaced in every constructor, so the default instance is never what the handler reads.
        /// </summary>
        modUser _oClsUsers = new modUser();
        string _cMark7 = string.Empty;
        /// <summary>
        /// Filled from the mark8 column of the first data row and copied to xrLabel2_1.
        /// </summary>
        string _cMark8 = string.Empty;
        /// <summary>
        /// Constructors set this, but the handler overwrites it with the user's FinancialYear, so a
        /// tcFinancialYear argument does not survive to rendering.
        /// </summary>
        string _cTaxYear = string.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Private Methods

        /// <summary>
        /// TIMEXRLbl and xrLabel1 follow ShowRunDate, while lblTimeAsOf and DATEXRLbl follow
        /// ShowRunTime, each pair sharing one chained assignment.
        /// </summary>
        private void interactionYearlyOrQuarterly()
        {
            this.TIMEXRLbl.Visible = this.xrLabel1.Visible = _oClsUsers.ShowRunDate;
            this.lblTimeAsOf.Visible = this.DATEXRLbl.Visible = _oClsUsers.ShowRunTime;
        }

        /// <summary>
        /// Turns a relative file name into an absolute path and throws UnauthorizedAccessException
        /// if the result leaves the download root. Example: base "C:\dl\" with name "..\x.xml"
        /// resolves to "C:\x.xml", which does not start with "C:\dl\", so it throws.
        /// </summary>
        private string ResolveDownloadFile(string tcFileName)
        {
            string cBase = bllBase.getDownloadPath("", false);
            // An empty base falls back to the current directory so GetFullPath has something to
            // resolve.
            string cRoot = System.IO.Path.GetFullPath(string.IsNullOrEmpty(cBase) ? "." : cBase);
            // Adding the trailing separator keeps a sibling folder such as "C:\dl2\a.xml" from
            // passing a prefix test against "C:\dl".
            if (!cRoot.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                cRoot += System.IO.Path.DirectorySeparatorChar;
            string cFull = System.IO.Path.GetFullPath(cBase + tcFileName);
            // Case-insensitive, so a name differing only in letter case still matches the root.
            if (!cFull.StartsWith(cRoot, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("The requested report file is outside the download folder.");
            return cFull;
        }

        /// <summary>
        /// DataSourceDemanded fires before the report asks for its data, so texts, logo layout,
        /// grouping and bindings set here take effect for this render.
        /// </summary>
        void Form10DB_DataSourceDemanded(object sender, EventArgs e)
        {
            #region 126580- Change "personal internet bank" to "Business internet bank" in receipt text of 10D
            // Replace leaves a label unchanged when the phrase is absent, and a second run finds
            // nothing left to replace.
            if (_oClsUsers.Commodity == 1)
            {
                labelname.Text = labelname.Text.Replace("Business internet bank", "Personal internet bank");
                XRLabel7_3_1.Text = XRLabel7_3_1.Text.Replace("Business internet bank", "Personal internet bank");
                XRLabel2_1_1.Text = XRLabel2_1_1.Text.Replace("Business internet bank", "Personal internet bank");
            }
            #endregion
            // Re-reads the year from the user, overriding any value passed to a constructor.
            _cTaxYear = _oClsUsers.FinancialYear;
            XmlFileWriter.FileWrite("10D", "Webclient - Load Report");
            // A blank e4 keeps the DataSet supplied through a constructor.
            if (e4.Value.ToString().Trim() != string.Empty)
            {
                XmlFileWriter.FileWrite("10D", "XML data found in parameter");
                // A fresh DataSet is used so tables from an earlier load do not mix with the
                // file's tables.
                moRpt = new DataSet();
                moRpt.ReadXml(ResolveDownloadFile(e4.Value.ToString()));

                // A blank or whitespace URL skips every logo change below, leaving the picture box
                // as designed.
                string returnUrl = HelperMethods.ClientLogoUrl(_oClsUsers.FirmNumber);
                XmlFileWriter.FileWrite("10D", "Firm Logo: " + returnUrl);

                if (!string.IsNullOrWhiteSpace(returnUrl))
                {
                    XmlFileWriter.FileWrite("10D", "Firm Logo: " + returnUrl);

                    xrPictureBox1.ImageUrl = returnUrl;
                    // The first special case only resizes and centers the image, so the box keeps
                    // its designed location; the other two branches also move it.
                    if (_oClsUsers.FirmNumber == "1051" || _oClsUsers.lcLicVal == "396292")
                    {
                        this.xrPictureBox1.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                        this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                        this.xrPictureBox1.ImageUrl = returnUrl;
                    }
                    else if (_oClsUsers.FirmNumber == "17517")
                    {
                        this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(621.3348F, 4.166665F);
                        this.xrPictureBox1.SizeF = new System.Drawing.SizeF(181.2894F, 52F);
                        this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage; this.xrPictureBox1.ImageUrl = returnUrl;
                    }
                    else
                    {
                        this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(647.6243F, 4.166665F);
                        this.xrPictureBox1.SizeF = new System.Drawing.SizeF(155F, 54F);
                        // Outside the special cases the image is stretched to fill a fixed 155 by
                        // 54 box.
                        this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                        this.xrPictureBox1.ImageUrl = returnUrl;
                    }
                }
            }
            else
            {
                // Without an XML file only the URL is set, plus a size and centering for one firm;
                // the location and sizing mode otherwise stay as designed.
                string cLogoUrl = HelperMethods.ClientLogoUrl(_oClsUsers.FirmNumber);
                if (!string.IsNullOrWhiteSpace(cLogoUrl))
                {
                    XmlFileWriter.FileWrite("10D", "Firm Logo: " + cLogoUrl);

                    this.xrPictureBox1.ImageUrl = cLogoUrl;
                    if (_oClsUsers.FirmNumber == "17517")
                    {
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(185.4995F, 61F); this.xrPictureBox1.ImageUrl = cLogoUrl;
                        this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                    }
                }
            }
            // Shows the user's financial year, not any value from the data.
            this.xrLabel1_2_1.Text = _oClsUsers.FinancialYear;
            // Throws if the first table has no rows or no mark8 column; Trim removes padding
            // before the value reaches the label.
            _cMark8 = moRpt.Tables[0].Rows[0]["mark8"].ToString().Trim();
            this.xrLabel2_1.Text = _cMark8;
            #region Suppress empty pages case 125689
            // Convert.ToBoolean returns false for a null value, so an unset IsElectornic parameter
            // also removes the footer page break.
            if (!Convert.ToBoolean(this.Parameters["IsElectornic"].Value))
            { this.GroupFooter1.PageBreak = DevExpress.XtraReports.UI.PageBreak.None; }
            #endregion
            // Grouping on WorksheetYear means the report's main data must expose that column.
            this.GroupHeader3.GroupFields.AddRange(new GroupField[] { new GroupField("WorksheetYear") });
            this.DataSource = moRpt;

            // The detail band reads the H_GroupByTaxpayerType table of the same DataSet, so that
            // table must be present in both the passed-in and the XML-loaded data.
            this.DetailReport.DataMember = "H_GroupByTaxpayerType";
            this.DetailReport.DataSource = moRpt;
        }

        #endregion
    }
}
