/*
 * Builds a DevExpress report layout over the dtClient member of moRpt. GroupHeader1 groups on
 * ClientCode at the default level 0. It holds every declared label and picture box plus the
 * rich-text GroupFooter11, and ReportLayoutFill.StackControls arranges them. Four more group
 * headers sit at levels 1 to 4 above it; they have no group fields set here. Five detail-report
 * bands each get one empty detail band. GroupFooter3 carries a 16-cell single-row table, and
 * GroupFooter6 carries the page info xrF8. PrepareTable, LoadCompanyLogo and CheckEmailId work on
 * the data set, the header logo and the e-mail picture.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire_GALVINIA
    {
        /// <summary>
        /// PrepareTable indexes moRpt.Tables, so the data set must be assigned before that call; on
        /// null it throws NullReferenceException.
        /// </summary>
        public DataSet moRpt;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        // Names the other pieces use for the report's own fields: the user, the logo table, the container.
        private Model.modUser Details { get { return CurrentUser; } }
        /// <summary>
        /// Each read goes back to CurrentUser, so this name, Details and the next property all
        /// return the same object. A change made through one shows through the others, and all
        /// three yield null when CurrentUser is null.
        /// </summary>
        private Model.modUser _dcEntireSelect { get { return CurrentUser; } }
        private Model.modUser c4d0ff5ecbfc7bbf79a3dea8615a014f2 { get { return CurrentUser; } }
        /// <summary>
        /// Returns tblLogo itself on every read, so rows changed through dtFirmLogo change tblLogo.
        /// </summary>
        private DataTable dtFirmLogo { get { return tblLogo; } }
        /// <summary>
        /// Not assigned in this layout code, so both arrays start as null.
        /// </summary>
        private byte[] _ByteFirmLogo1, _ByteFirmLogo2;
        /// <summary>
        /// All of these labels are added to GroupHeader1, in the order listed, before StackControls
        /// arranges the band.
        /// </summary>
        private XRLabel
            DescriptionTable1, DescriptionTable2, c03f6b0bb1bd269301ade35851c42a8eb, c19b806ac476eb81de498c75b6f22c307, c19ca3e7efd01b6991caf95538a3dc779, c1e3b51d72697d818137f072795847906,
            c1f574f6ce885ee012095e6f66b5cca91, c213a38de1f21a2ec23f7ded152e09187, c3290b2dfa988c1fdae44bdaa003befd8, c3584d6b8dc848abcd7f01335129568e2, c3a1a54e09d0ece727aebb1eef9a0105b, c3b61e5e6e6194609c17c066820aec29b,
            c3cf63a52190898fae4b688b54a636479, c49a443ac233bf6ec5f7139e5b90386df, c4a47bce06c8d7ec0cf0bfac1df07bd17, c50bd6322df62093198122cd7ed33ae2f, c54a9636e2207cb60c47a2bc6c0a066a9, c605cc6145763688b2e93b99d23f182d9,
            c70d066a5fc67268f3eec3f9953308b1c, c73c05d3a60c359a567419db8a979cbf6, c7759c2deec1380986270dec36c6da6c9, c7b5e5bebb0f23f30bfc9e160de393739, c7bdbc55da6eb4aed18ce437ad26ec7aa, c8020ab8fe98df8e0d4558035db94032d,
            c8dcf07dcf3fa0a77751eb6e1070430c0, c908d70721f341631dad950f4c6dc38cc, c93797a3c80a91b41a9455ca2734c3f19, c94697604c816b9f5190bf53f4f9de443, c97d27b5bed17c13c659a28e3d8dfc526, c9b2daa1ac813bd3c7e505193e00b013f,
            c9ee1f0885509f3276194b9a390f2f73e, ca9af4da1acd5f92d8d31ba5dc632a4bf, cb32eb3fe791512851354f9c3b102ab64, cc4aaedfdb8be4438fba228c68641d159, cc8a4575c142382bb00b8cb4c83353346, ccc6a860461d879cd17818a98b61d12ad,
            ccd972b4c51fef3c3f9a0f33bc82ad973, cd03df69f2ea1a3b417533af9e99949d5, cd2b00c3816dca2fb8c269ba6f7893e08, cd6b3ee495c0188966a364d094cd8aa73, cdab6a28dc31a06eb4e2426c0d579ff0b, cdad575154cbaa7f219944011fba36fcb,
            ce0a47610ac0016e28f7da80bd5a2b2f6, ced7b1e4bffc2eda3fc5d7dbeefea0068, cellAddress, cellCompanyName, cellDescription, cellDescription1,
            cf82c9c8227838fb7273e4374233b3561, cfddc3e58dccabb2aa9d2ea8434cd7ea0, ctxtAcName, ctxtCINNo, ctxtCategory, ctxtCompanyName,
            ctxtCompanyWebSite, ctxtComplianceContact, ctxtComplianceEmail, ctxtComplianceEmail_Tele, ctxtComplianceOfficer, ctxtCompliancePerson,
            ctxtEmailID, ctxtFirstPageText, ctxtFromDateTo, ctxtLink1, ctxtMobileNo, ctxtOfficeName,
            ctxtQwery, ctxtSEBINo, lblConfirmationofAccounts, lblCrAmount, lblCumulativefigure, lblDrAmount,
            lblEntryWiseFigure, lblLastView, lblNetCrAmount, lblNetDrBalance, lblPeriod, lblTranspAsonCustodial,
            lblVariance, lblVariance1, lblVariance2, lblVariance3, tablHeader10, tblcelFooterBlank,
            tblcelHeaderMiddle13, tblcelHeaderMiddle14, tblcelHeaderMiddle15, tblcelHeaderMiddle8, tbllblTBLHeader41, txtAdd1,
            txtAdd2, txtAdd3, txtCountry, txtPinCode, xrF1, xrF10,
            xrF2, xrF3, xrF4, xrF5, xrF6, xrF7,
            xrF9, xrF_F1, xrF_F2, xrF_F3, xrF_F4,
            xrF_F5, xrF_F6, xrHeaderTitle1, xrHeaderTitle2, xrHeaderTitle3, xrLabel1,
            xrLabel10, xrLabel100, xrLabel101, xrLabel102, xrLabel103, xrLabel104,
            xrLabel105, xrLabel106, xrLabel108, xrLabel11, xrLabel111, xrLabel113,
            xrLabel114, xrLabel115, xrLabel116, xrLabel117, xrLabel118, xrLabel119,
            xrLabel120, xrLabel121, xrLabel122, xrLabel123, xrLabel130, xrLabel131,
            xrLabel132, xrLabel133, xrLabel134, xrLabel135, xrLabel136, xrLabel16,
            xrLabel167, xrLabel181, xrLabel182, xrLabel183, xrLabel185, xrLabel186,
            xrLabel187, xrLabel188, xrLabel189, xrLabel190, xrLabel191, xrLabel192,
            xrLabel193, xrLabel194, xrLabel195, xrLabel196, xrLabel198, xrLabel199,
            xrLabel2, xrLabel200, xrLabel201, xrLabel202, xrLabel203, xrLabel204,
            xrLabel205, xrLabel206, xrLabel225, xrLabel226, xrLabel227, xrLabel228,
            xrLabel229, xrLabel230, xrLabel231, xrLabel232, xrLabel233, xrLabel234,
            xrLabel235, xrLabel236, xrLabel237, xrLabel238, xrLabel239, xrLabel24,
            xrLabel240, xrLabel241, xrLabel242, xrLabel243, xrLabel244, xrLabel26,
            xrLabel28, xrLabel29, xrLabel3, xrLabel30, xrLabel33, xrLabel38,
            xrLabel40, xrLabel45, xrLabel49, xrLabel5, xrLabel51, xrLabel55,
            xrLabel60, xrLabel61, xrLabel62, xrLabel63, xrLabel64, xrLabel65,
            xrLabel66, xrLabel67, xrLabel68, xrLabel69, xrLabel70, xrLabel71,
            xrLabel73, xrLabel80, xrLabel81, xrLabel82, xrLabel83, xrLabel84,
            xrLabel85, xrLabel86, xrLabel87, xrLabel88, xrLabel89, xrLabel9,
            xrLabel90, xrLabel92, xrLabel93, xrLabel94, xrLabel95, xrLabel96,
            xrLabel97, xrLabel98, xrLabel99, xrLabelPageInfo1, xrLabelPageNum, xrLblFooterBlank,
            xrLblHeaderBlank1, xrLblHeaderBlank2;
        /// <summary>
        /// These sixteen cells make up the single row of a table created locally in
        /// InitializeComponent and placed in GroupFooter3. No field refers to that table, so it is
        /// reached only through the footer's controls.
        /// </summary>
        private XRTableCell
            xrTableCell17, xrTableCell18, xrTableCell20, xrTableCell21, xrTableCell24, xrTableCell27,
            xrTableCell30, xrTableCell47, xrTableCell53, xrTableCell58, xrTableCell683, xrTableCell69,
            xrTableCell71, xrTableCell73, xrTableCell79, xrTableCell83;
        /// <summary>
        /// All of these go into GroupHeader1. xrPictureBox1 gets a BeforePrint handler and the URL
        /// from LoadCompanyLogo, and CheckEmailId switches the visibility of xrPictureBoxEmail.
        /// </summary>
        private XRPictureBox
            c0b074c300b056780f0f3ad048994983e, c1c37e8d1afac91ac8e6ce7a2f308af8e, xrLogo, c5ab51b5750bc35a7da1852b7f9d57158, c8ac0d12687566434294c2b58f80b0a52, c9ceeacc8f5271fd8fc39b64b1aee9123,
            cdac960fc849aa45c60b77ed65c6e19b1, cec13d78cbb4866a9b73d1044fb783125, xrPBAllSigns, xrPBR1C1, xrPBR1C9, xrPBR2C1,
            xrPBR2C9, xrPBR3C1, xrPBR3C9, xrPBR4C1, xrPictureBox1, xrPictureBox10,
            xrPictureBox19, xrPictureBox20, xrPictureBox6, xrPictureBox9, xrPictureBoxEmail;
        /// <summary>
        /// GroupHeader1 is the only one given a group field (ClientCode). The rest get levels 1 to
        /// 4, with c70e3c0dfabdcb91712cc1ccd53c6eb04 at level 4.
        /// </summary>
        private GroupHeaderBand
            GroupHeader1, GroupShowBand, Group_1Range, c70e3c0dfabdcb91712cc1ccd53c6eb04, grpHeaderAccount;
        private GroupFooterBand
            GroupFooter3, GroupFooter6;
        /// <summary>
        /// Each of the five receives one new empty DetailBand and is added to the report after
        /// Detail, in the order declared in Bands.AddRange.
        /// </summary>
        private DetailReportBand
            detailReport66, detailreportDemat_holdingDp, detailreportDemat_holdingDpDetail, detailreportDemat_txn, detailreportSharetrans_Payin;
        /// <summary>
        /// Each is created with only a Name, so each keeps the Parameter class's default type and
        /// value until a caller sets it.
        /// </summary>
        private Parameter
            c6f250498a020dcb72518c6a701d5725d, clcFromDateTo, ddlAppName, fromDate, hdnShowDescOnNewLine, prmFooterBlank,
            selectpipPrint, toDate, xrTableCell484, xrTableCell487, xrTableCell516, xrTableCell568;
        /// <summary>
        /// Though named like a band, this is a rich-text control; it is added last in GroupHeader1,
        /// after the picture boxes.
        /// </summary>
        private XRRichTextLines GroupFooter11;
        /// <summary>
        /// The only control in GroupFooter6; its PageInfo kind is not set here, so it shows the
        /// control's default.
        /// </summary>
        private XRPageInfo xrF8;
        /// <summary>
        /// None of these strings is set in this layout code, so they start as null; CheckEmailId
        /// treats null, empty and blank lcComplianceEmailId the same way.
        /// </summary>
        private string
            _clientImagePath, _clientImagePath1, _clientImagePath2, currentColumnValue, clientLogoUrl2, c5bb0eccd3b0df82a533de01cdb8e86df,
            ca16ecf1cc113a2d5107608faaae78518, lcClientCode, lcCompanayPANNo, lcComplianceContact, lcComplianceEmailId, lcComplianceOfficer,
            lcHeader1, lcHeader2, lcHeader3, lcLastLine1, lcLastLine2, lcLastLine3,
            lcLastLine4, lcLastLine5, lsClientLogoUrl1, lsClientLogoUrl2, lsClientLogoUrl3;

        /// <summary>
        /// The rich-text footer whose lines the code sets (the DevExpress stand-in's XRRichText has no Lines).
        /// </summary>
        private sealed class XRRichTextLines : XRRichText
        {
            /// <summary>
            /// Starts as four null entries; setting Lines replaces the whole array.
            /// </summary>
            public string[] Lines { get; set; } = new string[4];
        }

        /// <summary>
        /// A holding table the relations need and the data set may lack is added empty, with its
        /// ClientCode key.
        /// </summary>
        private void PrepareTable(string tcTableName)
        {
            // An absent table is added with a single string column, ClientCode, matching
            // GroupHeader1's group field. A table that already exists is not touched, whatever its
            // columns.
            if (moRpt.Tables[tcTableName] == null)
                moRpt.Tables.Add(tcTableName).Columns.Add("ClientCode");
        }

        /// <summary>
        /// The company logo of the given name (FIS_DOM or GALNONO) in the header picture.
        /// </summary>
        private void LoadCompanyLogo(string tcLogoName)
        {
            // Each call replaces the previous URL, so the last call before printing wins.
            xrPictureBox1.ImageUrl = ExtensionMethods.HelperMethods.ClientLogoUrl(tcLogoName);
        }

        /// <summary>
        /// The e-mail picture shows only when the compliance e-mail is known.
        /// </summary>
        private void CheckEmailId()
        {
            // A null, empty or whitespace-only value such as two spaces hides the picture, and any
            // value with a non-blank character shows it; this has to run after lcComplianceEmailId
            // is set.
            xrPictureBoxEmail.Visible = !string.IsNullOrWhiteSpace(lcComplianceEmailId);
        }

        /// <summary>
        /// The only call passes no column configuration: the columns keep their layout.
        /// </summary>
        private void ApplyColumnConfig(string tcConfig)
        {
        }

        /// <summary>
        /// The price columns of the holding keep their layout: no caller passes another choice.
        /// </summary>
        private void Show7Price_F()
        {
        }

        /// <summary>
        /// Designer half in its plainest form: the client group over dtClient, the transaction and
        /// holding detail bands over the relations AttachDatasource builds, the controls the code
        /// sets (stacked in the client header), and the parameters the code reads and
        /// ReportProgressDuplexService fills. The layout the code binds through hidden strings
        /// (BindCellsForVariant) is not known.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.GroupFooter11 = new XRRichTextLines();
            this.xrF8 = new XRPageInfo();
            this.DescriptionTable1 = new XRLabel();
            this.DescriptionTable2 = new XRLabel();
            this.c03f6b0bb1bd269301ade35851c42a8eb = new XRLabel();
            this.c19b806ac476eb81de498c75b6f22c307 = new XRLabel();
            this.c19ca3e7efd01b6991caf95538a3dc779 = new XRLabel();
            this.c1e3b51d72697d818137f072795847906 = new XRLabel();
            this.c1f574f6ce885ee012095e6f66b5cca91 = new XRLabel();
            this.c213a38de1f21a2ec23f7ded152e09187 = new XRLabel();
            this.c3290b2dfa988c1fdae44bdaa003befd8 = new XRLabel();
            this.c3584d6b8dc848abcd7f01335129568e2 = new XRLabel();
            this.c3a1a54e09d0ece727aebb1eef9a0105b = new XRLabel();
            this.c3b61e5e6e6194609c17c066820aec29b = new XRLabel();
            this.c3cf63a52190898fae4b688b54a636479 = new XRLabel();
            this.c49a443ac233bf6ec5f7139e5b90386df = new XRLabel();
            this.c4a47bce06c8d7ec0cf0bfac1df07bd17 = new XRLabel();
            this.c50bd6322df62093198122cd7ed33ae2f = new XRLabel();
            this.c54a9636e2207cb60c47a2bc6c0a066a9 = new XRLabel();
            this.c605cc6145763688b2e93b99d23f182d9 = new XRLabel();
            this.c70d066a5fc67268f3eec3f9953308b1c = new XRLabel();
            this.c73c05d3a60c359a567419db8a979cbf6 = new XRLabel();
            this.c7759c2deec1380986270dec36c6da6c9 = new XRLabel();
            this.c7b5e5bebb0f23f30bfc9e160de393739 = new XRLabel();
            this.c7bdbc55da6eb4aed18ce437ad26ec7aa = new XRLabel();
            this.c8020ab8fe98df8e0d4558035db94032d = new XRLabel();
            this.c8dcf07dcf3fa0a77751eb6e1070430c0 = new XRLabel();
            this.c908d70721f341631dad950f4c6dc38cc = new XRLabel();
            this.c93797a3c80a91b41a9455ca2734c3f19 = new XRLabel();
            this.c94697604c816b9f5190bf53f4f9de443 = new XRLabel();
            this.c97d27b5bed17c13c659a28e3d8dfc526 = new XRLabel();
            this.c9b2daa1ac813bd3c7e505193e00b013f = new XRLabel();
            this.c9ee1f0885509f3276194b9a390f2f73e = new XRLabel();
            this.ca9af4da1acd5f92d8d31ba5dc632a4bf = new XRLabel();
            this.cb32eb3fe791512851354f9c3b102ab64 = new XRLabel();
            this.cc4aaedfdb8be4438fba228c68641d159 = new XRLabel();
            this.cc8a4575c142382bb00b8cb4c83353346 = new XRLabel();
            this.ccc6a860461d879cd17818a98b61d12ad = new XRLabel();
            this.ccd972b4c51fef3c3f9a0f33bc82ad973 = new XRLabel();
            this.cd03df69f2ea1a3b417533af9e99949d5 = new XRLabel();
            this.cd2b00c3816dca2fb8c269ba6f7893e08 = new XRLabel();
            this.cd6b3ee495c0188966a364d094cd8aa73 = new XRLabel();
            this.cdab6a28dc31a06eb4e2426c0d579ff0b = new XRLabel();
            this.cdad575154cbaa7f219944011fba36fcb = new XRLabel();
            this.ce0a47610ac0016e28f7da80bd5a2b2f6 = new XRLabel();
            this.ced7b1e4bffc2eda3fc5d7dbeefea0068 = new XRLabel();
            this.cellAddress = new XRLabel();
            this.cellCompanyName = new XRLabel();
            this.cellDescription = new XRLabel();
            this.cellDescription1 = new XRLabel();
            this.cf82c9c8227838fb7273e4374233b3561 = new XRLabel();
            this.cfddc3e58dccabb2aa9d2ea8434cd7ea0 = new XRLabel();
            this.ctxtAcName = new XRLabel();
            this.ctxtCINNo = new XRLabel();
            this.ctxtCategory = new XRLabel();
            this.ctxtCompanyName = new XRLabel();
            this.ctxtCompanyWebSite = new XRLabel();
            this.ctxtComplianceContact = new XRLabel();
            this.ctxtComplianceEmail = new XRLabel();
            this.ctxtComplianceEmail_Tele = new XRLabel();
            this.ctxtComplianceOfficer = new XRLabel();
            this.ctxtCompliancePerson = new XRLabel();
            this.ctxtEmailID = new XRLabel();
            this.ctxtFirstPageText = new XRLabel();
            this.ctxtFromDateTo = new XRLabel();
            this.ctxtLink1 = new XRLabel();
            this.ctxtMobileNo = new XRLabel();
            this.ctxtOfficeName = new XRLabel();
            this.ctxtQwery = new XRLabel();
            this.ctxtSEBINo = new XRLabel();
            this.lblConfirmationofAccounts = new XRLabel();
            this.lblCrAmount = new XRLabel();
            this.lblCumulativefigure = new XRLabel();
            this.lblDrAmount = new XRLabel();
            this.lblEntryWiseFigure = new XRLabel();
            this.lblLastView = new XRLabel();
            this.lblNetCrAmount = new XRLabel();
            this.lblNetDrBalance = new XRLabel();
            this.lblPeriod = new XRLabel();
            this.lblTranspAsonCustodial = new XRLabel();
            this.lblVariance = new XRLabel();
            this.lblVariance1 = new XRLabel();
            this.lblVariance2 = new XRLabel();
            this.lblVariance3 = new XRLabel();
            this.tablHeader10 = new XRLabel();
            this.tblcelFooterBlank = new XRLabel();
            this.tblcelHeaderMiddle13 = new XRLabel();
            this.tblcelHeaderMiddle14 = new XRLabel();
            this.tblcelHeaderMiddle15 = new XRLabel();
            this.tblcelHeaderMiddle8 = new XRLabel();
            this.tbllblTBLHeader41 = new XRLabel();
            this.txtAdd1 = new XRLabel();
            this.txtAdd2 = new XRLabel();
            this.txtAdd3 = new XRLabel();
            this.txtCountry = new XRLabel();
            this.txtPinCode = new XRLabel();
            this.xrF1 = new XRLabel();
            this.xrF10 = new XRLabel();
            this.xrF2 = new XRLabel();
            this.xrF3 = new XRLabel();
            this.xrF4 = new XRLabel();
            this.xrF5 = new XRLabel();
            this.xrF6 = new XRLabel();
            this.xrF7 = new XRLabel();
            this.xrF9 = new XRLabel();
            this.xrF_F1 = new XRLabel();
            this.xrF_F2 = new XRLabel();
            this.xrF_F3 = new XRLabel();
            this.xrF_F4 = new XRLabel();
            this.xrF_F5 = new XRLabel();
            this.xrF_F6 = new XRLabel();
            this.xrHeaderTitle1 = new XRLabel();
            this.xrHeaderTitle2 = new XRLabel();
            this.xrHeaderTitle3 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel100 = new XRLabel();
            this.xrLabel101 = new XRLabel();
            this.xrLabel102 = new XRLabel();
            this.xrLabel103 = new XRLabel();
            this.xrLabel104 = new XRLabel();
            this.xrLabel105 = new XRLabel();
            this.xrLabel106 = new XRLabel();
            this.xrLabel108 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel111 = new XRLabel();
            this.xrLabel113 = new XRLabel();
            this.xrLabel114 = new XRLabel();
            this.xrLabel115 = new XRLabel();
            this.xrLabel116 = new XRLabel();
            this.xrLabel117 = new XRLabel();
            this.xrLabel118 = new XRLabel();
            this.xrLabel119 = new XRLabel();
            this.xrLabel120 = new XRLabel();
            this.xrLabel121 = new XRLabel();
            this.xrLabel122 = new XRLabel();
            this.xrLabel123 = new XRLabel();
            this.xrLabel130 = new XRLabel();
            this.xrLabel131 = new XRLabel();
            this.xrLabel132 = new XRLabel();
            this.xrLabel133 = new XRLabel();
            this.xrLabel134 = new XRLabel();
            this.xrLabel135 = new XRLabel();
            this.xrLabel136 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel167 = new XRLabel();
            this.xrLabel181 = new XRLabel();
            this.xrLabel182 = new XRLabel();
            this.xrLabel183 = new XRLabel();
            this.xrLabel185 = new XRLabel();
            this.xrLabel186 = new XRLabel();
            this.xrLabel187 = new XRLabel();
            this.xrLabel188 = new XRLabel();
            this.xrLabel189 = new XRLabel();
            this.xrLabel190 = new XRLabel();
            this.xrLabel191 = new XRLabel();
            this.xrLabel192 = new XRLabel();
            this.xrLabel193 = new XRLabel();
            this.xrLabel194 = new XRLabel();
            this.xrLabel195 = new XRLabel();
            this.xrLabel196 = new XRLabel();
            this.xrLabel198 = new XRLabel();
            this.xrLabel199 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel200 = new XRLabel();
            this.xrLabel201 = new XRLabel();
            this.xrLabel202 = new XRLabel();
            this.xrLabel203 = new XRLabel();
            this.xrLabel204 = new XRLabel();
            this.xrLabel205 = new XRLabel();
            this.xrLabel206 = new XRLabel();
            this.xrLabel225 = new XRLabel();
            this.xrLabel226 = new XRLabel();
            this.xrLabel227 = new XRLabel();
            this.xrLabel228 = new XRLabel();
            this.xrLabel229 = new XRLabel();
            this.xrLabel230 = new XRLabel();
            this.xrLabel231 = new XRLabel();
            this.xrLabel232 = new XRLabel();
            this.xrLabel233 = new XRLabel();
            this.xrLabel234 = new XRLabel();
            this.xrLabel235 = new XRLabel();
            this.xrLabel236 = new XRLabel();
            this.xrLabel237 = new XRLabel();
            this.xrLabel238 = new XRLabel();
            this.xrLabel239 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel240 = new XRLabel();
            this.xrLabel241 = new XRLabel();
            this.xrLabel242 = new XRLabel();
            this.xrLabel243 = new XRLabel();
            this.xrLabel244 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel38 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel45 = new XRLabel();
            this.xrLabel49 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLabel51 = new XRLabel();
            this.xrLabel55 = new XRLabel();
            this.xrLabel60 = new XRLabel();
            this.xrLabel61 = new XRLabel();
            this.xrLabel62 = new XRLabel();
            this.xrLabel63 = new XRLabel();
            this.xrLabel64 = new XRLabel();
            this.xrLabel65 = new XRLabel();
            this.xrLabel66 = new XRLabel();
            this.xrLabel67 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.xrLabel69 = new XRLabel();
            this.xrLabel70 = new XRLabel();
            this.xrLabel71 = new XRLabel();
            this.xrLabel73 = new XRLabel();
            this.xrLabel80 = new XRLabel();
            this.xrLabel81 = new XRLabel();
            this.xrLabel82 = new XRLabel();
            this.xrLabel83 = new XRLabel();
            this.xrLabel84 = new XRLabel();
            this.xrLabel85 = new XRLabel();
            this.xrLabel86 = new XRLabel();
            this.xrLabel87 = new XRLabel();
            this.xrLabel88 = new XRLabel();
            this.xrLabel89 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel90 = new XRLabel();
            this.xrLabel92 = new XRLabel();
            this.xrLabel93 = new XRLabel();
            this.xrLabel94 = new XRLabel();
            this.xrLabel95 = new XRLabel();
            this.xrLabel96 = new XRLabel();
            this.xrLabel97 = new XRLabel();
            this.xrLabel98 = new XRLabel();
            this.xrLabel99 = new XRLabel();
            this.xrLabelPageInfo1 = new XRLabel();
            this.xrLabelPageNum = new XRLabel();
            this.xrLblFooterBlank = new XRLabel();
            this.xrLblHeaderBlank1 = new XRLabel();
            this.xrLblHeaderBlank2 = new XRLabel();
            this.xrTableCell17 = new XRTableCell();
            this.xrTableCell18 = new XRTableCell();
            this.xrTableCell20 = new XRTableCell();
            this.xrTableCell21 = new XRTableCell();
            this.xrTableCell24 = new XRTableCell();
            this.xrTableCell27 = new XRTableCell();
            this.xrTableCell30 = new XRTableCell();
            this.xrTableCell47 = new XRTableCell();
            this.xrTableCell53 = new XRTableCell();
            this.xrTableCell58 = new XRTableCell();
            this.xrTableCell683 = new XRTableCell();
            this.xrTableCell69 = new XRTableCell();
            this.xrTableCell71 = new XRTableCell();
            this.xrTableCell73 = new XRTableCell();
            this.xrTableCell79 = new XRTableCell();
            this.xrTableCell83 = new XRTableCell();
            this.c0b074c300b056780f0f3ad048994983e = new XRPictureBox();
            this.c1c37e8d1afac91ac8e6ce7a2f308af8e = new XRPictureBox();
            this.xrLogo = new XRPictureBox();
            this.c5ab51b5750bc35a7da1852b7f9d57158 = new XRPictureBox();
            this.c8ac0d12687566434294c2b58f80b0a52 = new XRPictureBox();
            this.c9ceeacc8f5271fd8fc39b64b1aee9123 = new XRPictureBox();
            this.cdac960fc849aa45c60b77ed65c6e19b1 = new XRPictureBox();
            this.cec13d78cbb4866a9b73d1044fb783125 = new XRPictureBox();
            this.xrPBAllSigns = new XRPictureBox();
            this.xrPBR1C1 = new XRPictureBox();
            this.xrPBR1C9 = new XRPictureBox();
            this.xrPBR2C1 = new XRPictureBox();
            this.xrPBR2C9 = new XRPictureBox();
            this.xrPBR3C1 = new XRPictureBox();
            this.xrPBR3C9 = new XRPictureBox();
            this.xrPBR4C1 = new XRPictureBox();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox10 = new XRPictureBox();
            this.xrPictureBox19 = new XRPictureBox();
            this.xrPictureBox20 = new XRPictureBox();
            this.xrPictureBox6 = new XRPictureBox();
            this.xrPictureBox9 = new XRPictureBox();
            this.xrPictureBoxEmail = new XRPictureBox();
            this.GroupHeader1 = new GroupHeaderBand();
            this.GroupShowBand = new GroupHeaderBand();
            this.Group_1Range = new GroupHeaderBand();
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04 = new GroupHeaderBand();
            this.grpHeaderAccount = new GroupHeaderBand();
            this.GroupFooter3 = new GroupFooterBand();
            this.GroupFooter6 = new GroupFooterBand();
            this.detailReport66 = new DetailReportBand();
            this.detailreportDemat_holdingDp = new DetailReportBand();
            this.detailreportDemat_holdingDpDetail = new DetailReportBand();
            this.detailreportDemat_txn = new DetailReportBand();
            this.detailreportSharetrans_Payin = new DetailReportBand();
            this.GroupHeader1.GroupFields.Add(new GroupField("ClientCode"));
            this.GroupHeader1.Controls.AddRange(new XRControl[] {
            this.DescriptionTable1, this.DescriptionTable2, this.c03f6b0bb1bd269301ade35851c42a8eb, this.c19b806ac476eb81de498c75b6f22c307, this.c19ca3e7efd01b6991caf95538a3dc779, this.c1e3b51d72697d818137f072795847906,
            this.c1f574f6ce885ee012095e6f66b5cca91, this.c213a38de1f21a2ec23f7ded152e09187, this.c3290b2dfa988c1fdae44bdaa003befd8, this.c3584d6b8dc848abcd7f01335129568e2, this.c3a1a54e09d0ece727aebb1eef9a0105b, this.c3b61e5e6e6194609c17c066820aec29b,
            this.c3cf63a52190898fae4b688b54a636479, this.c49a443ac233bf6ec5f7139e5b90386df, this.c4a47bce06c8d7ec0cf0bfac1df07bd17, this.c50bd6322df62093198122cd7ed33ae2f, this.c54a9636e2207cb60c47a2bc6c0a066a9, this.c605cc6145763688b2e93b99d23f182d9,
            this.c70d066a5fc67268f3eec3f9953308b1c, this.c73c05d3a60c359a567419db8a979cbf6, this.c7759c2deec1380986270dec36c6da6c9, this.c7b5e5bebb0f23f30bfc9e160de393739, this.c7bdbc55da6eb4aed18ce437ad26ec7aa, this.c8020ab8fe98df8e0d4558035db94032d,
            this.c8dcf07dcf3fa0a77751eb6e1070430c0, this.c908d70721f341631dad950f4c6dc38cc, this.c93797a3c80a91b41a9455ca2734c3f19, this.c94697604c816b9f5190bf53f4f9de443, this.c97d27b5bed17c13c659a28e3d8dfc526, this.c9b2daa1ac813bd3c7e505193e00b013f,
            this.c9ee1f0885509f3276194b9a390f2f73e, this.ca9af4da1acd5f92d8d31ba5dc632a4bf, this.cb32eb3fe791512851354f9c3b102ab64, this.cc4aaedfdb8be4438fba228c68641d159, this.cc8a4575c142382bb00b8cb4c83353346, this.ccc6a860461d879cd17818a98b61d12ad,
            this.ccd972b4c51fef3c3f9a0f33bc82ad973, this.cd03df69f2ea1a3b417533af9e99949d5, this.cd2b00c3816dca2fb8c269ba6f7893e08, this.cd6b3ee495c0188966a364d094cd8aa73, this.cdab6a28dc31a06eb4e2426c0d579ff0b, this.cdad575154cbaa7f219944011fba36fcb,
            this.ce0a47610ac0016e28f7da80bd5a2b2f6, this.ced7b1e4bffc2eda3fc5d7dbeefea0068, this.cellAddress, this.cellCompanyName, this.cellDescription, this.cellDescription1,
            this.cf82c9c8227838fb7273e4374233b3561, this.cfddc3e58dccabb2aa9d2ea8434cd7ea0, this.ctxtAcName, this.ctxtCINNo, this.ctxtCategory, this.ctxtCompanyName,
            this.ctxtCompanyWebSite, this.ctxtComplianceContact, this.ctxtComplianceEmail, this.ctxtComplianceEmail_Tele, this.ctxtComplianceOfficer, this.ctxtCompliancePerson,
            this.ctxtEmailID, this.ctxtFirstPageText, this.ctxtFromDateTo, this.ctxtLink1, this.ctxtMobileNo, this.ctxtOfficeName,
            this.ctxtQwery, this.ctxtSEBINo, this.lblConfirmationofAccounts, this.lblCrAmount, this.lblCumulativefigure, this.lblDrAmount,
            this.lblEntryWiseFigure, this.lblLastView, this.lblNetCrAmount, this.lblNetDrBalance, this.lblPeriod, this.lblTranspAsonCustodial,
            this.lblVariance, this.lblVariance1, this.lblVariance2, this.lblVariance3, this.tablHeader10, this.tblcelFooterBlank,
            this.tblcelHeaderMiddle13, this.tblcelHeaderMiddle14, this.tblcelHeaderMiddle15, this.tblcelHeaderMiddle8, this.tbllblTBLHeader41, this.txtAdd1,
            this.txtAdd2, this.txtAdd3, this.txtCountry, this.txtPinCode, this.xrF1, this.xrF10,
            this.xrF2, this.xrF3, this.xrF4, this.xrF5, this.xrF6, this.xrF7,
            this.xrF9, this.xrF_F1, this.xrF_F2, this.xrF_F3, this.xrF_F4,
            this.xrF_F5, this.xrF_F6, this.xrHeaderTitle1, this.xrHeaderTitle2, this.xrHeaderTitle3, this.xrLabel1,
            this.xrLabel10, this.xrLabel100, this.xrLabel101, this.xrLabel102, this.xrLabel103, this.xrLabel104,
            this.xrLabel105, this.xrLabel106, this.xrLabel108, this.xrLabel11, this.xrLabel111, this.xrLabel113,
            this.xrLabel114, this.xrLabel115, this.xrLabel116, this.xrLabel117, this.xrLabel118, this.xrLabel119,
            this.xrLabel120, this.xrLabel121, this.xrLabel122, this.xrLabel123, this.xrLabel130, this.xrLabel131,
            this.xrLabel132, this.xrLabel133, this.xrLabel134, this.xrLabel135, this.xrLabel136, this.xrLabel16,
            this.xrLabel167, this.xrLabel181, this.xrLabel182, this.xrLabel183, this.xrLabel185, this.xrLabel186,
            this.xrLabel187, this.xrLabel188, this.xrLabel189, this.xrLabel190, this.xrLabel191, this.xrLabel192,
            this.xrLabel193, this.xrLabel194, this.xrLabel195, this.xrLabel196, this.xrLabel198, this.xrLabel199,
            this.xrLabel2, this.xrLabel200, this.xrLabel201, this.xrLabel202, this.xrLabel203, this.xrLabel204,
            this.xrLabel205, this.xrLabel206, this.xrLabel225, this.xrLabel226, this.xrLabel227, this.xrLabel228,
            this.xrLabel229, this.xrLabel230, this.xrLabel231, this.xrLabel232, this.xrLabel233, this.xrLabel234,
            this.xrLabel235, this.xrLabel236, this.xrLabel237, this.xrLabel238, this.xrLabel239, this.xrLabel24,
            this.xrLabel240, this.xrLabel241, this.xrLabel242, this.xrLabel243, this.xrLabel244, this.xrLabel26,
            this.xrLabel28, this.xrLabel29, this.xrLabel3, this.xrLabel30, this.xrLabel33, this.xrLabel38,
            this.xrLabel40, this.xrLabel45, this.xrLabel49, this.xrLabel5, this.xrLabel51, this.xrLabel55,
            this.xrLabel60, this.xrLabel61, this.xrLabel62, this.xrLabel63, this.xrLabel64, this.xrLabel65,
            this.xrLabel66, this.xrLabel67, this.xrLabel68, this.xrLabel69, this.xrLabel70, this.xrLabel71,
            this.xrLabel73, this.xrLabel80, this.xrLabel81, this.xrLabel82, this.xrLabel83, this.xrLabel84,
            this.xrLabel85, this.xrLabel86, this.xrLabel87, this.xrLabel88, this.xrLabel89, this.xrLabel9,
            this.xrLabel90, this.xrLabel92, this.xrLabel93, this.xrLabel94, this.xrLabel95, this.xrLabel96,
            this.xrLabel97, this.xrLabel98, this.xrLabel99, this.xrLabelPageInfo1, this.xrLabelPageNum, this.xrLblFooterBlank,
            this.xrLblHeaderBlank1, this.xrLblHeaderBlank2, this.c0b074c300b056780f0f3ad048994983e, this.c1c37e8d1afac91ac8e6ce7a2f308af8e, this.xrLogo, this.c5ab51b5750bc35a7da1852b7f9d57158,
            this.c8ac0d12687566434294c2b58f80b0a52, this.c9ceeacc8f5271fd8fc39b64b1aee9123, this.cdac960fc849aa45c60b77ed65c6e19b1, this.cec13d78cbb4866a9b73d1044fb783125, this.xrPBAllSigns, this.xrPBR1C1,
            this.xrPBR1C9, this.xrPBR2C1, this.xrPBR2C9, this.xrPBR3C1, this.xrPBR3C9, this.xrPBR4C1,
            this.xrPictureBox1, this.xrPictureBox10, this.xrPictureBox19, this.xrPictureBox20, this.xrPictureBox6, this.xrPictureBox9,
            this.xrPictureBoxEmail, this.GroupFooter11 });
            ReportLayoutFill.StackControls(this.GroupHeader1);
            XRTable loTable = new XRTable();
            XRTableRow loRow = new XRTableRow();
            loRow.Cells.AddRange(new XRTableCell[] {
            this.xrTableCell17, this.xrTableCell18, this.xrTableCell20, this.xrTableCell21, this.xrTableCell24, this.xrTableCell27,
            this.xrTableCell30, this.xrTableCell47, this.xrTableCell53, this.xrTableCell58, this.xrTableCell683, this.xrTableCell69,
            this.xrTableCell71, this.xrTableCell73, this.xrTableCell79, this.xrTableCell83 });
            loTable.Rows.Add(loRow);
            this.GroupFooter3.Controls.Add(loTable);
            this.GroupFooter6.Controls.Add(this.xrF8);
            this.xrPictureBox1.BeforePrint += new BeforePrintEventHandler(this.xrPictureBox1_BeforePrint);
            this.xrLabel71.BeforePrint += new BeforePrintEventHandler(this.xrLabel71_BeforePrint);
            this.xrLabel73.BeforePrint += new BeforePrintEventHandler(this.xrLabel73_BeforePrint);
            this.xrLabel122.BeforePrint += new BeforePrintEventHandler(this.xrLabel122_BeforePrint);
            foreach (DetailReportBand loBand in new DetailReportBand[] { this.detailreportSharetrans_Payin, this.detailreportDemat_txn, this.detailreportDemat_holdingDp,
                this.detailreportDemat_holdingDpDetail, this.detailReport66 })
                loBand.Bands.Add(new DetailBand());
            this.GroupShowBand.Level = 1;
            this.grpHeaderAccount.Level = 2;
            this.Group_1Range.Level = 3;
            this.c70e3c0dfabdcb91712cc1ccd53c6eb04.Level = 4;
            this.c6f250498a020dcb72518c6a701d5725d = new Parameter { Name = "c6f250498a020dcb72518c6a701d5725d" };
            this.clcFromDateTo = new Parameter { Name = "clcFromDateTo" };
            this.ddlAppName = new Parameter { Name = "ddlAppName" };
            this.fromDate = new Parameter { Name = "fromDate" };
            this.hdnShowDescOnNewLine = new Parameter { Name = "hdnShowDescOnNewLine" };
            this.prmFooterBlank = new Parameter { Name = "prmFooterBlank" };
            this.selectpipPrint = new Parameter { Name = "selectpipPrint" };
            this.toDate = new Parameter { Name = "toDate" };
            this.xrTableCell484 = new Parameter { Name = "xrTableCell484" };
            this.xrTableCell487 = new Parameter { Name = "xrTableCell487" };
            this.xrTableCell516 = new Parameter { Name = "xrTableCell516" };
            this.xrTableCell568 = new Parameter { Name = "xrTableCell568" };
            this.Parameters.AddRange(new Parameter[] { this.c6f250498a020dcb72518c6a701d5725d, this.clcFromDateTo, this.ddlAppName, this.fromDate, this.hdnShowDescOnNewLine, this.prmFooterBlank, this.selectpipPrint, this.toDate, this.xrTableCell484, this.xrTableCell487, this.xrTableCell516, this.xrTableCell568 });
            // Parameters ReportProgressDuplexService.WeeklyLedgerExport fills.
            this.Parameters.AddRange(new Parameter[] { new Parameter { Name = "p018_Report_Type", Value = 0 }, new Parameter { Name = "p019_IsHideExportButton==1", Value = true } });
            foreach (string lcName in new string[] { "Firmname", "FinYear", "Date", "enddate", "IconImage", "Address", "sSEBINo", "peri", "CinNo", "LogoID", "AddressVisible" })
                this.Parameters.Add(new Parameter { Name = lcName });
            this.DataMember = "dtClient";
            this.Bands.AddRange(new Band[] { this.TopMargin, this.c70e3c0dfabdcb91712cc1ccd53c6eb04, this.Group_1Range, this.grpHeaderAccount, this.GroupShowBand, this.GroupHeader1,
                this.Detail, this.detailreportSharetrans_Payin, this.detailreportDemat_txn, this.detailreportDemat_holdingDp, this.detailreportDemat_holdingDpDetail,
                this.detailReport66, this.GroupFooter3, this.GroupFooter6, this.BottomMargin });
        }
    }
}
