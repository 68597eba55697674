namespace FenraTo.Web.Reports {
    using System;
    using DevExpress.XtraReports.UI;
    
    
    public partial class ZALVITROCashContract : SolvoRa.Report.ReportBase {
        private DateTime currentDate;

        private int counter;

        private DetailBand detailBand1;

        private TopMarginBand topMarginBand1;

        private BottomMarginBand bottomMarginBand1;

        private PageHeaderBand pageHeaderBand1;

        private DevExpress.XtraReports.Parameters.Parameter parameter1;

        private DevExpress.XtraReports.Parameters.Parameter parameter2;

        private GroupFooterBand groupFooterBand1;

        private GroupHeaderBand groupHeaderBand1;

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

        private DetailReportBand detailReportBand1;

        private DetailBand detailBand2;

        private GroupHeaderBand groupHeaderBand2;

        private XRTable xrTable1;

        private XRTableRow xrTableRow1;

        private XRTableCell xrTableCell1;

        private DetailReportBand detailReportBand2;

        private DetailBand detailBand3;

        private GroupHeaderBand groupHeaderBand3;

        private GroupHeaderBand groupHeaderBand4;

        private GroupFooterBand groupFooterBand2;

        private XRTableCell xrTableCell2;

        private XRTableCell xrTableCell3;

        private XRTableCell xrTableCell4;

        private XRTableCell xrTableCell5;

        private XRTableCell xrTableCell6;

        private XRTableCell xrTableCell7;

        private GroupFooterBand groupFooterBand3;

        private GroupHeaderBand groupHeaderBand5;

        public XRLabel xrLabel8;

        private DevExpress.XtraReports.Parameters.Parameter parameter3;

        public XRLabel ctxtCompanyEmailID;

        public XRLabel ctxtCompanyWebSite;

        public XRLabel ctxtOfficeAddress;

        public XRLabel ctxtMember;

        public XRLabel ctxtComplianceOfficer;

        public XRLabel ctxtCorporateOfficeAddress;

        public XRLabel ctxtTradingMemberID;

        private CalculatedField calculatedField1;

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

        public XRLabel xrLabel13;

        public XRLabel ctxtDirector4;

        public XRLabel ctxtDirector5;

        public XRLabel ctxtDirector3;

        public XRLabel ctxtDirector2;

        public XRLabel ctxtDirector1;

        public XRLabel xrLabel35;

        private CalculatedField calculatedField2;

        public XRLabel xrLabel3;

        public XRLabel xrLabel26;

        public XRLabel xrLabel4;

        public XRLabel xrLabel28;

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

        private XRTableCell xrTableCell21;

        private XRTable xrTable3;

        private XRTableRow xrTableRow3;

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

        private XRTableCell xrTableCell34;

        private XRTableCell xrTableCell35;

        private XRTable xrTable4;

        private XRTableRow xrTableRow4;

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

        private XRTableCell xrTableCell47;

        private XRTableCell xrTableCell48;

        private XRTableCell xrTableCell49;

        private XRTableRow xrTableRow5;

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

        private XRTableCell xrTableCell60;

        private XRTableCell xrTableCell61;

        private XRTableCell xrTableCell62;

        private XRTableCell xrTableCell63;

        public XRLabel dtxtSettlementDate;

        public XRLabel ctxtSettlementNo;

        private XRLabel xrLabel39;

        public XRLabel ctxtPANNo;

        public XRLabel ctxtClientAddress3;

        public XRLabel ctxtClientAddress2;

        public XRLabel xrLabel10;

        public XRLabel ctxtClientAddress1;

        public XRLabel ctxtClientCodeName;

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

        public XRLabel ctxtDealingAddress1;

        public XRLabel xrLabel12;

        public XRLabel xrLabel1;

        public XRLabel xrLabel20;

        public XRLabel xrLabel19;

        private XRPictureBox xrPictureBox1;

        public XRLabel ctxtDealingAddress3;

        public XRLabel ctxtDealingAddress2;

        private DevExpress.XtraReports.Parameters.Parameter parameter4;

        private GroupHeaderBand groupHeaderBand6;

        private DevExpress.XtraReports.Parameters.Parameter parameter5;

        public XRLabel xrLabel22;

        private XRTableCell xrTableCell64;

        private XRTableCell xrTableCell65;

        private XRTableCell xrTableCell66;

        private XRCrossBandBox xrCrossBandBox15;

        private XRCrossBandBox xrCrossBandBox16;

        private XRCrossBandBox xrCrossBandBox17;

        private XRCrossBandBox xrCrossBandBox18;

        private XRCrossBandBox xrCrossBandBox19;

        private XRCrossBandBox xrCrossBandBox20;

        private XRCrossBandBox xrCrossBandBox21;

        private XRCrossBandBox xrCrossBandBox22;

        private XRCrossBandBox xrCrossBandBox23;

        private XRCrossBandBox xrCrossBandBox24;

        private XRCrossBandBox xrCrossBandBox25;

        private XRCrossBandBox xrCrossBandBox26;

        private XRCrossBandBox xrCrossBandBox27;

        private XRCrossBandBox xrCrossBandBox28;

        private XRCrossBandBox xrCrossBandBox29;

        private XRCrossBandBox xrCrossBandBox30;

        private XRCrossBandBox xrCrossBandBox31;

        private XRCrossBandBox xrCrossBandBox32;

        private XRCrossBandBox xrCrossBandBox33;

        private XRCrossBandBox xrCrossBandBox34;

        private XRCrossBandBox xrCrossBandBox35;

        private XRCrossBandBox xrCrossBandBox36;

        private XRCrossBandBox xrCrossBandBox37;

        private XRCrossBandBox xrCrossBandBox38;

        private XRCrossBandBox xrCrossBandBox39;

        private XRCrossBandBox xrCrossBandBox40;

        private XRCrossBandBox xrCrossBandBox41;

        private XRCrossBandBox xrCrossBandBox42;

        private XRCrossBandBox xrCrossBandBox43;

        private XRCrossBandBox xrCrossBandBox44;

        private XRCrossBandBox xrCrossBandBox45;

        private XRCrossBandBox xrCrossBandBox46;

        private XRCrossBandBox xrCrossBandBox47;

        private XRCrossBandBox xrCrossBandBox48;

        private XRCrossBandBox xrCrossBandBox49;

        private XRCrossBandBox xrCrossBandBox50;

        private XRCrossBandBox xrCrossBandBox51;

        private XRCrossBandBox xrCrossBandBox52;

        private XRCrossBandBox xrCrossBandBox53;

        private XRCrossBandBox xrCrossBandBox54;

        private XRCrossBandBox xrCrossBandBox55;

        private XRCrossBandBox xrCrossBandBox56;

        private XRCrossBandBox xrCrossBandBox57;

        private XRTableCell xrTableCell67;

        private XRTableCell xrTableCell68;

        private XRTableCell xrTableCell69;

        private XRTableCell xrTableCell70;

        private XRTableCell xrTableCell71;

        public XRLabel xrLabel42;

        public XRLabel xrLabel31;

        public XRLabel xrLabel27;

        public XRLabel xrLabel25;

        public XRLabel xrLabel24;

        public XRLabel dtxtInstalledDate;

        public XRLabel xrLabel14;

        public XRLabel ctxtSTaxRegn;

        public XRLabel ctxtAuthorizedSignatory1;

        public XRLabel ctxtAuthorizedSignatory2;

        public XRLabel xrLabel40;

        public XRLabel xrLabel37;

        public XRLabel xrLabel36;

        public XRLabel ctxtPlaceInstalled;

        public XRLabel ctxtMemberofStockExchange;

        public XRLabel ctxtCompanyPANNo;

        public XRLabel xrLabel48;
        
        public XRLabel ctxtForCompanyName;
        
        public XRLabel ctxtYoursFaithfully;

        public XRLabel xrLabel43;

        public XRLabel xrLabel29;

        public XRLabel ctxtAmountInRs;

        private DevExpress.XtraReports.Parameters.Parameter parameter6;

        public XRLabel ctxtSpecialMessage;
        
        public XRLabel xrLabel300;
        
        public XRLabel xrLabel301;

        public XRLabel xrLabel304;

        public XRLabel xrLabel303;

        public XRLabel xrLabel302;

        public XRLabel xrLabel305;

        public XRLabel xrLabel306;

        public XRLabel xrLabel32;

        private XRControlStyle xrControlStyle1;
		
		private DevExpress.XtraReports.Parameters.Parameter parameter7;
		
		private XRPictureBox xrPictureBox2;
		
		private XRTableRow xrTableRow6;
		
		private XRTableCell xrTableCell72;
		
		private XRTableCell xrTableCell73;
		
		private XRTableCell xrTableCell74;
		
		private XRTableCell xrTableCell75;
		
		private XRTableCell xrTableCell76;
		
		private XRTableCell xrTableCell77;
		
		private XRTableCell xrTableCell78;
		
		private XRTableCell xrTableCell79;
		
		private XRTableCell xrTableCell80;
		
		private XRTableCell xrTableCell81;
		
		private XRTableCell xrTableCell82;
		
		private XRTableCell xrTableCell83;
		
		private XRTableCell xrTableCell84;
		
		private XRTableCell xrTableCell85;
		
		private XRTableCell xrTableCell86;

		private DevExpress.XtraReports.Parameters.Parameter parameter8;
    }
}
