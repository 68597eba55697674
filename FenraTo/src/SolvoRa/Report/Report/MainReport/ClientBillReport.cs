/*
 * Builds a printable report whose header shows a firm logo, company details and optional run date
 * and time labels, and exports it to PDF with an optional open password. Three constructors set it
 * up in different ways. The two lighter ones resolve the user, apply the user's run date and time
 * visibility flags and load the logo and company string through bllContracts. The dataset
 * constructor takes the logo, company string, financial year and user from the caller. Unless told
 * otherwise, every constructor hooks DataSourceDemanded so AttachDataSource runs when the report
 * asks for its data. CurrentUser is shared state that must be set before SetReportviewConstable
 * and the logo lookup read it.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolvoRa.Report.Report.MainReport;
using BLL;
using FenraTo.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ClientBillReport : ReportBase
    {
        /// <summary>
        /// Logo image stream. The parameterless and user constructors fill it from GetContractLogo.
        /// The dataset constructor takes it from the caller and shows it only when no logo URL is
        /// found.
        /// </summary>
        private MemoryStream logo = null;
        /// <summary>
        /// Pipe-delimited company detail string. GetContractLogo fills it through its ref argument
        /// in the first two constructors. The dataset constructor copies loCompanyDtls into it and
        /// reads the city from field 20.
        /// </summary>
        private string OtherTMComp = "";
        private int ActualPageNo = 0;
        List<Model.GetClientBill> FirstPageData = null;
        List<Model.GetSebiRegJurisdiction> FooterData = null;
        List<Model.GetClientBill> loData = null;

        String CompanyAdd = string.Empty;
        String financial_year = string.Empty;
        double balBuy = 0.0;
        double balSell = 0.0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uses the application's current user. Each field reset below repeats its initializer
        /// value, so the fields start the same in every construction path.
        /// </summary>
        public ClientBillReport()
        {
            logo = null;
            this.OtherTMComp = "";
            this.ActualPageNo = 0;
            this.FirstPageData = null;
            this.FooterData = null;
            this.loData = null;

            this.CompanyAdd = string.Empty;
            this.financial_year = string.Empty;
            this.balBuy = 0;
            this.balSell = 0;

            // CurrentUser must be assigned between InitializeComponent and SetReportviewConstable,
            // because SetReportviewConstable reads the user's ShowRunDate and ShowRunTime flags.
            InitializeComponent();
            this.CurrentUser = AppUser.GetUserObj();
            DataSourceDemanded += new EventHandler<EventArgs>(ClientBillReport_DataSourceDemanded);

            SetReportviewConstable();
            // logo was set to null above, so the lookup always runs here. It loads the logo for
            // the user's firm number and financial year and writes the company details into
            // OtherTMComp.
            if (logo == null)
                logo = new BLL.bllContracts(CurrentUser).GetContractLogo(CurrentUser.FirmNumber, CurrentUser.FinancialYear, ref OtherTMComp);
        }
        /// <summary>
        /// Same setup as the parameterless constructor, but it prefers the given user and falls
        /// back to AppUser.GetUserObj only when null is passed.
        /// </summary>
        public ClientBillReport(Model.modUser CurrentUser)
        {
            logo = null;
            this.OtherTMComp = "";
            this.ActualPageNo = 0;
            this.FirstPageData = null;
            this.FooterData = null;
            this.loData = null;

            this.CompanyAdd = string.Empty;
            this.financial_year = string.Empty;
            this.balBuy = 0;
            this.balSell = 0;

            InitializeComponent();
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = AppUser.GetUserObj();
            DataSourceDemanded += new EventHandler<EventArgs>(ClientBillReport_DataSourceDemanded);

            SetReportviewConstable();
            // Reads this.CurrentUser rather than the parameter, so the fallback user also drives
            // the logo lookup when null was passed in.
            if (logo == null)
                logo = new BLL.bllContracts(this.CurrentUser).GetContractLogo(this.CurrentUser.FirmNumber, this.CurrentUser.FinancialYear, ref OtherTMComp);
        }
        /// <summary>
        /// Dataset handed to the dataset constructor and kept for data binding. The other
        /// constructors leave it null.
        /// </summary>
        public System.Data.DataSet moRpt;

        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        public DevExpress.XtraReports.Parameters.Parameter CustomeParameter;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd1;
        public DevExpress.XtraReports.Parameters.Parameter CompanyAdd2;
        public DevExpress.XtraReports.Parameters.Parameter lcFileName;
        public DevExpress.XtraReports.Parameters.Parameter pcCompanyName;
        public DevExpress.XtraReports.Parameters.Parameter lcFinancialYear;
        public DevExpress.XtraReports.Parameters.Parameter tcPageSkip;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        public DevExpress.XtraReports.UI.XRPictureBox xrCompanyLogo;
        internal DevExpress.XtraReports.UI.XRLabel lblRecordBy;
        internal DevExpress.XtraReports.UI.XRPageInfo lblRunDate;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel7;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel4;
        internal DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel5;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel6;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel8;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel9;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel10;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel11;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel12;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel13;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel14;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel19;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel21;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel22;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel23;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel24;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel25;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel26;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel27;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel28;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel29;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel30;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel31;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        public DevExpress.XtraReports.Parameters.Parameter DSettlementDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel51;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel52;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel55;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel56;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel58;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        private DevExpress.XtraReports.UI.XRLabel CompanyCity;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle3;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle4;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel60;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel61;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle6;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle7;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle8;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle9;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle10;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle11;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle12;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle13;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle14;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle15;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel62;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel63;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel64;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel65;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel66;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel67;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel68;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel69;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel70;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel71;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel72;
        internal DevExpress.XtraReports.UI.XRLabel xrLabel73;


        /// <summary>
        /// Builds the report from caller data and does not call SetReportviewConstable or
        /// GetContractLogo. CurrentUser is dereferenced on the next lines before it is stored, so a
        /// null user throws NullReferenceException. loCompanyDtls must also be non-null, because it
        /// is split below.
        /// </summary>
        public ClientBillReport(System.Data.DataSet moRpt, string path, MemoryStream logo, string tcFinancialYear,string loCompanyDtls, Model.modUser CurrentUser, string OptType = "")
        {
            InitializeComponent();

            this.logo = logo;
            // A logo URL for the firm takes priority. The stream is used only when the URL is
            // null, empty or whitespace.
            string sLogo = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(sLogo))
                this.xrCompanyLogo.ImageUrl = sLogo;
            else if (logo?.Length > 0)
            {
                // The null-conditional Length test skips both a null stream and an empty one, so
                // Image.FromStream never receives zero bytes.
                this.xrCompanyLogo.Image = System.Drawing.Image.FromStream(logo);
            }
            OtherTMComp = loCompanyDtls;
            List<string> DataMapping = new List<string>();
            DataMapping.AddRange(OtherTMComp.Split(new string[] { "|#|" }, StringSplitOptions.None));

            // StringSplitOptions.None keeps empty entries, so each field keeps its position even
            // when a neighbour is blank. Index 20 is the twenty-first field. For example, a string
            // with only 12 delimited parts makes ElementAtOrDefault return null, and CompanyCity
            // keeps its designer text. A whitespace-only field sets CompanyCity to an empty
            // string.
            string[] substrings = OtherTMComp.Split(new string[] { "|#|" }, StringSplitOptions.None);
            if(substrings.ElementAtOrDefault(20) != null)
                this.CompanyCity.Text = !string.IsNullOrWhiteSpace(substrings[20]) ? substrings[20] : "";
            this.moRpt = moRpt;
            financial_year = tcFinancialYear;
            this.CurrentUser = CurrentUser;
            // Passing "NoDl" (case-sensitive) leaves DataSourceDemanded unhooked, so
            // AttachDataSource does not run on demand. The default empty string hooks it as the
            // other constructors do.
            if (OptType != "NoDl")
                DataSourceDemanded += new EventHandler<EventArgs>(ClientBillReport_DataSourceDemanded);
        }
        /// <summary>
        /// Replaces CurrentUser before exporting, so later work on this report sees the exporting
        /// user.
        /// </summary>
        public void ExportPdf(String FileName,string _Password,Model.modUser CurrentUser)
        {
            this.CurrentUser = CurrentUser;
            // A null, empty or whitespace-only password exports without protection. Otherwise the
            // trimmed value becomes the PDF open password, so "  abc " requires "abc".
            if (!string.IsNullOrWhiteSpace(_Password))
            {
                PdfExportOptions options = new PdfExportOptions();
                options.PasswordSecurityOptions.OpenPassword = _Password.Trim();
                this.ExportToPdf(FileName, options);
            }
            else
                this.ExportToPdf(FileName);

        }
        /// <summary>
        /// Shows or hides the run date label and its page info together from ShowRunDate, and the
        /// run time pair from ShowRunTime. CurrentUser must be non-null when this runs.
        /// </summary>
        void SetReportviewConstable()
        {
            lblRecordBy.Visible = lblRunDate.Visible = CurrentUser.ShowRunDate;
            xrLabel7.Visible = xrPageInfo4.Visible = CurrentUser.ShowRunTime;
        }
        /// <summary>
        /// Raised by the report when it needs its data. Routing it to AttachDataSource defers
        /// loading until the document is built rather than at construction.
        /// </summary>
        void ClientBillReport_DataSourceDemanded(object sender, EventArgs e)
        {
            AttachDataSource();
        }


    }
}
