/*
 * Declares the fields of MarginDeclStatusFast_GALVINIA, its layout built in code and a few small
 * helpers. Four user aliases all return lodbUser, the data-set aliases read or write
 * dsGrpRptMarginDeclStatus, and companyLogoStream returns sr. InitializeComponent creates the
 * controls, registers the tcClient parameter and the three stored parameters, places the logo,
 * address and title in the page header and the client panel in Detail, then fixes the band order.
 * ApplyReportSettings, FormatControl and TempleRefManual each change existing controls in place.
 */
using System;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    // Members of MarginDeclStatusFast_GALVINIA: the controls and fields its code uses that no piece declares, the names
    // joined onto the members that hold them (the user, the data set, the logo stream, the data-file parameter), the
    // helpers its pieces call, and the designer half (its layout is not in the repository) in its plainest form.
    public partial class MarginDeclStatusFast_GALVINIA
    {
        /// <summary>
        /// All four user aliases return the same lodbUser object, so a change to its settings is
        /// seen through every name.
        /// </summary>
        private modUser EQNetController => lodbUser;
        private modUser FirmSettings => lodbUser;
        private modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 => lodbUser;
        private modUser reportSettings => lodbUser;
        /// <summary>
        /// Writing this property replaces the data set that dsReport also returns.
        /// </summary>
        private DataSet LD_DataSetCompany { get => dsGrpRptMarginDeclStatus; set => dsGrpRptMarginDeclStatus = value; }
        private DataSet dsReport => dsGrpRptMarginDeclStatus;
        private MemoryStream companyLogoStream => sr;
        // The data file the service passes as "tcClient": AttachDatasource reads it, GenerateSinglePDF names the PDF after it.
        private Parameter ReportName;
        /// <summary>
        /// Returns the tcClient data-file parameter itself, so its value is the data file, not a
        /// separate logo address.
        /// </summary>
        private Parameter CompanyLogoUrl => ReportName;
        private XRPanel xrPanel1;
        private string companyAddress1 = "", THEME_CULTURE = "", CURRENCY_SYMBOL = "", BankName = "", BankAcNo = "", BankIFSCCode = "",
            logoUrl1 = "", logoUrl2 = "", logoUrl3 = "", FilterFrom = "", Errofile = "", currentNo = "", maskedNumber = "",
            PaySysDescription = "", PaymentPurpose = "", InvoiceNumberAndDate = "", hcr_21856_1Url = "", hcr_21856_2Url = "",
            hcr_21856_3Url = "", currentColumnValue = "", c5bb0eccd3b0df82a533de01cdb8e86df = "",
            clientLogoUrl2 = "", ca16ecf1cc113a2d5107608faaae78518 = "";
        private XRLabel xrLabel118, ctxtCompAddress, lblGroup1A, lblGroup1B, lblGroup2A, lblGroup2B, lblGroup3A, lblGroup3B, lblGroup4A,
            lblGroup4B, lblGroup5A, lblGroup5B, lblGroup6A, lblGroup6B, lblGroup7A, lblGroup7B, lblGroup8A, lblGroup8B, lblClosing1,
            lblClosing2, lblClosing3, lblClosing4, lblNameLine1, lblNameLine2, lblAddressLine, lblMaskedLine, lblCopyNameLine1,
            lblCopyNameLine2, lblCopyAddressLine, lblCopyMaskedLine, xrLabelTitle6, xrLabelTitle1, xrLabelTitle7, xrLabelTitle8,
            xrLabelTitle2, xrLabelTitle3, xrLabelTitle4, xrLabelTitle5, xrLabelSubtitle5, xrLabelSubtitle1, xrLabelSubtitle6,
            xrLabelSubtitle7, xrLabelSubtitle8, xrLabelSubtitle2, xrLabelSubtitle3, xrLabelSubtitle4, xrGPHeader_2056, xrGPMemo_First,
            xrGPMemo_100, xrGPContinued, xrGPMemo_Continued, xrCBSingleDocument, xrCBSingleDocumentPage, xrCBSingleDocumentDate,
            xrCBSingleDocumentNumberPage, xrCBSingleDocumentNumber, xrGPF_Single, xrGPF_Multiple;
        private System.Drawing.Color component1BackColor, bgColor2, component1ForeColor;
        /// <summary>
        /// These three parameters are added to the report by InitializeComponent after tcClient.
        /// </summary>
        private Parameter h_whatIf, TRACOLLECT_LOG_DETAIL_CUSTOMER, pHeaderCaption;
        private XRTableCell xrTableCell61, xrTableCell74, xrTableCell88, xrTableCell118, xrTableCell119, xrTableCell155, xrTableCell128,
            xrTableCell129, XrTableCell73, xrTableCell87, xrTableCell223, xrTableCell230, xrTableCell224, xrTableCell232,
            c8a1a1b1c553da15180e279086e9ab073, cfaa233f3ce2db33990e620cafd6dc7cb, c086884d2e01c914e7f0749f5624330cd,
            cf685f46a373f9b4097633d3abef889a1, c3aa62cef6bb95f04d9421deeb1e33a2f, xrBalanceDrCr,
            c8794298baaefb8f7a63c0240759ec044, c4a692b9f7146e02002e8ada2f4ac869a, c213a07108e8100f1a444eaf0eef908d0,
            c7be2eb486ff0e1a9f68b73fe18dc53fd, cbc852c4d7d950f1364c70af44cc60b35, c82faacfb8e4a84a1e65d583de6bd3b92,
            c9a7937e8d01e7500d6cea0aaf038f940, xrDrCrAmount, c013fa4be402703eb73bf3efd4493ec50;
        private DetailReportBand DataSet11, subTRACOLLECTDebitDne, subReportIvDetails, subDNETable, TRACOLLECTDebit,
            subTRACOLLECTDebitDetailTable, subSection1, subSection2, subSection3, subSection4;
        private XRPictureBox xrPictureBox4, xrPictureBoxCompanyLogo, xrPictureBoxCompanyLogob, xrPictureBox3, xrPictureBox6, xrPictureBox7,
            c0b074c300b056780f0f3ad048994983e, c1c37e8d1afac91ac8e6ce7a2f308af8e, xrLogo,
            xrClientLogo3;
        private int rTend, currentPageIndex, rowCount;
        private string[] arrTRASTLOther, arITems_copy, arrBankName, arrAccountNo, arrIfscCode, cc2969cf025c6f7edee77c900f1525ae6,
            ced3827955229c63eb2625c137ce6ba73, processCCAmount, c52e8eff6b05713dbcffd0a224fae2a30,
            c1a9a10a479588f1185790cf95e8e624b;
        private GroupHeaderBand ds581_table1, sectionBand1, sectionBand2, sectionBand3, sectionBand4;
        private XRControl contentControl;
        private double c65794d6aadb90f0ec9e4a8c3307da7e9, cb96c880b2fa8269d25b6d95552e177e5, runningBalance,
            c52653e6e3f316f40c6a75c380e5bb399, balanceTotal, c4a68d89aa367fbd639dc1fc3a90993b1,
            c205fd12aca9020bbfa07e57bea1f40c2, cd58ecf642fbc55454455098871c99ec3, c73efec2cb04d1963db4b1434d610ebcb,
            c72aa8683855b811f518c5ae05482bf5f, feeTotal, grandTotal,
            netBalanceTotal, cb9197747fe05be8d4294870a7a5228cc, caeef95d112b7d7478c729b31e3e7246a,
            printedRowCount;
        private XRPanel xrDetailTablePanel;
        private XRLine xrLineTop, xrLineBottom, xrLine24, xrLine19, xrLine29, xrLine18, xrLine28, xrLine27, xrLine26, xrLine25;

        /// <summary>
        /// CreateControls runs first. tcClient is named and given an empty value before it joins
        /// Parameters, so the service can find it by name. Only companyName and mfudarr are
        /// registered through AddServiceParameters. Detail_BeforePrint runs for each detail row,
        /// and the final array fixes the top-to-bottom band order, with the six detail report bands
        /// between Detail and the bottom margin.
        /// </summary>
        private void InitializeComponent()
        {
            ReportLayoutFill.CreateControls(this);
            ReportName.Name = "tcClient";
            ReportName.Value = "";
            this.Parameters.Add(ReportName);
            foreach (Parameter loParameter in new Parameter[] { h_whatIf, TRACOLLECT_LOG_DETAIL_CUSTOMER, pHeaderCaption })
                this.Parameters.Add(loParameter);
            ReportLayoutFill.AddServiceParameters(this, new string[] { "companyName" }, "mfudarr");
            this.PageHeader.Controls.AddRange(new XRControl[] { xrPictureBoxCompanyLogo, ctxtCompAddress, xrLabelTitle1, xrLabelSubtitle1 });
            this.xrPanel1.Controls.AddRange(new XRControl[] { lblNameLine1, lblNameLine2, lblAddressLine, lblMaskedLine });
            this.Detail.Controls.AddRange(new XRControl[] { xrPanel1 });
            this.Detail.BeforePrint += Detail_BeforePrint;
            this.Bands.AddRange(new Band[] { TopMargin, PageHeader, Detail, DataSet11, subTRACOLLECTDebitDne, subReportIvDetails, subDNETable,
                TRACOLLECTDebit, subTRACOLLECTDebitDetailTable, BottomMargin });
        }

        // Called by the constructors once the user is known: the run date/time labels follow the user's settings.
        private void GeneratePDF()
        {
            SetrtComapnyLogo();
        }

        // The run date/time labels follow the given user's settings (AttachDatasource runs it before and after binding).
        private void ApplyReportSettings(modUser toSettings)
        {
            // ShowRunDate drives the first pair and ShowRunTime the second. With ShowRunDate true
            // and ShowRunTime false, the first two cells show and the other two are hidden.
            this.cfaa233f3ce2db33990e620cafd6dc7cb.Visible = this.c086884d2e01c914e7f0749f5624330cd.Visible = toSettings.ShowRunDate;
            this.cf685f46a373f9b4097633d3abef889a1.Visible = this.c3aa62cef6bb95f04d9421deeb1e33a2f.Visible = toSettings.ShowRunTime;
        }

        // The client block's text controls get the trimmed-caption form the handlers of MarginDeclStatusFast_GALVINIA.EventHandlers.cs give them.
        private void FormatControl(XRControl toControl)
        {
            // Only direct children are rewritten; controls nested deeper inside a child keep their
            // text.
            foreach (XRControl loControl in toControl.Controls)
                loControl.Text = UppercaseFirstEach(loControl.Text);
        }

        // The declaration heading follows the loan purpose.
        private void TempleRefManual(string tcPurpose)
        {
            // The purpose string replaces the heading text as given, with no formatting.
            xrLabelTitle1.Text = tcPurpose;
        }
    }
}
