namespace FenraTo.Web.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using DevExpress.XtraReports.UI;
    using Model;
    using System.IO;
    
    public partial class QtrDematConf : XtraReport
    {
        public string lcHeaderLine;

        public string lcFooterLine1, lcFooterLint2, lcFooterLint3, lcCompanayPANNo;
        public string Folderath = string.Empty;
        modUser CurrentUser = new modUser();
        public DataSet moRpt;
        Image logo = null;
        MemoryStream mms = null;
        public string loCompanyDetails = "";
        
        public List<PDFqfoDemat> loDematPDF;
        public List<PDFAnnexure> loClient;

        private BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter1;
        private DevExpress.XtraReports.Parameters.Parameter parameter2;
        private DevExpress.XtraReports.Parameters.Parameter parameter3;
        private DevExpress.XtraReports.Parameters.Parameter parameter4;
        private DevExpress.XtraReports.Parameters.Parameter parameter5;
        private DevExpress.XtraReports.Parameters.Parameter parameter6;
        private DevExpress.XtraReports.Parameters.Parameter parameter7;
        private TopMarginBand topMarginBand1;
        private TopMarginBand topMarginBand2;
        private BottomMarginBand bottomMarginBand2;
        private DetailBand detailBand1;
        private DevExpress.XtraReports.Parameters.Parameter parameter8;
        public XRLabel xrLabel32;
        public XRLabel xrLabel31;
        public XRLabel xrLabel28;
        public XRLabel xrLabel35;
        private XRLine xrLine1;
        public XRLabel xrLabel30;
        public XRLabel xrLabel39;
        public XRLabel xrLabel2;
        public XRLabel ctxtExchange;
        public XRLabel xrLabel1;
        public XRLabel xrLabel33;
        public XRLabel ctxtCompanyName;
        private XRLine xrLine2;
        public XRLabel ctxtFromToDate;
        public XRLabel xrLabel34;
        public XRLabel ctxtCompAdd;
        public XRLabel xrLabel37;
        public XRLabel xrLabel36;
        public XRLabel ctxtComplianceOfficer;
        public XRLabel ctxtComplianceEmail;
        public XRLabel ctxtComplianceContact;
        private GroupHeaderBand groupHeaderBand1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private CalculatedField calculatedField1;
        private CalculatedField calculatedField2;
        private CalculatedField calculatedField3;
        private CalculatedField calculatedField4;
        private CalculatedField calculatedField5;
        private CalculatedField calculatedField6;
        private CalculatedField calculatedField7;
        private XRLine xrLine3;
        private PageFooterBand pageFooterBand1;
        public XRPageInfo xrPageInfo6;
        public XRPageInfo xrPageInfo5;
        public XRPageInfo xrPageInfo4;
        public XRLabel xrLabel46;
        public XRLabel xrLabel23;
        public XRLabel xrLabel48;
        public XRLabel xrLabel47;
        public XRLabel xrLabel22;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell14;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell15;
        private DevExpress.XtraReports.Parameters.Parameter parameter9;
        private DevExpress.XtraReports.Parameters.Parameter parameter10;
        public XRLabel xrLabel4;
        public XRLabel xrLabel50;
        private DevExpress.XtraReports.Parameters.Parameter parameter11;
        public XRLabel xrLabel29;
        public XRLabel xrLabel27;
        public XRLabel xrLabel10;
        public XRLabel xrLabel8;
        public XRLabel xrLabel41;
        public XRLabel xrLabel40;
        public XRLabel xrLabel43;
        public XRLabel xrLabel42;
        private XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.Parameters.Parameter parameter12;
        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        private DevExpress.XtraReports.Parameters.Parameter parameter14;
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
        public XRLabel ctxtCorrAdd;
        public XRLabel xrLabel60;
        public XRLabel xrLabel61;
        public XRLabel xrLabel57;
        public XRLabel xrLabel58;
        public XRLabel ctxtSplMsg;
        private DevExpress.XtraReports.Parameters.Parameter parameter15;
        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        public XRLabel xrLabel52;
        private GroupHeaderBand groupHeaderBand2;
        public XRLabel xrLabel44;
        public XRLabel xrLabel3;
        public XRLabel xrLabel49;
        public XRLabel xrLabel53;
        public XRLabel xrLabel38;
        public XRLabel xrLabel55;
        public XRLabel xrLabel54;
        public XRLabel xrLabel24;
        public XRLabel xrLabel56;
        public XRLabel xrLabel51;
        public XRLabel txtCityPinCodeState;
        private GroupHeaderBand groupHeaderBand3;
        internal XRLabel headerLabel1;
        internal XRLabel headerLabel2;
        internal XRLabel headerLabel3;
        internal XRLabel headerLabel4;
        internal XRLabel headerLabel5;
        internal XRLabel headerLabel6;
        internal XRLabel headerLabel7;
        internal XRLabel headerLabel8;
        internal XRLabel headerLabel9;
        internal XRLabel headerLabel10;
        internal XRLabel headerLabel11;
        internal XRLabel headerLabel12;
        internal XRLabel headerLabel13;
        internal XRLabel headerLabel14;
        public XRLabel xrLabel26;
        private GroupFooterBand groupFooterBand1;
        public XRLabel xrLabel5;
        public XRLabel xrLabel9;
        public XRLabel xrLabel25;
        private XRLine xrLine4;
        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        private System.ComponentModel.IContainer components = null;
        
        public QtrDematConf()
        {
            InitializeComponent();
			DataSourceDemanded += QtrDematConf_DataSourceDemanded;
        }
        
        public QtrDematConf(modUser CurrentUser,Image img)
        {
            InitializeComponent();
            this.CurrentUser = CurrentUser;
            if (System.Configuration.ConfigurationManager.AppSettings[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468542)] != null && System.Configuration.ConfigurationManager.AppSettings[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(468542)] == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(187677))
            {
                xrLabel46.Visible = xrLabel47.Visible = xrPageInfo6.Visible = xrPageInfo5.Visible = false;
            }
            logo = img;
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);

            if (CurrentUser.FirmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(12591))
            {
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(9F, 32F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.CenterImage;
                xrPictureBox1.ImageUrl = logoUrl;
            }
            else
            {
                xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(24.58289F, 30.41665F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(165.6644F, 60.29169F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
                xrPictureBox1.StylePriority.UseBorders = false;

                if (!string.IsNullOrWhiteSpace(logoUrl))
                {

                    xrPictureBox1.ImageUrl = logoUrl;
                }
                else if (mms != null && mms.Length > 0)
                {
                    xrPictureBox1.Image = Image.FromStream(mms);
                }
                else if (logo != null)
                {
                    xrPictureBox1.Image = logo;
                }
            }
            DataSourceDemanded += QtrDematConf_DataSourceDemanded;
        }
        public QtrDematConf(DataSet moRpt, MemoryStream logo)
        {
            InitializeComponent();
            mms = logo;
            string logoUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            if (!string.IsNullOrWhiteSpace(logoUrl))
            {
                xrPictureBox1.ImageUrl = logoUrl;
                mms = null;
            }

            this.moRpt = moRpt;
            DataSourceDemanded += QtrDematConf_DataSourceDemanded;
        }
        public QtrDematConf(DataSet moRpt,string path,DevExpress.XtraReports.Parameters.Parameter[] param)
        {
            InitializeComponent();
            DataSourceDemanded += QtrDematConf_DataSourceDemanded;
            Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(354767)].Value = Convert.ToString(param[2].Value);
            Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361950)].Value = param[4].Value;
            Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(361971)].Value = param[5].Value;
            this.moRpt = moRpt;
            string fileName = path;
            this.ExportToPdf(fileName);
        }
    
       void Report_VisibilitySetting()
        {
            if (CurrentUser.FirmNumber == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(13053))
            {
                xrLabel46.Visible = false;
                xrPageInfo6.Visible = false;
                xrLabel47.Visible = false;
                xrPageInfo5.Visible = false;
            }
            else
            {
                xrLabel46.Visible = CurrentUser.ShowRunDate;
                xrPageInfo6.Visible = CurrentUser.ShowRunDate;
                xrLabel47.Visible = CurrentUser.ShowRunTime;
                xrPageInfo5.Visible = CurrentUser.ShowRunTime;
            }
        }
        public void Attachmentg()
        {
            Report_VisibilitySetting();
            foreach (var item in loClient)
            {
                if (loDematPDF != null && loDematPDF.Count > 0)
                {
                    var res = loDematPDF.Where(r => r.ClientCode == item.ClientCode).ToList();
                    DataMember = null;
                    DataSource = null;
                    if (res != null && res.Count > 0)
                    {
                        DataSourceDemanded -= QtrDematConf_DataSourceDemanded;
                        DataSource = res;
                        string fileName = Folderath + res[0].ClientCode.Trim() + "_Dematpdf.pdf";
                        if (!File.Exists(fileName))
                            this.ExportToPdf(fileName);
                        DataSourceDemanded -= QtrDematConf_DataSourceDemanded;
                        Pages.Clear();
                    }
                }
            }
        }
	}
}
