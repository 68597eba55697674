/*
 * Declares the fields of MarginDeclStatusFast and builds its layout in code. Several properties
 * are aliases. Both user aliases return currentUser, and the data-set aliases read or write
 * reportDataSet, so assigning through CozDataSource changes what cds_data returns.
 * InitializeReportLayout names the tcClient and companyName parameters and registers the rest by
 * name for the calling service. It then places controls into the page header, the client and
 * totals panels and the detail band, wires the BeforePrint handlers and fixes the band order.
 */
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    // Members of MarginDeclStatusFast: the controls and fields its code uses that no piece declares, the names
    // joined onto the members that hold them (the user, the data set, the data-file parameter), and the designer
    // half (its layout is not in the repository) in its plainest form.
    public partial class MarginDeclStatusFast
    {
        /// <summary>
        /// Both this alias and reportSetting return currentUser itself, so settings read through
        /// either always match the constructor's user.
        /// </summary>
        private modUser clientInfo => currentUser;
        private modUser reportSetting => currentUser;
        /// <summary>
        /// The only writable data-set alias. cds_data below is its read-only twin over the same
        /// field.
        /// </summary>
        private DataSet CozDataSource { get => reportDataSet; set => reportDataSet = value; }
        private DataSet cds_data => reportDataSet;
        // The data file the service passes as "tcClient": AttachDatasource reads it, GenerateSinglePDF names the PDF after it.
        private Parameter MarginDeclPath;
        /// <summary>
        /// Same parameter as MarginDeclPath, so a value set through either name is seen by both.
        /// </summary>
        private Parameter c7bb78d19c512dc3aa26a3d910342b0f8 => MarginDeclPath;
        private Parameter CompName, ProductCode;
        private Color backColor, transparentColor, foreColor;
        private string detailText1 = "", detailText2 = "", detailText3 = "", exchangeText = "", sebiRegnText = "", complianceOffText = "",
            complianceEmailText = "", complianceContactText = "", selectedCustCode = "", logFirmNo = "", uccCode = "", clientName = "",
            clientPan = "", aadharNo = "", item = "";
        private int rowCounter, flag_count;
        private XRLabel lblMobileNo2B, lblBindTag1, lblBindTag2, lblBindTag3, lblBindTag4, ctxtExchangeInfo, ctxtEmailLine, xlbl_rundate,
            lbl_rundate, xlbl_runtime, lbl_runtime, ctxtdiv, ctxtstcg, ctxtstt, ctxtIXVATOAddnl, ctxtltcg, ctxtClientAddress1,
            ctxtClientAddress2, xrlblsttprevyear, xrlblsttthisyear;
        private XRTableCell xrDrCrAmount;
        private XRPanel ctrlWealthBanner1, ctrlWealthBanner2, xrPanel1, xrPanel4;
        private XRTable twoTone1, categoryXRTable2, xrTable3, xrTable4, xrTable5, xrTable6, xrTable8, xrTable9, xrTable10, xrTable12,
            xrtbldividend, xrtblltcg, xrtblIXVATOAddnl, xrtblstcg, xrtblstt;
        private XRPictureBox picClientLogoWide, picClientLogo;
        private DetailReportBand DetailReport, DetailReport2, DetailReportCMS_BankMandate, DetailReportCMS_BankMandate1,
            DetailReportCMS_BankMandate2, DetailReportCBSL_BankMandate1, DetailReportCBSL_BankMandate2;
        private GroupHeaderBand grpBreakBand, GrpDatetime;
        private GroupFooterBand xrpagebreak3, xrpagebreak4, xrpagebreak5, xrpagebreak6, xrpagebreak7;

        /// <summary>
        /// CreateControls runs ahead of every line that names parameters or adds controls to bands
        /// and panels.
        /// </summary>
        private void InitializeReportLayout()
        {
            ReportLayoutFill.CreateControls(this);
            MarginDeclPath.Name = "tcClient";
            CompName.Name = "companyName";
            // The chained assignment gives all three parameters the same empty starting value, so
            // reading one before the service sets it yields an empty value rather than null.
            MarginDeclPath.Value = CompName.Value = ProductCode.Value = "";
            this.Parameters.AddRange(new Parameter[] { MarginDeclPath, CompName, ProductCode });
            // The other parameters the service sets and the code reads by name.
            ReportLayoutFill.AddServiceParameters(this, new string[0], "EncRefCode", "PrdLogo", "S_CLTYPE", "WaterMarkText", "SetCustCode", "p_otherserialprint");
            // EncRefCode starts at the number 0, unlike the three parameters above.
            this.Parameters["EncRefCode"].Value = 0;
            // Only the heading and client-name labels are widened to 600 units here.
            this.ctxtReportHeading.WidthF = this.ctxtClientCodeName.WidthF = 600F;
            this.pageHeaderBand1.Controls.AddRange(new XRControl[] { picClientLogo, picClientLogoWide, ctxtCompanyName, ctxtRegOff, ctxtCorrAdd,
                ctxtCompEmail, ctxtExchangeInfo, ctxtEmailLine, ctxtReportHeading, ctxtSplMsg });
            this.xrPanel1.Controls.AddRange(new XRControl[] { ctxtClientCodeName, ctxtClientAddress1, ctxtClientAddress2, ctxtClientAddress3,
                xrLabel2, xrLabel3, ctxtMobileNo, ctxtEmailID });
            this.xrPanel4.Controls.AddRange(new XRControl[] { xrLabel120, ctxtdiv, ctxtstcg, ctxtstt, ctxtIXVATOAddnl, ctxtltcg, xrDrCrAmount });
            this.Detail.Controls.AddRange(new XRControl[] { xrPanel1, xrPanel4 });
            this.GrpDatetime.Controls.AddRange(new XRControl[] { ctxtExchange, ctxtSEBIRegn, ctxtComplianceOff, ctxtComplianceEmail, ctxtComplianceContact });
            // Gives each of the seven detail report bands its own empty DetailBand.
            foreach (DetailReportBand loBand in new DetailReportBand[] { DetailReport, DetailReport2, DetailReportCMS_BankMandate, DetailReportCMS_BankMandate1,
                DetailReportCMS_BankMandate2, DetailReportCBSL_BankMandate1, DetailReportCBSL_BankMandate2 })
                loBand.Bands.Add(new DetailBand());
            this.xrPanel1.BeforePrint += XrPanel1_BeforePrint;
            this.xrPanel4.BeforePrint += XrPanel4_BeforePrint;
            this.xrLabel91.BeforePrint += XrLabel91_BeforePrint;
            this.ctxtMobileNo.BeforePrint += XrLabelMobileno_BeforePrint;
            this.ctxtEmailID.BeforePrint += XrLabelEmailid_BeforePrint;
            this.ctxtdiv.BeforePrint += XrTotaledividend_BeforePrint;
            this.ctxtstcg.BeforePrint += XrTotalstcg_BeforePrint;
            this.ctxtstt.BeforePrint += XrTotalstt_BeforePrint;
            this.ctxtIXVATOAddnl.BeforePrint += XrTotalsIXVATOAddnl_BeforePrint;
            this.ctxtltcg.BeforePrint += XrTotalsltcg_BeforePrint;
            // The handler named TextChanged is attached to BeforePrint, so it runs each time the
            // cell is about to print.
            this.xrDrCrAmount.BeforePrint += xrTableCell3_TextChanged;
            // The order of this array is the top-to-bottom order of the bands in the report.
            this.Bands.AddRange(new Band[] { TopMargin, pageHeaderBand1, GrpDatetime, Detail, DetailReport, DetailReport2, DetailReportCMS_BankMandate,
                DetailReportCMS_BankMandate1, DetailReportCMS_BankMandate2, DetailReportCBSL_BankMandate1, DetailReportCBSL_BankMandate2, BottomMargin });
        }

        // Called by the constructors once the user is known: the run date/time labels follow the user's settings.
        private void ApplyRunDateTimeSettings()
        {
            SetRunDateTimeVisibility();
        }
    }
}
