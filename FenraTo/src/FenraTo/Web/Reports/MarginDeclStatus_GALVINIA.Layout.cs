/*
 * Declares the bands, controls, parameters and state fields of the MarginDeclStatus_GALVINIA
 * report, and builds its layout at run time. InitializeComponent first has ReportLayoutFill create
 * the controls. It then registers the "tcClient" parameter, three more empty-valued parameters and
 * the service parameters, places controls in the page header, panel and detail band, hooks two
 * BeforePrint handlers, and sets the band order last. Several properties are aliases onto the
 * shared _CurrentUser, _ds and str fields, so every name reads the same object. The small methods
 * at the end each forward to one visibility rule, one data binding or one handler call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    // Members of MarginDeclStatus_GALVINIA: the controls and fields its code uses that no piece declares, the names
    // joined onto the members that hold them (the user, the data set, the logo stream, the data-file parameter), the
    // helpers its pieces call (the same ones MarginDeclStatusFast_GALVINIA calls under other names), and the
    // designer half (its layout is not in the repository) in its plainest form.
    public partial class MarginDeclStatus_GALVINIA
    {
        /// <summary>
        /// engine, user, cls_Usr and the next two properties all return the same _CurrentUser
        /// field, so a new value assigned there is seen through every one of these names at once.
        /// </summary>
        private modUser engine => _CurrentUser;
        private modUser user => _CurrentUser;
        private modUser cls_Usr => _CurrentUser;
        private modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 => _CurrentUser;
        /// <summary>
        /// Although its name suggests a data set, dsDecl is typed modUser and returns _CurrentUser
        /// like the four properties above it.
        /// </summary>
        private modUser dsDecl => _CurrentUser;
        /// <summary>
        /// fillDataSet is the only alias here with a setter, and assigning it replaces _ds.
        /// dsReport then returns that same object, so LoadData binds whatever was last stored
        /// through fillDataSet.
        /// </summary>
        private DataSet fillDataSet { get => _ds; set => _ds = value; }
        private DataSet dsReport => _ds;
        /// <summary>
        /// Returns the stream held in str itself; nothing in this file creates or disposes it, so
        /// its lifetime follows that field.
        /// </summary>
        private MemoryStream logoimageStream => str;
        // The data file the service passes as "tcClient": AttachDatasource reads it, GenerateSinglePDF names the PDF after it.
        private Parameter c7bb78d19c512dc3aa26a3d910342b0f8;
        /// <summary>
        /// These bands are not assigned in this file; InitializeComponent only touches them after
        /// ReportLayoutFill.CreateControls(this) has run.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        /// <summary>
        /// xrPanel1 holds ctxtMobileNo, xrLabel146 and xrLabel147 inside Detail, so these three
        /// print together once per detail row.
        /// </summary>
        private XRPanel xrPanel1;
        private GroupHeaderBand Branch;
        private double c76cba8273a5f4c2c4422bff5a6cb299a;
        private string branchFilter = "";
        /// <summary>
        /// Of these labels, InitializeComponent puts the ctxt company labels in PageHeader and
        /// three labels in xrPanel1; xrLabel147 also gets its own BeforePrint handler.
        /// </summary>
        private XRLabel xrLabel131, groupHeader1, separatorLine, footerLine, xrLabel137, groupHeader2, groupHeader3, groupHeader4,
            groupHeader5, xrLabel11a, xrLabel22a, xrLabel33a, xrLabel44a, xrLabel55a, xrLabel66a, xrLabel77a, xrLabel88a, crossBandBox1,
            crossBandBox2, xrLabel153, xrLabel168, crossBandBox3, xrLabel169, xrLabel170, xrLabel193, crossBandBox4, crossBandBox5,
            extraControl1, extraControl2, xrLabel158, xrLabel113, xrLabel114, xrLabel115, xrLabel116, xrLabel117, xrLabel67, xrLabel15,
            xrLabel14, xrLabel19, xrLabel6, xrLabel20, xrLabel8, xrLabel21, xrLabel1, xrLabel22, xrLabel9, xrLabel23, xrLabel11, xrLabel24,
            xrLabel12, xrLabel25, xrLabel157, xrLabel13, xrLabel26, xrLabel16, xrLabel27, xrLabel17, xrLabel28, xrLabel18, xrLabel29,
            xrLabel2, xrLabel3, xrLabel81, xrLabel38, xrLabel52, xrLabel104, xrLabel62, xrLabel63, xrLabel31, xrLabel91, xrLabel99,
            xrLabel92, xrLabel93, xrLabel100, xrLabel94, xrLabel95, xrLabel101, xrLabel96, xrLabel97, xrLabel98, xrLabel40, xrLabel39,
            xrLabel41, xrLabel42, xrLabel43, xrLabel121, xrLabel44, xrLabel45, xrLabel46, xrLabel47, xrLabel48, xrLabel49, xrLabel50,
            xrLabel51, xrLabel53, xrLabel54, xrLabel55, xrLabel56, xrLabel57, xrLabel58, xrLabel59, xrLabel60, xrLabel61, xrLabel105,
            xrLabel103, xrLabel4, xrLabel102, xrLabel130, xrLabel110, xrLabel111, xrLabel112, xrLabel149, xrLabel109, xrLabel106,
            xrLabel107, xrLabel108, xrLabel64, xrLabel65, xrLabel66, xrLabel68, xrLabel132, xrLabel70, xrLabel71, xrLabel72, xrLabel73,
            xrLabel74, xrLabel75, xrLabel76, xrLabel69, xrLabel77, xrLabel78, xrLabel89, xrLabel90, xrLabel79, xrLabel80, xrLabel82,
            xrLabel83, xrLabel84, xrLabel85, xrLabel86, xrLabel87, xrLabel88, xrLabel138, xrLabel139, xrLabel140, xrLabel141, xrLabel143,
            xrLabel162, lblMobileNo2B, ctxtMobileNo2B, ctxtMobileNo, xrLabel128, xrLabel124, xrLabel32, xrLabel33, xrLabel34, xrLabel35,
            xrLabel36, xrLabel37, ctxtCompEmail, ctxtCompWebSite, ctxtCompCIN, xrLabel151, ctxtCOPANNo, xrLabel150, ctxtCoHeadOff,
            ctxtRegOff, xrLabel194, ctxtCorrAdd, xrLabel147, xrLabel148, ctxtSplMsg, xrLabel120, txtClient1, txtClient2,
            ctxtClientAddress3, xrLabel553, ctxtEmailID, xrLabel146, xrLabel207, xrLabel7, xrLabel10, xrLabel142, xrLabel144, xrLabel145,
            valueLabel4, valueLabel1, valueLabel2, valueLabel3, valueLabel8, valueLabel5, valueLabel6, valueLabel7, captionLabel1,
            captionLabel2, captionLabel3, captionLabel4, captionLabel5, captionLabel6, captionLabel7, captionLabel8, noteLabel1,
            noteLabel2, noteLabel3, noteLabel4, noteLabel5, noteLabel6, noteLabel7, noteLabel8, xrF_F5, xrF_F6, xrF_F1, xrF_F3, xrF_F2,
            xrF_F4, xrLabel154, xrLabel156, xrLabel155, xrLabel123, xrLabel164, xrLabel161, xrLabel187, xrLabel163, xrLabel159, xrLabel183,
            xrLabel160, xrLabel190, xrLabel184, xrLabel165, xrLabel166, xrLabel167, xrLabel191, xrLabel192, xrLabel188, xrLabel189,
            xrLabel176, xrLabel171, xrLabel172, xrLabel173, xrLabel185, xrLabel174, xrLabel175, xrLabel177, xrLabel178, xrLabel186,
            xrLabel179, xrLabel180, xrLabel181, xrLabel182;
        private XRLine gridLine7, gridLine8, gridLine1, gridLine2, gridLine3, gridLine4, gridLine5, gridLine6;
        /// <summary>
        /// InitializeComponent gives each of these an empty string Value and adds it to Parameters,
        /// but does not set their names.
        /// </summary>
        private Parameter noteParameter, ccoBrCode, ccoSplMsg;
        private XRPictureBox logoPicture2, logoPicture1, logoPicture3, logoPicture4, xrPictureBox1, pbInvoiceLogoMain, pbInvoiceLogoMain2,
            pbInvoiceLogoMain1, PictureBox_PP_ClientLogo3, PictureBox_PP_ClientLogo1, PictureBox_PP_ClientLogo2;
        /// <summary>
        /// Every string here starts as "" rather than null, so comparisons or concatenation before
        /// the first assignment do not throw.
        /// </summary>
        private string headerText1 = "", headerText2 = "", headerText3 = "", logoUrl1 = "", logoUrl2 = "", logoUrl3 = "", logourl1 = "",
            logourl2 = "", logourl3 = "", clientCode = "", ContractNo = "", ClientCode = "",
            currentTrnNo = "", c74247d7b1a041c7f919f59e76657be9f = "", signtureimg = "", logoimg = "",
            Client2logoimg = "", Client3logoimg = "", Slgmt = "", temp1 = "", temp2 = "",
            temp3 = "";
        /// <summary>
        /// These arrays have no initializer, so each stays null until code assigns it; reading
        /// Length or an index before then throws NullReferenceException.
        /// </summary>
        private string[] ccGrpEmail, ccoGroupID, ccGrpName, ccGrpName1, ccGrpName2, ced3827955229c63eb2625c137ce6ba73,
            processCCAmount, c52e8eff6b05713dbcffd0a224fae2a30, c1a9a10a479588f1185790cf95e8e624b,
            cc2969cf025c6f7edee77c900f1525ae6;
        private System.Drawing.Color headerBackColor, rowBackColor, color;
        /// <summary>
        /// Despite row-style names such as xrTableRow85, every field in this list is typed XRTable.
        /// </summary>
        private XRTable xrTableRow85, xrTableRow70, xrTableRow21, xrTableRow17, xrTableRow39, xrTableRow50, xrTableRow55, xrTableRow37,
            xrTableRow89, xrTable40, xrTable9, xrTable30, xrTableToStClient, xrTableDuplicatedEX, xrTable1, xrTable4, xrTable36, xrTable37,
            xrTable17, xrTable23, xrTable19, xrTable10, xrTable24, xrTable16, xrTable43, xrTable28, xrTable32, xrTable25, xrTable33,
            xrTable31, xrTable47, xrTable45, xrTable39, xrTable41, xrTable15, xrTable29, xrTable34, xrTable44b, xrTable66b, xrTable77b,
            xrTable88b;
        private XRTableCell xrTableCell122, xrTableCell285, xrTableCell288, xrTableCell283, xrTableCell111,
            cf2a921093c6caab8458f4acf84186286, cbce1fedb762b50d7296109233e6f9ade, cbfc0a752f4c5935eacbde581e56761f9,
            c537d518123606c11ea679aeb4d5b19e6, cd2f96be50c1e3a6e832a5e7680af74d1, c11aa282f29e22a0b8a01d2fb4e372c7c,
            c540207731fcc49db57c87e2bc1778fbc, cca376c8a6c99dd1eb0896030e21f0642, c35a36cd23fa19880170efeb99ebb81d6,
            c6cdf9cd6d3c196f4e54f2e292302d7ba, c2494718b98fa97955ad776a2e84b2efb, c675c2a50c740fa731b4c148f1b8fb171,
            c474d900af41b1803359e90227df9fe17, c23da66acbec437e2b9b641ba9eb3c0e5, cd2b00c3816dca2fb8c269ba6f7893e08,
            c7bc341db2eb3f9441d861b704562cc22, cadc995edbe5b57fbb34b40cc6e25af75, c9bd877b81f84710345834414d09b6c09,
            c5cb986a8ba116d0f5ec5dbdfd93045fe, cc8fc4e9ff31bb80e154a69f9959e97d8, c213a07108e8100f1a444eaf0eef908d0,
            cbc852c4d7d950f1364c70af44cc60b35, c9a7937e8d01e7500d6cea0aaf038f940, c7be2eb486ff0e1a9f68b73fe18dc53fd,
            cc0942fdc7fb1638107f7d0bc78d98491, c58430640879c8d2c17a75177ab2590ee, c51c1f58c87c5d56acdaf7508893aab7e,
            c264028115bd34f4b3c6d3704e5a0fdbf, c8a1a1b1c553da15180e279086e9ab073, cfaa233f3ce2db33990e620cafd6dc7cb,
            c086884d2e01c914e7f0749f5624330cd, cf685f46a373f9b4097633d3abef889a1, c3aa62cef6bb95f04d9421deeb1e33a2f,
            xrBalanceDrCr, c8794298baaefb8f7a63c0240759ec044, c82faacfb8e4a84a1e65d583de6bd3b92,
            c4a692b9f7146e02002e8ada2f4ac869a, xrDrCrAmount, c013fa4be402703eb73bf3efd4493ec50,
            c876d81bc5ac69f1ba46c4f42aa8c11ec, xrPurchaseAmount, xrLocalCurrTariffAmt,
            c6c5267c52db22ddfa8b9dbe4546edac3, cc41f67371326dd816978abc565f7d443, c211bfb78e65b394fd17dabab6d7ecf16,
            c33d8fa8817c47acedcd61c45ea1e15d0, cade221dac0d27d08a3a0e6ed3c212fd3, c11aff940584fcaa3ff5ac45d397c3ade,
            ca4e8193ff49a19266e4d8d2b9e699034, xrMpFineAmt, cec708570c6eac9822e8cb75918139049,
            ccb5c4fe0ed36d27218752feed0ab35af, cb71333cd7f30febc442e3c780918d6ff;
        /// <summary>
        /// In the band order set by InitializeComponent, these six detail report bands follow
        /// Detail; LoadData is how any of them gets dsReport as its data source.
        /// </summary>
        private DetailReportBand DetailReport, xrTable21, xrTable42, xrTable38, xrTable3, xrTable88;
        /// <summary>
        /// Of these group headers, InitializeComponent adds only BranchHeader to Bands, placing it
        /// between PageHeader and Detail.
        /// </summary>
        private GroupHeaderBand BranchHeader, DetailReport4, DetailReport5, DetailReport6, DetailReport7, DetailReport8, DetailReport20;
        private int count, rowCount, currentPageIndex, c2b2d5235ab4520a66332ee9205f71ea7;
        /// <summary>
        /// These totals start at 0 with each new report instance; nothing in this file resets them
        /// between rows or groups.
        /// </summary>
        private double printedRowCount, c52653e6e3f316f40c6a75c380e5bb399, balanceTotal,
            c4a68d89aa367fbd639dc1fc3a90993b1, c205fd12aca9020bbfa07e57bea1f40c2, cd58ecf642fbc55454455098871c99ec3,
            c73efec2cb04d1963db4b1434d610ebcb, c72aa8683855b811f518c5ae05482bf5f, feeTotal,
            grandTotal, netBalanceTotal, cb9197747fe05be8d4294870a7a5228cc,
            caeef95d112b7d7478c729b31e3e7246a, cb96c880b2fa8269d25b6d95552e177e5, c2ef08755feb1b34a64605185f336a2e0,
            c6a227c749c0e5a65eda3638bfb4034f9, c7f73b10f4e20510d240b39d5015754e6, c83f3b077ee17034a1843f2a09a1d23f8,
            c4e7bb54dcf8877150d1e7d1046da2b05, cbd4dbffe5c8ad57d9ed9fd7f3667fd20, ce10c3f7ba08eef74b7fb8a391c734204,
            c65794d6aadb90f0ec9e4a8c3307da7e9, runningBalance, c8773f33a50393bb16da0273a06e624f9,
            tariffAmount, cf93277ebff67f185f470c6f74cc87848, cd31cada0fc6b7ba533145b74404de5d6;
        private XRPanel xrDetailTablePanel;

        /// <summary>
        /// The order matters. CreateControls must run first because every later line dereferences
        /// the fields it fills. Bands.AddRange comes last, and its array order is the order in
        /// which the bands print.
        /// </summary>
        private void InitializeComponent()
        {
            ReportLayoutFill.CreateControls(this);
            c7bb78d19c512dc3aa26a3d910342b0f8.Name = "tcClient";
            c7bb78d19c512dc3aa26a3d910342b0f8.Value = "";
            this.Parameters.Add(c7bb78d19c512dc3aa26a3d910342b0f8);
            foreach (Parameter loParameter in new Parameter[] { noteParameter, ccoBrCode, ccoSplMsg })
            {
                loParameter.Value = "";
                this.Parameters.Add(loParameter);
            }
            ReportLayoutFill.AddServiceParameters(this, new string[] { "companyName" }, "_L_ProdCode", "_P_RemitCurr");
            this.PageHeader.Controls.AddRange(new XRControl[] { xrPictureBox1, ctxtRegOff, ctxtCorrAdd, ctxtCompEmail, ctxtCompWebSite, ctxtCompCIN,
                ctxtCOPANNo, ctxtCoHeadOff, ctxtSplMsg });
            this.xrPanel1.Controls.AddRange(new XRControl[] { ctxtMobileNo, xrLabel146, xrLabel147 });
            this.Detail.Controls.AddRange(new XRControl[] { xrPanel1 });
            this.Detail.BeforePrint += Detail_xrLabel_BeforePrint;
            this.xrLabel147.BeforePrint += Detail_xrLabel1_BeforePrint;
            this.Bands.AddRange(new Band[] { TopMargin, PageHeader, BranchHeader, Detail, DetailReport, xrTable21, xrTable42, xrTable38, xrTable3,
                xrTable88, BottomMargin });
        }

        // Called by the constructors once the user is known: the run date/time labels follow the user's settings.
        private void ConfigureBindings()
        {
            SetRunDateTimeVisibility();
        }

        // The run date/time labels follow the given user's settings (AttachDatasource runs it before and after binding).
        private void DeclDetails(modUser toSettings)
        {
            // Each pair gets the same flag through the chained assignment. For example, with
            // ShowRunDate false and ShowRunTime true, the first pair is hidden and the second
            // stays visible; a null toSettings throws here.
            cfaa233f3ce2db33990e620cafd6dc7cb.Visible = c086884d2e01c914e7f0749f5624330cd.Visible = toSettings.ShowRunDate;
            cf685f46a373f9b4097633d3abef889a1.Visible = c3aa62cef6bb95f04d9421deeb1e33a2f.Visible = toSettings.ShowRunTime;
        }

        // The detail report takes the contract's data once its sections are shown or hidden.
        private void LoadData(DetailReportBand toBand)
        {
            // Assigns the shared data set object itself, not a copy; if _ds is still null, the
            // band is left without a data source.
            toBand.DataSource = dsReport;
        }

        // The logos follow the row's level (Detail_xrPictureBox_BeforePrint1 reads it and sets them).
        private void SetLogoImage(string tcLevel)
        {
            // Passes this report as sender with a new CancelEventArgs whose Cancel is false.
            // tcLevel is not passed on, so the handler works without the argument given here.
            Detail_xrPictureBox_BeforePrint1(this, new CancelEventArgs());
        }
    }
}
