/*
 * Fills and lays out a capital gains report built on a DevExpress report base. When the report
 * asks for data, the DataSourceDemanded handler sets labels from parameters and the current user,
 * loads rows from an XML file named inside the invParam parameter, turns them into the shared
 * items list, and can also export and zip a PDF copy. The items list then feeds the cash segment
 * subreport, which gets only short-term rows, and the print handlers, which add label values into
 * running totals held in fields. Every handler except the subreport one writes its errors to a
 * text file in the download folder instead of throwing.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Data;
using BLL;
using Model;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class ShortLongTermCapitalGains : SolvoRa.Report.ReportBase
    {

        /// <summary>
        /// Runs when the report needs its data. The layout steps come first and do not depend on
        /// the data. The file is read only while items is still null, so an instance whose items is
        /// already set reuses that list.
        /// </summary>
        private void ShortLongTermCapitalGains_DataSourceDemanded(object sender, EventArgs e)
        {
            try
            {
                // IsGLAC equal to 1 shows the xrlabelBOWPercent pair and hides the lbBOW_PCT pair;
                // any other value does the reverse. Text that is not a number throws, and the
                // catch logs it.
                if (Convert.ToInt32(Parameters["IsGLAC"].Value) == 1)
                {
                    lbBOW_PCT.Visible = false;
                    xrlabelBOWPercentText.Visible = true;
                    lblBOW_PCT.Visible = false;
                    xrlabelBOWPercent.Visible = true;
                }
                else
                {
                    lbBOW_PCT.Visible = true;
                    xrlabelBOWPercentText.Visible = false;
                    lblBOW_PCT.Visible = true;
                    xrlabelBOWPercent.Visible = false;
                }
                // Under IsGLAC the market value and the short, long and total holding labels are
                // hidden as well; for other values this code does not change them.
                if (Convert.ToInt32(Parameters["IsGLAC"].Value) == 1)
                {
                    lbMarketValueHoldings.Visible = false;
                    lbShortTerm15.Visible = false;
                    lbLongTerm10.Visible = false;
                    lbTotal25.Visible = false;
                }
                // A new summary report becomes the subreport source and gets its stored procedure
                // name through pSPName. Its BeforePrint hook later narrows it to short-term rows.
                xrSubreportCashSeg.ReportSource = new SolvoRa.Report.Report.RptGlobalTransactionSUMM();
                xrSubreportCashSeg.ReportSource.Parameters["pSPName"].Value = "usp_r_GetPortfolioGlobalTransactionUSSummSC";
                xrSubreportCashSeg.BeforePrint += xrSubreportCashSeg_BeforePrint;
                if (CurrentUser.lcLicVal == "Trial")
                    lblLicense.Text = "";
                else
                    lblLicense.Text = "License for " + CurrentUser.CompanyName + " is valid upto ";

                // The firm check runs before the trial check, so for a trial licence on that firm
                // the second block wins: the UN time label is shown and the UT one hidden.
                if (CurrentUser.FirmNumber == "INV002679")
                {
                    lbGeneratedonTP.Visible = true;
                    lblDateTimeUT.Visible = true;
                    lblDateTimeUN.Visible = false;
                }
                if (CurrentUser.lcLicVal == "Trial")
                {
                    lbGeneratedonTP.Visible = true;
                    lblDateTimeUT.Visible = false;
                    lblDateTimeUN.Visible = true;
                }
                string LogoPath = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);

                if (!string.IsNullOrWhiteSpace(LogoPath))
                    xrPictureBox1.ImageUrl = LogoPath;

                // With a logo, the path is passed to XmlFileWriter as the ReportLogoPath entry of
                // Config.xml. The picture box is then placed by firm: one firm number gets a box
                // further left, wider and less tall (181.29 by 52) than the default (155 by 54).
                if (!string.IsNullOrWhiteSpace(LogoPath))
                {
                    XmlFileWriter.FileWrite("App_Setup/Config/Config.xml", "Config/ReportLogoPath:" + LogoPath);
                    if (CurrentUser.FirmNumber == "INV000151")
                    {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(616.1058f, 24.52614F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    else
                    {
                        xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(642.3958f, 24.52614F);
                        xrPictureBox1.SizeF = new System.Drawing.SizeF(155F, 54F);
                        xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                }
                if (Convert.ToBoolean(Parameters["PageBreak"].Value))
                    xrTableCell87.PageBreak = PageBreak.AfterBandExceptLastEntry;
                xrFirmName.Text = CurrentUser.CompanyName;
                xrFirmAddress.Text = CurrentUser.CompanyAddress1 + " " + CurrentUser.CompanyAddress2;
                // Detailed "1" prints the single year and any other value prints "UP TO"; "2" also
                // blanks the year heading.
                if (Convert.ToString(Parameters["Detailed"].Value) == "1")
                    lblFinancialYear.Text = "FINANCIAL YEAR: " + CurrentUser.FinancialYear;
                else
                    lblFinancialYear.Text = "UP TO FINANCIAL YEAR: " + CurrentUser.FinancialYear;
                if (Convert.ToString(Parameters["Detailed"].Value) == "2")
                    lblFinancialyearheading.Text = "";
                ds = new DataSet();
                string outputfileName = "";
                // The third part of invParam, split on "¿", names the file. For example
                // "Gains^.pdf" becomes "Gains^", then "Gains^.xml", then "Gains.xml", which is
                // read from the download folder.
                if ((items == null))
                {
                    var param = Convert.ToString(Parameters["invParam"].Value).Split(new[] { "¿" }, StringSplitOptions.None);
                    outputfileName = param[2];
                    outputfileName = outputfileName.Replace(".pdf", "");
                    outputfileName = outputfileName + ".xml";
                    outputfileName = outputfileName.Replace("^.xml", ".xml");
                    dt = new DataTable();
                    var rt = dt.ReadXml(BLL.bllBase.getDownloadPath("", false) + outputfileName);
                    dt.TableName = "rptGCC";
                    // The raw table stays the data source only until the converted list replaces
                    // it below, or for good if FillCashSegmentCostPrice returns null.
                    DataSource = dt;
                    items = FillCashSegmentCostPrice(dt);
                }

                // Detaching here means the document build started by the PDF export below does not
                // run this handler a second time.
                DataSourceDemanded -= ShortLongTermCapitalGains_DataSourceDemanded;
                if ((items != null))
                {
                    DataSourceDemanded -= ShortLongTermCapitalGains_DataSourceDemanded;
                    DataSource = items;
                }

                // When IsClientPDFWiseRequired is "Yes", the XML name is reused for the PDF, so
                // "Gains.xml" exports "Gains.pdf" and is zipped under "Gains". The handler is then
                // attached again so a later data request on this instance repeats the setup.
                if (Parameters["IsClientPDFWiseRequired"].Value.Equals("Yes"))
                {
                    string outputfileNameCG = outputfileName.Replace(".pdf", ".pdf").Replace(".xml", ".pdf");
                    ExportToPdf(outputfileNameCG);
                    string zipFileName = Path.GetFileNameWithoutExtension(outputfileNameCG).Replace(".pdf", "");
                    //Create Zip of the exported files
                    clsZipFile ZipFile = Compressor.createZip(zipFileName, new string[] { outputfileNameCG });
                    DataSourceDemanded += ShortLongTermCapitalGains_DataSourceDemanded;
                }
            }
            catch (Exception ex)
            {
                // The log line holds invParam in brackets followed by the message, in a file named
                // by bllBase.getFileName in the download folder.
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("[{0}] : {1}", Convert.ToString(Parameters["invParam"].Value), ex.Message));
            }
        }

        /// <summary>
        /// Reads the old-format label before the subreport prints and decides whether to replace
        /// the subreport's rows.
        /// </summary>
        private void xrSubreportCashSeg_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var ctrl = new
            {
                isShortTermforOldFormat = xrlShortTermOldFormat.Text
            };
            if ((items != null))
                itemsCashSegmentShortTerm = ((IEnumerable<CashSegmentCostPriceSC>)items.Select(c => c).Where(c => ((CashSegmentCostPriceSC)c).ScripTaxStatus == (string.IsNullOrWhiteSpace(ctrl.isShortTermforOldFormat) ? "S" : "S")).OrderBy(c => ((CashSegmentCostPriceSC)c).ScripName)).ToList();
            // Only when the old-format label has text and short-term rows exist does the subreport
            // get a list that keeps the first row for each ScripName and ISIN pair. Otherwise its
            // data source is left as it was.
            if ((!string.IsNullOrWhiteSpace(ctrl.isShortTermforOldFormat) && itemsCashSegmentShortTerm != null && itemsCashSegmentShortTerm.Count > 0))
            {
                var itemsCashSegmentShortTermCombined = itemsCashSegmentShortTerm.GroupBy(x => new { x.ScripName, x.ISIN }).Select(groupedItem => groupedItem.First()).ToList();
                itemsCashSegmentShortTermCombined = itemsCashSegmentShortTermCombined.OrderBy(c => c.ScripName).ToList();
                xrSubreportCashSeg.ReportSource.DataSource = itemsCashSegmentShortTermCombined;
            }
        }

        /// <summary>
        /// Builds the document before exporting, and that build raises DataSourceDemanded if the
        /// handler is attached.
        /// </summary>
        public void ExportPdf(string FileName)
        {
            try
            {
                CreateDocument();
                ExportToPdf(FileName);
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("[{0}] : {1}", Convert.ToString(Parameters["invParam"].Value), ex.Message));
            }
        }

        /// <summary>
        /// Adds the four short and long term profit and loss labels of the printed band into the
        /// SUM fields, which keep growing until Detail2_BeforePrint_1 sets them to zero.
        /// </summary>
        private void Detail2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A blank label is read as "0", and any other text is parsed as it is. Text that
                // does not parse throws, and the exception is logged by the catch. Lines that
                // already ran have been added to their totals by then.
                SUMShortTermProfit = SUMShortTermProfit + Convert.ToDouble((xrlShortTermProfit.Text.ToString().Trim() == string.Empty) ? "0" : xrlShortTermProfit.Text.ToString());
                SUMShortTermLoss = SUMShortTermLoss + Convert.ToDouble((xrlShortTermLoss.Text.ToString().Trim() == string.Empty) ? "0" : xrlShortTermLoss.Text.ToString());
                SUMLongTermProfit = SUMLongTermProfit + Convert.ToDouble((xrlLongTermProfit.Text.ToString().Trim() == string.Empty) ? "0" : xrlLongTermProfit.Text.ToString());
                SUMLongTermLoss = SUMLongTermLoss + Convert.ToDouble((xrlLongTermLoss.Text.ToString().Trim() == string.Empty) ? "0" : xrlLongTermLoss.Text.ToString());
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("[{0}] : {1}", Convert.ToString(Parameters["invParam"].Value), (ex.Message + "\n" + ex.StackTrace)));
            }
        }

        /// <summary>
        /// Sets the four SUM totals back to zero, so the next run of Detail2_BeforePrint starts
        /// from zero. The SUM...Per totals are not touched here.
        /// </summary>
        private void Detail2_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                SUMShortTermProfit = 0;
                SUMShortTermLoss = 0;
                SUMLongTermProfit = 0;
                SUMLongTermLoss = 0;
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("[{0}] : {1}", Convert.ToString(Parameters["invParam"].Value), ex.Message));
            }
        }

        /// <summary>
        /// Shows the short-term profit percent label only in the Detailed "2" mode and only when
        /// items holds at least one "S" row. It also blanks an "N/A" holding period.
        /// </summary>
        private void lblShortTermProfitPer_BeforePrint(object sender, System.EventArgs e)
        {
            try
            {
                lblShortTermProfitPer.Visible = false;
                if (Convert.ToString(Parameters["Detailed"].Value) == "2")
                {
                    if (items != null && items.Count > 0 && items.Where(c => ((CashSegmentCostPriceSC)c).ScripTaxStatus == "S").Count() > 0)
                        lblShortTermProfitPer.Visible = true;
                }
                if (xrlShortTermHoldingPeriod.Text == "N/A")
                {
                    xrlShortTermHoldingPeriod.Text = string.Empty;
                    lblShortTermHoldingValue.Text = string.Empty;
                }
                SUMShortTermProfitPer = SUMShortTermProfitPer + Convert.ToDouble((lblShortTermProfit.Text.ToString().Trim() == string.Empty) ? "0" + lblShortTermProfit.Text : lblShortTermProfit.Text);
                SUMShortTermLossPer = SUMShortTermLossPer + Convert.ToDouble((lblShortTermLoss.Text.ToString().Trim() == string.Empty) ? "0" + lblShortTermLoss.Text : lblShortTermLoss.Text);
                SUMLongTermProfitPer = SUMLongTermProfitPer + Convert.ToDouble((lblLongTermProfit.Text.ToString().Trim() == string.Empty) ? "0" + lblLongTermProfit.Text : lblLongTermProfit.Text);
                SUMLongTermLossPer = SUMLongTermLossPer + Convert.ToDouble((lblLongTermLoss.Text.ToString().Trim() == string.Empty) ? "0" + lblLongTermLoss.Text : lblLongTermLoss.Text);
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("[{0}] : {1}", Convert.ToString(Parameters["invParam"].Value), (ex.Message + "\n" + ex.StackTrace)));
            }
        }

        /// <summary>
        /// Blanks the long-term holding period and its value label when the period reads "N/A", the
        /// same way the short-term pair is handled above.
        /// </summary>
        private void Firm_Peace_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (xrlLongTermHoldingPeriod.Text == "N/A")
                {
                    xrlLongTermHoldingPeriod.Text = string.Empty;
                    lblLongTermHoldingValue.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format(@"{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("[{0}] : {1}", Convert.ToString(Parameters["invParam"].Value), ex.Message));
            }
        }
    }
}
