/*
 * Defines a DevExpress XtraReports report whose layout fields hold bands, labels, table cells,
 * cross-band boxes, parameters and a picture box, alongside plain fields for data, company text
 * and running totals. Either constructor builds the layout first, turns off the parameter prompt,
 * picks a user and subscribes MCXCurrencyContract_DataSourceDemanded, so data is supplied when the
 * report engine asks for it rather than at construction. The parameterless constructor takes its
 * user from AppUser.GetUserObj() and starts with an empty DataSet. The four-argument constructor
 * instead receives the user, a DataSet it copies, a company-details string and an optional logo
 * stream.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using System.Drawing.Imaging;
using System.ComponentModel;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class MCXCurrencyContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Starts at 0; neither constructor changes it.
        /// </summary>
        private int pageCount;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// With RequestParameters set to false in both constructors, these parameters are not
        /// offered to the user as a prompt before the document is created.
        /// </summary>
        private Parameter parameter1;
        private Parameter parameter2;
        private GroupFooterBand GroupFooter1;
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        private Parameter parameter3;
        public XRLabel ctxtYoursFaithfully;
        public XRLabel ctxtMemberofStockExchange;
        public XRLabel ctxtCompanyPANNo;
        public XRLabel xrLabel48;
        public XRLabel dtxtInstalledDate;
        public XRLabel ctxtPlaceInstalled;
        private GroupHeaderBand GroupHeader1;
        public XRLabel xrLabel21;
        public XRLabel xrLabel15;
        public XRLabel xrLabel67;
        public XRLabel xrLabel17;
        public XRLabel xrLabel23;
        public XRLabel ctxtCompanyName;
        public XRLabel xrLabel2;
        public XRLabel xrLabel9;
        public XRLabel xrLabel38;
        public XRLabel xrLabel11;
        public XRLabel xrLabel55;
        public XRLabel xrLabel56;
        public XRLabel xrLabel33;
        /// <summary>
        /// Nested detail-report bands, each with its own detail band and group header and footer
        /// bands.
        /// </summary>
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private GroupHeaderBand GroupHeader2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private GroupFooterBand GroupFooter2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private GroupFooterBand GroupFooter3;
        private GroupHeaderBand GroupHeader5;
        public XRLabel xrLabel8;
        private Parameter parameter4;
        public XRLabel xrLabel65;
        public XRLabel xrLabel40;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        public XRLabel ctxtCompanyEmailID;
        public XRLabel ctxtCompanyWebSite;
        public XRLabel ctxtOfficeTeleNo;
        public XRLabel ctxtOfficeAddress;
        public XRLabel ctxtRegistrationNumber;
        public XRLabel ctxtCorporateOfficeTeleFaxNo;
        public XRLabel ctxtCorporateOfficeAddress;
        public XRLabel ctxtTradingClearing;
        public XRLabel xrLabel6;
        public XRLabel xrLabel5;
        public XRLabel xrLabel7;
        public XRLabel xrLabel68;
        public XRLabel xrLabel78;
        public XRLabel xrLabel77;
        public XRLabel xrLabel76;
        public XRLabel xrLabel80;
        public XRLabel xrLabel16;
        public XRLabel xrLabel30;
        public XRLabel xrLabel18;
        public XRLabel ctxtAuthorizedSignatory1;
        public XRLabel ctxtAuthorizedSignatory2;
        public XRLabel ctxtSTaxRegn;
        public XRLabel xrLabel13;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtPANNo;
        private XRLabel xrLabel19;
        public XRLabel ctxtClientAddress2;
        public XRLabel xrLabel10;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientCodeName;
        /// <summary>
        /// Calculated field, evaluated per row by the report engine from an expression rather than
        /// read straight from a column.
        /// </summary>
        private CalculatedField calculatedField1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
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
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell30;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRTableCell xrTableCell33;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell34;
        private XRTableCell xrTableCell35;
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
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell47;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell50;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell55;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell59;
        private XRTable xrTable4;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell60;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell66;
        private XRTableCell xrTableCell67;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell70;
        private XRTableCell xrTableCell71;
        private XRTableCell xrTableCell72;
        public XRLabel xrLabel3;
        public XRLabel xrLabel26;
        public XRLabel xrLabel4;
        public XRLabel xrLabel28;
        public XRLabel xrLabel14;
        public XRLabel xrLabel29;
        public XRLabel ctxtForCompanyName;
        public XRLabel xrLabel20;
        public XRLabel xrLabel1;
        public XRLabel ctxtDealingAddress3;
        public XRLabel ctxtDealingAddress2;
        public XRLabel ctxtDealingAddress1;
        public XRLabel ctxtDirector3;
        public XRLabel ctxtDirector5;
        public XRLabel ctxtDirector4;
        public XRLabel xrLabel35;
        public XRLabel ctxtDirector1;
        public XRLabel ctxtDirector2;
        /// <summary>
        /// Each cross-band box draws one rectangle that starts in one band and ends in another, so
        /// it can span content printed in several bands.
        /// </summary>
        private XRCrossBandBox xrCrossBandBox1;
        private XRCrossBandBox xrCrossBandBox2;
        private XRCrossBandBox xrCrossBandBox3;
        private XRCrossBandBox xrCrossBandBox4;
        private XRCrossBandBox xrCrossBandBox5;
        private XRCrossBandBox xrCrossBandBox6;
        private XRCrossBandBox xrCrossBandBox7;
        private XRCrossBandBox xrCrossBandBox8;
        private XRCrossBandBox xrCrossBandBox9;
        private XRCrossBandBox xrCrossBandBox10;
        private XRCrossBandBox xrCrossBandBox11;
        private XRCrossBandBox xrCrossBandBox12;
        private XRCrossBandBox xrCrossBandBox13;
        private XRCrossBandBox xrCrossBandBox14;
        /// <summary>
        /// Shows the logo passed to the four-argument constructor; if that stream is null or empty,
        /// the picture box keeps whatever image and sizing it already has.
        /// </summary>
        private XRPictureBox xrPictureBox1;
        private GroupHeaderBand GroupHeader6;
        private Parameter parameter5;
        private XRTableCell xrTableCell73;
        private XRTableCell xrTableCell74;
        private XRTableCell xrTableCell75;
        private Parameter parameter6;
        public XRLabel ctxtSpecialMessage;
        public XRLabel xrLabel12;
        private Parameter parameter7;
        /// <summary>
        /// Named visual style that report controls can share.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRPictureBox xrPictureBox2;
        private Parameter parameter8;

        string pdfLayout = "";
        /// <summary>
        /// Holds an empty DataSet from the start, so it is never null even when only the
        /// parameterless constructor runs.
        /// </summary>
        private DataSet loDsDetails_1 = new DataSet();
        string lcMessage = string.Empty;
        /// <summary>
        /// Company, client and dealing text fields all start as empty strings; the constructors do
        /// not fill them.
        /// </summary>
        string clientCodeName = string.Empty, companyName = string.Empty, dealingName = string.Empty, clientName = string.Empty, tradersName = string.Empty, compName = string.Empty;
        string authSignatory1 = string.Empty, compEmailID = string.Empty, compWebSite = string.Empty, corpOfficeAdd = string.Empty, corpOfficeFaxNo = string.Empty, officeAdd = string.Empty, officePhoneFaxNo = string.Empty, pAN = string.Empty;
        string registrationNo = string.Empty, sTaxRegn = string.Empty, tradingClearingMember = string.Empty, clientCode = string.Empty, typeLogo = string.Empty;
        /// <summary>
        /// Running totals start at zero. They are doubles, so decimal amounts summed here carry
        /// binary rounding.
        /// </summary>
        double totTransactionCharges = 0, totIXVATO = 0, totSEBITurnOverFees = 0, totBrokerage = 0, totSB_KK = 0, totStampDuty = 0;
        double totCDSC = 0, totIPFT = 0, totIncludingSGST = 0, totCompliance = 0, totGST = 0;
        /// <summary>
        /// Empty array, so it holds no settlement numbers until one is assigned.
        /// </summary>
        int[] pageBreakSettlementNos = new int[] { };
        /// <summary>
        /// Receives the loCompanyDetails argument in the four-argument constructor and stays empty
        /// under the parameterless one.
        /// </summary>
        string key = "";
        /// <summary>
        /// The initializer gives a default modUser, which each constructor then replaces with its
        /// own user.
        /// </summary>
        Model.modUser user = new Model.modUser();
        /// <summary>
        /// A new MCXCurrencyContractPage2 is created for every instance of this report, whichever
        /// constructor is used.
        /// </summary>
        MCXCurrencyContractPage2 objPage2 = new MCXCurrencyContractPage2();
        /// <summary>
        /// Stays null unless something assigns it.
        /// </summary>
        private IContainer components = null;

        public MCXCurrencyContract()
        {
            // Runs first so that report controls such as xrPictureBox1 exist before later lines
            // use them.
            InitializeComponent();
            // Stops the preview from asking for parameter values before building the document.
            RequestParameters = false;
            // Overwrites the default user from the field initializer with the one returned by
            // AppUser.GetUserObj().
            user = AppUser.GetUserObj();
            // Data is not loaded here; the report engine raises DataSourceDemanded before it reads
            // data, and the handler supplies it at that point.
            DataSourceDemanded += new EventHandler<EventArgs>(MCXCurrencyContract_DataSourceDemanded);
        }

        public MCXCurrencyContract(Model.modUser _modUser, DataSet _dataSet, string loCompanyDetails, MemoryStream str)
        {
            // Must come before the xrPictureBox1 lines below, which need the control to exist.
            InitializeComponent();

            // Kept exactly as passed, with no null or empty check.
            key = loCompanyDetails;
            // This new DataSet is replaced at once by the copy on the next line.
            loDsDetails_1 = new DataSet();
            // DataSet.Copy duplicates both structure and rows, so later edits to the caller's
            // DataSet do not change the report's data. A null _dataSet throws here and the
            // constructor does not finish.
            loDsDetails_1 = _dataSet.Copy();
            // Same as in the parameterless constructor: no parameter prompt in the preview.
            RequestParameters = false;
            // Unlike the parameterless constructor, the caller decides which user the report uses.
            user = _modUser;

            // The length check skips an empty stream; a null stream also leaves the picture box
            // untouched.
            if (str != null && str.Length > 0)
            {
                // Image.FromStream decodes from the stream's current position and throws
                // ArgumentException if the bytes are not a valid image.
                xrPictureBox1.Image = Image.FromStream(str);
                // StretchImage fills the whole control, so a logo whose aspect ratio differs from
                // the box is distorted.
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // Subscribed last, after the data, user and logo are in place; the handler runs later,
            // when the report engine needs data.
            DataSourceDemanded += new EventHandler<EventArgs>(MCXCurrencyContract_DataSourceDemanded);
        }
    }
}
