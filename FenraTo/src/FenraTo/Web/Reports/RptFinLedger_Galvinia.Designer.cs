namespace FenraTo.Web.Reports {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using System.Data;
    using System.IO;
    
    public partial class RptFinLedger_Galvinia : SolvoRa.Report.ReportBase {
        
        public string lcAAAA;
        
        public string lcClientCode;
        
        public string lcComplianceOfficer;
        
        public string lcComplianceEmailId;
        
        public string lcComplianceContact;
        
        public string lcCompanayPANNo;
        
        public string lcHeader1;
        
        public string lcHeader2;
        
        public string lcHeader3;
        
        public string lcLastLine1;
        
        public string lcLastLine2;
        
        public string lcLastLine3;
        
        public string lcLastLine4;
        
        public string lcLastLine5;
        
        public System.Data.DataSet moRpt;
        
        DevExpress.XtraReports.UI.DetailBand 
                Detail;

        DevExpress.XtraReports.UI.TopMarginBand 
                TopMargin;

        DevExpress.XtraReports.UI.BottomMarginBand 
                BottomMargin;

        DevExpress.XtraReports.UI.PageHeaderBand 
                PageHeader;

        public DevExpress.XtraReports.UI.XRPictureBox logoReportHeader;

        DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;

        private DevExpress.XtraReports.Parameters.Parameter parameter3;

        private DevExpress.XtraReports.Parameters.Parameter parameter4;

        private DevExpress.XtraReports.Parameters.Parameter parameter5;

        private DevExpress.XtraReports.Parameters.Parameter parameter6;

        private DevExpress.XtraReports.Parameters.Parameter parameter7;

        private DevExpress.XtraReports.Parameters.Parameter parameter8;

        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;

        private DevExpress.XtraReports.UI.DetailBand Detail2;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;

        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;

        private DevExpress.XtraReports.UI.DetailBand Detail3;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;

        public DevExpress.XtraReports.UI.XRLabel lblExchange;

        public DevExpress.XtraReports.UI.XRLabel lblSegment;

        public DevExpress.XtraReports.UI.XRLabel lblActivation;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;

        internal DevExpress.XtraReports.UI.XRTable xrTable1;

        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow1;

        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

        internal DevExpress.XtraReports.UI.XRTable xrTable7;

        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow7;

        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell20;

        private DevExpress.XtraReports.UI.XRLabel lblFooter;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField7;

        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;

        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle5;

        private DevExpress.XtraReports.UI.XRTable xrTable9;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;

        private DevExpress.XtraReports.UI.XRTableCell retDebitAmt;

        private DevExpress.XtraReports.UI.XRTableCell tblCellFootoverdue;

        private DevExpress.XtraReports.UI.XRTableCell retCreditAmt;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;

        private DevExpress.XtraReports.UI.XRTableCell tblCellCompany;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;

        private DevExpress.XtraReports.UI.XRTable xrTable10;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField8;

        private DevExpress.XtraReports.UI.XRLine phLine;

        private DevExpress.XtraReports.UI.XRTable xrTable5;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;

        private DevExpress.XtraReports.UI.XRTable xrTable6;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;

        private DevExpress.XtraReports.UI.XRLine xrLine1;

        private DevExpress.XtraReports.UI.XRLine xrLine2;

        private DevExpress.XtraReports.UI.XRTable xrTable2;

        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;

        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;

        public DevExpress.XtraReports.UI.XRLabel xrLabel19;

        public DevExpress.XtraReports.UI.XRLabel xrLabel20;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

        public DevExpress.XtraReports.UI.XRLabel xrLabel21;

        public DevExpress.XtraReports.UI.XRLabel xrLabel23;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;

        public DevExpress.XtraReports.UI.XRLabel xrLabel22;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;

        public DevExpress.XtraReports.UI.XRLabel lblCrAmount;

        public DevExpress.XtraReports.UI.XRLabel lblNetCrAmount;

        public DevExpress.XtraReports.UI.XRLabel lblCumulativefigure;

        public DevExpress.XtraReports.UI.XRLabel lblDate;

        public DevExpress.XtraReports.UI.XRLabel lblNetDrBalance;

        public DevExpress.XtraReports.UI.XRLabel lblEntryWiseFigure;

        public DevExpress.XtraReports.UI.XRLabel lblMode;

        public DevExpress.XtraReports.UI.XRLabel lblDrAmount;

        public DevExpress.XtraReports.UI.XRLabel xrLabel2;

        public DevExpress.XtraReports.UI.XRLabel lblDescription;

        public DevExpress.XtraReports.UI.XRLabel xrLabel1;

        public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine2;

        public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine3;

        public DevExpress.XtraReports.UI.XRLabel ctxtHeaderLine1;

        public DevExpress.XtraReports.UI.XRLabel lblConfirmationofAccounts;

        public DevExpress.XtraReports.UI.XRLabel lblDearSir;

        public DevExpress.XtraReports.UI.XRLabel ctxtState;

        public DevExpress.XtraReports.UI.XRLabel ctxtCountry;

        public DevExpress.XtraReports.UI.XRLabel xrLabel6;

        public DevExpress.XtraReports.UI.XRLabel xrLabel4;

        public DevExpress.XtraReports.UI.XRLabel xrLabel5;

        public DevExpress.XtraReports.UI.XRLabel ctxtFromToDate;

        public DevExpress.XtraReports.UI.XRLabel ctxtPartyName;

        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceDetails;

        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;

        public DevExpress.XtraReports.UI.XRLabel ctxtPartyCode2;

        public DevExpress.XtraReports.UI.XRLabel ctxtAddress1;

        public DevExpress.XtraReports.UI.XRLabel ctxtAddress3;

        public DevExpress.XtraReports.UI.XRLabel ctxtCityPincode;

        public DevExpress.XtraReports.UI.XRLabel ctxtProductDescription;

        public DevExpress.XtraReports.UI.XRLabel ctxtAddress2;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;

        public DevExpress.XtraReports.UI.XRLabel xrLabel55;

        public DevExpress.XtraReports.UI.XRLabel xrLabel54;

        public DevExpress.XtraReports.UI.XRLabel xrLabel56;

        public DevExpress.XtraReports.UI.XRLabel xrLabel58;

        public DevExpress.XtraReports.UI.XRLabel xrLabel57;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader9;

        public DevExpress.XtraReports.UI.XRLabel xrLabel67;

        public DevExpress.XtraReports.UI.XRLabel xrLabel66;

        public DevExpress.XtraReports.UI.XRLabel xrLabel65;

        public DevExpress.XtraReports.UI.XRLabel xrLabel70;

        public DevExpress.XtraReports.UI.XRLabel xrLabel69;

        public DevExpress.XtraReports.UI.XRLabel xrLabel68;

        public DevExpress.XtraReports.UI.XRLabel xrLabel61;

        public DevExpress.XtraReports.UI.XRLabel xrLabel60;

        public DevExpress.XtraReports.UI.XRLabel xrLabel64;

        public DevExpress.XtraReports.UI.XRLabel xrLabel63;

        public DevExpress.XtraReports.UI.XRLabel xrLabel62;

        private DevExpress.XtraReports.Parameters.Parameter param_VPNhdr;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;

        private DevExpress.XtraReports.UI.CalculatedField sumOfFoCumulativeAmt;

        private DevExpress.XtraReports.UI.CalculatedField sumOfFoNetBalance;

        private DevExpress.XtraReports.UI.CalculatedField sumOfFoEntryWiseNetBalance;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;

        public DevExpress.XtraReports.UI.XRLabel xrLabel34;

        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        private DevExpress.XtraReports.Parameters.Parameter pDP;

        public DevExpress.XtraReports.UI.XRLabel xrLabel42;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;

        public DevExpress.XtraReports.UI.XRLabel xrLabel40;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo9;

        public DevExpress.XtraReports.UI.XRLabel xrLabel50;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel41;

        public DevExpress.XtraReports.UI.XRLabel xrLabel43;

        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceCr_SSL;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceDr_SSL;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;

        private DevExpress.XtraReports.UI.XRLine xrLinesideline;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceCr_Galvinia;
        
        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceDr_Galvinia;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceCr_DIT;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceDr_DIT;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceCr_SoltaRix;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalanceDr_SoltaRix;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;

        private DevExpress.XtraReports.UI.XRSubreport xrsubrptFooter;

        private DevExpress.XtraReports.Parameters.Parameter pFramework;

        private DevExpress.XtraReports.UI.CalculatedField calculatedFieldPrevCummBalance;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField4;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField5;

        private DevExpress.XtraReports.Parameters.Parameter pData;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine3;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine1;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine2;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine5;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine4;

        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalance_BdBL_Cr;
        
        private DevExpress.XtraReports.Parameters.Parameter parNetLedgerBalance_BdBL_Dr;

        private DevExpress.XtraReports.Parameters.Parameter pNetLedgerBalanceCr_BIL;

        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;

        public DevExpress.XtraReports.UI.XRLabel txtPinCode;

        public DevExpress.XtraReports.UI.XRLabel txtAdd1;

        public DevExpress.XtraReports.UI.XRLabel txtAdd2;

        public DevExpress.XtraReports.UI.XRLabel txtCountry;

        public DevExpress.XtraReports.UI.XRLabel txtAdd3;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2_CDSL;

        private DevExpress.XtraReports.UI.XRControlStyle Title;

        private DevExpress.XtraReports.UI.XRControlStyle DetailCaption1;

        private DevExpress.XtraReports.UI.XRControlStyle DetailData1_Odd;

        private DevExpress.XtraReports.UI.XRControlStyle PageInfo;

        private DevExpress.XtraReports.UI.XRControlStyle GroupHeaderBand1Title;

        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Even;

        private DevExpress.XtraReports.UI.XRControlStyle BorderLines;

        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;

        private DevExpress.XtraReports.UI.XRControlStyle DetailData3_Odd;

        private DevExpress.XtraReports.UI.XRControlStyle DetailData1_Even;

        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;

        private DevExpress.XtraReports.UI.XRLabel xrLabel3;

        public DevExpress.XtraReports.UI.XRLabel xrLabel29;

        public DevExpress.XtraReports.UI.XRLabel xrLabel32;

        public DevExpress.XtraReports.UI.XRLabel xrLabel28;

        public DevExpress.XtraReports.UI.XRLabel xrLabel30;

        public DevExpress.XtraReports.UI.XRLabel xrLabel31;

        public DevExpress.XtraReports.UI.XRLabel xrLabel24;

        private DevExpress.XtraReports.Parameters.Parameter pMessage;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel71;

        public DevExpress.XtraReports.UI.XRLabel xrLabel72;

        public DevExpress.XtraReports.UI.XRLabel xrLabel73;

        public DevExpress.XtraReports.UI.XRLabel xrLabel74;

        public DevExpress.XtraReports.UI.XRLabel xrLabel75;

        public DevExpress.XtraReports.UI.XRLabel xrLabel76;

        public DevExpress.XtraReports.UI.XRLabel xrLabel77;

        public DevExpress.XtraReports.UI.XRLabel xrLabel78;

        public DevExpress.XtraReports.UI.XRLabel xrLabel79;

        private DevExpress.XtraReports.UI.CalculatedField calculatedFieldPrevCumBalance;

        private DevExpress.XtraReports.UI.XRLine xrLine21;

        private DevExpress.XtraReports.UI.XRLine xrLinesidelineH;

        internal DevExpress.XtraReports.UI.XRTable xrTable23;

        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow23;

        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell1;

        internal DevExpress.XtraReports.UI.XRTable xrTable26;

        internal DevExpress.XtraReports.UI.XRTableRow xrTableRow26;

        internal DevExpress.XtraReports.UI.XRTableCell xrTableCell4;

        internal DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;

        private DevExpress.XtraReports.UI.XRLine xrLine17;

        public DevExpress.XtraReports.UI.XRLabel xrF_F5;

        public DevExpress.XtraReports.UI.XRPageInfo xrF_F6;

        public DevExpress.XtraReports.UI.XRPageInfo xrF_F2;

        public DevExpress.XtraReports.UI.XRLabel xrF_F3;

        public DevExpress.XtraReports.UI.XRLabel xrF_F1;

        public DevExpress.XtraReports.UI.XRPageInfo xrF_F4;

        public DevExpress.XtraReports.UI.XRLabel xrF1;

        private DevExpress.XtraReports.UI.XRLabel xrLabel7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel191;

        private DevExpress.XtraReports.UI.XRPictureBox pbQueries;

        public DevExpress.XtraReports.UI.XRLabel ctxtCompliancePerson;

        public DevExpress.XtraReports.UI.XRLabel xrLabel183;

        public DevExpress.XtraReports.UI.XRLabel ctxtQwery;

        public DevExpress.XtraReports.UI.XRLabel ctxtSEBINoLabel;

        public DevExpress.XtraReports.UI.XRLabel ctxtSEBINo;

        public DevExpress.XtraReports.UI.XRLabel txtCompLabel;

        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail_Tele;

        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyWebSite;

        internal DevExpress.XtraReports.UI.XRPictureBox picAssetName;

        private DevExpress.XtraReports.UI.XRLine xrLine5;

        public DevExpress.XtraReports.UI.XRLabel xrLabel12;

        public DevExpress.XtraReports.UI.XRLabel xrLabel39;

        public DevExpress.XtraReports.UI.XRLabel xrLabel17;

        private DevExpress.XtraReports.Parameters.Parameter pParty;

        private DevExpress.XtraReports.Parameters.Parameter pFromDate;

        private DevExpress.XtraReports.Parameters.Parameter pToDate;

        private System.Data.DataTable dtDistinctPartyCode = new System.Data.DataTable();

        private string lcValueXML = string.Empty;

        private string lcFileRoute = string.Empty;

        private string lcReportXML = string.Empty;

        private string lcRptNameXML = string.Empty;

        private string lcFormRoute = string.Empty;
        
        public bool llShowOpening = true;
        
        public double lnDrAmount = 0;
        
        public double lnCrAmount = 0;
        
        public double lnNetDrBal = 0;
        
        public double lnNetCrBal = 0;
        
        public double lnDrBalance = 0;
        
        public double lnCrBalance = 0;

        private System.Data.DataSet mDemat;

        Model.modUser currentuser = new Model.modUser();

        System.Collections.Generic.List<Model.MainReport.AdsReportImage> loAdsRptImg = null; 

        System.Drawing.Image mlogo = null;

        System.IO.MemoryStream mLogomemory = null;

        string optType = "";

        System.Collections.Generic.List<Model.ReportStatus> reportStstus = null;
        private System.ComponentModel.IContainer components = null;

        public RptFinLedger_Galvinia() {
            this.InitializeComponent();
            currentuser = AppUser.GetUserObj();
            RequestParameters = false;
            base.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.RptPnLTrialBalanceNew_DataSourceDemanded);
        }

        public RptFinLedger_Galvinia(Model.modUser CurrentUser, System.Drawing.Image img) {
            this.InitializeComponent();
            currentuser = CurrentUser;
            mlogo = img;
            base.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.RptPnLTrialBalanceNew_DataSourceDemanded);
        }
        public RptFinLedger_Galvinia(System.Data.DataSet moRpt, System.Data.DataSet moDemat, string path, System.IO.MemoryStream logo) {
            this.InitializeComponent();
            mLogomemory = logo;
            this.moRpt = moRpt;
            mDemat = moDemat;
            base.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.RptPnLTrialBalanceNew_DataSourceDemanded);
        }
        public RptFinLedger_Galvinia(System.Data.DataSet moRpt, Model.modUser CurrentUser, System.Drawing.Image mLogo, string OptType = "", System.Collections.Generic.List<Model.MainReport.AdsReportImage> loAdsRptImg = null)
        {
            this.InitializeComponent();
            mlogo = mLogo;
            currentuser = CurrentUser;
            this.moRpt = moRpt;
            this.loAdsRptImg = loAdsRptImg;
            if (OptType != "RETURN")
            {
                base.DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.RptPnLTrialBalanceNew_DataSourceDemanded);
            }
        }
        public event PDFGenerated PDFGenerates = null;
    }
}
