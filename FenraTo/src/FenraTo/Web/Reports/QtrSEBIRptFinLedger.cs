/*
 * Builds a DevExpress ledger report and writes one PDF per client from a shared list of ledger
 * rows. Both constructors load a logo and hook HandlevisViewPerBeforePrint to DataSourceDemanded.
 * The constructor that takes a user also places the logo control by firm and can hide some page
 * header controls based on an app setting. Callers then set Folderath, loFinPDF and loClient and
 * call Attachmentg. For each client, Attachmentg binds only that client's rows, unhooks the
 * handler so the bound list stays as set, and exports to a per-client PDF file unless the file
 * already exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using Model.MainReport;
using SolvoRa;
using System.Configuration;
using System.Linq.Expressions;

namespace FenraTo.Web.Reports
{
    public partial class QtrSEBIRptFinLedger : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Public and settable from outside the class; each new report starts with the opening flag
        /// on and all four debit and credit figures at zero.
        /// </summary>
        public bool llShowOpening = true;
        public double lnDrAmount = 0;
        public double lnCrAmount = 0;
        public double lnDrBalance = 0;
        public double lnCrBalance = 0;
        /// <summary>
        /// Output folder used by Attachmentg as a plain string prefix with no separator added, so
        /// it must end with a path separator; with the default empty string, files land in the
        /// process's current directory.
        /// </summary>
        public string Folderath = string.Empty;
        /// <summary>
        /// The new modUser here is only a placeholder; both constructors replace it, one from
        /// AppUser.GetUserObj and one from the caller.
        /// </summary>
        Model.modUser CurrentUser = new Model.modUser();
        /// <summary>
        /// Optional image list passed to the second constructor; it stays null when built with the
        /// parameterless constructor.
        /// </summary>
        private List<AdsReportImage> loAdsRptImg = null;
        /// <summary>
        /// Logo bytes from GetContractLogo; the second constructor draws it only when there is no
        /// client logo URL and the stream is non-empty.
        /// </summary>
        private MemoryStream loReportLogo = null;
        /// <summary>
        /// Passed by ref to GetContractLogo, so the call can fill it in alongside the logo stream.
        /// </summary>
        private string lcSerialNo = "";
        private List<Model.ReportStatus> loReportLAM = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The bands, parameters, calculated fields and controls below are built by
        /// InitializeComponent; many labels are public, so outside code can set their text or
        /// visibility.
        /// </summary>
        private System.Data.DataSet dataSet1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceOfficer;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel ctxtRegOff;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField6;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField7;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel50;
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel27;
        public DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceContact;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel36;
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        public DevExpress.XtraReports.UI.XRLabel xrLabel14;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRPictureBox picLogo;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField8;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField9;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField10;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField11;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private DevExpress.XtraReports.Parameters.Parameter parameter19;
        private DevExpress.XtraReports.Parameters.Parameter parameter20;
        private DevExpress.XtraReports.Parameters.Parameter parameter21;
        public DevExpress.XtraReports.UI.XRLabel ctxtCorrAdd;
        public DevExpress.XtraReports.UI.XRLabel xrLabel45;
        public DevExpress.XtraReports.UI.XRLabel xrLabel46;
        public DevExpress.XtraReports.UI.XRLabel ctxtSplMsg;
        private DevExpress.XtraReports.Parameters.Parameter parameter22;
        private DevExpress.XtraReports.Parameters.Parameter parameter23;
        private DevExpress.XtraReports.Parameters.Parameter parameter24;
        private DevExpress.XtraReports.Parameters.Parameter parameter25;
        private DevExpress.XtraReports.Parameters.Parameter parameter26;
        private DevExpress.XtraReports.Parameters.Parameter parameter27;
        private DevExpress.XtraReports.Parameters.Parameter parameter28;
        private DevExpress.XtraReports.Parameters.Parameter parameter29;
        private DevExpress.XtraReports.Parameters.Parameter parameter30;
        private DevExpress.XtraReports.Parameters.Parameter parameter31;
        private DevExpress.XtraReports.Parameters.Parameter parameter32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel17;
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel31;
        public DevExpress.XtraReports.UI.XRLabel xrLabel128;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        public DevExpress.XtraReports.UI.XRLabel xrLabel49;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel txtCityPinCodeState;
        public DevExpress.XtraReports.UI.XRLabel txtAdd1;
        public DevExpress.XtraReports.UI.XRLabel txtAdd2;
        public DevExpress.XtraReports.UI.XRLabel txtCountry;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel16;
        public DevExpress.XtraReports.UI.XRLabel txtAdd3;
        public DevExpress.XtraReports.UI.XRLabel xrLabel55;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel xrLabel56;
        public DevExpress.XtraReports.UI.XRLabel xrLabel54;
        public DevExpress.XtraReports.UI.XRLabel xrLabel57;
        public DevExpress.XtraReports.UI.XRLabel xrLabel68;
        public DevExpress.XtraReports.UI.XRLabel xrLabel63;
        public DevExpress.XtraReports.UI.XRLabel xrLabel64;
        public DevExpress.XtraReports.UI.XRLabel xrLabel60;
        public DevExpress.XtraReports.UI.XRLabel xrLabel61;
        public DevExpress.XtraReports.UI.XRLabel xrLabel62;
        public DevExpress.XtraReports.UI.XRLabel xrLabel69;
        public DevExpress.XtraReports.UI.XRLabel xrLabel70;
        public DevExpress.XtraReports.UI.XRLabel xrLabel65;
        public DevExpress.XtraReports.UI.XRLabel xrLabel66;
        public DevExpress.XtraReports.UI.XRLabel xrLabel67;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel26;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine11;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine9;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine10;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine7;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine6;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine8;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine14;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine15;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine12;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        public DevExpress.XtraReports.UI.XRLabel ctxtSpecialMessage;
        private DevExpress.XtraReports.UI.XRPictureBox picFooterImage;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine3;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine4;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine2;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine5;
        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        internal DevExpress.XtraReports.UI.XRTable xrTable3;
        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        internal DevExpress.XtraReports.UI.XRTable xrTable7;
        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.Parameters.Parameter parameter33;


        /// <summary>
        /// Parameterless form that takes the user from AppUser.GetUserObj and loads the contract
        /// logo, but does not set picLogo's image itself.
        /// </summary>
        public QtrSEBIRptFinLedger()
        {
            InitializeComponent();
            CurrentUser = AppUser.GetUserObj();
            // Turns off the parameter request, so the viewer does not ask the user for values for
            // parameter1 through parameter33 before building the document.
            RequestParameters = false;
            // The field is still null at this point in a fresh instance, so the logo lookup runs
            // on every construction.
            if (loReportLogo == null)
            {
                if (loReportLogo == null)
                {
                    loReportLogo = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref lcSerialNo);
                }
            }

            // Runs HandlevisViewPerBeforePrint whenever the report asks for its data source;
            // Attachmentg removes this hook before binding its own list.
            DataSourceDemanded += HandlevisViewPerBeforePrint;
        }
        /// <summary>
        /// Main form used with an explicit user: it stores the optional image list, loads the
        /// contract logo, and lays out picLogo in one of two ways depending on the firm number.
        /// </summary>
        public QtrSEBIRptFinLedger(Model.modUser CurrentUser, List<AdsReportImage> loAdsRptImg = null)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            // Only the exact value ssFirmVisibilityTop2 hides the controls; a missing key or any
            // other value leaves them visible.
            if (ConfigurationManager.AppSettings["FirmSpecific"] != null && ConfigurationManager.AppSettings["FirmSpecific"] == "ssFirmVisibilityTop2")
            {
                // Chained assignment: the single false value is assigned right to left to all four
                // Visible properties.
                xrLabel42.Visible = xrPageInfo8.Visible = xrLabel40.Visible = xrPageInfo9.Visible = false;
            }

            this.loAdsRptImg = loAdsRptImg;
            // Fetched here no matter which branch follows, so lcSerialNo is always refreshed; only
            // the non-ZALDEREN branch below reads the stream.
            loReportLogo = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref lcSerialNo);
            // The client logo URL comes from the firm number alone; the branches below check
            // whether it is blank.
            var clientLogoPath = HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // For this firm, the logo is placed at (9, 32), sized 181.29 by 52, zoomed to keep
            // proportions, and loaded from the URL even if the URL is blank.
            if (CurrentUser.FirmNumber == Constants.ZALDERENFirmNumber)
            {
                this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(9F, 32F);
                this.picLogo.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                this.picLogo.ImageUrl = clientLogoPath;
            }
            else
            {
                // For all other firms, borders are cleared and the box is placed at about (24.6,
                // 30.4), sized about 165.7 by 60.3, with the image stretched to fill it.
                this.picLogo.Borders = DevExpress.XtraPrinting.BorderSide.None;
                this.picLogo.LocationFloat = new DevExpress.Utils.PointFloat(24.58289F, 30.41665F);
                this.picLogo.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                this.picLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                // Without this, the control would keep taking borders from its style and the None
                // set above would not apply.
                this.picLogo.StylePriority.UseBorders = false;
                // Order of preference: first a non-blank client URL, then a non-empty contract
                // logo stream; if both are missing, the box stays empty.
                if(!string.IsNullOrWhiteSpace(clientLogoPath))
                {
                    this.picLogo.ImageUrl = clientLogoPath;
                }
                else if (loReportLogo != null && loReportLogo.Length > 0)
                {
                    // System.Drawing needs the source stream to stay open for as long as the image
                    // is used; this code never disposes loReportLogo.
                    this.picLogo.Image = System.Drawing.Image.FromStream(loReportLogo);
                }
            }

            // Same hook as in the parameterless constructor, so both forms fetch data through
            // HandlevisViewPerBeforePrint until Attachmentg unhooks it.
            DataSourceDemanded += HandlevisViewPerBeforePrint;
        }


        public event PDFGenerated PDFGenerates;

        public string lcAAAA;
        public string lcClientCode;
        public string lcCompanayPANNo;
        /// <summary>
        /// Ledger rows for all clients together; Attachmentg picks rows per client by matching
        /// cFileName, and it exports nothing if this is null or empty.
        /// </summary>
        public List<Model.PDFqfoFin> loFinPDF;
        /// <summary>
        /// One entry per output document; Attachmentg loops over it directly, so it must be set
        /// before the call.
        /// </summary>
        public List<Model.PDFAnnexure> loClient;
        /// <summary>
        /// Exports one PDF per loClient entry, using the same report instance each time: it rebinds
        /// the data, exports, then clears the pages so the next client starts from an empty
        /// document.
        /// </summary>
        public void Attachmentg()
        {
            // Runs once before the loop, so any visibility it sets applies to every exported
            // client.
            setTextVisible();
            foreach (var item in loClient)
            {        
                if (loFinPDF != null && loFinPDF.Count > 0)
                {
                    // Clears the earlier client's binding before a new list is bound.
                    DataSource = null;
                    DataMember = null;
                    // Example: if two rows in loFinPDF have cFileName X and a loClient entry has
                    // X, only those two rows are bound. A client with no matching rows is skipped
                    // with no file written.
                    var flist = loFinPDF.Where(d => d.cFileName == item.cFileName).ToList();
                    if(flist !=null && flist.Count>0)
                    {
                        // Unhooked so that, during export, the event handler does not run and
                        // replace the filtered list bound on the next line.
                        DataSourceDemanded -= HandlevisViewPerBeforePrint;
                        DataSource = flist;
                        // Example: Folderath C:\out\ with OOWNCODE " A01 " gives C:\out\A01d.pdf.
                        // The name comes from the first matching row only.
                        var Path = Folderath + flist[0].OOWNCODE.Trim() + "d.pdf";
                        // An existing file is kept as it is and is not overwritten, so a repeated
                        // cFileName in loClient, or a second run, exports nothing new for that
                        // client.
                        if (!File.Exists(Path))
                            ExportToPdf(Path);
                        // Removing a handler that is no longer attached has no effect, so this
                        // leaves the hook state as the earlier removal set it.
                        DataSourceDemanded -= HandlevisViewPerBeforePrint;
                        // Drops the pages built for this client, so the next ExportToPdf builds
                        // its document only from the newly bound rows.
                        Pages.Clear();
                    }                    
                }
            }
        }
    }
}
