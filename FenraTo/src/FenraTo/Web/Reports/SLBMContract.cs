/*
 * Defines part of a DevExpress report class, derived from ReportBase, that holds the report's
 * bands, labels, tables, cross-band boxes, parameters and calculated fields, plus per-instance
 * working values. Both constructors run InitializeComponent, turn off the parameter prompt, set
 * the user object and hook DataSourceDemanded, so data is supplied when the report engine asks for
 * it rather than at construction. The second constructor also copies a caller's DataSet into
 * dsBlank, keeps a company-details string in loCertificateDetails and, if given a non-empty
 * stream, shows it as an image in xrPictureBox3. The string and double working fields start empty
 * or at zero on each new instance.
 */
namespace FenraTo.Web.Reports
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Data.SqlClient;
    using System.Sql;
    using System.Web.UI;
    using DevExpress.XtraReports.Parameters;
    using SolvoRa.Report;
    using System.IO;

    public partial class SLBMContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Bands that make up the page layout: margins, page header, detail, and group header and
        /// footer bands. DetailReport2 and DetailReport3 are DetailReportBand instances, which in
        /// DevExpress print a nested report with its own detail band.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Report parameters. RequestParameters is set to false in both constructors, so the viewer
        /// never prompts for these, and any value they carry must be set in code or left at its
        /// default.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter prmCompanyLogo;
        private DevExpress.XtraReports.Parameters.Parameter prmUserName;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        /// <summary>
        /// Label controls are declared public, unlike the bands and tables, so code outside this
        /// class can read or change them directly.
        /// </summary>
        public XRLabel xrLabel40;
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        private DevExpress.XtraReports.Parameters.Parameter prmClientName;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel ctxtAuthorizedSignatory;
        public XRLabel xrLabel58;
        public XRLabel dtxtInstalledDate;
        public XRLabel ctxtPlaceInstalled;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader15;
        public XRLabel xrLabel19;
        public XRLabel xrLabel27;
        public XRLabel xrLabel18;
        public XRLabel xrLabel15;
        public XRLabel xrLabel14;
        public XRLabel xrLabel67;
        public XRLabel xrLabel10;
        public XRLabel xrLabel23;
        public XRLabel xrLabel344;
        public XRLabel xrLabel63;
        public XRLabel ctxtOfficeAddress;
        public XRLabel ctxtCINNumber;
        public XRLabel xrLabel53;
        public XRLabel xrLabel2;
        public XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport2;
        private DevExpress.XtraReports.UI.DetailBand Detail4;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// A CalculatedField is evaluated by the report engine from an expression for each data
        /// row, and controls can bind to it like an ordinary data column.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        /// <summary>
        /// In an XRTable the cells of a row share the table's width, so resizing one cell changes
        /// the width of its neighbours.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell68;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport3;
        private DevExpress.XtraReports.UI.DetailBand Detail5;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader10;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader11;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell53;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell54;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell55;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell56;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader19;
        public XRLabel xrLabel8;
        public XRLabel xrLabel13;
        public XRLabel xrLabel70;
        private DevExpress.XtraReports.Parameters.Parameter prmClientAddress;
        public XRLabel xrLabel36;
        public XRLabel xrLabel17;
        public XRLabel xrLabel64;
        public XRLabel xrLabel61;
        public XRLabel xrLabel52;
        public XRLabel xrLabel39;
        public XRLabel xrLabel37;
        public XRLabel xrLabel20;
        public XRLabel xrLabel6;
        public XRLabel xrLabel1;
        public XRLabel xrLabel3;
        public XRLabel xrLabel4;
        private XRShape xrShape4;
        private XRShape xrShape3;
        public XRLabel xrLabel5;
        public XRLabel xrLabel22;
        public XRLabel xrLabel21;
        public XRLabel xrLabel24;
        public XRLabel xrLabel32;
        public XRLabel xrLabel31;
        public XRLabel xrLabel44;
        public XRLabel xrLabel30;
        public XRLabel xrLabel11;
        public XRLabel xrLabel555;
        public XRLabel xrLabel12;
        private XRShape xrShape5;
        public XRLabel xrLabel55;
        public XRLabel xrLabel57;
        public XRLabel xrLabel666;
        public XRLabel xrLabel69;
        public XRLabel xrLabel777;
        public XRLabel xrLabel25;
        private CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell57;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        public XRLabel xrLabel35;
        public XRLabel xrLabel33;
        public XRLabel ctxtConfirmationMemoNo;
        public XRLabel ctxtForCompanyName;
        public XRLabel xrLabel60;
        public XRLabel xrLabel54;
        public XRLabel xrLabel47;
        public XRLabel xrLabel46;
        public XRLabel ctxtCompanyPANNo;
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress1;
        public XRLabel ctxtPANNo;
        public XRLabel ctxtClientAddress3;
        private XRLabel xrLabel50;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientName;
        /// <summary>
        /// An XRCrossBandBox draws one rectangle that starts in one band and ends in another, so it
        /// can frame content that spans several bands.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox6;
        private XRCrossBandBox xrCrossBandBox5;
        private XRCrossBandBox xrCrossBandBox4;
        private XRCrossBandBox xrCrossBandBox3;
        private XRCrossBandBox xrCrossBandBox2;
        private XRCrossBandBox xrCrossBandBox1;
        private XRCrossBandBox xrCrossBandBox14;
        private XRCrossBandBox xrCrossBandBox13;
        private XRCrossBandBox xrCrossBandBox11;
        private XRCrossBandBox xrCrossBandBox10;
        public XRLabel ctxtClientAddress2;
        public XRLabel ctxtDealingAddress2;
        private XRShape xrShape1;
        public XRLabel xrLabel26;
        private XRPictureBox xrPictureBox3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.Parameters.Parameter parameters1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.Parameters.Parameter prmRegdOffice;
        public XRLabel ctxtSpecialMessage;
        private DevExpress.XtraReports.Parameters.Parameter prmPan;
        private XRControlStyle Odd;
        public XRLabel xrLabel888;
        private XRPictureBox xrPictureBox4;
        private DevExpress.XtraReports.Parameters.Parameter prmForCompanyName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private XRLabel xrLabel27111;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private XRTable xrTable8;
        private XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private XRCrossBandBox xrCrossBandBox21;
        private XRCrossBandBox xrCrossBandBox20;
        private XRCrossBandBox xrCrossBandBox19;
        private XRCrossBandBox xrCrossBandBox18;
        private XRCrossBandBox xrCrossBandBox17;
        private XRCrossBandBox xrCrossBandBox16;
        private XRCrossBandBox xrCrossBandBox15;
        private XRCrossBandBox xrCrossBandBox14111;
        private XRCrossBandBox xrCrossBandBox14141;
        private XRCrossBandBox xrCrossBandBox12;
        private XRCrossBandBox xrCrossBandBox9;
        private XRCrossBandBox xrCrossBandBox8;
        private XRCrossBandBox xrCrossBandBox7;
        private XRCrossBandBox xrCrossBandBox29;
        private XRCrossBandBox xrCrossBandBox28;
        private XRCrossBandBox xrCrossBandBox30;
        private XRCrossBandBox xrCrossBandBox31;
        private XRCrossBandBox xrCrossBandBox32;
        private XRCrossBandBox xrCrossBandBox33;
        private XRShape xrShape2;
        private CalculatedField calculatedField1;
        public XRLabel ctxtClientCode;
        public XRLabel xrLabel7;
        public XRLabel xrLabel16;
        public XRLabel xrLabel28;
        public XRLabel xrLabel29;
        public XRLabel ctxtComplianceDetails;
        public XRLabel ctxtWebSiteDetails;
        public XRLabel xrLabel34;
        public XRLabel xrLabel38;
        public XRLabel xrLabel41;
    
        /// <summary>
        /// The report's own copy of the data set passed to the second constructor. With the
        /// parameterless constructor it stays an empty DataSet, not null.
        /// </summary>
        DataSet dsBlank = new DataSet();

        /// <summary>
        /// Working strings, each an empty string on every new instance; neither constructor sets
        /// any of them.
        /// </summary>
        string loClientId = string.Empty;
        string loFromDate = string.Empty;
        string loToDate = string.Empty;
        string loMemoNo = string.Empty;
        string loClientName = string.Empty;
        string loMemoDate = string.Empty;
        string loFromDate2 = string.Empty;
        string loToDate2 = string.Empty;
        string loClientAddress = string.Empty;
        string loClientAddress1 = string.Empty;
        string loClientAddress2 = string.Empty;
        string loExchgSegment = string.Empty;
        string loMemoType = string.Empty;
        string loPANNo = string.Empty;
        string loBrokerAddress = string.Empty;
        string loBrokerAddress1 = string.Empty;
        string loBrokerAddress2 = string.Empty;
        string loBrokerPANNo = string.Empty;
        string loCnfMemoNo = string.Empty;
        /// <summary>
        /// Set only by the second constructor, from its loCompanyDetails argument; with the
        /// parameterless constructor it stays an empty string.
        /// </summary>
        string loCertificateDetails = "";
        string loMemoNoDate = string.Empty;
        double loCertificateDate = 0;
        string loRoundOff = string.Empty;
        string loBranch = string.Empty;
        /// <summary>
        /// The field initializer creates a blank modUser, which each constructor then replaces,
        /// either with AppUser.GetUserObj() or with the caller's argument.
        /// </summary>
        Model.modUser _modUser = new Model.modUser();


        /// <summary>
        /// Instance doubles that start at zero for each new report; an instance that is reused
        /// keeps whatever was stored in them before.
        /// </summary>
        double Funds01Payin = 0;

        double Funds02Payin = 0;

        double Funds03Payin = 0;
        double Funds04Payin = 0;
        double Funds05Payin = 0;

        double Funds06Payin = 0;

        double Funds07Payin = 0;

        double Funds08Payin = 0;
        double Funds09Payin = 0;
        double Funds11Payin = 0;
        double Funds100Payin = 0;
        double Funds01Payout = 0;

        double Funds02Payout = 0;

        double Funds03Payout = 0;
        double Funds04Payout = 0;
        double Funds05Payout = 0;

        double Funds06Payout = 0;

        double Funds07Payout = 0;

        double Funds08Payout = 0;
        double Funds09Payout = 0;
        double Funds10Payout = 0;
        double Funds100Payout = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the user from AppUser.GetUserObj() and leaves dsBlank, loCertificateDetails and
        /// the picture box at their defaults.
        /// </summary>
        public SLBMContract()
        {
            // Runs first because the later steps, here and in the other constructor, work on the
            // report and on designer-created controls such as xrPictureBox3.
            this.InitializeComponent();

            // False stops the DevExpress viewer from showing its parameter prompt, so the report
            // renders straight away with the parameter values set in code.
            this.RequestParameters = false;
            _modUser = AppUser.GetUserObj();

            // DataSourceDemanded fires when the report engine needs its data, just before the
            // document is built. Each constructor subscribes exactly once; a second subscription
            // would run the handler twice.
            this.DataSourceDemanded += SLBMContract_DataSourceDemanded;

        }

        /// <summary>
        /// For callers that already hold the user, the data, a company-details string and an
        /// optional image stream. _dataSet must not be null, because Copy is called on it.
        /// </summary>
        public SLBMContract(Model.modUser _modUser, DataSet _dataSet, string loCompanyDetails, System.IO.MemoryStream str)
        {
            this.InitializeComponent();

            loCertificateDetails = loCompanyDetails;

            // DataSet.Copy takes both schema and rows, so later changes to the caller's _dataSet
            // and changes made to dsBlank do not reach each other. A null _dataSet throws
            // NullReferenceException here.
            dsBlank = new DataSet();
            dsBlank = _dataSet.Copy();

            this.RequestParameters = false;
            // The parameter has the same name as the field, so "this." is required. Without it the
            // parameter would be assigned to itself and the field would keep the blank modUser.
            this._modUser = _modUser;
            // The image is optional. A null stream, or one of length zero, leaves xrPictureBox3
            // with whatever image the designer gave it. The null check comes first, so Length is
            // never read on null.
            if (str != null)
            {
                if (str.Length > 0)
                {
                    // Image.FromStream throws ArgumentException if the bytes are not a valid
                    // image. GDI+ needs the stream to stay open while the image is in use, so the
                    // caller should not dispose str while the report is alive.
                    xrPictureBox3.Image = Image.FromStream(str);
                    // StretchImage scales the image to fill the box exactly and ignores its aspect
                    // ratio. For example, a 200×100 image in a 100×100 box is squeezed to half its
                    // width.
                    xrPictureBox3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
            }

            // The event only fires when the report later builds its document, so by then dsBlank,
            // _modUser and the picture are already set.
            this.DataSourceDemanded += SLBMContract_DataSourceDemanded;

        }
    }
}
