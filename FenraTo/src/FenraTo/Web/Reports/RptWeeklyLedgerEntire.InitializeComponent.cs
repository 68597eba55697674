/*
 * Builds a DevExpress report layout over the LIHEADER member of moRpt. GroupHeader2 groups on
 * LI_NO and keeps the default level 0, so it sits nearest the detail; the other three group
 * headers sit at levels 1 to 3 above it. ReportLayoutFill.StackControls arranges the header letter
 * controls inside GroupHeader2. Four detail-report bands follow the detail band: the compliance
 * and holding bands each get four 160 by 23 controls placed left to right at 0, 160, 320 and 480.
 * A group footer holds a one-row, eight-cell table 650 wide, and a page footer shows the page
 * number, page total and run date. EnsureTable adds any table the relations need that moRpt lacks.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire
    {
        /// <summary>
        /// EnsureTable reads moRpt.Tables directly, so moRpt has to be set before it runs; on a
        /// null data set the call throws NullReferenceException.
        /// </summary>
        public DataSet moRpt;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PDFGenerated ce31033bd53cd1185b9234a823b55687f;
        /// <summary>
        /// Declared as XRRichTextLines so that code can assign Lines; it is placed in GroupHeader2
        /// with the other header controls.
        /// </summary>
        private XRRichTextLines xrLabelFirmHeader;
        /// <summary>
        /// Most of these labels go into GroupHeader2. The four quantity labels go to the holding
        /// detail band, and xrLabelDrAmount, xrLabelCrAmount, xrLabel83 and xrLabel94 go to the
        /// compliance detail band.
        /// </summary>
        private XRLabel
            ctrlClosingBalanceQty, ctrlOpeningBalanceQty, ctrlPaymentQty, ctrlReceiptQty, ctxtCompanyName, ctxtComplianceContact,
            ctxtComplianceEmail, ctxtComplianceOfficer, ctxtEmailID, ctxtMobileNo, lblConfirmationofAccounts, lblDearSir,
            lblMaskedText1, lblMaskedText2, txtAdd1, txtAdd2, txtAdd3, txtCountry,
            txtFirstAdd1, txtFirstAdd2, txtFirstAdd3, txtFirstCountry, txtPinCode, txtSecondAdd1,
            txtSecondAdd2, txtSecondAdd3, txtSecondCountry, xrLabel10, xrLabel106, xrLabel108,
            xrLabel111, xrLabel12, xrLabel122, xrLabel13, xrLabel14, xrLabel16,
            xrLabel167, xrLabel18, xrLabel2, xrLabel20, xrLabel21, xrLabel24,
            xrLabel25, xrLabel26, xrLabel29, xrLabel3, xrLabel32, xrLabel33,
            xrLabel34, xrLabel35, xrLabel36, xrLabel40, xrLabel41, xrLabel42,
            xrLabel43, xrLabel44, xrLabel47, xrLabel48, xrLabel49, xrLabel5,
            xrLabel50, xrLabel51, xrLabel52, xrLabel54, xrLabel55, xrLabel56,
            xrLabel57, xrLabel58, xrLabel6, xrLabel60, xrLabel62, xrLabel68,
            xrLabel7, xrLabel71, xrLabel73, xrLabel8, xrLabel83, xrLabel87,
            xrLabel9, xrLabel91, xrLabel93, xrLabel94, xrLabel95, xrLabel99,
            xrLabelCrAmount, xrLabelDefaultHeader, xrLabelDrAmount, xrLabelWrap, xrTxtFromDate;
        private XRTableCell xrTableCell166, xrTableCell39, xrTableCell42, xrTableCell50, xrTableCell6, xrTableCell64, xrTableCell66, xrTableCellCrBalance2;
        /// <summary>
        /// Only xrPageInfo8, xrPageInfo9 and xrPageInfo7 are given a PageInfo kind (number, total,
        /// date-time); xrPageInfo2, 4 and 6 keep the control's default.
        /// </summary>
        private XRPageInfo xrPageInfo2, xrPageInfo4, xrPageInfo6, xrPageInfo7, xrPageInfo8, xrPageInfo9;
        /// <summary>
        /// Only xrTable1 receives a row of cells. xrTable2 and xrTable7 go into GroupHeader1 with
        /// no rows.
        /// </summary>
        private XRTable xrTable1, xrTable2, xrTable7;
        private XRPictureBox xrPictureBox2;
        /// <summary>
        /// Levels are set to GroupHeader1 = 1, GroupHeader3 = 2 and GroupBand1 = 3. GroupHeader2 is
        /// left at 0, and LI_NO is the only group field set here.
        /// </summary>
        private GroupHeaderBand GroupBand1, GroupHeader1, GroupHeader2, GroupHeader3;
        private DetailReportBand subRptBeneficiary, subRptCompliance, subRptHeader, subRptHolding;
        /// <summary>
        /// pNoWordWrap and pbIncCompCode start as false. cFooterDate and cUptoDate are typed
        /// DateTime but get no value here.
        /// </summary>
        private Parameter c8aeb1a41c84454c0842b81258e8fa6d9, cFooterDate, cReportPath, cUptoDate, pDealingBranch, pNoWordWrap, pbIncCompCode, pcCompanyName;
        public string lcClientCode, lcCompanayPANNo, lcComplianceContact, lcComplianceEmailId, lcComplianceOfficer, lcHeader1, lcHeader2, lcHeader3, lcLastLine1, lcLastLine2, lcLastLine3, lcLastLine4, lcLastLine5;

        /// <summary>
        /// The user's firm values the code reads under this name, with the date format of the
        /// report texts.
        /// </summary>
        private LocalCommonValues LocalCommon
        {
            get
            {
                // When CurrentUser is null, a fresh modUser supplies its default values, so
                // reading LocalCommon does not throw.
                Model.modUser loUser = CurrentUser ?? new Model.modUser();
                // Each read builds a new object from the current user. Values written to the
                // returned object are lost on the next read.
                return new LocalCommonValues { FirmNumber = loUser.FirmNumber, lcLicVal = loUser.lcLicVal, CompanyName = loUser.CompanyName,
                    CompanyAddress1 = loUser.CompanyAddress1, CompanyAddress2 = loUser.CompanyAddress2 };
            }
        }

        private sealed class LocalCommonValues
        {
            public string FirmNumber, lcLicVal, CompanyName, CompanyAddress1, CompanyAddress2;
            /// <summary>
            /// Gives a two-digit day, two-digit month and four-digit year, separated by slashes.
            /// </summary>
            public string REPORT_DATEFORMAT = "dd/MM/yyyy";
        }

        /// <summary>
        /// The rich-text header whose lines the code sets (the DevExpress stand-in's XRRichText has no Lines).
        /// </summary>
        private sealed class XRRichTextLines : XRRichText
        {
            /// <summary>
            /// Starts as four null entries, so code that reads a line before setting it gets null.
            /// </summary>
            public string[] Lines { get; set; } = new string[4];
        }

        /// <summary>
        /// The data set comes in through the constructors (or the saved XML cReportPath names);
        /// nothing more is loaded here.
        /// </summary>
        private void LoadReport()
        {
        }

        /// <summary>
        /// A table the relations need and the data set may lack is added empty, with its LI_NO key.
        /// </summary>
        private void EnsureTable(string tcTableName)
        {
            // The name indexer returns null for an absent table, and then a table with one string
            // column LI_NO is added. A table that already exists is left as it is, even if it has
            // no LI_NO column.
            if (moRpt.Tables[tcTableName] == null)
                moRpt.Tables.Add(tcTableName).Columns.Add("LI_NO");
        }

        /// <summary>
        /// No caller in the repository passes a choice to hide amounts or quantities: nothing is hidden.
        /// </summary>
        private void HideAmountQtyInformation()
        {
        }

        /// <summary>
        /// Designer half in its plainest form: one statement per LIHEADER row (LI_NO, GroupHeader2, the
        /// band the code always shows) with its
        /// compliance entries, header slip, holdings and beneficiaries as detail bands over the
        /// relations AttachDatasource builds, the controls the code sets, and the parameters the
        /// code reads and MyService fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            GroupFooterBand loFooter = new GroupFooterBand();
            PageFooterBand loPageFooter = new PageFooterBand();
            this.xrLabelFirmHeader = new XRRichTextLines();
            this.xrPictureBox2 = new XRPictureBox();
            this.ctrlClosingBalanceQty = new XRLabel();
            this.ctrlOpeningBalanceQty = new XRLabel();
            this.ctrlPaymentQty = new XRLabel();
            this.ctrlReceiptQty = new XRLabel();
            this.ctxtCompanyName = new XRLabel();
            this.ctxtComplianceContact = new XRLabel();
            this.ctxtComplianceEmail = new XRLabel();
            this.ctxtComplianceOfficer = new XRLabel();
            this.ctxtEmailID = new XRLabel();
            this.ctxtMobileNo = new XRLabel();
            this.lblConfirmationofAccounts = new XRLabel();
            this.lblDearSir = new XRLabel();
            this.lblMaskedText1 = new XRLabel();
            this.lblMaskedText2 = new XRLabel();
            this.txtAdd1 = new XRLabel();
            this.txtAdd2 = new XRLabel();
            this.txtAdd3 = new XRLabel();
            this.txtCountry = new XRLabel();
            this.txtFirstAdd1 = new XRLabel();
            this.txtFirstAdd2 = new XRLabel();
            this.txtFirstAdd3 = new XRLabel();
            this.txtFirstCountry = new XRLabel();
            this.txtPinCode = new XRLabel();
            this.txtSecondAdd1 = new XRLabel();
            this.txtSecondAdd2 = new XRLabel();
            this.txtSecondAdd3 = new XRLabel();
            this.txtSecondCountry = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel106 = new XRLabel();
            this.xrLabel108 = new XRLabel();
            this.xrLabel111 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabel122 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel14 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel167 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel36 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel43 = new XRLabel();
            this.xrLabel44 = new XRLabel();
            this.xrLabel47 = new XRLabel();
            this.xrLabel48 = new XRLabel();
            this.xrLabel49 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel50 = new XRLabel();
            this.xrLabel51 = new XRLabel();
            this.xrLabel52 = new XRLabel();
            this.xrLabel54 = new XRLabel();
            this.xrLabel55 = new XRLabel();
            this.xrLabel56 = new XRLabel();
            this.xrLabel57 = new XRLabel();
            this.xrLabel58 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel60 = new XRLabel();
            this.xrLabel62 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel71 = new XRLabel();
            this.xrLabel73 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel83 = new XRLabel();
            this.xrLabel87 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel91 = new XRLabel();
            this.xrLabel93 = new XRLabel();
            this.xrLabel94 = new XRLabel();
            this.xrLabel95 = new XRLabel();
            this.xrLabel99 = new XRLabel();
            this.xrLabelCrAmount = new XRLabel();
            this.xrLabelDefaultHeader = new XRLabel();
            this.xrLabelDrAmount = new XRLabel();
            this.xrLabelWrap = new XRLabel();
            this.xrTxtFromDate = new XRLabel();
            this.xrTableCell166 = new XRTableCell();
            this.xrTableCell39 = new XRTableCell();
            this.xrTableCell42 = new XRTableCell();
            this.xrTableCell50 = new XRTableCell();
            this.xrTableCell6 = new XRTableCell();
            this.xrTableCell64 = new XRTableCell();
            this.xrTableCell66 = new XRTableCell();
            this.xrTableCellCrBalance2 = new XRTableCell();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrPageInfo4 = new XRPageInfo();
            this.xrPageInfo6 = new XRPageInfo();
            this.xrPageInfo7 = new XRPageInfo();
            this.xrPageInfo8 = new XRPageInfo();
            this.xrPageInfo9 = new XRPageInfo();
            this.xrTable1 = new XRTable();
            this.xrTable2 = new XRTable();
            this.xrTable7 = new XRTable();
            this.GroupBand1 = new GroupHeaderBand();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupHeader2 = new GroupHeaderBand();
            this.GroupHeader3 = new GroupHeaderBand();
            this.subRptBeneficiary = new DetailReportBand();
            this.subRptCompliance = new DetailReportBand();
            this.subRptHeader = new DetailReportBand();
            this.subRptHolding = new DetailReportBand();
            this.xrLabel42.Text = "Page";
            this.xrPageInfo8.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            this.xrLabel40.Text = "of";
            this.xrPageInfo9.PageInfo = DevExpress.XtraPrinting.PageInfo.Total;
            this.xrLabel50.Text = "Run Date :";
            this.xrPageInfo7.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.ctxtCompanyName.BeforePrint += new BeforePrintEventHandler(this.moRpt_disHandleParameters);
            this.ctxtComplianceContact.BeforePrint += new BeforePrintEventHandler(this.ctxtComplianceContact_BeforePrint);
            this.ctxtComplianceEmail.BeforePrint += new BeforePrintEventHandler(this.ctxtComplianceEmail_BeforePrint);
            this.xrLabel29.BeforePrint += new BeforePrintEventHandler(this.xrLabel64_BeforePrint);
            this.xrTableCell64.BeforePrint += new BeforePrintEventHandler(this.xrTableCell64_BeforePrint);
            this.xrTableCell66.BeforePrint += new BeforePrintEventHandler(this.xrTableCell66_BeforePrint);
            this.xrLabelWrap.BeforePrint += new BeforePrintEventHandler(this.xrLabelWrap_BeforePrint);
            this.xrLabel83.BeforePrint += new BeforePrintEventHandler(this.xrLabel83_BeforePrint);
            this.xrLabel94.BeforePrint += new BeforePrintEventHandler(this.xrLabel94_BeforePrint);
            this.xrLabel71.BeforePrint += new BeforePrintEventHandler(this.xrLabel71_BeforePrint);
            this.xrLabel73.BeforePrint += new BeforePrintEventHandler(this.xrLabel73_BeforePrint);
            this.xrLabel122.BeforePrint += new BeforePrintEventHandler(this.xrLabel122_BeforePrint);
            this.xrLabel108.BeforePrint += new BeforePrintEventHandler(this.xrLabel108_BeforePrint_1);
            this.xrLabel111.BeforePrint += new BeforePrintEventHandler(this.xrLabel111_BeforePrint);
            this.xrTableCell166.BeforePrint += new BeforePrintEventHandler(this.xrTableCell166_BeforePrint);
            this.xrTableCellCrBalance2.BeforePrint += new BeforePrintEventHandler(this.xrTableCellCrBalance2_BeforePrint);
            this.lblMaskedText1.BeforePrint += new BeforePrintEventHandler(this.lblMaskedText1_BeforePrint);
            this.lblMaskedText2.BeforePrint += new BeforePrintEventHandler(this.lblMaskedText2_BeforePrint);
            this.GroupHeader1.BeforePrint += new BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            this.GroupHeader2.BeforePrint += new BeforePrintEventHandler(this.GroupHeader2_BeforePrint);
            this.GroupHeader3.BeforePrint += new BeforePrintEventHandler(this.GroupHeader3_BeforePrint);
            loFooter.BeforePrint += new BeforePrintEventHandler(this.GroupFooter1_BeforePrint);
            this.GroupHeader2.GroupFields.Add(new GroupField("LI_NO"));
            this.GroupHeader2.Controls.AddRange(new XRControl[] {
                this.xrPictureBox2, this.xrLabelFirmHeader,
                this.ctxtCompanyName, this.ctxtComplianceContact, this.ctxtComplianceEmail, this.ctxtComplianceOfficer, this.ctxtEmailID, this.ctxtMobileNo, this.lblConfirmationofAccounts, this.lblDearSir,
                this.lblMaskedText1, this.lblMaskedText2, this.txtAdd1, this.txtAdd2, this.txtAdd3, this.txtCountry, this.txtFirstAdd1, this.txtFirstAdd2,
                this.txtFirstAdd3, this.txtFirstCountry, this.txtPinCode, this.txtSecondAdd1, this.txtSecondAdd2, this.txtSecondAdd3, this.txtSecondCountry, this.xrLabel10,
                this.xrLabel106, this.xrLabel108, this.xrLabel111, this.xrLabel12, this.xrLabel122, this.xrLabel13, this.xrLabel14, this.xrLabel16,
                this.xrLabel167, this.xrLabel18, this.xrLabel2, this.xrLabel20, this.xrLabel21, this.xrLabel24, this.xrLabel25, this.xrLabel26,
                this.xrLabel29, this.xrLabel3, this.xrLabel32, this.xrLabel33, this.xrLabel34, this.xrLabel35, this.xrLabel36, this.xrLabel40,
                this.xrLabel41, this.xrLabel42, this.xrLabel43, this.xrLabel44, this.xrLabel47, this.xrLabel48, this.xrLabel49, this.xrLabel5,
                this.xrLabel50, this.xrLabel51, this.xrLabel52, this.xrLabel54, this.xrLabel55, this.xrLabel56, this.xrLabel57, this.xrLabel58,
                this.xrLabel6, this.xrLabel60, this.xrLabel62, this.xrLabel68, this.xrLabel7, this.xrLabel71, this.xrLabel73, this.xrLabel8,
                this.xrLabel87, this.xrLabel9, this.xrLabel91, this.xrLabel93, this.xrLabel95, this.xrLabel99, this.xrLabelDefaultHeader, this.xrLabelWrap,
                this.xrTxtFromDate });
            ReportLayoutFill.StackControls(this.GroupHeader2);
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(new XRTableCell[] { this.xrTableCell6, this.xrTableCell39, this.xrTableCell42, this.xrTableCell50, this.xrTableCell64, this.xrTableCell66, this.xrTableCell166, this.xrTableCellCrBalance2 });
            this.xrTable1.Rows.Add(loRow);
            this.xrTable1.SizeF = new SizeF(650F, 23F);
            loFooter.Controls.Add(this.xrTable1);
            this.GroupHeader1.Controls.AddRange(new XRControl[] { this.xrTable2, this.xrTable7 });
            DetailBand loCompliance = new DetailBand();
            loCompliance.Controls.AddRange(new XRControl[] { this.xrLabelDrAmount, this.xrLabelCrAmount, this.xrLabel83, this.xrLabel94 });
            DetailBand loHolding = new DetailBand();
            loHolding.Controls.AddRange(new XRControl[] { this.ctrlOpeningBalanceQty, this.ctrlReceiptQty, this.ctrlPaymentQty, this.ctrlClosingBalanceQty });
            foreach (DetailBand loBand in new DetailBand[] { loCompliance, loHolding })
            {
                float lnLeft = 0F;
                foreach (XRControl loControl in loBand.Controls)
                {
                    loControl.LocationFloat = new DevExpress.Utils.PointFloat(lnLeft, 0F);
                    loControl.SizeF = new SizeF(160F, 23F);
                    lnLeft += 160F;
                }
            }
            this.subRptCompliance.Bands.Add(loCompliance);
            this.subRptHolding.Bands.Add(loHolding);
            this.subRptHeader.Bands.Add(new DetailBand());
            this.subRptBeneficiary.Bands.Add(new DetailBand());
            this.GroupHeader1.Level = 1;
            this.GroupHeader3.Level = 2;
            this.GroupBand1.Level = 3;
            loPageFooter.Controls.AddRange(new XRControl[] { this.xrLabel42, this.xrPageInfo8, this.xrLabel40, this.xrPageInfo9, this.xrLabel50, this.xrPageInfo7,
                this.xrPageInfo2, this.xrPageInfo4, this.xrPageInfo6 });
            this.c8aeb1a41c84454c0842b81258e8fa6d9 = new Parameter { Name = "c8aeb1a41c84454c0842b81258e8fa6d9", Value = "" };
            this.cFooterDate = new Parameter { Name = "cFooterDate", Type = typeof(DateTime) };
            this.cUptoDate = new Parameter { Name = "cUptoDate", Type = typeof(DateTime) };
            this.cReportPath = new Parameter { Name = "cReportPath", Value = "" };
            this.pDealingBranch = new Parameter { Name = "pDealingBranch" };
            this.pNoWordWrap = new Parameter { Name = "pNoWordWrap", Type = typeof(bool), Value = false };
            this.pbIncCompCode = new Parameter { Name = "pbIncCompCode", Type = typeof(bool), Value = false };
            this.pcCompanyName = new Parameter { Name = "pcCompanyName" };
            this.Parameters.AddRange(new Parameter[] { this.c8aeb1a41c84454c0842b81258e8fa6d9, this.cFooterDate, this.cUptoDate, this.cReportPath,
                this.pDealingBranch, this.pNoWordWrap, this.pbIncCompCode, this.pcCompanyName,
                new Parameter { Name = "pnBranchWise", Value = 0 }, new Parameter { Name = "pbPreview", Type = typeof(bool), Value = true } });
            // Parameters MyService.WeeklyLedgerEntirePdf fills.
            foreach (string lcName in new string[] { "Address", "CINNumber", "ClientAuditFileName", "CompanyName", "Filter_Date", "FinancialYear", "Fromdate",
                "MerchantID", "ShowTest", "Title", "Todate" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.DataMember = "LIHEADER";
            this.Bands.AddRange(new Band[] { this.TopMargin, this.GroupBand1, this.GroupHeader3, this.GroupHeader1, this.GroupHeader2, this.Detail,
                this.subRptHeader, this.subRptCompliance, this.subRptHolding, this.subRptBeneficiary, loFooter, loPageFooter, this.BottomMargin });
        }
    }
}
