/*
 * Prepares a margin declaration and acknowledgement status report for printing. It sets
 * firm-specific header elements and loads a multi-table DataSet from an XML file. It fills the
 * company contact text from a "~*~"-delimited company parameter and picks coloured or plain print
 * styling. It then renames bank columns so the detail tables share a BANK_NAME key, links each
 * detail table to the BANK table by a DataRelation, and binds each detail report to one relation
 * by its name. All of this runs inside one try block: an exception stops the remaining setup and
 * is written to a per-firm log file instead of reaching the caller. The dataset held in
 * CozDataSource and several text fields of the partial class are state shared with the rest of the
 * report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Globalization;
using System.IO;
using BLL;
using SolvoRa.Report;
using System.Data.OleDb;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast : ReportBase
    {

        /// <summary>
        /// Setup runs in a fixed order: header and logo, data load, styling, static text, column
        /// renames, relations, bindings, then grouping and filtering. The relations must exist
        /// before the DataMember names are assigned, because each detail report's DataMember is the
        /// name of a relation built here. FilePath is read only when the failure log message is
        /// composed.
        /// </summary>
        public void AttachDatasource(string FilePath)
        {
            // An exception at any step skips every step after it, while labels, bindings,
            // relations or filters already set stay as they are.
            try
            {
                #region Datasource Set

                // ProductCode "0" adds Tag bindings on four labels. Convert.ToString gives "" for
                // a null value, so the test is simply false then.
                if (Convert.ToString(ProductCode.Value) == "0")
                {
                    #region CMSM Datasource Cov

                    // The binding fills Tag, not Text, so the EMAIL column value is carried on the
                    // label per row rather than printed by this binding.
                    lblBindTag1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Tag", null, "EMAIL") });

                    lblBindTag2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Tag", null, "EMAIL")});

                    // Only this third label takes MOBILE_NUMBER; the other three take EMAIL.
                    lblBindTag3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Tag", null, "MOBILE_NUMBER")});

                    lblBindTag4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Tag", null, "EMAIL")});

                    #endregion
                }

                // Firms 10714 and 10777 get a different header caption, and both wealth banners
                // are shown.
                if (clientInfo.FirmNumber == "10714" || clientInfo.FirmNumber == "10777")
                {
                    xrLabel6.Text = "WEALTH MANAGEMENT";
                    ctrlWealthBanner1.Visible = true;
                    ctrlWealthBanner2.Visible = true;
                }

                // These two firms use the wide logo box in place of the standard one. Clearing the
                // style name and turning off border-colour and font priority makes the company
                // name label use its own border colour and font rather than a style's.
                if (clientInfo.FirmNumber == "12591" || clientInfo.FirmNumber == "392712")
                {
                    picClientLogoWide.Visible = true;
                    picClientLogo.Visible = false;
                    ctxtCompanyName.StyleName = "";
                    ctxtCompanyName.StylePriority.UseBorderColor = false;
                    ctxtCompanyName.StylePriority.UseFont = false;
                }

                // The logo path comes from the helper by firm number. A null, empty or blank
                // result leaves both picture boxes without an image URL from this method.
                string fileName = @ExtensionMethods.HelperMethods.ClientLogoUrl(clientInfo.FirmNumber);

                if (!string.IsNullOrWhiteSpace(fileName))
                {
                    // This is the same firm test as above, so the image lands in whichever box was
                    // made visible. The wide box gets a fixed 185.4995 by 61 size and ZoomImage,
                    // which keeps the logo's proportions inside that box.
                    if (clientInfo.FirmNumber == "12591" || clientInfo.FirmNumber == "392712")
                {
                        this.picClientLogoWide.SizeF = new System.Drawing.SizeF(185.4995F, 61F);
                        picClientLogoWide.ImageUrl = fileName;
                        picClientLogoWide.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                    }
                    else
                    {
                        // The standard box uses StretchImage, which fills the box even when the
                        // logo's proportions differ from it.
                        picClientLogo.ImageUrl = fileName;
                        picClientLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    }
                }

                if (clientInfo != null)
                {
                    // Each address is two parts joined by a newline, so an empty second part
                    // leaves a trailing line break.
                    ctxtRegOff.Text = clientInfo.CompanyAddress1 + "\n" + clientInfo.CompanyAddress2;
                    ctxtCorrAdd.Text = clientInfo.CorrAddres1 + "\n" + clientInfo.CorrAddress2;
                }

                // CompName carries the company details as one string with fields separated by
                // "~*~". StringSplitOptions.None keeps empty fields, so every field keeps its
                // position. For example, "A~*~~*~C" splits into three parts with an empty middle,
                // and "C" stays at index 2.
                String strCompanyInfo = Convert.ToString((@CompName.Value));
                String[] strSplitArrSeparator = strCompanyInfo.Split(new String[] { "~*~" }, StringSplitOptions.None);
                // Index 20 is read only when there are at least 21 parts. Otherwise the special
                // message keeps whatever text it already had.
                if (strSplitArrSeparator.Length > 20)
                {

                    ctxtSplMsg.Text = (String.IsNullOrWhiteSpace(strSplitArrSeparator[20]) ? "" : strSplitArrSeparator[20]);
                }

                // The dataset is rebuilt when none is held, when it has no tables, or when the
                // MarginDeclPath value does not compare equal to the empty string literal. A new
                // DataSet is created so tables from an earlier load cannot mix with the new file.
                if (CozDataSource == null || CozDataSource.Tables.Count < 1 || (MarginDeclPath.Value) != "")
                {
                    CozDataSource = new DataSet();

                    // FP1 serves only the blank test below; both reads use the raw parameter text.
                    String FP1 = Path.GetFullPath(Convert.ToString((MarginDeclPath.Value)));
                    // A path that already names xmlTablenew.xml is type "S" and is read as given.
                    // Anything else is treated as a fragment under the download path. For "run42/"
                    // the file read is the download path, then "run42/", then "xmlTablenew.xml",
                    // joined as plain strings, so any separator has to be in the fragment itself.
                    string type = (MarginDeclPath.Value).ToString().Contains("xmlTablenew.xml") ? "S" : "D";

                    if (((!string.IsNullOrWhiteSpace(FP1)) && (type == "S")))
                        CozDataSource.ReadXml(Convert.ToString((MarginDeclPath.Value)));
                    else
                        CozDataSource.ReadXml(BLL.bllBase.getDownloadPath("", false) + Convert.ToString((MarginDeclPath.Value)) + "xmlTablenew.xml");
                }

                // Two firms show a second mobile field and hide the usual one along with two
                // labels. Both branches set all five controls, so their visibility depends only on
                // the firm number.
                if (clientInfo.FirmNumber == "13895" || clientInfo.FirmNumber == "13916")
                {
                    lblMobileNo2B.Visible = true;
                    ctxtMobileNo2B.Visible = true;
                    ctxtMobileNo.Visible = false;
                    xrLabel128.Visible = false;
                    xrLabel124.Visible = false;
                }
                else
                {
                    lblMobileNo2B.Visible = false;
                    ctxtMobileNo2B.Visible = false;
                    ctxtMobileNo.Visible = true;
                    xrLabel128.Visible = true;
                    xrLabel124.Visible = true;
                }

                // Convert.ToInt32 turns a null value into 0, which keeps the default captions. A
                // value that is not a number throws, and the catch below ends setup.
                if (Convert.ToInt32(Parameters["EncRefCode"].Value) == 1)
                {
                    xrLabel11.Text = "Enc. I. Dis. Letter";
                    xrLabel12.Text = "Enc. Running KYC";
                    xrLabel13.Text = "Enc. Fresh KYC";
                    xrLabel3.Text = "Enc. Allocation";
                }

                #endregion

                #region Print Param

                // PrdLogo "0" selects plain print: named styles are cleared, backgrounds become
                // transparent, text becomes black, and alternating row shading is removed. Any
                // other value leaves the styles alone and turns row shading on.
                if (Parameters["PrdLogo"].Value.ToString().Trim() == "0")
                {
                    // backColor, transparentColor and foreColor are fields read by the assignments
                    // below. In this branch transparentColor equals Color.Transparent, so labels
                    // given either value end up the same.
                    backColor = Color.Transparent;
                    transparentColor = Color.Transparent;
                    this.foreColor = Color.Black;

                    // Clearing each control's style first means the BackColor and ForeColor set
                    // directly afterwards are not overridden by a named style's colours. The
                    // chained assignment is evaluated right to left, so every listed control ends
                    // with null.
                    xrLabel142.Styles.Style = xrLabel113.Styles.Style = xrLabel144.Styles.Style = xrLabel145.Styles.Style = xrLabel146.Styles.Style
                            = xrLabel154.Styles.Style = xrLabel156.Styles.Style = xrLabel155.Styles.Style = xrLabel157.Styles.Style = xrLabel7.Styles.Style
                            = xrLabel10.Styles.Style = xrLabel77.Styles.Style = xrLabel89.Styles.Style = xrLabel90.Styles.Style = null;
                    // This second chain covers the body labels and the xrC controls, so every
                    // control coloured below starts without a named style.
                    xrLabel67.Styles.Style = xrLabel15.Styles.Style = xrLabel14.Styles.Style = xrLabel6.Styles.Style = xrLabel8.Styles.Style = xrLabel1.Styles.Style
                            = xrLabel9.Styles.Style = xrLabel11.Styles.Style = xrLabel12.Styles.Style = xrLabel13.Styles.Style = xrLabel16.Styles.Style
                            = xrLabel17.Styles.Style = xrLabel18.Styles.Style = xrLabel2.Styles.Style = xrLabel3.Styles.Style = xrLabel19.Styles.Style
                            = xrLabel20.Styles.Style = xrLabel21.Styles.Style = xrLabel22.Styles.Style = xrLabel23.Styles.Style = xrLabel24.Styles.Style
                            = xrLabel25.Styles.Style = xrLabel26.Styles.Style = xrLabel27.Styles.Style = xrLabel28.Styles.Style = xrLabel29.Styles.Style
                            = xrLabel81.Styles.Style = xrLabel91.Styles.Style = xrLabel99.Styles.Style = xrLabel92.Styles.Style = xrLabel93.Styles.Style = xrLabel100.Styles.Style = xrLabel94.Styles.Style
                            = xrLabel95.Styles.Style = xrLabel101.Styles.Style = xrLabel96.Styles.Style = xrLabel97.Styles.Style = xrLabel98.Styles.Style = xrLabel38.Styles.Style = xrLabel40.Styles.Style
                            = xrLabel39.Styles.Style = xrLabel41.Styles.Style = xrLabel42.Styles.Style = xrLabel43.Styles.Style = xrLabel121.Styles.Style = xrLabel44.Styles.Style = xrLabel45.Styles.Style
                            = xrLabel46.Styles.Style = xrLabel47.Styles.Style = xrLabel48.Styles.Style = xrLabel49.Styles.Style = xrLabel50.Styles.Style = xrLabel51.Styles.Style
                            = xrLabel52.Styles.Style = xrLabel53.Styles.Style = xrLabel54.Styles.Style = xrLabel55.Styles.Style = xrLabel56.Styles.Style = xrLabel57.Styles.Style
                            = xrLabel58.Styles.Style = xrLabel59.Styles.Style = xrLabel60.Styles.Style = xrLabel61.Styles.Style = xrLabel104.Styles.Style = xrLabel114.Styles.Style
                            = xrLabel105.Styles.Style = xrLabel103.Styles.Style = xrC1.Styles.Style = xrC2.Styles.Style = xrC3.Styles.Style = xrC4.Styles.Style = xrC5.Styles.Style = xrC6.Styles.Style = xrC7.Styles.Style
                            = xrC8.Styles.Style = xrC10.Styles.Style = xrC11.Styles.Style = xrC12.Styles.Style = xrC13.Styles.Style = xrLabel4.Styles.Style
                            = xrLabel102.Styles.Style = xrLabel130.Styles.Style = xrLabel110.Styles.Style = xrLabel111.Styles.Style = xrLabel112.Styles.Style = xrLabel109.Styles.Style = xrLabel106.Styles.Style
                            = xrLabel107.Styles.Style = xrLabel108.Styles.Style = xrLabel62.Styles.Style = xrLabel64.Styles.Style = xrLabel65.Styles.Style = xrLabel66.Styles.Style = xrLabel68.Styles.Style
                            = xrLabel132.Styles.Style = xrLabel70.Styles.Style = xrLabel71.Styles.Style = xrLabel72.Styles.Style = xrLabel73.Styles.Style = xrLabel74.Styles.Style = xrLabel75.Styles.Style
                            = xrLabel76.Styles.Style = xrLabel63.Styles.Style = xrLabel69.Styles.Style = xrLabel78.Styles.Style = xrLabel79.Styles.Style = xrLabel80.Styles.Style = xrLabel131.Styles.Style
                            = xrLabel82.Styles.Style = xrLabel83.Styles.Style = xrLabel84.Styles.Style = xrLabel85.Styles.Style = xrLabel86.Styles.Style = xrLabel87.Styles.Style = xrLabel88.Styles.Style
                            = xrLabel31.Styles.Style = xrLabel32.Styles.Style = xrLabel33.Styles.Style = xrLabel34.Styles.Style = xrLabel35.Styles.Style = xrLabel36.Styles.Style = xrLabel37.Styles.Style
                            = xrLabel137.Styles.Style = xrLabel138.Styles.Style = xrLabel139.Styles.Style = xrLabel140.Styles.Style = xrLabel141.Styles.Style = xrLabel143.Styles.Style = null;

                    // The heading labels from the first chain get a transparent background and the
                    // black foreColor.
                    xrLabel142.BackColor = Color.Transparent;
                    xrLabel113.BackColor = Color.Transparent;
                    xrLabel144.BackColor = Color.Transparent;
                    xrLabel145.BackColor = Color.Transparent;
                    xrLabel146.BackColor = Color.Transparent;
                    xrLabel154.BackColor = Color.Transparent;
                    xrLabel156.BackColor = Color.Transparent;
                    xrLabel155.BackColor = Color.Transparent;
                    xrLabel157.BackColor = Color.Transparent;
                    xrLabel7.BackColor = Color.Transparent;
                    xrLabel10.BackColor = Color.Transparent;
                    xrLabel77.BackColor = Color.Transparent;
                    xrLabel89.BackColor = Color.Transparent;
                    xrLabel90.BackColor = Color.Transparent;
                    xrLabel142.ForeColor = foreColor;
                    xrLabel113.ForeColor = foreColor;
                    xrLabel144.ForeColor = foreColor;
                    xrLabel145.ForeColor = foreColor;
                    xrLabel146.ForeColor = foreColor;
                    xrLabel154.ForeColor = foreColor;
                    xrLabel156.ForeColor = foreColor;
                    xrLabel155.ForeColor = foreColor;
                    xrLabel157.ForeColor = foreColor;
                    xrLabel7.ForeColor = foreColor;
                    xrLabel10.ForeColor = foreColor;
                    xrLabel77.ForeColor = foreColor;
                    xrLabel89.ForeColor = foreColor;
                    xrLabel90.ForeColor = foreColor;

                    // Several of these repeat assignments made just above; setting the same colour
                    // again changes nothing.
                    xrLabel142.BackColor = Color.Transparent;
                    xrLabel113.BackColor = Color.Transparent;
                    xrLabel144.BackColor = Color.Transparent;
                    xrLabel145.BackColor = Color.Transparent;
                    xrLabel146.BackColor = Color.Transparent;
                    xrLabel67.BackColor = Color.Transparent;
                    xrLabel15.BackColor = Color.Transparent;
                    xrLabel14.BackColor = Color.Transparent;
                    xrLabel6.BackColor = Color.Transparent;
                    xrLabel8.BackColor = Color.Transparent;
                    xrLabel1.BackColor = Color.Transparent;
                    xrLabel9.BackColor = Color.Transparent;
                    xrLabel11.BackColor = Color.Transparent;
                    xrLabel12.BackColor = Color.Transparent;
                    xrLabel13.BackColor = Color.Transparent;
                    xrLabel16.BackColor = Color.Transparent;
                    xrLabel17.BackColor = Color.Transparent;
                    xrLabel18.BackColor = Color.Transparent;
                    // From here on, most controls take transparentColor for the background and
                    // foreColor for the text, while a few use Color.Transparent directly; all of
                    // these equal the values set at the top of this branch.
                    xrLabel2.BackColor = transparentColor;
                    xrLabel2.ForeColor = foreColor;
                    xrLabel3.BackColor = transparentColor;
                    xrLabel3.ForeColor = foreColor;
                    xrLabel19.BackColor = transparentColor;
                    xrLabel19.ForeColor = foreColor;
                    xrLabel20.BackColor = transparentColor;
                    xrLabel20.ForeColor = foreColor;
                    xrLabel21.BackColor = transparentColor;
                    xrLabel21.ForeColor = foreColor;
                    xrLabel22.BackColor = transparentColor;
                    xrLabel22.ForeColor = foreColor;
                    xrLabel23.BackColor = transparentColor;
                    xrLabel23.ForeColor = foreColor;
                    xrLabel24.BackColor = transparentColor;
                    xrLabel24.ForeColor = foreColor;
                    xrLabel25.BackColor = transparentColor;
                    xrLabel25.ForeColor = foreColor;
                    xrLabel26.BackColor = transparentColor;
                    xrLabel26.ForeColor = foreColor;
                    xrLabel27.BackColor = transparentColor;
                    xrLabel27.ForeColor = foreColor;
                    xrLabel28.BackColor = transparentColor;
                    xrLabel28.ForeColor = foreColor;
                    xrLabel29.BackColor = transparentColor;
                    xrLabel29.ForeColor = foreColor;
                    xrLabel67.ForeColor = foreColor;
                    xrLabel15.ForeColor = foreColor;
                    xrLabel14.ForeColor = foreColor;
                    xrLabel6.ForeColor = foreColor;
                    xrLabel8.ForeColor = foreColor;
                    xrLabel1.ForeColor = foreColor;
                    xrLabel9.ForeColor = foreColor;
                    xrLabel11.ForeColor = foreColor;
                    xrLabel12.ForeColor = foreColor;
                    xrLabel13.ForeColor = foreColor;
                    xrLabel16.ForeColor = foreColor;
                    xrLabel17.ForeColor = foreColor;
                    xrLabel18.ForeColor = foreColor;
                    xrLabel67.BackColor = transparentColor;
                    xrLabel15.BackColor = transparentColor;
                    xrLabel14.BackColor = transparentColor;
                    xrLabel6.BackColor = transparentColor;
                    xrLabel8.BackColor = transparentColor;
                    xrLabel1.BackColor = transparentColor;
                    xrLabel9.BackColor = transparentColor;
                    xrLabel11.BackColor = transparentColor;
                    xrLabel12.BackColor = transparentColor;
                    xrLabel13.BackColor = transparentColor;
                    xrLabel16.BackColor = transparentColor;
                    xrLabel17.BackColor = transparentColor;
                    xrLabel18.BackColor = transparentColor;
                    xrLabel81.BackColor = Color.Transparent;
                    xrLabel81.ForeColor = foreColor;
                    xrLabel91.BackColor = transparentColor;
                    xrLabel91.ForeColor = foreColor;
                    xrLabel99.BackColor = transparentColor;
                    xrLabel99.ForeColor = foreColor;
                    xrLabel92.BackColor = transparentColor;
                    xrLabel92.ForeColor = foreColor;
                    xrLabel93.BackColor = transparentColor;
                    xrLabel93.ForeColor = foreColor;
                    xrLabel100.BackColor = transparentColor;
                    xrLabel100.ForeColor = foreColor;
                    xrLabel94.BackColor = transparentColor;
                    xrLabel94.ForeColor = foreColor;
                    xrLabel95.BackColor = transparentColor;
                    xrLabel95.ForeColor = foreColor;
                    xrLabel101.BackColor = transparentColor;
                    xrLabel101.ForeColor = foreColor;
                    xrLabel96.BackColor = transparentColor;
                    xrLabel96.ForeColor = foreColor;
                    xrLabel97.BackColor = transparentColor;
                    xrLabel97.ForeColor = foreColor;
                    xrLabel98.BackColor = transparentColor;
                    xrLabel98.ForeColor = foreColor;
                    xrLabel38.BackColor = Color.Transparent;
                    xrLabel38.ForeColor = foreColor;
                    xrLabel40.BackColor = transparentColor;
                    xrLabel40.ForeColor = foreColor;
                    xrLabel39.BackColor = transparentColor;
                    xrLabel39.ForeColor = foreColor;
                    xrLabel41.BackColor = transparentColor;
                    xrLabel41.ForeColor = foreColor;
                    xrLabel42.BackColor = transparentColor;
                    xrLabel42.ForeColor = foreColor;
                    xrLabel43.BackColor = transparentColor;
                    xrLabel43.ForeColor = foreColor;
                    xrLabel121.BackColor = transparentColor;
                    xrLabel121.ForeColor = foreColor;
                    xrLabel44.BackColor = transparentColor;
                    xrLabel44.ForeColor = foreColor;
                    xrLabel45.BackColor = transparentColor;
                    xrLabel45.ForeColor = foreColor;
                    xrLabel46.BackColor = transparentColor;
                    xrLabel46.ForeColor = foreColor;
                    xrLabel47.BackColor = transparentColor;
                    xrLabel47.ForeColor = foreColor;
                    xrLabel48.BackColor = transparentColor;
                    xrLabel48.ForeColor = foreColor;
                    xrLabel49.BackColor = transparentColor;
                    xrLabel49.ForeColor = foreColor;
                    xrLabel50.BackColor = transparentColor;
                    xrLabel50.ForeColor = foreColor;
                    xrLabel51.BackColor = transparentColor;
                    xrLabel51.ForeColor = foreColor;
                    xrLabel52.BackColor = Color.Transparent;
                    xrLabel52.ForeColor = foreColor;
                    xrLabel53.BackColor = transparentColor;
                    xrLabel53.ForeColor = foreColor;
                    xrLabel54.BackColor = transparentColor;
                    xrLabel54.ForeColor = foreColor;
                    xrLabel55.BackColor = transparentColor;
                    xrLabel55.ForeColor = foreColor;
                    xrLabel56.BackColor = transparentColor;
                    xrLabel56.ForeColor = foreColor;
                    xrLabel57.BackColor = transparentColor;
                    xrLabel57.ForeColor = foreColor;
                    xrLabel58.BackColor = transparentColor;
                    xrLabel58.ForeColor = foreColor;
                    xrLabel59.BackColor = transparentColor;
                    xrLabel59.ForeColor = foreColor;
                    xrLabel60.BackColor = transparentColor;
                    xrLabel60.ForeColor = foreColor;
                    xrLabel61.BackColor = transparentColor;
                    xrLabel61.ForeColor = foreColor;
                    xrLabel104.BackColor = Color.Transparent;
                    xrLabel104.ForeColor = foreColor;
                    xrLabel114.BackColor = Color.Transparent;
                    xrLabel114.ForeColor = foreColor;
                    xrLabel105.BackColor = transparentColor;
                    xrLabel105.ForeColor = foreColor;
                    xrC1.BackColor = transparentColor;
                    xrC1.ForeColor = foreColor;
                    xrC2.BackColor = transparentColor;
                    xrC2.ForeColor = foreColor;
                    xrC3.BackColor = transparentColor;
                    xrC3.ForeColor = foreColor;
                    xrC4.BackColor = transparentColor;
                    xrC4.ForeColor = foreColor;
                    xrC5.BackColor = transparentColor;
                    xrC5.ForeColor = foreColor;
                    xrC6.BackColor = transparentColor;
                    xrC6.ForeColor = foreColor;
                    xrC7.BackColor = transparentColor;
                    xrC7.ForeColor = foreColor;
                    xrC8.BackColor = transparentColor;
                    xrC8.ForeColor = foreColor;
                    xrC10.BackColor = transparentColor;
                    xrC10.ForeColor = foreColor;
                    xrC11.BackColor = transparentColor;
                    xrC11.ForeColor = foreColor;
                    xrC12.BackColor = transparentColor;
                    xrC12.ForeColor = foreColor;
                    xrC13.BackColor = transparentColor;
                    xrC13.ForeColor = foreColor;
                    xrLabel103.BackColor = transparentColor;
                    xrLabel103.ForeColor = foreColor;
                    xrLabel4.BackColor = transparentColor;
                    xrLabel4.ForeColor = foreColor;
                    xrLabel102.BackColor = transparentColor;
                    xrLabel102.ForeColor = foreColor;
                    xrLabel130.BackColor = transparentColor;
                    xrLabel130.ForeColor = foreColor;
                    xrLabel110.BackColor = transparentColor;
                    xrLabel110.ForeColor = foreColor;
                    xrLabel111.BackColor = transparentColor;
                    xrLabel111.ForeColor = foreColor;
                    xrLabel112.BackColor = transparentColor;
                    xrLabel112.ForeColor = foreColor;
                    xrLabel109.BackColor = transparentColor;
                    xrLabel109.ForeColor = foreColor;
                    xrLabel106.BackColor = transparentColor;
                    xrLabel106.ForeColor = foreColor;
                    xrLabel107.BackColor = transparentColor;
                    xrLabel107.ForeColor = foreColor;
                    xrLabel108.BackColor = transparentColor;
                    xrLabel108.ForeColor = foreColor;
                    xrLabel62.BackColor = Color.Transparent;
                    xrLabel62.ForeColor = foreColor;
                    xrLabel64.BackColor = transparentColor;
                    xrLabel64.ForeColor = foreColor;
                    xrLabel65.BackColor = transparentColor;
                    xrLabel65.ForeColor = foreColor;
                    xrLabel66.BackColor = transparentColor;
                    xrLabel66.ForeColor = foreColor;
                    xrLabel68.BackColor = transparentColor;
                    xrLabel68.ForeColor = foreColor;
                    xrLabel132.BackColor = transparentColor;
                    xrLabel132.ForeColor = foreColor;
                    xrLabel70.BackColor = transparentColor;
                    xrLabel70.ForeColor = foreColor;
                    xrLabel71.BackColor = transparentColor;
                    xrLabel71.ForeColor = foreColor;
                    xrLabel72.BackColor = transparentColor;
                    xrLabel72.ForeColor = foreColor;
                    xrLabel73.BackColor = transparentColor;
                    xrLabel73.ForeColor = foreColor;
                    xrLabel74.BackColor = transparentColor;
                    xrLabel74.ForeColor = foreColor;
                    xrLabel75.BackColor = transparentColor;
                    xrLabel75.ForeColor = foreColor;
                    xrLabel76.BackColor = transparentColor;
                    xrLabel76.ForeColor = foreColor;
                    xrLabel63.BackColor = Color.Transparent;
                    xrLabel63.ForeColor = foreColor;
                    xrLabel69.BackColor = transparentColor;
                    xrLabel69.ForeColor = foreColor;
                    xrLabel78.BackColor = transparentColor;
                    xrLabel78.ForeColor = foreColor;
                    xrLabel79.BackColor = transparentColor;
                    xrLabel79.ForeColor = foreColor;
                    xrLabel80.BackColor = transparentColor;
                    xrLabel80.ForeColor = foreColor;
                    xrLabel131.BackColor = transparentColor;
                    xrLabel131.ForeColor = foreColor;
                    xrLabel82.BackColor = transparentColor;
                    xrLabel82.ForeColor = foreColor;
                    xrLabel83.BackColor = transparentColor;
                    xrLabel83.ForeColor = foreColor;
                    xrLabel84.BackColor = transparentColor;
                    xrLabel84.ForeColor = foreColor;
                    xrLabel85.BackColor = transparentColor;
                    xrLabel85.ForeColor = foreColor;
                    xrLabel86.BackColor = transparentColor;
                    xrLabel86.ForeColor = foreColor;
                    xrLabel87.BackColor = transparentColor;
                    xrLabel87.ForeColor = foreColor;
                    xrLabel88.BackColor = transparentColor;
                    xrLabel88.ForeColor = foreColor;
                    xrLabel31.BackColor = Color.Transparent;
                    xrLabel31.ForeColor = foreColor;
                    xrLabel32.BackColor = transparentColor;
                    xrLabel32.ForeColor = foreColor;
                    xrLabel33.BackColor = transparentColor;
                    xrLabel33.ForeColor = foreColor;
                    xrLabel34.BackColor = transparentColor;
                    xrLabel34.ForeColor = foreColor;
                    xrLabel35.BackColor = transparentColor;
                    xrLabel35.ForeColor = foreColor;
                    xrLabel36.BackColor = transparentColor;
                    xrLabel36.ForeColor = foreColor;
                    xrLabel37.BackColor = transparentColor;
                    xrLabel37.ForeColor = foreColor;
                    xrLabel137.BackColor = transparentColor;
                    xrLabel137.ForeColor = foreColor;
                    xrLabel138.BackColor = Color.Transparent;
                    xrLabel138.ForeColor = foreColor;
                    xrLabel139.BackColor = Color.Transparent;
                    xrLabel139.ForeColor = foreColor;
                    xrLabel140.BackColor = Color.Transparent;
                    xrLabel140.ForeColor = foreColor;
                    xrLabel141.BackColor = Color.Transparent;
                    xrLabel141.ForeColor = foreColor;
                    xrLabel143.BackColor = Color.Transparent;
                    xrLabel143.ForeColor = foreColor;
                    // The five exchange and compliance boxes, whose text is filled later in this
                    // method, get the same plain colours.
                    ctxtExchange.BackColor = Color.Transparent;
                    ctxtExchange.ForeColor = foreColor;
                    ctxtSEBIRegn.BackColor = Color.Transparent;
                    ctxtSEBIRegn.ForeColor = foreColor;
                    ctxtComplianceOff.BackColor = Color.Transparent;
                    ctxtComplianceOff.ForeColor = foreColor;
                    ctxtComplianceEmail.BackColor = Color.Transparent;
                    ctxtComplianceEmail.ForeColor = foreColor;
                    ctxtComplianceContact.BackColor = Color.Transparent;
                    ctxtComplianceContact.ForeColor = foreColor;

                    // A null EvenStyleName removes the alternating-row style from these tables, so
                    // every row prints on the same background.
                    twoTone1.EvenStyleName = null;
                    categoryXRTable2.EvenStyleName = null;
                    xrTable3.EvenStyleName = null;
                    xrTable4.EvenStyleName = null;
                    xrTable5.EvenStyleName = null;
                    xrTable6.EvenStyleName = null;
                    xrTable8.EvenStyleName = null;
                    xrTable10.EvenStyleName = null;
                    xrTable9.EvenStyleName = null;
                    xrTable12.EvenStyleName = null;
                }
                else
                {
                    // In coloured mode every second row of these tables uses the style named
                    // "EvenStyle", which must exist among the report's styles.
                    twoTone1.EvenStyleName = "EvenStyle";
                    categoryXRTable2.EvenStyleName = "EvenStyle";
                    xrTable3.EvenStyleName = "EvenStyle";
                    xrTable4.EvenStyleName = "EvenStyle";
                    xrTable5.EvenStyleName = "EvenStyle";
                    xrTable6.EvenStyleName = "EvenStyle";
                    xrTable8.EvenStyleName = "EvenStyle";
                    xrTable10.EvenStyleName = "EvenStyle";
                    xrTable9.EvenStyleName = "EvenStyle";
                    xrTable12.EvenStyleName = "EvenStyle";
                }

                #endregion

                #region Static contents

                // Parts 13 to 17 become five lines under an "Exchange" title; a blank part gives
                // an empty line rather than being dropped. This block reads parts up to index 18
                // without a length check, so it expects at least 19 parts; with fewer, the index
                // access throws and the catch below ends setup.
                ctxtExchangeInfo.Text = "Exchange\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[13])) ? "" : strSplitArrSeparator[13]) + "\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[14])) ? "" : strSplitArrSeparator[14]) + "\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[15])) ? "" : strSplitArrSeparator[15]) + "\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[16])) ? "" : strSplitArrSeparator[16]) + "\n" + (string.IsNullOrWhiteSpace(strSplitArrSeparator[17]) ? "" : strSplitArrSeparator[17]);

                // The e-mail block appears only when part 11 is non-empty; otherwise the box is
                // blanked.
                if (!string.IsNullOrEmpty(strSplitArrSeparator[11]))
                {
                    // For these three firms the block lists the compliance e-mail (part 10), the
                    // bank e-mail (part 11) and, if one is found, a CDSL address taken from the
                    // XObject table.
                    if (clientInfo.FirmNumber == "14420" || clientInfo.FirmNumber == "10715" || clientInfo.FirmNumber == "10964")
                    {
                        String cdslMail = "";
                        // Takes EXCINFO from the first XObject row where it is not blank and stops
                        // there. For example, rows holding "", " " and "x@d" give "x@d". If every
                        // row is blank, cdslMail stays "" and the CDSL lines are left out.
                        if (CozDataSource != null && CozDataSource.Tables.Contains("XObject"))
                        {
                            for (int i = 0; i < CozDataSource.Tables["XObject"].Rows.Count; i++)
                            {
                                if (!string.IsNullOrWhiteSpace(Convert.ToString(CozDataSource.Tables["XObject"].Rows[i]["EXCINFO"])))
                                {
                                    cdslMail = Convert.ToString(CozDataSource.Tables["XObject"].Rows[i]["EXCINFO"]);
                                    break;
                                }
                            }
                        }

                        // When no CDSL address was found, a single newline is appended in place of
                        // the two CDSL lines.
                        ctxtCompEmail.Text = "Compliance E-mail:\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[10])) ? "" : strSplitArrSeparator[10]) + "\n" + "Bank E-mail ID:\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[11])) ? "" : strSplitArrSeparator[11]) + (!string.IsNullOrWhiteSpace(cdslMail) ? "\n" + "CDSL E-mail ID:" + "\n" + cdslMail : "\n");
                    }

                    else
                        ctxtCompEmail.Text = "E-mail:\n" + (string.IsNullOrWhiteSpace((strSplitArrSeparator[4])) ? "" : strSplitArrSeparator[4]);
                }
                else
                    ctxtCompEmail.Text = "";

                // Part 3 has already passed the IsNullOrEmpty test, so a part made only of spaces
                // prints the "Website:" label with nothing under it.
                if (!string.IsNullOrEmpty(strSplitArrSeparator[3]))
                    ctxtCompWebSite.Text = "Website:\n" + (string.IsNullOrWhiteSpace(strSplitArrSeparator[3]) ? "" : strSplitArrSeparator[3]);
                else
                    ctxtCompWebSite.Text = "";

                // The CIN is taken from part 18 as is, without trimming.
                if (!string.IsNullOrEmpty(strSplitArrSeparator[18]))
                    ctxtCompCIN.Text = "CIN: " + strSplitArrSeparator[18];
                else
                    ctxtCompCIN.Text = "";

                // Part 19 is read only when there are at least 20 parts. A blank or all-space part
                // gives "PAN: " with no number after it.
                if (strSplitArrSeparator != null && strSplitArrSeparator.Length > 19)
                {
                    ctxtCOPANNo.Text = "PAN: " + (String.IsNullOrEmpty((strSplitArrSeparator[19]).Trim()) ? "" : strSplitArrSeparator[19]);
                }
                else
                    ctxtCOPANNo.Text = "";

                // detailText1 to detailText3 come from parts 10, 11 and 12, trimmed and labelled,
                // and are joined into one line. With part 10 "a@x", part 11 "b@y" and part 12
                // blank, the line reads "Compliance Email : a@x Bank Email : b@y"; the bank text
                // supplies its own leading space.
                if (!String.IsNullOrWhiteSpace(strSplitArrSeparator[10]))
                    detailText1 = "Compliance Email : " + (strSplitArrSeparator[10]).ToString().Trim();
                else
                    detailText1 = "";

                if (!String.IsNullOrWhiteSpace(strSplitArrSeparator[11]))
                    detailText2 = " " + "Bank Email : " + (strSplitArrSeparator[11]).ToString().Trim();
                else
                    detailText2 = "";

                if (!String.IsNullOrWhiteSpace(strSplitArrSeparator[12]))
                    detailText3 = "CDSL Email : " + (strSplitArrSeparator[12]).ToString().Trim();
                else
                    detailText3 = "";

                ctxtEmailLine.Text = detailText1 + detailText2 + detailText3;

                #endregion

                #region Bank Details

                // A BANKNAME column in CMS_BankMandate_Detail is taken to mean all listed tables
                // use the alternate names. The renames give each of them a BANK_NAME column for
                // the relations below. Each listed table and column must exist, or the rename
                // throws.
                if (CozDataSource.Tables["CMS_BankMandate_Detail"].Columns.Contains("BANKNAME"))
                {
                    CozDataSource.Tables["CMS_BankMandate_Detail"].Columns["BANKNAME"].ColumnName = "BANK_NAME";
                    CozDataSource.Tables["CMS_BankMandate_Detail"].Columns["ACCTYPE"].ColumnName = "BANK_CODE";
                    CozDataSource.Tables["Table1"].Columns["BANKNAME"].ColumnName = "BANK_NAME";
                    // Column "3" in the CBSL tables is renamed by that literal name, not by
                    // position.
                    CozDataSource.Tables["CBSL_BankMandate_Detail"].Columns["3"].ColumnName = "BANK_NAME";
                    CozDataSource.Tables["CBSL_BankMandate_Detail1"].Columns["3"].ColumnName = "BANK_NAME";
                    CozDataSource.Tables["CBSL_BankMandate_Detail1"].Columns["ACCTYPE"].ColumnName = "BANK_CODE";
                    CozDataSource.Tables["Table2"].Columns["BANKNAME"].ColumnName = "BANK_NAME";
                    CozDataSource.Tables["Table2"].Columns["BANK_CODE"].ColumnName = "BANK_CODE";
                }

                // Table6 is checked separately, so its column "3" is renamed whether or not the
                // BANKNAME test above passed.
                if (CozDataSource.Tables["Table6"].Columns.Contains("3"))
                {
                    CozDataSource.Tables["Table6"].Columns["3"].ColumnName = "BANK_NAME";
                }
                // A DataRelation needs its parent and child tables to share a locale. For the
                // listed firms, or whenever BANK is not en-US, every table is switched to en-US
                // before any relation is built.
                if (clientInfo.FirmNumber == "522269" || clientInfo.FirmNumber == "10206" || clientInfo.FirmNumber == "10227"
                    || clientInfo.FirmNumber == "12402" || CozDataSource.Tables["BANK"].Locale.IetfLanguageTag != "en-US")
                {
                    foreach (DataTable tab in CozDataSource.Tables)
                        tab.Locale = CultureInfo.GetCultureInfo("en-US");
                }

                #endregion

                #region Relations

                String Relationiship_Str_1 = "xrSubreport";
                // Each relation links BANK.BANK_NAME to a child table's BANK_NAME. Its name string
                // is also the DataMember a detail report uses below, so the two must stay
                // identical. Constraints are created by default here, so BANK_NAME values in BANK
                // must be unique, and non-null child values must exist in BANK when the relation
                // is added.
                DataRelation relation1 = new DataRelation(Relationiship_Str_1,
                                     CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                     CozDataSource.Tables["CMS_BankMandate_Detail1"].Columns["BANK_NAME"]);
                String Relationiship_Str_2 = "xrSubreport2";
                DataRelation relation2 = new DataRelation(Relationiship_Str_2,
                                        CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                        CozDataSource.Tables["Table5"].Columns["BANK_NAME"]);

                // Relations 3 to 7 are built only when their child table has rows; an empty child
                // table gets no relation at all.
                DataRelation relation3 = null;
                if (CozDataSource.Tables["CBSL_BankMandate_Detail"].Rows.Count > 0)
                {
                    String Relationiship_Str_3 = "xrSubReportCMS_BankMandate";
                    relation3 = new DataRelation(Relationiship_Str_3,
                                                                        CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                                                        CozDataSource.Tables["CBSL_BankMandate_Detail"].Columns["BANK_NAME"]);
                }
                DataRelation relation4 = null;
                if (CozDataSource.Tables["CBSL_BankMandate_Detail1"].Rows.Count > 0)
                {
                    String Relationiship_Str_4 = "xrSubReportCMS_BankMandate1";
                    relation4 = new DataRelation(Relationiship_Str_4,
                                                                        CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                                                        CozDataSource.Tables["CBSL_BankMandate_Detail1"].Columns["BANK_NAME"]);
                }

                DataRelation relation5 = null;
                if (CozDataSource.Tables["CMS_BankMandate_Detail"].Rows.Count > 0)
                {
                    String Relationiship_Str_5 = "xrSubReportCMS_BankMandate2";
                    relation5 = new DataRelation(Relationiship_Str_5,
                                                                        CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                                                        CozDataSource.Tables["CMS_BankMandate_Detail"].Columns["BANK_NAME"]);
                }

                DataRelation relation6 = null;
                if (CozDataSource.Tables["Table3"].Rows.Count > 0)
                {
                    String Relationiship_Str_6 = "xrSubReportCBSL_BankMandate1";

                    relation6 = new DataRelation(Relationiship_Str_6,
                                                                         CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                                                         CozDataSource.Tables["Table3"].Columns["BANK_NAME"]);
                }

                DataRelation relation7 = null;
                if (CozDataSource.Tables["Table6"].Rows.Count > 0)
                {
                    String Relationiship_Str_7 = "xrSubReportCBSL_BankMandate2";
                    // The false argument skips the foreign-key constraint on Table6. Table6 rows
                    // naming a bank that is absent from BANK therefore do not stop this relation
                    // from being added.
                    relation7 = new DataRelation(Relationiship_Str_7,
                                                                        CozDataSource.Tables["BANK"].Columns["BANK_NAME"],
                                                                        CozDataSource.Tables["Table6"].Columns["BANK_NAME"], false);
                }

                // Relations are added only after all of them are built. Any add can fail on a
                // constraint violation, and that sends control to the catch before anything is
                // bound.
                CozDataSource.Relations.Add(relation1);
                CozDataSource.Relations.Add(relation2);
                if (relation3 != null) CozDataSource.Relations.Add(relation3);
                if (relation4 != null) CozDataSource.Relations.Add(relation4);
                if (relation5 != null) CozDataSource.Relations.Add(relation5);
                if (relation6 != null) CozDataSource.Relations.Add(relation6);
                if (relation7 != null) CozDataSource.Relations.Add(relation7);

                // Each detail report gets the whole dataset plus a relation name as its
                // DataMember, so it prints the child rows that belong to the current BANK row.
                DataSource = CozDataSource;
                DetailReport.DataSource = CozDataSource;
                DetailReport.DataMember = "xrSubreport";
                DetailReport2.DataSource = CozDataSource;
                DetailReport2.DataMember = "xrSubreport2";
                DetailReportCMS_BankMandate.DataSource = CozDataSource;
                DetailReportCMS_BankMandate.DataMember = "xrSubReportCMS_BankMandate";
                DetailReportCMS_BankMandate1.DataSource = CozDataSource;
                DetailReportCMS_BankMandate1.DataMember = "xrSubReportCMS_BankMandate1";
                DetailReportCMS_BankMandate2.DataSource = CozDataSource;
                DetailReportCMS_BankMandate2.DataMember = "xrSubReportCMS_BankMandate2";
                DetailReportCBSL_BankMandate1.DataSource = CozDataSource;
                DetailReportCBSL_BankMandate1.DataMember = "xrSubReportCBSL_BankMandate1";
                DetailReportCBSL_BankMandate2.DataSource = CozDataSource;
                DetailReportCBSL_BankMandate2.DataMember = "xrSubReportCBSL_BankMandate2";

                // S_CLTYPE is appended to the heading as given; Convert.ToString gives "" for a
                // null value.
                ctxtReportHeading.Text = "MARGIN DECLARATION /ACKNOWLEDGEMENT STATUS REPORT - " + Convert.ToString((Parameters["S_CLTYPE"].Value));

                #endregion

                #region DP-trans lic details

                ////*******TRANS/DP LIC Details*******////////
                detailText1 = ((CozDataSource.Tables["XObject"].Rows[0])["BPSEBILICNO"]).ToString().Trim();
                // These reuse the detailText fields after the e-mail line has already been set, so
                // they do not change ctxtEmailLine. Reading Rows[0] requires at least one XObject
                // row.
                detailText2 = ((CozDataSource.Tables["XObject"].Rows[0])["BPSEBIOFFICE"]).ToString().Trim();
                detailText3 = ((CozDataSource.Tables["XObject"].Rows[0])["BPEMAILID"]).ToString().Trim();

                // CMSM reports show only the first detail report and start a new page after each
                // group band except the last. Other report types show all the bank mandate detail
                // reports.
                if (Parameters["S_CLTYPE"].Value.ToString().Trim() == "CMSM")
                {
                    this.DetailReport2.Visible = false;
                    this.DetailReportCMS_BankMandate.Visible = false;
                    this.DetailReportCMS_BankMandate1.Visible = false;
                    this.DetailReportCMS_BankMandate2.Visible = false;
                    this.DetailReportCBSL_BankMandate1.Visible = false;
                    this.DetailReportCBSL_BankMandate2.Visible = false;
                    grpBreakBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.AfterBandExceptLastEntry;
                }
                else
                {
                    this.DetailReport2.Visible = true;
                    this.DetailReportCMS_BankMandate.Visible = true;
                    this.DetailReportCMS_BankMandate1.Visible = true;
                    this.DetailReportCMS_BankMandate2.Visible = true;
                    this.DetailReportCBSL_BankMandate1.Visible = true;
                    this.DetailReportCBSL_BankMandate2.Visible = true;
                }

                rowCounter = 0;

                // Each XObject row is checked and, unless blank, adds to the texts. DP_COUNT plus
                // ")\n" is appended to the exchange text. Each other field is appended only if the
                // text built so far does not already contain it as a substring, and no separator
                // is added. For example, EXCINFO values "NSE", "NSE" and "BSE" give "NSEBSE", and
                // a later "SE" adds nothing because "NSEBSE" contains it.
                for (int i = 0; i < CozDataSource.Tables["XObject"].Rows.Count; i++)
                {
                    DataRow infoRow = CozDataSource.Tables["XObject"].Rows[i];

                    String excInfo = infoRow["EXCINFO"].ToString();
                    // Only the first 12 characters of EXCINFO count toward the blank test, while
                    // the full value is what gets appended below. A value whose first 12
                    // characters are spaces counts as blank if the other three fields are blank
                    // too.
                    String text = (excInfo.Length > 12 ? excInfo.Substring(0, 12) : excInfo).Trim();
                    text += infoRow["BPSEBILICNO"].ToString().Trim();
                    text += infoRow["BPSEBIOFFICE"].ToString().Trim();
                    text += infoRow["BPEMAILID"].ToString().Trim();

                    // A blank field adds nothing even when reached, because every string contains
                    // the empty string.
                    if (text.Trim() != String.Empty)
                    {
                        exchangeText += Convert.ToString(infoRow["DP_COUNT"]).Trim() + ")\n";
                        sebiRegnText += (sebiRegnText.Contains(Convert.ToString(infoRow["EXCINFO"]).Trim()) ? "" : Convert.ToString(infoRow["EXCINFO"]).Trim());
                        complianceOffText += (complianceOffText.Contains(Convert.ToString(infoRow["BPSEBILICNO"]).Trim()) ? "" : Convert.ToString(infoRow["BPSEBILICNO"]).Trim());
                        complianceEmailText += (complianceEmailText.Contains(Convert.ToString(infoRow["BPSEBIOFFICE"]).Trim()) ? "" : Convert.ToString(infoRow["BPSEBIOFFICE"]).Trim());
                        complianceContactText += (complianceContactText.Contains(Convert.ToString(infoRow["BPEMAILID"]).Trim()) ? "" : Convert.ToString(infoRow["BPEMAILID"]).Trim());
                    }
                }

                // The accumulated texts go into the exchange and compliance boxes that were
                // coloured earlier.
                ctxtExchange.Text = exchangeText;
                ctxtSEBIRegn.Text = sebiRegnText;
                ctxtComplianceOff.Text = complianceOffText;
                ctxtComplianceEmail.Text = complianceEmailText;
                ctxtComplianceContact.Text = complianceContactText;
                #endregion

                // The watermark parameter has just been cleared, so the test below passes and an
                // ascending BANK_NAME group field is added to GrpDatetime on each run of this
                // method.
                Parameters["WaterMarkText"].Value = ("");

                if (Parameters["WaterMarkText"].Value.ToString().Trim() == "")
                {
                    GrpDatetime.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("BANK_NAME", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
                }

                // A non-blank SetCustCode limits the report to one client. Single quotes are
                // doubled so the value stays a single string literal in the filter; for example,
                // AB'12 becomes [CLTCODE] ='AB''12'.
                selectedCustCode = Parameters["SetCustCode"].Value.ToString();

                if (!string.IsNullOrEmpty(selectedCustCode.Trim()))
                {
                    FilterString = "[CLTCODE] ='" + selectedCustCode.Replace("'", "''") + "'";
                }
            }
            catch (Exception ex)
            {
                // The exception is handled here and not passed on, so the report keeps whatever
                // setup finished before the failure. The log path joins the application base
                // directory, a LogFiles folder and the trimmed logFirmNo.
                String FilePath1 = (AppDomain.CurrentDomain.BaseDirectory + @"LogFiles/Report_DataSourceValmedor." + logFirmNo.Trim() + ".txt");
                String LogMessage = ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine +
                        FilePath + "\nAttached Datasourece Falied\nFirmNo:" + clientInfo.FirmNumber;
                // WriteAllText replaces the file's contents, so only the latest failure for each
                // firm is kept. The message holds the error text, the stack trace, the FilePath
                // argument and the firm number. If the LogFiles folder does not exist, this call
                // throws out of the catch.
                System.IO.File.WriteAllText(FilePath1, LogMessage);
            }
        }
    }
}
