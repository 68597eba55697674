/*
 * Prepares a cash-segment net position report just before it prints. It reads a comma-separated
 * report parameter whose first field picks the layout: store-wise, group-wise, client-wise, cash
 * file or cash segment, each with an SP variant for some. It loads the data from an in-memory
 * DataSet when one is present, or else from an XML file in the download folder, and turns it into
 * a list of records. It then sets row and cell visibility, grouping fields, data bindings and the
 * xParam report parameters for the chosen layout and the user's firm number. Finally it sets that
 * list as the report's data source. Later steps overwrite some parameters and header texts set by
 * earlier ones, so the order of the blocks sets what finally shows.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;
using BLL;
using System.Collections.Generic;
using ExtensionMethods;
using System.Web;
using System.Drawing;

namespace FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition
{
    public partial class CashSegGlobalReport : SolvoRa.Report.ReportBase
    {

        /// <summary>
        /// Runs as the report's BeforePrint handler, so every layout change made here is in place
        /// before bands are rendered and the bindings are resolved against the data source set at
        /// the end.
        /// </summary>
        private void CashSegGlobalReport_BeforePrint(object sender, System.EventArgs e)
        {
            GroupedSummaryDbRecord summaryDb = new GroupedSummaryDbRecord();

            // Starts empty; it is either replaced by moRpt or filled from the XML file below.
            DataSet ds = new DataSet();

            // The logo URL is applied only when it is not blank; otherwise the picture box keeps
            // whatever image it was designed with.
            string clientLogoPath = HelperMethods.ClientLogoUrl(this.CurrentUserProfile.FirmNumber);
            if (!string.IsNullOrWhiteSpace(clientLogoPath))
            {
                this.xrPictureBox1.ImageUrl = clientLogoPath;
            }
            // Firm "304" gets a different logo position and size with AutoSize; every other firm
            // gets the default box with ZoomImage scaling.
            if (this.CurrentUserProfile.FirmNumber == "304")
            {
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(928.7105F, 8F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.AutoSize;
            }
            else
            {
                xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(950.4504F, 0F);
                xrPictureBox1.SizeF = new System.Drawing.SizeF(155F, 54F);
                xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            }

            // The file name comes from a report parameter. The XML is looked for as <download
            // path><name>.xml (getCashSegmentDetails writes it there).
            string strFileName = lcFileName.Value.ToString();

            string sFilePath = BLL.bllBase.getDownloadPath("", false) + Convert.ToString(strFileName) + ".xml";

            // Field 0 is the report type that drives every branch below; field 3, when present, is
            // a "true"/other flag for page breaks. Fields 1 and 2 are not read here.
            string[] sParameter = CustomeParameter.Value.ToString().Split(',');

            // Kept in the ReportType member because later checks use it, and it can be replaced
            // with "LD" further down when lot display is not "D".
            ReportType = sParameter[0];

            // Rows 14 to 16 are switched per firm number. Firms "12969", "12990" and "269111" show
            // rows 15 and 14 only for the CashSegment type. Every other case hides row 15 and
            // leaves rows 14 and 16 as designed.
            if (this.CurrentUserProfile.FirmNumber == "12402")
            {
                xrTableRow16.Visible = true;
                xrTableRow15.Visible = true;
                xrTableRow14.Visible = false;
            }
            else if (this.CurrentUserProfile.FirmNumber == "12969" || this.CurrentUserProfile.FirmNumber == "12990" || this.CurrentUserProfile.FirmNumber == "269111")
            {
                if (sParameter.GetValue(0).ToString() == DownloadFileType.CashSegment)
                {
                    xrTableRow15.Visible = true;
                    xrTableRow16.Visible = false;
                    xrTableRow14.Visible = true;
                }
                else
                    xrTableRow15.Visible = false;
            }
            else
                xrTableRow15.Visible = false;


            // An already populated moRpt takes priority over the file. The XML file is read only
            // when moRpt is null or has no tables, and ReadXml throws if that file does not exist.
            if (moRpt != null && moRpt.Tables.Count > 0)
            {
                ds = moRpt;
            }
            else
            {
                ds.ReadXml(sFilePath);
            }

            summaryDb.lcAccounts = null;
            List<CashSegmentCumulativeSC> rptSource = null;

            //set dataset to show rows as per clientwise, groupwide, storewise
            if (ds.Tables.Count >= 2)
            {
                summaryDb.lcAccounts = new BLL.bllCashSegmentCumulative(this.CurrentUserProfile).FillAccounts(ds.Tables[0]);
                rptSource = new BLL.bllCashSegmentCumulative(this.CurrentUserProfile).FillCashSegment(ds.Tables[1]);
            }
            else
                rptSource = new BLL.bllCashSegmentCumulative(this.CurrentUserProfile).FillCashSegment(ds.Tables[0]);

            // Only the plain StoreWise type shows rows 147 and 148; StoreWiseSP and all other
            // types hide them.
            if (sParameter.GetValue(0).ToString() == DownloadFileType.StoreWise)
            {
                this.xrTableRow147.Visible = true;
                this.xrTableRow148.Visible = true;
            }
            else
            {
                this.xrTableRow147.Visible = false;
                this.xrTableRow148.Visible = false;
            }

            // The length check comes first because a parameter with three or fewer fields has no
            // index 3, and GetValue(3) would then throw. For example, a parameter whose fourth
            // field is "true" starts each Detail band on a new page.
            if (sParameter.Count() > 3)
            {
                if (sParameter.GetValue(3).ToString() == "true")
                {
                    this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
                }

            }

            //set dataset to show rows as per clientwise, groupwide, storewise
            if ((sParameter.GetValue(0).ToString() == DownloadFileType.StoreWise) || (sParameter.GetValue(0).ToString() == DownloadFileType.StoreWiseSP))
            {
                // Store-wise layout (StoreWise and StoreWiseSP): the header labels are aliased so
                // their texts can be copied into parameters below.
                XRLabel lblHeader1 = this.xrHeader1;
                XRLabel lblHeader2 = this.xrHeader2;
                XRLabel lblHeader3 = this.xrHeader3;
                XRLabel lblHeader4 = this.xrHeader4;
                XRLabel lblHeader5 = this.xrHeader5;
                XRLabel lblHeader6 = this.xrHeader6;
                XRLabel lblHeader7 = this.xrHeader7;
                XRLabel lblHeader8 = this.xrHeader8;
                XRLabel lblHeader9 = this.xrHeader9;
                XRLabel lblHeader10 = this.xrHeader10;
                XRLabel lblHeader11 = this.xrHeader11;
                XRLabel lblHeader12 = this.xrHeader12;
                XRLabel lblHeader13 = this.xrHeader13;
                XRLabel lblHeader14 = this.xrHeader14;

                // Hides the lot summary, day MTM P/L, other charges, running lot, brokerage and
                // MTM multiplier cells and rows, which do not apply to store-wise output.
                this.poolheadingls.Visible = this.totalColumnHeaderLs.Visible = this.lotSummaryRow.Visible = this.totalLotSummaryRow.Visible = false;
                this.sumOfDayMTMPLTotal.Visible = this.sumOfDayMTMPLCell.Visible = this.otherChargesTotal.Visible = this.otherChargesCell.Visible = false;
                this.runningLotMTMPLTotal.Visible = this.runningLotMTMPLCell.Visible = this.brokerage24Cell.Visible = this.brokerage24AmtTotal.Visible = false;
                this.mtmMultiplierCell.Visible = this.mtmMultiplierTotal.Visible = this.mtmMultiplierRow.Visible = this.totalMtmMultiplierRow.Visible = false;

                if (sParameter.GetValue(0).ToString() == DownloadFileType.StoreWiseSP)
                {
                    lblHeader8.Text = "OPENING POSN";
                    lblHeader9.Text = "CLOSING POSN";
                    this.Parameters["xParam1"].Value = "OPNPOSN";
                    this.Parameters["xParam2"].Value = "CLSPOSN";
                }

                this.Parameters["xParam3"].Value = this.Parameters["xParam4"].Value = "";
                // Copies the current text of the header labels into report parameters. In the SP
                // case this happens before the later block overwrites xrHeader1 to xrHeader5, so
                // these parameters keep the earlier texts.
                this.Parameters["xParam9"].Value = lblHeader1.Text;
                this.Parameters["xParam10"].Value = lblHeader6.Text;
                this.Parameters["xParam24"].Value = lblHeader10.Text;
                this.Parameters["xParam32"].Value = lblHeader11.Text;
                this.Parameters["xParam40"].Value = lblHeader12.Text;
                this.Parameters["xParam48"].Value = lblHeader13.Text;
                this.Parameters["xParam56"].Value = lblHeader14.Text;
                this.Parameters["xParam64"].Value = lblHeader7.Text;
                this.Parameters["xParam78"].Value = lblHeader8.Text;
                this.Parameters["xParam79"].Value = lblHeader9.Text;
                this.Parameters["xParam80"].Value = lblHeader4.Text;
                this.Parameters["xParam81"].Value = lblHeader5.Text;
                this.Parameters["xParam94"].Value = lblHeader3.Text;
                this.Parameters["xParam95"].Value = lblHeader2.Text;

                // Two grouping levels: the outer level on SM_NAME and the inner level on
                // SPU_CLTCODE. Both branches of the type check add the same field.
                this.GroupHeader1.GroupFields.Add(new GroupField("SM_NAME"));
                if (sParameter.GetValue(0).ToString() == DownloadFileType.StoreWiseSP)
                    this.GroupHeader2.GroupFields.Add(new GroupField("SPU_CLTCODE"));
                else
                    this.GroupHeader2.GroupFields.Add(new GroupField("SPU_CLTCODE"));

                // Binds the group header and footer labels to the same two fields used for
                // grouping, so each group shows its own store name and client code.
                this.xrLabel131.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SM_NAME") });
                this.XrLabel18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_CLTCODE") });
                this.xrLabel130.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_CLTCODE") });
                this.xrLabel132.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SM_NAME") });
                // The leading spaces indent the total captions, which reuse the texts of headers 3
                // and 2.
                this.xrLabel122.Text = "                                       " + lblHeader3.Text;
                this.xrLabel91.Text = "                                       " + lblHeader2.Text;
            }
            else if (sParameter.GetValue(0).ToString() == DownloadFileType.GroupWise || sParameter.GetValue(0).ToString() == DownloadFileType.GroupWiseSP)
            {
                // Group-wise layout (GroupWise and GroupWiseSP): the same cells are hidden as in
                // the store-wise layout, but there is a single grouping level on SM_CD.
                XRLabel lblHeader1 = this.xrHeader1;
                XRLabel lblHeader2 = this.xrHeader2;
                XRLabel lblHeader3 = this.xrHeader3;
                XRLabel lblHeader4 = this.xrHeader4;
                XRLabel lblHeader5 = this.xrHeader5;
                XRLabel lblHeader6 = this.xrHeader6;
                XRLabel lblHeader7 = this.xrHeader7;
                XRLabel lblHeader8 = this.xrHeader8;
                XRLabel lblHeader9 = this.xrHeader9;
                XRLabel lblHeader10 = this.xrHeader10;
                XRLabel lblHeader11 = this.xrHeader11;
                XRLabel lblHeader12 = this.xrHeader12;
                XRLabel lblHeader13 = this.xrHeader13;
                XRLabel lblHeader14 = this.xrHeader14;

                this.poolheadingls.Visible = this.totalColumnHeaderLs.Visible = this.lotSummaryRow.Visible = this.totalLotSummaryRow.Visible = false;
                this.sumOfDayMTMPLTotal.Visible = this.sumOfDayMTMPLCell.Visible = this.otherChargesTotal.Visible = this.otherChargesCell.Visible = false;
                this.runningLotMTMPLTotal.Visible = this.runningLotMTMPLCell.Visible = this.brokerage24Cell.Visible = this.brokerage24AmtTotal.Visible = false;
                this.mtmMultiplierCell.Visible = this.mtmMultiplierTotal.Visible = this.mtmMultiplierRow.Visible = this.totalMtmMultiplierRow.Visible = false;

                // Headers 8 and 9 are renamed for the SP variant, but unlike the store-wise
                // branch, xParam78 and xParam79 are then set to "" on the next line rather than
                // receiving these texts.
                if (sParameter.GetValue(0).ToString() == DownloadFileType.GroupWiseSP)
                {
                    lblHeader8.Text = "OPENING POSN";
                    lblHeader9.Text = "CLOSING POSN";
                    this.Parameters["xParam1"].Value = "OPNPOSN";
                    this.Parameters["xParam2"].Value = "CLSPOSN";
                }

                // Chained assignment blanks xParam77–81 and xParam3–7 together.
                this.Parameters["xParam77"].Value = this.Parameters["xParam78"].Value = this.Parameters["xParam79"].Value = this.Parameters["xParam80"].Value = this.Parameters["xParam81"].Value = "";
                this.Parameters["xParam3"].Value = this.Parameters["xParam4"].Value = this.Parameters["xParam5"].Value = this.Parameters["xParam6"].Value = this.Parameters["xParam7"].Value = "";
                this.Parameters["xParam9"].Value = lblHeader1.Text;
                this.Parameters["xParam10"].Value = lblHeader6.Text;
                this.Parameters["xParam24"].Value = lblHeader10.Text;
                this.Parameters["xParam32"].Value = lblHeader11.Text;
                this.Parameters["xParam40"].Value = lblHeader12.Text;
                this.Parameters["xParam48"].Value = lblHeader13.Text;
                this.Parameters["xParam56"].Value = lblHeader14.Text;
                this.Parameters["xParam64"].Value = lblHeader7.Text;

                // Grouping and the group label both use SM_CD, so every group header shows the
                // code it groups by.
                this.GroupHeader1.GroupFields.Add(new GroupField("SM_CD"));

                this.xrLabel131.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SM_CD") });


            }
            else
            {
                // Every remaining type falls here. Only ClientWise, CashFile, ClientWiseSP,
                // CashSegment and CashSegmentSP set parameters in the chain below, but the total
                // bindings and the lines after the chain apply to any value.
                if (sParameter.GetValue(0).ToString() == DownloadFileType.ClientWise)
                {
                    // ClientWise takes the first two parameters from the design-time text of
                    // obtxt1 and obtxt2 rather than from fixed strings.
                    this.Parameters["xParam1"].Value = this.obtxt1.Text;
                    this.Parameters["xParam2"].Value = this.obtxt2.Text;
                    this.Parameters["xParam5"].Value = "CTSBAL";
                    this.Parameters["xParam6"].Value = "ELADJBAL";
                    this.Parameters["xParam3"].Value = this.Parameters["xParam7"].Value = "CASH";
                    this.Parameters["xParam4"].Value = this.Parameters["xParam8"].Value = "SEG";
                }
                else if (sParameter.GetValue(0).ToString() == DownloadFileType.CashFile)
                {
                    this.Parameters["xParam1"].Value = this.obtxt1.Text;
                    this.Parameters["xParam2"].Value = this.obtxt2.Text;
                    this.Parameters["xParam3"].Value = "CASH";
                    this.Parameters["xParam4"].Value = "NET";
                }
                else if (sParameter.GetValue(0).ToString() == DownloadFileType.ClientWiseSP)
                {
                    this.Parameters["xParam1"].Value = "OPNPOSN";
                    this.Parameters["xParam2"].Value = "CLSPOSN";
                    this.Parameters["xParam3"].Value = "";
                    this.Parameters["xParam4"].Value = "";
                }
                else if (sParameter.GetValue(0).ToString() == DownloadFileType.CashSegment)
                {
                    this.Parameters["xParam1"].Value = "OPNCASH";
                    this.Parameters["xParam2"].Value = "CLOSECASH";
                    this.Parameters["xParam3"].Value = "NET";
                    this.Parameters["xParam4"].Value = "NET";
                    this.Parameters["xParam5"].Value = "CTSBAL";
                    this.Parameters["xParam6"].Value = "ELADJBAL";
                    // Chained assignments give each pair of parameters the same value, for example
                    // both xParam22 and xParam23 become "RTSNET".
                    this.Parameters["xParam22"].Value = this.Parameters["xParam23"].Value = "RTSNET";
                    this.Parameters["xParam30"].Value = this.Parameters["xParam31"].Value = "SNET";
                    this.Parameters["xParam38"].Value = this.Parameters["xParam39"].Value = "MNET";

                    this.GroupHeader1.GroupFields.Add(new GroupField("SPU_GROUPCODE"));
                    this.GroupHeader2.GroupFields.Add(new GroupField("SPU_CLTCODE"));

                    this.xrLabel131.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_GROUPCODE") });
                    this.XrLabel18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_CLTCODE") });
                    this.xrLabel130.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_CLTCODE") });
                    this.xrLabel132.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_GROUPCODE") });
                    this.xrLabel118.Text = "";
                    this.xrLabel122.Text = "                            Total Cash along with MTM of scrip";
                    this.xrLabel91.Text = "                            Total Cash along without MTM of scrip";
                }
                else if (sParameter.GetValue(0).ToString() == DownloadFileType.CashSegmentSP)
                {
                    this.Parameters["xParam1"].Value = "OPNCASH";
                    this.Parameters["xParam2"].Value = "CLOSECASH";
                    this.Parameters["xParam3"].Value = "SPNET";
                    this.Parameters["xParam4"].Value = "SPNET";
                    this.Parameters["xParam5"].Value = "";
                    this.Parameters["xParam6"].Value = "";
                    this.Parameters["xParam7"].Value = "";
                    this.Parameters["xParam14"].Value = this.Parameters["xParam15"].Value = "SPNET";
                    this.Parameters["xParam30"].Value = this.Parameters["xParam31"].Value = "SPNET";
                    this.Parameters["xParam38"].Value = this.Parameters["xParam39"].Value = "SPNET";

                    this.GroupHeader1.GroupFields.Add(new GroupField("SPU_GROUPCODE"));
                    this.GroupHeader2.GroupFields.Add(new GroupField("SPU_CLTCODE"));

                    this.xrLabel131.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_GROUPCODE") });
                    this.XrLabel18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_CLTCODE") });
                    this.xrLabel130.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_CLTCODE") });
                    this.xrLabel132.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "SPU_GROUPCODE") });
                    // Blanks both label texts in one chained assignment, after xrLabel130 has been
                    // given its SPU_CLTCODE binding.
                    this.xrLabel118.Text = this.xrLabel130.Text = "";
                    this.xrLabel122.Text = "                            Total Cash along with OPNMTM of scrip";
                    this.xrLabel91.Text = "                            Total Cash along with CLOSEMTM of scrip";
                }

                // The SP types bind several totals to different fields than the other types. For
                // example, ECBtotal shows CMPAYAMT instead of TOFINCF, and ctsBalTotal shows
                // CTSBAL instead of TCTSCREDITAMT. "{0:c}" formats each value as currency in the
                // current culture.
                if (ReportType == DownloadFileType.ClientWiseSP || ReportType == DownloadFileType.CashSegmentSP)
                {
                    this.xrBarCode1.DataBindings.Add("Text", null, "NETPOSNBASIS", "{0:c}");
                    this.xrLabel34.DataBindings.Add("Text", null, "PaymentDisp", "{0:c}");
                    this.xrLabel31.DataBindings.Add("Text", null, "PayoutDisp", "{0:c}");
                    this.opCashTotal.DataBindings.Add("Text", null, "TOOPNCASH", "{0:c}");
                    this.ledgeradjTotal.DataBindings.Add("Text", null, "ELADJBAL", "{0:c}");
                    this.ECBtotal.DataBindings.Add("Text", null, "CMPAYAMT", "{0:c}");
                    this.snganbkTotal.DataBindings.Add("Text", null, "SNGAMT", "{0:c}");
                    this.snombkTotal.DataBindings.Add("Text", null, "SNOAMT", "{0:c}");
                    this.ctsBalTotal.DataBindings.Add("Text", null, "CTSBAL", "{0:c}");

                    this.NRMschemeTotal.DataBindings.Add("Text", null, "TOSNRMCF", "{0:c}");
                    this.closCashTotal.DataBindings.Add("Text", null, "TOCLSCASH", "{0:c}");
                }
                else
                {

                    this.xrBarCode1.DataBindings.Add("Text", null, "NETPOSNBASIS", "{0:c}");
                    this.xrLabel34.DataBindings.Add("Text", null, "PaymentDisp", "{0:c}");
                    this.xrLabel31.DataBindings.Add("Text", null, "PayoutDisp", "{0:c}");
                    this.opCashTotal.DataBindings.Add("Text", null, "TOOPNCASH", "{0:c}");
                    this.ECBtotal.DataBindings.Add("Text", null, "TOFINCF", "{0:c}");
                    this.ledgeradjTotal.DataBindings.Add("Text", null, "TOELADJCF", "{0:c}");
                    this.snganbkTotal.DataBindings.Add("Text", null, "TOSNGANBKCF", "{0:c}");
                    this.snombkTotal.DataBindings.Add("Text", null, "TOSNOMBKCF", "{0:c}");
                    this.NRMschemeTotal.DataBindings.Add("Text", null, "TOSNRMCF", "{0:c}");
                    this.closCashTotal.DataBindings.Add("Text", null, "TOCLSCASH", "{0:c}");
                    this.ctsBalTotal.DataBindings.Add("Text", null, "TCTSCREDITAMT", "{0:c}");

                    // For ClientWise and CashSegment the header texts come from the HEADING fields
                    // of the data. GroupHeader1 also groups on GROUPCODE; for CashSegment this is
                    // a second field after SPU_GROUPCODE.
                    if (ReportType == DownloadFileType.ClientWise || ReportType == DownloadFileType.CashSegment)
                    {
                        this.xrHeader7.DataBindings.Add("Text", null, "HEADING7");
                        this.xrHeader13.DataBindings.Add("Text", null, "HEADING13");
                        this.xrHeader12.DataBindings.Add("Text", null, "HEADING12");
                        this.xrHeader3.DataBindings.Add("Text", null, "HEADING3");
                        this.xrHeader2.DataBindings.Add("Text", null, "HEADING2");
                        this.GroupHeader1.GroupFields.Add(new GroupField("GROUPCODE"));
                    }
                    else if (ReportType == DownloadFileType.CashFile && this.CurrentUserProfile.FirmNumber == "356420")
                    {
                        // Only a CashFile report for firm "356420" takes xParam10 from the calling
                        // page's hdRelease value.
                        Parameters["xParam10"].Value = this._callingParentPage.hdRelease.Value;
                    }
                }

                // These assignments run after the type chain, so xParam7 ends as "CASH" for every
                // type in this branch, including CashSegmentSP, where it was just set to "".
                this.Parameters["xParam63"].Value = "CMCOUNT";
                this.Parameters["xParam7"].Value = "CASH";

                // Reads xrLabel107's text before the GROUPCODE binding is added on the next lines,
                // so the parameter holds the label's designed text rather than a data value.
                this.Parameters["xParam69"].Value = this.xrLabel107.Text;

                this.xrLabel7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GROUPCODE") });
                this.xrLabel107.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GROUPCODE") });

            }

            // Applies to all four SP types after their branch-specific setup. It overwrites
            // xrHeader1 to xrHeader5 and replaces xParam2, so for example "CLSPOSN" from earlier
            // becomes "OPMTM + PL".
            if (ReportType == DownloadFileType.ClientWiseSP || ReportType == DownloadFileType.StoreWiseSP || ReportType == DownloadFileType.GroupWiseSP ||
                ReportType == DownloadFileType.CashSegmentSP)
            {
                this.xrHeader1.Text = ReportType == DownloadFileType.CashSegmentSP ? "EOD DAY POSITION CASH \n + NET OF OTHERS" : "EOD DAY POSITION + \n NET OF OTHERS";
                this.xrHeader2.Text = "MTM";
                this.xrHeader3.Text = "MTM";

                this.xrHeader4.Text = "Column1";
                this.xrHeader5.Text = "Column1";
                this.runningLotMTMPLTotal.Visible = this.runningLotMTMPLCell.Visible = this.brokerage24Cell.Visible = this.brokerage24AmtTotal.Visible = false;

                this.Parameters["xParam2"].Value = "OPMTM + PL";
                this.Parameters["xParam5"].Value = "Column 3";
                this.Parameters["xParam6"].Value = "OPMTM";
                this.xrLabel10.Text = "SOD MTM";
                this.xrLabel10.Visible = this.xrLabel9.Visible = true;
                this.mtmMultiplierCell.Visible = this.mtmMultiplierTotal.Visible = this.mtmMultiplierRow.Visible = this.totalMtmMultiplierRow.Visible = false;

                // Forcing lot display to "D" means the SP reports never reach the "LD" path used
                // for non-SP reports.
                this.lcDisplayLot.Value = "D";
            }
            else
            {

                // For non-SP types the lcDisplayLot parameter chooses the layout. "D" hides all
                // lot and MTM multiplier cells; any other value changes ReportType to "LD" and
                // keeps those cells.
                if (this.lcDisplayLot.Value.ToString() == "D")
                {
                    lotSummaryRow.Visible = false;
                    totalLotSummaryRow.Visible = false;

                    poolheadingls.Visible = false;
                    sumOfDayMTMPLTotal.Visible = false;
                    sumOfDayMTMPLCell.Visible = false;
                    otherChargesTotal.Visible = false;
                    otherChargesCell.Visible = false;
                    runningLotMTMPLTotal.Visible = false;
                    runningLotMTMPLCell.Visible = false;
                    brokerage24Cell.Visible = false;
                    brokerage24AmtTotal.Visible = false;
                    mtmMultiplierCell.Visible = false;
                    mtmMultiplierTotal.Visible = false;
                    mtmMultiplierRow.Visible = false;
                    totalMtmMultiplierRow.Visible = false;
                }
                else
                {
                    ReportType = "LD";
                    if (this.CurrentUserProfile.FirmNumber == "382262")
                    {
                        // In the lot layout, firm "382262" also hides three table cells.
                        this.xrTableCell3.Visible = this.xrTableCell5.Visible = this.xrTableCell8.Visible = false;
                    }

                }
            }
            // Because ReportType may have been changed to "LD" above, these columns are hidden for
            // CashSegment only when lcDisplayLot was "D". A CashSegment report with lot display
            // keeps them.
            if (ReportType == DownloadFileType.CashSegment)
            {
                xrColumn1.Visible = false;
                xrColumn196.Visible = false;
                xrHeader17.Visible = false;
                xrHeader18.Visible = false;
            }

            // The data source is set last, and every field name bound or grouped on above must
            // match a property of the records in this list for its value to show.
            this.DataSource = rptSource;


        }



    }
}
