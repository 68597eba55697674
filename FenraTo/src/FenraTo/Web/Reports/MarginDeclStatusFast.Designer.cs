namespace FenraTo.Web.Reports {
    public partial class MarginDeclStatusFast : SolvoRa.Report.ReportBase {
        private DevExpress.XtraReports.UI.DetailBand Detail;

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand1;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand1;

        private DevExpress.XtraReports.UI.DetailBand detailBand1;

        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;

        private DevExpress.XtraReports.UI.XRLabel label1;

        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo1;

        private DevExpress.XtraReports.UI.XRLabel label2;

        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo2;

        private DevExpress.XtraReports.UI.XRLabel label3;

        internal DevExpress.XtraReports.UI.XRPageInfo pageInfo3;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyName;

        private DevExpress.XtraReports.Parameters.Parameter parameter1;

        private DevExpress.XtraReports.Parameters.Parameter parameter2;

        private DevExpress.XtraReports.Parameters.Parameter parameter3;

        private DevExpress.XtraReports.UI.XRLabel label4;

        private DevExpress.XtraReports.UI.XRLabel label5;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtClientAddress3;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtClientCodeName;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField2;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel11;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel18;

        public DevExpress.XtraReports.UI.XRLabel xrLabel17;

        public DevExpress.XtraReports.UI.XRLabel xrLabel16;

        public DevExpress.XtraReports.UI.XRLabel xrLabel9;

        public DevExpress.XtraReports.UI.XRLabel xrLabel14;

        public DevExpress.XtraReports.UI.XRLabel xrLabel15;

        public DevExpress.XtraReports.UI.XRLabel xrLabel1;

        public DevExpress.XtraReports.UI.XRLabel xrLabel67;

        public DevExpress.XtraReports.UI.XRLabel xrLabel8;

        public DevExpress.XtraReports.UI.XRLabel xrLabel6;

        private DevExpress.XtraReports.UI.XRTable table1;

        private DevExpress.XtraReports.UI.XRTableRow tableRow1;

        private DevExpress.XtraReports.UI.XRTableCell tableCell1;

        private DevExpress.XtraReports.UI.XRTableCell tableCell2;

        private DevExpress.XtraReports.UI.XRTableCell tableCell3;

        private DevExpress.XtraReports.UI.XRTableCell tableCell4;

        private DevExpress.XtraReports.UI.XRTableCell tableCell5;

        private DevExpress.XtraReports.UI.XRTableCell tableCell6;

        private DevExpress.XtraReports.UI.XRTableCell tableCell7;

        private DevExpress.XtraReports.UI.XRTableCell tableCell8;

        private DevExpress.XtraReports.UI.XRTableCell tableCell9;

        private DevExpress.XtraReports.UI.XRTableCell tableCell10;

        private DevExpress.XtraReports.UI.XRTableCell tableCell11;

        private DevExpress.XtraReports.UI.XRTableCell tableCell12;

        private DevExpress.XtraReports.UI.XRTableCell tableCell13;

        public DevExpress.XtraReports.UI.XRLabel xrLabel2;

        public DevExpress.XtraReports.UI.XRLabel xrLabel3;

        public DevExpress.XtraReports.UI.XRLabel xrLabel29;

        public DevExpress.XtraReports.UI.XRLabel xrLabel28;

        public DevExpress.XtraReports.UI.XRLabel xrLabel27;

        public DevExpress.XtraReports.UI.XRLabel xrLabel26;

        public DevExpress.XtraReports.UI.XRLabel xrLabel25;

        public DevExpress.XtraReports.UI.XRLabel xrLabel24;

        public DevExpress.XtraReports.UI.XRLabel xrLabel23;

        public DevExpress.XtraReports.UI.XRLabel xrLabel22;

        public DevExpress.XtraReports.UI.XRLabel xrLabel21;

        public DevExpress.XtraReports.UI.XRLabel xrLabel20;

        public DevExpress.XtraReports.UI.XRLabel xrLabel19;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand1;

        private DevExpress.XtraReports.UI.XRTable table2;

        private DevExpress.XtraReports.UI.XRTableRow tableRow2;

        private DevExpress.XtraReports.UI.XRTableCell tableCell14;

        private DevExpress.XtraReports.UI.XRTableCell tableCell15;

        private DevExpress.XtraReports.UI.XRTableCell tableCell16;

        private DevExpress.XtraReports.UI.XRTableCell tableCell17;

        private DevExpress.XtraReports.UI.XRTableCell tableCell18;

        private DevExpress.XtraReports.UI.XRTableCell tableCell19;

        private DevExpress.XtraReports.UI.XRTableCell tableCell20;

        private DevExpress.XtraReports.UI.XRTableCell tableCell21;

        private DevExpress.XtraReports.UI.XRTableCell tableCell22;

        private DevExpress.XtraReports.UI.XRTableCell tableCell23;

        private DevExpress.XtraReports.UI.XRTableCell tableCell24;

        private DevExpress.XtraReports.UI.XRTableCell tableCell25;

        private DevExpress.XtraReports.UI.XRTableCell tableCell26;

        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand2;

        private DevExpress.XtraReports.UI.DetailBand detailBand2;

        public DevExpress.XtraReports.UI.XRLabel xrLabel31;

        public DevExpress.XtraReports.UI.XRLabel xrLabel35;

        public DevExpress.XtraReports.UI.XRLabel xrLabel34;

        public DevExpress.XtraReports.UI.XRLabel xrLabel33;

        public DevExpress.XtraReports.UI.XRLabel xrLabel32;

        public DevExpress.XtraReports.UI.XRLabel xrLabel37;

        public DevExpress.XtraReports.UI.XRLabel xrLabel36;

        private DevExpress.XtraReports.UI.XRTable table3;

        private DevExpress.XtraReports.UI.XRTableRow tableRow3;

        private DevExpress.XtraReports.UI.XRTableCell tableCell27;

        private DevExpress.XtraReports.UI.XRTableCell tableCell28;

        private DevExpress.XtraReports.UI.XRTableCell tableCell29;

        private DevExpress.XtraReports.UI.XRTableCell tableCell30;

        private DevExpress.XtraReports.UI.XRTableCell tableCell31;

        private DevExpress.XtraReports.UI.XRTableCell tableCell32;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand2;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand2;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand3;

        private DevExpress.XtraReports.UI.DetailBand detailBand3;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand3;

        public DevExpress.XtraReports.UI.XRLabel xrLabel38;

        public DevExpress.XtraReports.UI.XRLabel xrLabel40;

        public DevExpress.XtraReports.UI.XRLabel xrLabel41;

        public DevExpress.XtraReports.UI.XRLabel xrLabel39;

        public DevExpress.XtraReports.UI.XRLabel xrLabel42;

        public DevExpress.XtraReports.UI.XRLabel xrLabel43;

        public DevExpress.XtraReports.UI.XRLabel xrLabel47;

        public DevExpress.XtraReports.UI.XRLabel xrLabel46;

        public DevExpress.XtraReports.UI.XRLabel xrLabel45;

        public DevExpress.XtraReports.UI.XRLabel xrLabel44;

        public DevExpress.XtraReports.UI.XRLabel xrLabel49;

        public DevExpress.XtraReports.UI.XRLabel xrLabel48;

        public DevExpress.XtraReports.UI.XRLabel xrLabel51;

        public DevExpress.XtraReports.UI.XRLabel xrLabel50;

        private DevExpress.XtraReports.UI.XRTable table4;

        private DevExpress.XtraReports.UI.XRTableRow tableRow4;

        private DevExpress.XtraReports.UI.XRTableCell tableCell33;

        private DevExpress.XtraReports.UI.XRTableCell tableCell34;

        private DevExpress.XtraReports.UI.XRTableCell tableCell35;

        private DevExpress.XtraReports.UI.XRTableCell tableCell36;

        private DevExpress.XtraReports.UI.XRTableCell tableCell37;

        private DevExpress.XtraReports.UI.XRTableCell tableCell38;

        private DevExpress.XtraReports.UI.XRTableCell tableCell39;

        private DevExpress.XtraReports.UI.XRTableCell tableCell40;

        private DevExpress.XtraReports.UI.XRTableCell tableCell41;

        private DevExpress.XtraReports.UI.XRTableCell tableCell42;

        private DevExpress.XtraReports.UI.XRTableCell tableCell43;

        private DevExpress.XtraReports.UI.XRTableCell tableCell44;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand4;

        private DevExpress.XtraReports.UI.DetailBand detailBand4;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand4;

        public DevExpress.XtraReports.UI.XRLabel xrLabel61;

        public DevExpress.XtraReports.UI.XRLabel xrLabel60;

        public DevExpress.XtraReports.UI.XRLabel xrLabel59;

        public DevExpress.XtraReports.UI.XRLabel xrLabel58;

        public DevExpress.XtraReports.UI.XRLabel xrLabel57;

        public DevExpress.XtraReports.UI.XRLabel xrLabel56;

        public DevExpress.XtraReports.UI.XRLabel xrLabel55;

        public DevExpress.XtraReports.UI.XRLabel xrLabel54;

        public DevExpress.XtraReports.UI.XRLabel xrLabel53;

        public DevExpress.XtraReports.UI.XRLabel xrLabel52;

        private DevExpress.XtraReports.UI.XRTable table5;

        private DevExpress.XtraReports.UI.XRTableRow tableRow5;

        private DevExpress.XtraReports.UI.XRTableCell tableCell45;

        private DevExpress.XtraReports.UI.XRTableCell tableCell46;

        private DevExpress.XtraReports.UI.XRTableCell tableCell47;

        private DevExpress.XtraReports.UI.XRTableCell tableCell48;

        private DevExpress.XtraReports.UI.XRTableCell tableCell49;

        private DevExpress.XtraReports.UI.XRTableCell tableCell50;

        private DevExpress.XtraReports.UI.XRTableCell tableCell51;

        private DevExpress.XtraReports.UI.XRTableCell tableCell52;

        private DevExpress.XtraReports.UI.XRTableCell tableCell53;

        private DevExpress.XtraReports.UI.XRTable table6;

        private DevExpress.XtraReports.UI.XRTableRow tableRow6;

        private DevExpress.XtraReports.UI.XRTableCell tableCell54;

        private DevExpress.XtraReports.UI.XRTableCell tableCell55;

        private DevExpress.XtraReports.UI.XRTableCell tableCell56;

        private DevExpress.XtraReports.UI.XRTableCell tableCell57;

        private DevExpress.XtraReports.UI.XRTableCell tableCell58;

        private DevExpress.XtraReports.UI.XRTableCell tableCell59;

        private DevExpress.XtraReports.UI.XRTableCell tableCell60;

        private DevExpress.XtraReports.UI.XRTableCell tableCell61;

        private DevExpress.XtraReports.UI.XRTableCell tableCell62;

        private DevExpress.XtraReports.UI.XRTable table7;

        private DevExpress.XtraReports.UI.XRTableRow tableRow7;

        private DevExpress.XtraReports.UI.XRTableCell tableCell63;

        private DevExpress.XtraReports.UI.XRTableCell tableCell64;

        private DevExpress.XtraReports.UI.XRTableCell tableCell65;

        private DevExpress.XtraReports.UI.XRTableCell tableCell66;

        private DevExpress.XtraReports.UI.XRTableCell tableCell67;

        private DevExpress.XtraReports.UI.XRTableCell tableCell68;

        private DevExpress.XtraReports.UI.XRTableCell tableCell69;

        private DevExpress.XtraReports.UI.XRTableCell tableCell70;

        private DevExpress.XtraReports.UI.XRTableCell tableCell71;

        private DevExpress.XtraReports.UI.XRTableCell tableCell72;

        private DevExpress.XtraReports.UI.XRTableCell tableCell73;

        private DevExpress.XtraReports.UI.XRTableCell tableCell74;

        private DevExpress.XtraReports.UI.XRTableCell tableCell75;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand5;

        private DevExpress.XtraReports.UI.DetailBand detailBand5;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand5;

        public DevExpress.XtraReports.UI.XRLabel xrLabel72;

        public DevExpress.XtraReports.UI.XRLabel xrLabel71;

        public DevExpress.XtraReports.UI.XRLabel xrLabel70;

        public DevExpress.XtraReports.UI.XRLabel xrLabel73;

        public DevExpress.XtraReports.UI.XRLabel xrLabel76;

        public DevExpress.XtraReports.UI.XRLabel xrLabel75;

        public DevExpress.XtraReports.UI.XRLabel xrLabel74;

        public DevExpress.XtraReports.UI.XRLabel xrLabel64;

        public DevExpress.XtraReports.UI.XRLabel xrLabel62;

        public DevExpress.XtraReports.UI.XRLabel xrLabel65;

        public DevExpress.XtraReports.UI.XRLabel xrLabel68;

        public DevExpress.XtraReports.UI.XRLabel xrLabel66;

        private DevExpress.XtraReports.UI.XRTableCell tableCell76;

        private DevExpress.XtraReports.UI.XRTable table8;

        private DevExpress.XtraReports.UI.XRTableRow tableRow8;

        private DevExpress.XtraReports.UI.XRTableCell tableCell77;

        private DevExpress.XtraReports.UI.XRTableCell tableCell78;

        private DevExpress.XtraReports.UI.XRTableCell tableCell79;

        private DevExpress.XtraReports.UI.XRTableCell tableCell80;

        private DevExpress.XtraReports.UI.XRTableCell tableCell81;

        private DevExpress.XtraReports.UI.XRTableCell tableCell82;

        private DevExpress.XtraReports.UI.XRTableCell tableCell83;

        private DevExpress.XtraReports.UI.XRTableCell tableCell84;

        private DevExpress.XtraReports.UI.XRTableCell tableCell85;

        private DevExpress.XtraReports.UI.XRTableCell tableCell86;

        private DevExpress.XtraReports.UI.XRTableCell tableCell87;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand3;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand6;

        private DevExpress.XtraReports.UI.DetailBand detailBand6;

        private DevExpress.XtraReports.UI.XRTable table9;

        private DevExpress.XtraReports.UI.XRTableRow tableRow9;

        private DevExpress.XtraReports.UI.XRTableCell tableCell88;

        private DevExpress.XtraReports.UI.XRTableCell tableCell89;

        private DevExpress.XtraReports.UI.XRTableCell tableCell90;

        private DevExpress.XtraReports.UI.XRTableCell tableCell91;

        private DevExpress.XtraReports.UI.XRTableCell tableCell92;

        private DevExpress.XtraReports.UI.XRTableCell tableCell93;

        private DevExpress.XtraReports.UI.XRTableCell tableCell94;

        private DevExpress.XtraReports.UI.XRTableCell tableCell95;

        private DevExpress.XtraReports.UI.XRTableCell tableCell96;

        private DevExpress.XtraReports.UI.XRTableCell tableCell97;

        private DevExpress.XtraReports.UI.XRTableCell tableCell98;

        public DevExpress.XtraReports.UI.XRLabel xrLabel84;

        public DevExpress.XtraReports.UI.XRLabel xrLabel83;

        public DevExpress.XtraReports.UI.XRLabel xrLabel82;

        public DevExpress.XtraReports.UI.XRLabel xrLabel85;

        public DevExpress.XtraReports.UI.XRLabel xrLabel88;

        public DevExpress.XtraReports.UI.XRLabel xrLabel87;

        public DevExpress.XtraReports.UI.XRLabel xrLabel86;

        public DevExpress.XtraReports.UI.XRLabel xrLabel69;

        public DevExpress.XtraReports.UI.XRLabel xrLabel63;

        public DevExpress.XtraReports.UI.XRLabel xrLabel78;

        public DevExpress.XtraReports.UI.XRLabel xrLabel80;

        public DevExpress.XtraReports.UI.XRLabel xrLabel79;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand6;

        private DevExpress.XtraReports.UI.XRTable table10;

        private DevExpress.XtraReports.UI.XRTableRow tableRow10;

        private DevExpress.XtraReports.UI.XRTableCell tableCell99;

        private DevExpress.XtraReports.UI.XRTableCell tableCell100;

        private DevExpress.XtraReports.UI.XRTableCell tableCell101;

        private DevExpress.XtraReports.UI.XRTableCell tableCell102;

        private DevExpress.XtraReports.UI.XRTableCell tableCell103;

        private DevExpress.XtraReports.UI.XRTableCell tableCell104;

        private DevExpress.XtraReports.UI.XRTableCell tableCell105;

        private DevExpress.XtraReports.UI.XRTableCell tableCell106;

        private DevExpress.XtraReports.UI.XRTableCell tableCell107;

        private DevExpress.XtraReports.UI.XRTableCell tableCell108;

        private DevExpress.XtraReports.UI.XRTableCell tableCell109;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand7;

        private DevExpress.XtraReports.UI.DetailBand detailBand7;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel101;

        public DevExpress.XtraReports.UI.XRLabel xrLabel100;

        public DevExpress.XtraReports.UI.XRLabel xrLabel99;

        public DevExpress.XtraReports.UI.XRLabel xrLabel98;

        public DevExpress.XtraReports.UI.XRLabel xrLabel97;

        public DevExpress.XtraReports.UI.XRLabel xrLabel96;

        public DevExpress.XtraReports.UI.XRLabel xrLabel95;

        public DevExpress.XtraReports.UI.XRLabel xrLabel94;

        public DevExpress.XtraReports.UI.XRLabel xrLabel93;

        public DevExpress.XtraReports.UI.XRLabel xrLabel92;

        public DevExpress.XtraReports.UI.XRLabel xrLabel91;

        public DevExpress.XtraReports.UI.XRLabel xrLabel81;

        private DevExpress.XtraReports.UI.XRTable table11;

        private DevExpress.XtraReports.UI.XRTableRow tableRow11;

        private DevExpress.XtraReports.UI.XRTableCell tableCell110;

        private DevExpress.XtraReports.UI.XRTableCell tableCell111;

        private DevExpress.XtraReports.UI.XRTableCell tableCell112;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand4;

        private DevExpress.XtraReports.UI.XRTableCell tableCell113;

        private DevExpress.XtraReports.UI.XRTableCell tableCell114;

        private DevExpress.XtraReports.UI.XRTableCell tableCell115;

        private DevExpress.XtraReports.UI.XRTableCell tableCell116;

        private DevExpress.XtraReports.UI.XRTableCell tableCell117;

        private DevExpress.XtraReports.UI.XRTable table12;

        private DevExpress.XtraReports.UI.XRTableRow tableRow12;

        private DevExpress.XtraReports.UI.XRTableCell tableCell118;

        private DevExpress.XtraReports.UI.XRTableCell tableCell119;

        private DevExpress.XtraReports.UI.XRTableCell tableCell120;

        private DevExpress.XtraReports.UI.XRTableCell tableCell121;

        private DevExpress.XtraReports.UI.XRTableCell tableCell122;

        private DevExpress.XtraReports.UI.XRTableCell tableCell123;

        private DevExpress.XtraReports.UI.XRTableCell tableCell124;

        private DevExpress.XtraReports.UI.XRTableCell tableCell125;

        private DevExpress.XtraReports.UI.XRPictureBox pictureBox1;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand8;

        private DevExpress.XtraReports.UI.XRLine line1;

        public DevExpress.XtraReports.UI.XRLabel ctxtReportHeading;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand8;

        private DevExpress.XtraReports.UI.DetailBand detailBand8;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand9;

        public DevExpress.XtraReports.UI.XRLabel xrLabel109;

        public DevExpress.XtraReports.UI.XRLabel xrLabel108;

        public DevExpress.XtraReports.UI.XRLabel xrLabel107;

        public DevExpress.XtraReports.UI.XRLabel xrLabel112;

        public DevExpress.XtraReports.UI.XRLabel xrLabel111;

        public DevExpress.XtraReports.UI.XRLabel xrLabel110;

        public DevExpress.XtraReports.UI.XRLabel xrLabel103;

        public DevExpress.XtraReports.UI.XRLabel xrLabel102;

        public DevExpress.XtraReports.UI.XRLabel xrLabel4;

        public DevExpress.XtraReports.UI.XRLabel xrLabel106;

        public DevExpress.XtraReports.UI.XRLabel xrLabel105;

        public DevExpress.XtraReports.UI.XRLabel xrLabel104;

        private DevExpress.XtraReports.UI.XRTable table13;

        private DevExpress.XtraReports.UI.XRTableRow tableRow13;

        private DevExpress.XtraReports.UI.XRTableCell tableCell126;

        private DevExpress.XtraReports.UI.XRTableCell tableCell127;

        private DevExpress.XtraReports.UI.XRTableCell tableCell128;

        private DevExpress.XtraReports.UI.XRTableCell tableCell129;

        private DevExpress.XtraReports.UI.XRTableCell tableCell130;

        private DevExpress.XtraReports.UI.XRTableCell tableCell131;

        private DevExpress.XtraReports.UI.XRTableCell tableCell132;

        private DevExpress.XtraReports.UI.XRTableCell tableCell133;

        private DevExpress.XtraReports.UI.XRTableCell tableCell134;

        private DevExpress.XtraReports.UI.XRTableCell tableCell135;

        private DevExpress.XtraReports.UI.XRTableCell tableCell136;

        private DevExpress.XtraReports.UI.XRTable table14;

        private DevExpress.XtraReports.UI.XRTableRow tableRow14;

        private DevExpress.XtraReports.UI.XRTableCell tableCell137;

        private DevExpress.XtraReports.UI.XRTableCell tableCell138;

        private DevExpress.XtraReports.UI.XRTableCell tableCell139;

        private DevExpress.XtraReports.UI.XRTableCell tableCell140;

        private DevExpress.XtraReports.UI.XRTableCell tableCell141;

        private DevExpress.XtraReports.UI.XRTableCell tableCell142;

        private DevExpress.XtraReports.UI.XRTableCell tableCell143;

        private DevExpress.XtraReports.UI.XRTableCell tableCell144;

        private DevExpress.XtraReports.UI.XRTableCell tableCell145;

        private DevExpress.XtraReports.UI.XRTableCell tableCell146;

        private DevExpress.XtraReports.UI.XRLine line2;

        private DevExpress.XtraReports.UI.XRLabel label6;

        private DevExpress.XtraReports.UI.XRLabel label7;

        private DevExpress.XtraReports.UI.XRLabel label8;

        private DevExpress.XtraReports.Parameters.Parameter parameter4;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand10;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand11;

        private DevExpress.XtraReports.Parameters.Parameter parameter5;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand12;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand5;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand13;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand6;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand14;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand7;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand15;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand8;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand16;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand9;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand17;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand18;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand19;

        private DevExpress.XtraReports.Parameters.Parameter parameter6;

        private DevExpress.XtraReports.Parameters.Parameter parameter7;

        private DevExpress.XtraReports.Parameters.Parameter parameter8;

        private DevExpress.XtraReports.UI.XRLabel label9;

        private DevExpress.XtraReports.Parameters.Parameter parameter9;

        private DevExpress.XtraReports.UI.XRLabel label10;

        private DevExpress.XtraReports.Parameters.Parameter parameter10;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle1;

        private DevExpress.XtraReports.Parameters.Parameter parameter11;

        private DevExpress.XtraReports.Parameters.Parameter parameter12;

        private DevExpress.XtraReports.UI.XRLabel label11;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel55a;

        private DevExpress.XtraReports.UI.XRLine line3;

        private DevExpress.XtraReports.UI.XRLabel label12;

        private DevExpress.XtraReports.Parameters.Parameter parameter13;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtEmailID;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel122;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtMobileNo;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel127;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel128;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel129;

        public DevExpress.XtraReports.UI.XRLabel xrLabel126;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel125;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel124;

        private DevExpress.XtraReports.UI.CalculatedField calculatedField3;

        private DevExpress.XtraReports.UI.XRTable table15;

        private DevExpress.XtraReports.UI.XRTableRow tableRow15;

        private DevExpress.XtraReports.UI.XRTableCell tableCell147;

        private DevExpress.XtraReports.UI.XRTableCell tableCell148;

        private DevExpress.XtraReports.UI.XRTableCell tableCell149;

        private DevExpress.XtraReports.UI.XRTableCell tableCell150;

        private DevExpress.XtraReports.UI.XRTableCell tableCell151;

        private DevExpress.XtraReports.UI.XRTableCell tableCell152;

        private DevExpress.XtraReports.UI.XRTableCell tableCell153;

        private DevExpress.XtraReports.UI.XRTableCell tableCell154;

        private DevExpress.XtraReports.UI.XRTableCell tableCell155;

        private DevExpress.XtraReports.UI.XRTableCell tableCell156;

        private DevExpress.XtraReports.UI.XRTableCell tableCell157;

        private DevExpress.XtraReports.Parameters.Parameter parameter14;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel121;

        private DevExpress.XtraReports.UI.XRTableCell tableCell158;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel123;

        private DevExpress.XtraReports.UI.XRTableCell tableCell159;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel130;

        private DevExpress.XtraReports.UI.XRTableCell tableCell160;

        private DevExpress.XtraReports.UI.XRTableCell tableCell161;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel131;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel132;

        private DevExpress.XtraReports.UI.XRTableCell tableCell162;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtRegOff;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel133;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel134;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel135;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel136;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtCorrAdd;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtCompEmail;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtCompWebSite;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtCompCIN;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel120;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand9;

        private DevExpress.XtraReports.UI.DetailBand detailBand9;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand20;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel137;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel138;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel139;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel140;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel141;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel143;

        private DevExpress.XtraReports.UI.XRTable table16;

        private DevExpress.XtraReports.UI.XRTableRow tableRow16;

        private DevExpress.XtraReports.UI.XRTableCell tableCell163;

        private DevExpress.XtraReports.UI.XRTableCell tableCell164;

        private DevExpress.XtraReports.UI.XRTableCell tableCell165;

        private DevExpress.XtraReports.UI.XRTableCell tableCell166;

        private DevExpress.XtraReports.UI.XRTableCell tableCell167;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand10;

        private DevExpress.XtraReports.UI.XRTable table17;

        private DevExpress.XtraReports.UI.XRTableRow tableRow17;

        private DevExpress.XtraReports.UI.XRTableCell tableCell168;

        private DevExpress.XtraReports.UI.XRTableCell tableCell169;

        private DevExpress.XtraReports.UI.XRTableCell tableCell170;

        private DevExpress.XtraReports.UI.XRTableCell tableCell171;

        private DevExpress.XtraReports.UI.XRTableCell tableCell172;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtMobileNo2B;

        private DevExpress.XtraReports.UI.XRLabel label13;

        private DevExpress.XtraReports.Parameters.Parameter parameter15;

        private DevExpress.XtraReports.UI.XRLabel label14;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtCOPANNo;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtSplMsg;

        private DevExpress.XtraReports.Parameters.Parameter parameter16;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel157;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel156;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel155;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel154;

        private DevExpress.XtraReports.UI.XRTableCell tableCell173;

        private DevExpress.XtraReports.UI.XRTableCell tableCell174;

        private DevExpress.XtraReports.UI.XRTableCell tableCell175;

        private DevExpress.XtraReports.UI.XRTableCell tableCell176;

        private DevExpress.XtraReports.UI.XRTableCell tableCell177;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle2;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle3;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle4;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle5;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle6;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle7;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle8;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle9;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle10;

        private DevExpress.XtraReports.UI.XRControlStyle controlStyle11;

        private DevExpress.XtraReports.Parameters.Parameter parameter17;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel90;

        public DevExpress.XtraReports.UI.XRLabel xrLabel89;

        public DevExpress.XtraReports.UI.XRLabel xrLabel77;

        public DevExpress.XtraReports.UI.XRLabel xrLabel10;

        private DevExpress.XtraReports.UI.XRTableCell tableCell178;

        private DevExpress.XtraReports.UI.XRTableCell tableCell179;

        private DevExpress.XtraReports.UI.XRTableCell tableCell180;

        private DevExpress.XtraReports.UI.XRTableCell tableCell181;

        private DevExpress.XtraReports.UI.XRPictureBox pictureBox2;

        private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand1;

        private DevExpress.XtraReports.Parameters.Parameter parameter18;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceContact;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtSEBIRegn;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtExchange;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail;
        
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceOff;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel142;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel146;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel145;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel144;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel113;

        private DevExpress.XtraReports.UI.DetailReportBand detailReportBand10;

        private DevExpress.XtraReports.UI.DetailBand detailBand10;
        
        public DevExpress.XtraReports.UI.XRLabel xrC8;
        
        public DevExpress.XtraReports.UI.XRLabel xrC7;
        
        public DevExpress.XtraReports.UI.XRLabel xrC6;
        
        public DevExpress.XtraReports.UI.XRLabel xrC2;
        
        public DevExpress.XtraReports.UI.XRLabel xrC4;
        
        public DevExpress.XtraReports.UI.XRLabel xrC3;
        
        public DevExpress.XtraReports.UI.XRLabel xrC1;
        
        public DevExpress.XtraReports.UI.XRLabel xrC5;
        
        public DevExpress.XtraReports.UI.XRLabel xrLabel114;
        
        public DevExpress.XtraReports.UI.XRLabel xrC10;
        
        public DevExpress.XtraReports.UI.XRLabel xrC12;
        
        public DevExpress.XtraReports.UI.XRLabel xrC11;
        
        public DevExpress.XtraReports.UI.XRLabel xrC13;

        private DevExpress.XtraReports.UI.GroupHeaderBand groupHeaderBand21;

        private DevExpress.XtraReports.UI.XRTable table18;

        private DevExpress.XtraReports.UI.XRTableRow tableRow18;

        private DevExpress.XtraReports.UI.XRTableCell tableCell182;

        private DevExpress.XtraReports.UI.XRTableCell tableCell183;

        private DevExpress.XtraReports.UI.XRTableCell tableCell184;

        private DevExpress.XtraReports.UI.XRTableCell tableCell185;

        private DevExpress.XtraReports.UI.XRTableCell tableCell186;

        private DevExpress.XtraReports.UI.XRTableCell tableCell187;

        private DevExpress.XtraReports.UI.XRTableCell tableCell188;

        private DevExpress.XtraReports.UI.XRTableCell tableCell189;

        private DevExpress.XtraReports.UI.XRTableCell tableCell190;

        private DevExpress.XtraReports.UI.XRTableCell tableCell191;

        private DevExpress.XtraReports.UI.XRTableCell tableCell192;

        private DevExpress.XtraReports.UI.XRTableCell tableCell193;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand11;

        private DevExpress.XtraReports.UI.XRTable table19;

        private DevExpress.XtraReports.UI.XRTableRow tableRow19;

        private DevExpress.XtraReports.UI.XRTableCell tableCell194;

        private DevExpress.XtraReports.UI.XRTableCell tableCell195;

        private DevExpress.XtraReports.UI.XRTableCell tableCell196;

        private DevExpress.XtraReports.UI.XRTableCell tableCell197;

        private DevExpress.XtraReports.UI.XRTableCell tableCell198;

        private DevExpress.XtraReports.UI.XRTableCell tableCell199;

        private DevExpress.XtraReports.UI.XRTableCell tableCell200;

        private DevExpress.XtraReports.UI.XRTableCell tableCell201;

        private DevExpress.XtraReports.UI.XRTableCell tableCell202;

        private DevExpress.XtraReports.UI.XRTableCell tableCell203;

        private DevExpress.XtraReports.UI.XRTableCell tableCell204;

        private DevExpress.XtraReports.UI.XRTableCell tableCell205;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand12;

        private DevExpress.XtraReports.UI.XRLabel label15;

        private DevExpress.XtraReports.UI.GroupFooterBand groupFooterBand13;

        private DevExpress.XtraReports.UI.XRTable table20;

        private DevExpress.XtraReports.UI.XRTableRow tableRow20;

        private DevExpress.XtraReports.UI.XRTableCell tableCell206;

        private DevExpress.XtraReports.UI.XRTable table21;

        private DevExpress.XtraReports.UI.XRTableRow tableRow21;

        private DevExpress.XtraReports.UI.XRTableCell tableCell207;

        private DevExpress.XtraReports.UI.XRTable table22;

        private DevExpress.XtraReports.UI.XRTableRow tableRow22;

        private DevExpress.XtraReports.UI.XRTableCell tableCell208;
    }
}
