#pragma warning disable 1591

namespace FenraTo.Web.Reports {
    using System.Data;
    using DevExpress.XtraReports.UI;
    using System.Diagnostics;
    
    public partial class RptWeeklyLedger : SolvoRa.Report.ReportBase {
        
        /// <summary>
        /// These are public fields, not properties, so a caller assigns them directly with no
        /// validation or change notification. Each one stays null until assigned, so any code that
        /// reads them must cope with null.
        /// </summary>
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
        
        /// <summary>
        /// Assigning this public field replaces the whole DataSet reference rather than its
        /// contents. Any code that kept the earlier reference keeps seeing the old tables, and
        /// until it is assigned the field is null.
        /// </summary>
        public System.Data.DataSet moRpt;

        /// <summary>
        /// The attribute hides only the pdfGenerated field from debugger variable windows. It
        /// changes neither its access, which stays private, nor its runtime behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PDFGenerated pdfGenerated;

        /// <summary>
        /// Fields declared with no access modifier, like this one and the other bands, are private
        /// to the class. A DetailBand placed in a report's Bands prints once for each record of the
        /// bound data source.
        /// </summary>
        DetailBand detail;

        /// <summary>
        /// Margin bands occupy the page margins, so their height follows the report's margin
        /// settings rather than their content.
        /// </summary>
        TopMarginBand topMargin;

        BottomMarginBand bottomMargin;

        /// <summary>
        /// Unlike the ReportHeaderBand declared further down, a PageHeaderBand repeats at the top
        /// of every page.
        /// </summary>
        PageHeaderBand pageHeader;

        /// <summary>
        /// This is the one picture box declared public, so code outside the class can reach it and
        /// change its settings, such as its image.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPictureBox logoReportHeader;

        /// <summary>
        /// A GroupHeaderBand prints at each change in the value of its GroupFields. When it has no
        /// GroupFields, it prints once ahead of the detail rows rather than once per group.
        /// </summary>
        GroupHeaderBand groupHeader1;

        /// <summary>
        /// A report parameter holds a value supplied before the document is generated. Expressions
        /// refer to it by its Name property, which is separate from this field name, so renaming
        /// the field does not change what expressions match.
        /// </summary>
        DevExpress.XtraReports.Parameters.Parameter parameter1;

        DevExpress.XtraReports.Parameters.Parameter parameter2;

        DevExpress.XtraReports.Parameters.Parameter parameter3;

        DevExpress.XtraReports.Parameters.Parameter parameter4;

        DevExpress.XtraReports.Parameters.Parameter parameter5;

        DevExpress.XtraReports.Parameters.Parameter parameter6;

        /// <summary>
        /// A DetailReportBand is a nested report with its own data member and its own bands. Its
        /// rows come from a related table or collection rather than from the master rows, and it
        /// repeats for each master record.
        /// </summary>
        DetailReportBand detailReport1;

        DetailBand detail1;

        GroupHeaderBand groupHeader2;

        DetailReportBand detailReport2;

        DetailBand detail2;

        GroupHeaderBand groupHeader3;

        /// <summary>
        /// A ReportHeaderBand prints once, at the very start of the document, not on every page.
        /// </summary>
        ReportHeaderBand reportHeader;

        /// <summary>
        /// A GroupFooterBand prints after the last row of each group at its level, so totals placed
        /// here cover only that group.
        /// </summary>
        GroupFooterBand groupFooter1;

        DevExpress.XtraReports.UI.XRLabel label1;

        /// <summary>
        /// A CalculatedField evaluates its expression for each row at generation time. It adds a
        /// virtual column that bindings can use without changing the underlying DataSet.
        /// </summary>
        DevExpress.XtraReports.UI.CalculatedField calculatedField1;

        /// <summary>
        /// An XRControlStyle holds shared formatting that controls pick up by style name. Editing
        /// one style changes every control that refers to it.
        /// </summary>
        DevExpress.XtraReports.UI.XRControlStyle controlStyle1;

        DevExpress.XtraReports.UI.CalculatedField calculatedField2;

        DevExpress.XtraReports.UI.XRLine line1;

        /// <summary>
        /// An XRTable contains XRTableRow objects, which in turn contain XRTableCell objects. The
        /// cells in a row share that row's width, so widening one cell narrows its neighbours.
        /// </summary>
        DevExpress.XtraReports.UI.XRTable table1;

        DevExpress.XtraReports.UI.XRTableRow tableRow1;

        DevExpress.XtraReports.UI.XRTableCell tableCell1;

        /// <summary>
        /// Labels declared public can have their Text and other settings changed from outside the
        /// class. The fields declared private or internal further down cannot be reached from other
        /// assemblies.
        /// </summary>
        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceOfficer;

        public DevExpress.XtraReports.UI.XRLabel xrLabel19;

        public DevExpress.XtraReports.UI.XRLabel xrLabel20;

        /// <summary>
        /// An XRPageInfo needs no data binding. It shows a page-level value, such as the page
        /// number, the total page count or the current date, chosen by its PageInfo setting.
        /// </summary>
        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

        public DevExpress.XtraReports.UI.XRLabel xrLabel21;

        public DevExpress.XtraReports.UI.XRLabel xrLabel23;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo3;

        public DevExpress.XtraReports.UI.XRLabel xrLabel22;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;

        /// <summary>
        /// When a report has several group headers, their Level values fix the nesting. Level 0
        /// sits closest to the detail rows, and higher levels group the groups beneath them.
        /// </summary>
        GroupHeaderBand groupHeader4;

        public DevExpress.XtraReports.UI.XRLabel lblCrAmount;

        public DevExpress.XtraReports.UI.XRLabel lblNetCrAmount;

        public DevExpress.XtraReports.UI.XRLabel lblCumulativefigure;

        public DevExpress.XtraReports.UI.XRLabel lblNetDrBalance;

        public DevExpress.XtraReports.UI.XRLabel lblEntryWiseFigure;

        public DevExpress.XtraReports.UI.XRLabel lblDrAmount;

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

        GroupHeaderBand groupHeader5;

        GroupHeaderBand groupHeader6;

        public DevExpress.XtraReports.UI.XRLabel xrLabel55;

        public DevExpress.XtraReports.UI.XRLabel xrLabel54;

        public DevExpress.XtraReports.UI.XRLabel xrLabel56;

        public DevExpress.XtraReports.UI.XRLabel xrLabel58;

        public DevExpress.XtraReports.UI.XRLabel xrLabel57;

        GroupHeaderBand groupHeader7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel35;

        public DevExpress.XtraReports.UI.XRLabel ctxtCompanyAddress;

        DevExpress.XtraReports.Parameters.Parameter parameter7;

        DevExpress.XtraReports.UI.CalculatedField calculatedField3;

        DevExpress.XtraReports.UI.CalculatedField calculatedField4;

        DevExpress.XtraReports.UI.CalculatedField calculatedField5;

        DevExpress.XtraReports.UI.CalculatedField calculatedField6;

        DevExpress.XtraReports.UI.CalculatedField calculatedField7;

        DevExpress.XtraReports.UI.XRLine line2;

        public DevExpress.XtraReports.UI.XRLabel xrLabel34;

        /// <summary>
        /// A PageFooterBand repeats at the bottom of every page, just as the page header repeats at
        /// the top.
        /// </summary>
        PageFooterBand pageFooter;

        DevExpress.XtraReports.UI.XRLine line3;

        DevExpress.XtraReports.Parameters.Parameter parameter8;

        public DevExpress.XtraReports.UI.XRLabel xrLabel42;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo8;

        public DevExpress.XtraReports.UI.XRLabel xrLabel40;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo9;

        public DevExpress.XtraReports.UI.XRLabel xrLabel50;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel41;

        public DevExpress.XtraReports.UI.XRLabel xrLabel43;

        public DevExpress.XtraReports.UI.XRLabel xrTxtFromDate;

        DevExpress.XtraReports.Parameters.Parameter parameter9;

        DevExpress.XtraReports.Parameters.Parameter parameter10;

        GroupFooterBand groupFooter2;

        GroupFooterBand groupFooter3;

        GroupFooterBand groupFooter4;

        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceContact;

        public DevExpress.XtraReports.UI.XRLabel xrLabel36;

        public DevExpress.XtraReports.UI.XRLabel ctxtComplianceEmail;

        public DevExpress.XtraReports.UI.XRLabel xrLabel13;

        public DevExpress.XtraReports.UI.XRLabel xrLabel12;

        DevExpress.XtraReports.Parameters.Parameter parameter11;

        DevExpress.XtraReports.Parameters.Parameter parameter12;

        DevExpress.XtraReports.Parameters.Parameter parameter13;

        DevExpress.XtraReports.Parameters.Parameter parameter14;

        DevExpress.XtraReports.Parameters.Parameter parameter15;

        DevExpress.XtraReports.Parameters.Parameter parameter16;

        GroupFooterBand groupFooter5;

        DevExpress.XtraReports.Parameters.Parameter parameter17;

        DevExpress.XtraReports.UI.CalculatedField calculatedField8;

        DevExpress.XtraReports.UI.CalculatedField calculatedField9;

        DevExpress.XtraReports.UI.CalculatedField calculatedField10;

        DevExpress.XtraReports.UI.CalculatedField calculatedField11;

        DevExpress.XtraReports.Parameters.Parameter parameter18;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine3;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine1;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine2;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine5;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine4;

        DevExpress.XtraReports.UI.XRLine line4;

        DevExpress.XtraReports.Parameters.Parameter parameter19;

        DevExpress.XtraReports.Parameters.Parameter parameter20;

        DevExpress.XtraReports.Parameters.Parameter parameter21;

        GroupHeaderBand groupHeader8;

        public DevExpress.XtraReports.UI.XRLabel txtPinCode;

        public DevExpress.XtraReports.UI.XRLabel txtAdd1;

        public DevExpress.XtraReports.UI.XRLabel txtAdd2;

        public DevExpress.XtraReports.UI.XRLabel txtCountry;

        public DevExpress.XtraReports.UI.XRLabel xrLabel38;

        public DevExpress.XtraReports.UI.XRLabel xrLabel16;

        public DevExpress.XtraReports.UI.XRLabel txtAdd3;

        GroupFooterBand groupFooter6;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine13;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine12;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine11;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine9;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine10;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine8;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine7;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine6;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine14;

        public DevExpress.XtraReports.UI.XRLabel ctxtFooterLine15;

        public DevExpress.XtraReports.UI.XRLabel xrLabel17;

        public DevExpress.XtraReports.UI.XRLabel xrLabel18;

        /// <summary>
        /// This picture box has no access modifier and so is private, unlike the public
        /// logoReportHeader.
        /// </summary>
        XRPictureBox pictureBox1;

        /// <summary>
        /// These styles are only declared here. A control uses one only when that style's name is
        /// assigned to it.
        /// </summary>
        XRControlStyle controlStyle2;

        XRControlStyle controlStyle3;

        XRControlStyle controlStyle4;

        XRControlStyle controlStyle5;

        XRControlStyle controlStyle6;

        XRControlStyle controlStyle7;

        XRControlStyle controlStyle8;

        XRControlStyle controlStyle9;

        XRControlStyle controlStyle10;

        XRControlStyle controlStyle11;

        public DevExpress.XtraReports.UI.XRLabel xrLabel39;

        public DevExpress.XtraReports.UI.XRLabel xrLabel29;

        public DevExpress.XtraReports.UI.XRLabel xrLabel33;

        public DevExpress.XtraReports.UI.XRLabel xrLabel32;

        public DevExpress.XtraReports.UI.XRLabel xrLabel28;

        public DevExpress.XtraReports.UI.XRLabel xrLabel30;

        public DevExpress.XtraReports.UI.XRLabel xrLabel31;

        public DevExpress.XtraReports.UI.XRLabel xrLabel128;

        public DevExpress.XtraReports.UI.XRLabel xrLabel8;

        public DevExpress.XtraReports.UI.XRLabel xrLabel10;

        public DevExpress.XtraReports.UI.XRLabel xrLabel11;

        public DevExpress.XtraReports.UI.XRLabel xrLabel24;

        public DevExpress.XtraReports.UI.XRLabel xrLabel25;

        DevExpress.XtraReports.Parameters.Parameter parameter22;

        GroupFooterBand groupFooter7;

        public DevExpress.XtraReports.UI.XRLabel xrLabel46;

        public DevExpress.XtraReports.UI.XRLabel xrLabel47;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo4;

        public DevExpress.XtraReports.UI.XRLabel xrLabel48;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo5;

        public DevExpress.XtraReports.UI.XRLabel xrLabel49;

        public DevExpress.XtraReports.UI.XRPageInfo xrPageInfo6;

        public DevExpress.XtraReports.UI.XRLabel xrLabel51;

        public DevExpress.XtraReports.UI.XRLabel xrLabel59;

        public DevExpress.XtraReports.UI.XRLabel xrLabel53;

        public DevExpress.XtraReports.UI.XRLabel xrLabel52;

        public DevExpress.XtraReports.UI.XRLabel xrLabel15;

        /// <summary>
        /// Writing private explicitly has the same effect as leaving out the modifier, as the band
        /// fields above do.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel label2;

        private DevExpress.XtraReports.UI.XRLabel label3;

        public DevExpress.XtraReports.UI.XRLabel xrLabel27;

        public DevExpress.XtraReports.UI.XRLabel xrLabel122;

        public DevExpress.XtraReports.UI.XRLabel xrLabel44;

        public DevExpress.XtraReports.UI.XRLabel xrLabel129;

        public DevExpress.XtraReports.UI.XRLabel xrLabel126;

        public DevExpress.XtraReports.UI.XRLabel xrLabel125;

        public DevExpress.XtraReports.UI.XRLabel xrLabel124;

        public DevExpress.XtraReports.UI.XRLabel ctxtEmailID;

        public DevExpress.XtraReports.UI.XRLabel ctxtMobileNo;

        public DevExpress.XtraReports.UI.XRLabel xrLabel127;

        public DevExpress.XtraReports.UI.XRLabel xrLabel71;

        public DevExpress.XtraReports.UI.XRLabel xrLabel72;

        public DevExpress.XtraReports.UI.XRLabel xrLabel73;

        public DevExpress.XtraReports.UI.XRLabel xrLabel74;

        public DevExpress.XtraReports.UI.XRLabel xrLabel75;

        public DevExpress.XtraReports.UI.XRLabel xrLabel76;

        public DevExpress.XtraReports.UI.XRLabel xrLabel77;

        public DevExpress.XtraReports.UI.XRLabel xrLabel78;

        public DevExpress.XtraReports.UI.XRLabel xrLabel79;

        DevExpress.XtraReports.UI.CalculatedField calculatedField12;

        GroupHeaderBand groupHeader9;

        GroupFooterBand groupFooter8;

        /// <summary>
        /// An XRSubreport inserts another report's output where it sits. That report is generated
        /// separately from its own source and data, so bands and fields of this class do not apply
        /// inside it.
        /// </summary>
        XRSubreport subreport1;

        GroupFooterBand groupFooter9;

        XRSubreport subreport2;

        public DevExpress.XtraReports.UI.XRLabel xrLabel80;

        public DevExpress.XtraReports.UI.XRLabel xrLabel87;

        public DevExpress.XtraReports.UI.XRLabel xrLabel82;

        public DevExpress.XtraReports.UI.XRLabel xrLabel81;

        public DevExpress.XtraReports.UI.XRLabel xrLabel84;

        public DevExpress.XtraReports.UI.XRLabel xrLabel83;

        public DevExpress.XtraReports.UI.XRLabel xrLabel85;

        public DevExpress.XtraReports.UI.XRLabel xrLabel88;

        public DevExpress.XtraReports.UI.XRLabel xrLabel86;

        public DevExpress.XtraReports.UI.XRLabel xrLabel1;

        public DevExpress.XtraReports.UI.XRLabel xrLabel2;

        public DevExpress.XtraReports.UI.XRLabel xrLabel60;

        public DevExpress.XtraReports.UI.XRLabel xrLabel61;

        public DevExpress.XtraReports.UI.XRLabel xrLabel62;

        public DevExpress.XtraReports.UI.XRLabel xrLabel63;

        public DevExpress.XtraReports.UI.XRLabel xrLabel64;

        public DevExpress.XtraReports.UI.XRLabel xrLabel65;

        public DevExpress.XtraReports.UI.XRLabel xrLabel66;

        public DevExpress.XtraReports.UI.XRLabel xrLabel67;

        public DevExpress.XtraReports.UI.XRLabel xrLabel68;

        public DevExpress.XtraReports.UI.XRLabel xrLabel69;

        public DevExpress.XtraReports.UI.XRLabel xrLabel70;

        public DevExpress.XtraReports.UI.XRLabel xrLabel89;

        public DevExpress.XtraReports.UI.XRLabel xrLabel90;

        /// <summary>
        /// Every member of this table, its row and its cells is declared private, so only code
        /// inside the class can change its layout or content.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable table2;

        private DevExpress.XtraReports.UI.XRTableRow tableRow2;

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

        private DevExpress.XtraReports.UI.XRTableCell tableCell14;

        private DevExpress.XtraReports.UI.XRTable table3;

        private DevExpress.XtraReports.UI.XRTableRow tableRow3;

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

        private DevExpress.XtraReports.UI.XRTableCell tableCell27;

        public DevExpress.XtraReports.UI.XRLabel xrLabel108;

        public DevExpress.XtraReports.UI.XRLabel xrLabel107;

        public DevExpress.XtraReports.UI.XRLabel xrLabel110;

        public DevExpress.XtraReports.UI.XRLabel xrLabel111;

        public DevExpress.XtraReports.UI.XRLabel xrLabel112;

        public DevExpress.XtraReports.UI.XRLabel xrLabel109;

        private DevExpress.XtraReports.UI.XRLabel label4;

        private DevExpress.XtraReports.UI.XRLine line5;

        private DevExpress.XtraReports.UI.XRTable table4;

        private DevExpress.XtraReports.UI.XRTableRow tableRow4;

        private DevExpress.XtraReports.UI.XRTableCell tableCell28;

        private DevExpress.XtraReports.UI.XRPictureBox pictureBox2;

        private DevExpress.XtraReports.UI.XRLine line6;

        private DevExpress.XtraReports.UI.XRLabel label5;

        private DevExpress.XtraReports.UI.XRLabel label6;

        private DevExpress.XtraReports.UI.XRLabel label7;

        private DevExpress.XtraReports.UI.XRLabel label8;

        private DevExpress.XtraReports.UI.XRLabel label9;

        private DevExpress.XtraReports.UI.XRLabel label10;

        private DevExpress.XtraReports.UI.XRLabel label11;

        private DevExpress.XtraReports.UI.XRLabel label12;

        private DevExpress.XtraReports.UI.XRLabel label13;

        private DevExpress.XtraReports.UI.XRTable table5;

        private DevExpress.XtraReports.UI.XRTableRow tableRow5;

        private DevExpress.XtraReports.UI.XRTableCell tableCell29;

        private DevExpress.XtraReports.UI.XRTableCell tableCell30;

        private DevExpress.XtraReports.UI.XRTableCell tableCell31;

        private DevExpress.XtraReports.UI.XRTableCell tableCell32;

        private DevExpress.XtraReports.UI.XRTable table6;

        private DevExpress.XtraReports.UI.XRTableRow tableRow6;

        private DevExpress.XtraReports.UI.XRTableCell tableCell33;

        private DevExpress.XtraReports.UI.XRTableCell tableCell34;

        private DevExpress.XtraReports.UI.XRTableCell tableCell35;

        private DevExpress.XtraReports.UI.XRTableCell tableCell36;

        GroupHeaderBand groupHeader10;

        public DevExpress.XtraReports.UI.XRLabel xrLabel106;

        public DevExpress.XtraReports.UI.XRLabel xrLabel9;

        public DevExpress.XtraReports.UI.XRLabel xrLabel45;

        public DevExpress.XtraReports.UI.XRLabel xrLabel113;

        public DevExpress.XtraReports.UI.XRLabel xrLabel114;

        public DevExpress.XtraReports.UI.XRLabel xrLabel115;

        public DevExpress.XtraReports.UI.XRLabel xrLabel116;

        public DevExpress.XtraReports.UI.XRLabel xrLabel117;

        public DevExpress.XtraReports.UI.XRLabel xrLabel118;

        public DevExpress.XtraReports.UI.XRLabel xrLabel119;

        public DevExpress.XtraReports.UI.XRLabel xrLabel120;

        public DevExpress.XtraReports.UI.XRLabel xrLabel121;

        public DevExpress.XtraReports.UI.XRLabel xrLabel123;

        public DevExpress.XtraReports.UI.XRLabel xrLabel130;

        public DevExpress.XtraReports.UI.XRLabel xrLabel131;

        public DevExpress.XtraReports.UI.XRLabel xrLabel132;

        public DevExpress.XtraReports.UI.XRLabel xrLabel91;

        /// <summary>
        /// Internal members are visible to any code in the same assembly but not outside it. This
        /// access level falls between the public labels and the private fields of this class.
        /// </summary>
        internal DevExpress.XtraReports.UI.XRTable table7;

        internal DevExpress.XtraReports.UI.XRTableRow tableRow7;

        internal DevExpress.XtraReports.UI.XRTableCell tableCell37;

        internal DevExpress.XtraReports.UI.XRTable table8;

        internal DevExpress.XtraReports.UI.XRTableRow tableRow8;

        internal DevExpress.XtraReports.UI.XRTableCell tableCell38;

        internal DevExpress.XtraReports.UI.XRTable table9;

        internal DevExpress.XtraReports.UI.XRTableRow tableRow9;

        internal DevExpress.XtraReports.UI.XRTableCell tableCell39;

        internal DevExpress.XtraReports.UI.XRTable table10;

        internal DevExpress.XtraReports.UI.XRTableRow tableRow10;

        internal DevExpress.XtraReports.UI.XRTableCell tableCell40;

        private DevExpress.XtraReports.UI.XRLabel label14;

        private DevExpress.XtraReports.UI.XRLabel label15;

        /// <summary>
        /// Like pictureBox2, this picture box is private. Among the picture boxes declared here,
        /// logoReportHeader is the only one reachable from outside the class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPictureBox pictureBox3;
    }
}
#pragma warning restore 1591
