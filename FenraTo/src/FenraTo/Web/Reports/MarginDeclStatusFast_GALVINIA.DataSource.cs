/*
 * Gets a DevExpress report ready to render, using report parameters, a company-detail string, an
 * XML data set and a business-layer call. In one pass it sets label texts, logos, colors and which
 * controls show, then renames data-set columns and unifies table locales. It then links the
 * ACTTYPE table to its child tables with DataRelations and binds the report and its subreports to
 * those relation names. Bank rows are copied into parallel member arrays after binding.
 * LD_DataSetCompany is a member that can outlive a call, because it is reloaded only under the
 * test before the column renames. Any exception is written to a log file and not rethrown, so a
 * failure leaves the report partly set up.
 */
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.UI.WebControls;
using System.Web.UI;
using ExtensionMethods;
using FenraTo.Web;
using System.Data.SqlClient;
using Model;
using BLL;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// FilePath is used only in the error log text written by the catch block; nothing else in
        /// the method reads it. The steps run top to bottom: the data set must be loaded before the
        /// renames, the renames before the relations, and the relations before the DataMember
        /// assignments that name them.
        /// </summary>
        public void AttachDatasource(string FilePath = "")
        {
            try
            {
                // The second argument, true, lets user overrides of the machine's regional
                // settings apply to the culture built from THEME_CULTURE. The currency symbol is
                // then replaced with CURRENCY_SYMBOL.
                System.Globalization.CultureInfo cul = new System.Globalization.CultureInfo(THEME_CULTURE, true);
                cul.NumberFormat.CurrencySymbol = CURRENCY_SYMBOL;

                //Change date seperator
                System.Globalization.DateTimeFormatInfo info = cul.DateTimeFormat;
                // DateTimeFormat on a newly built culture is writable and belongs to that culture,
                // so this changes cul's date separator itself.
                info.DateSeparator = "/";

                // Convert.ToString turns a null value into an empty string, so a missing value
                // skips this block. Only the exact text "1" adds the extra bindings: two cells get
                // an empty data member and two are bound to HOLDING_KEY and HOLDING_KEYType under
                // TRACOLLECT.
                if (Convert.ToString(h_whatIf.Value) == "1")
                {
                    this.xrTableCell155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
                    this.xrTableCell223.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "")});
                    this.xrTableCell230.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRACOLLECT.HOLDING_KEY")});
                    this.xrTableCell232.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TRACOLLECT.HOLDING_KEYType")});
                }
                // All three logo URLs are looked up by the firm number. Only the first and third
                // are read in this method.
                logoUrl1 = HelperMethods.ClientLogoUrl1(EQNetController.FirmNumber);
                logoUrl2 = HelperMethods.ClientLogoUrl2(EQNetController.FirmNumber);
                logoUrl3 = HelperMethods.ClientLogoUrl3(EQNetController.FirmNumber);
                if (!String.IsNullOrWhiteSpace(logoUrl1))
                {
                    // The chained assignment runs right to left, so xrPictureBox4,
                    // xrPictureBoxCompanyLogob and xrPictureBoxCompanyLogo all get logoUrl1.
                    // xrPictureBox3 is set from logoUrl3 only on this branch, even when logoUrl3
                    // is blank.
                    this.xrPictureBoxCompanyLogo.ImageUrl = xrPictureBoxCompanyLogob.ImageUrl = this.xrPictureBox4.ImageUrl = logoUrl1;

                    this.xrPictureBox3.ImageUrl = logoUrl3;
                }
                else if (companyLogoStream != null && companyLogoStream.Length > 0)
                {
                    // Each Image.FromStream reads from the current position and moves it forward.
                    // Rewinding to 0 before each of the three decodes lets every picture box get
                    // its own full image from the same stream.
                    companyLogoStream.Position = 0;
                    this.xrPictureBoxCompanyLogo.Image = System.Drawing.Image.FromStream(companyLogoStream);
                    this.xrPictureBoxCompanyLogo.Sizing = ImageSizeMode.StretchImage;
                    companyLogoStream.Position = 0;
                    this.xrPictureBox4.Image = System.Drawing.Image.FromStream(companyLogoStream);
                    this.xrPictureBox4.Sizing = ImageSizeMode.StretchImage;
                    companyLogoStream.Position = 0;
                    this.xrPictureBoxCompanyLogob.Image = System.Drawing.Image.FromStream(companyLogoStream);
                    this.xrPictureBoxCompanyLogob.Sizing = ImageSizeMode.StretchImage;

                }
                // ApplyReportSettings is called here and again near the end of the method, after
                // the bindings, colors and filter have been changed.
                ApplyReportSettings(reportSettings);
                if (EQNetController != null)
                {
                    this.ctxtRegOff.Text = string.Concat(EQNetController.CompanyAddress1, ", ", EQNetController.CompanyAddress2);
                    this.ctxtCorrAdd.Text = string.Concat(EQNetController.CorrAddres1, ", ", EQNetController.CorrAddress2);
                    this.xrLabel147.Text = string.Concat(EQNetController.CompanyAddress1, ", ", EQNetController.CompanyAddress2);
                    // The prefix is removed from the joined text. Example: address lines "STREET
                    // SECTOR, Block A" and "City" join to "STREET SECTOR, Block A, City", which
                    // becomes " Block A, City". Only this label is changed; ctxtRegOff keeps the
                    // full text.
                    this.xrLabel147.Text = xrLabel147.Text.Replace("STREET SECTOR,", "");
                }

                // StringSplitOptions.None keeps empty entries, so each field stays at a fixed
                // position. For example "a,,b" gives three entries with "" in the middle.
                // Positions used below: 3 website, 4 email, 10 to 12 bank, 13 to 17 address, 18
                // CIN, 19 PAN, 20 special message. Positions 3 to 18 are read without a length
                // check. A value with fewer than 19 fields makes that indexing throw, and the
                // catch block turns it into a log entry.
                string[] arrFundDetail = Convert.ToString(TRACOLLECT_LOG_DETAIL_CUSTOMER.Value).Split(new string[] { "," }, StringSplitOptions.None);

                // Position 20 needs at least 21 fields. When there are fewer, ctxtSplMsg keeps
                // whatever text it already had.
                if (arrFundDetail.Length > 20)
                    this.ctxtSplMsg.Text = !string.IsNullOrWhiteSpace(arrFundDetail[20]) ? arrFundDetail[20] : "";

                // The XML is read into a new DataSet when none is loaded, the loaded one has no
                // tables, or the CompanyLogoUrl test holds. Otherwise the data set already held in
                // the member is reused, together with any renames and relations made on it by an
                // earlier run.
                if (LD_DataSetCompany == null || LD_DataSetCompany.Tables.Count < 1 || CompanyLogoUrl.Value != (object)"")
                {
                    LD_DataSetCompany = new DataSet();
                    // A value that contains a backslash is used as the path as it is. Any other
                    // value gets getDownloadPath("", false) in front. Every ".\" is then removed.
                    // Example: ".\data.xml" contains a backslash, so it gets no prefix and becomes
                    // "data.xml", which is resolved against the process's current directory. A
                    // plain "data.xml" becomes the download path plus "data.xml".
                    LD_DataSetCompany.ReadXml(((CompanyLogoUrl.Value).ToString().Contains("\\") ? "" : bllBase.getDownloadPath("", false)) + Convert.ToString(((CompanyLogoUrl.Value).ToString().Replace(".\\", ""))));
                }
                DataSet typeDetails = new bllFinanceScreen(EQNetController).getCompanyDetails();
                // companyAddress1 is set only when the first table has a row and an ADDRESS1
                // column. Otherwise it keeps its earlier value.
                if (typeDetails != null && typeDetails.Tables.Count > 0)
                    if (typeDetails.Tables[0].Rows.Count > 0 && typeDetails.Tables[0].Columns.Contains("ADDRESS1"))
                        companyAddress1 = Convert.ToString(typeDetails.Tables[0].Rows[0]["ADDRESS1"]).Trim();

                // Both branches set all five controls, so their visibility after this step depends
                // only on the firm number and not on earlier state.
                if (EQNetController.FirmNumber == "1852" || EQNetController.FirmNumber == "1856")
                {
                    this.xrLabel118.Visible = true;
                    this.ctxtMobileNo2B.Visible = true;
                    this.ctxtMobileNo.Visible = false;
                    this.xrLabel128.Visible = false;
                    this.xrLabel124.Visible = false;
                }
                else
                {
                    this.xrLabel118.Visible = false;
                    this.ctxtMobileNo2B.Visible = false;
                    this.ctxtMobileNo.Visible = true;
                    this.xrLabel128.Visible = true;
                    this.xrLabel124.Visible = true;
                }

                // This is a different flag from h_whatIf above. Convert.ToInt32 throws on text
                // that is not numeric, which sends control to the catch block. A null value
                // converts to 0 and leaves the four texts as they are.
                if (Convert.ToInt32(Parameters["whatIf"].Value) == 1)
                {
                    this.xrLabel168.Text = "These Requirements Informational Only";
                    this.xrLabel169.Text = "unless successfully collected,";
                    this.xrLabel170.Text = "at the time settlement is attempted.";
                    this.xrLabel193.Text = "or delivered on settle date.";
                }

                // Only the trimmed value "1" takes this branch. component1BackColor, bgColor2 and
                // component1ForeColor are assigned without a local declaration, so they are
                // members, and other code that reads them sees the transparent and black values
                // after this call. The else branch does not touch label colors, so they keep their
                // earlier values.
                if (Parameters["charges_to"].Value.ToString().Trim() == "1")
                {
                    // BackColor

                    component1BackColor = System.Drawing.Color.Transparent;
                    bgColor2 = System.Drawing.Color.Transparent;

                    // ForeColor
                    component1ForeColor = System.Drawing.Color.Black;

                    // Header labels get component1BackColor and the body labels get bgColor2. Both
                    // are transparent on this branch, so every label in the groups below ends up
                    // with a transparent background and black text.
                    this.xrLabel113.BackColor = component1BackColor;
                    this.xrLabel114.BackColor = component1BackColor;
                    this.xrLabel115.BackColor = component1BackColor;
                    this.xrLabel116.BackColor = component1BackColor;
                    this.xrLabel117.BackColor = component1BackColor;
                    this.xrLabel113.ForeColor = component1ForeColor;
                    this.xrLabel114.ForeColor = component1ForeColor;
                    this.xrLabel115.ForeColor = component1ForeColor;
                    this.xrLabel116.ForeColor = component1ForeColor;
                    this.xrLabel117.ForeColor = component1ForeColor;

                    this.xrLabel67.BackColor = component1BackColor;
                    this.xrLabel15.BackColor = component1BackColor;
                    this.xrLabel14.BackColor = component1BackColor;
                    this.xrLabel6.BackColor = component1BackColor;
                    this.xrLabel8.BackColor = component1BackColor;
                    this.xrLabel1.BackColor = component1BackColor;
                    this.xrLabel9.BackColor = component1BackColor;
                    this.xrLabel11.BackColor = component1BackColor;
                    this.xrLabel12.BackColor = component1BackColor;
                    this.xrLabel13.BackColor = component1BackColor;
                    this.xrLabel16.BackColor = component1BackColor;
                    this.xrLabel17.BackColor = component1BackColor;
                    this.xrLabel18.BackColor = component1BackColor;
                    this.xrLabel2.BackColor = bgColor2;
                    this.xrLabel2.ForeColor = component1ForeColor;
                    this.xrLabel3.BackColor = bgColor2;
                    this.xrLabel3.ForeColor = component1ForeColor;
                    this.xrLabel19.BackColor = bgColor2;
                    this.xrLabel19.ForeColor = component1ForeColor;
                    this.xrLabel20.BackColor = bgColor2;
                    this.xrLabel20.ForeColor = component1ForeColor;
                    this.xrLabel21.BackColor = bgColor2;
                    this.xrLabel21.ForeColor = component1ForeColor;
                    this.xrLabel22.BackColor = bgColor2;
                    this.xrLabel22.ForeColor = component1ForeColor;
                    this.xrLabel23.BackColor = bgColor2;
                    this.xrLabel23.ForeColor = component1ForeColor;
                    this.xrLabel24.BackColor = bgColor2;
                    this.xrLabel24.ForeColor = component1ForeColor;
                    this.xrLabel25.BackColor = bgColor2;
                    this.xrLabel25.ForeColor = component1ForeColor;
                    this.xrLabel26.BackColor = bgColor2;
                    this.xrLabel26.ForeColor = component1ForeColor;
                    this.xrLabel27.BackColor = bgColor2;
                    this.xrLabel27.ForeColor = component1ForeColor;
                    this.xrLabel28.BackColor = bgColor2;
                    this.xrLabel28.ForeColor = component1ForeColor;
                    this.xrLabel29.BackColor = bgColor2;
                    this.xrLabel29.ForeColor = component1ForeColor;
                    this.xrLabel67.ForeColor = component1ForeColor;
                    this.xrLabel15.ForeColor = component1ForeColor;
                    this.xrLabel14.ForeColor = component1ForeColor;
                    this.xrLabel6.ForeColor = component1ForeColor;
                    this.xrLabel8.ForeColor = component1ForeColor;
                    this.xrLabel1.ForeColor = component1ForeColor;
                    this.xrLabel9.ForeColor = component1ForeColor;
                    this.xrLabel11.ForeColor = component1ForeColor;
                    this.xrLabel12.ForeColor = component1ForeColor;
                    this.xrLabel13.ForeColor = component1ForeColor;
                    this.xrLabel16.ForeColor = component1ForeColor;
                    this.xrLabel17.ForeColor = component1ForeColor;
                    this.xrLabel18.ForeColor = component1ForeColor;
                    // These labels had their BackColor set a few lines above. This second
                    // assignment is the one that stays. Both colors are transparent here, so the
                    // result is the same.
                    this.xrLabel67.BackColor = bgColor2;
                    this.xrLabel15.BackColor = bgColor2;
                    this.xrLabel14.BackColor = bgColor2;
                    this.xrLabel6.BackColor = bgColor2;
                    this.xrLabel8.BackColor = bgColor2;
                    this.xrLabel1.BackColor = bgColor2;
                    this.xrLabel9.BackColor = bgColor2;
                    this.xrLabel11.BackColor = bgColor2;
                    this.xrLabel12.BackColor = bgColor2;
                    this.xrLabel13.BackColor = bgColor2;
                    this.xrLabel16.BackColor = bgColor2;
                    this.xrLabel17.BackColor = bgColor2;
                    this.xrLabel18.BackColor = bgColor2;

                    // Each block below starts with a header label given component1BackColor,
                    // followed by its body labels given bgColor2, and all of them get the same
                    // black foreground.
                    this.xrLabel81.BackColor = component1BackColor;
                    this.xrLabel81.ForeColor = component1ForeColor;
                    this.xrLabel91.BackColor = bgColor2;
                    this.xrLabel91.ForeColor = component1ForeColor;
                    this.xrLabel99.BackColor = bgColor2;
                    this.xrLabel99.ForeColor = component1ForeColor;
                    this.xrLabel92.BackColor = bgColor2;
                    this.xrLabel92.ForeColor = component1ForeColor;
                    this.xrLabel93.BackColor = bgColor2;
                    this.xrLabel93.ForeColor = component1ForeColor;
                    this.xrLabel100.BackColor = bgColor2;
                    this.xrLabel100.ForeColor = component1ForeColor;
                    this.xrLabel94.BackColor = bgColor2;
                    this.xrLabel94.ForeColor = component1ForeColor;
                    this.xrLabel95.BackColor = bgColor2;
                    this.xrLabel95.ForeColor = component1ForeColor;
                    this.xrLabel101.BackColor = bgColor2;
                    this.xrLabel101.ForeColor = component1ForeColor;
                    this.xrLabel96.BackColor = bgColor2;
                    this.xrLabel96.ForeColor = component1ForeColor;
                    this.xrLabel97.BackColor = bgColor2;
                    this.xrLabel97.ForeColor = component1ForeColor;
                    this.xrLabel98.BackColor = bgColor2;
                    this.xrLabel98.ForeColor = component1ForeColor;

                    this.xrLabel38.BackColor = component1BackColor;
                    this.xrLabel38.ForeColor = component1ForeColor;
                    this.xrLabel40.BackColor = bgColor2;
                    this.xrLabel40.ForeColor = component1ForeColor;
                    this.xrLabel39.BackColor = bgColor2;
                    this.xrLabel39.ForeColor = component1ForeColor;
                    this.xrLabel41.BackColor = bgColor2;
                    this.xrLabel41.ForeColor = component1ForeColor;
                    this.xrLabel42.BackColor = bgColor2;
                    this.xrLabel42.ForeColor = component1ForeColor;
                    this.xrLabel43.BackColor = bgColor2;
                    this.xrLabel43.ForeColor = component1ForeColor;
                    this.xrLabel121.BackColor = bgColor2;
                    this.xrLabel121.ForeColor = component1ForeColor;
                    this.xrLabel44.BackColor = bgColor2;
                    this.xrLabel44.ForeColor = component1ForeColor;
                    this.xrLabel45.BackColor = bgColor2;
                    this.xrLabel45.ForeColor = component1ForeColor;
                    this.xrLabel46.BackColor = bgColor2;
                    this.xrLabel46.ForeColor = component1ForeColor;
                    this.xrLabel47.BackColor = bgColor2;
                    this.xrLabel47.ForeColor = component1ForeColor;
                    this.xrLabel48.BackColor = bgColor2;
                    this.xrLabel48.ForeColor = component1ForeColor;
                    this.xrLabel49.BackColor = bgColor2;
                    this.xrLabel49.ForeColor = component1ForeColor;
                    this.xrLabel50.BackColor = bgColor2;
                    this.xrLabel50.ForeColor = component1ForeColor;
                    this.xrLabel51.BackColor = bgColor2;
                    this.xrLabel51.ForeColor = component1ForeColor;
                    this.xrLabel52.BackColor = component1BackColor;
                    this.xrLabel52.ForeColor = component1ForeColor;
                    this.xrLabel53.BackColor = bgColor2;
                    this.xrLabel53.ForeColor = component1ForeColor;
                    this.xrLabel54.BackColor = bgColor2;
                    this.xrLabel54.ForeColor = component1ForeColor;
                    this.xrLabel55.BackColor = bgColor2;
                    this.xrLabel55.ForeColor = component1ForeColor;
                    this.xrLabel56.BackColor = bgColor2;
                    this.xrLabel56.ForeColor = component1ForeColor;
                    this.xrLabel57.BackColor = bgColor2;
                    this.xrLabel57.ForeColor = component1ForeColor;
                    this.xrLabel58.BackColor = bgColor2;
                    this.xrLabel58.ForeColor = component1ForeColor;
                    this.xrLabel59.BackColor = bgColor2;
                    this.xrLabel59.ForeColor = component1ForeColor;
                    this.xrLabel60.BackColor = bgColor2;
                    this.xrLabel60.ForeColor = component1ForeColor;
                    this.xrLabel61.BackColor = bgColor2;
                    this.xrLabel61.ForeColor = component1ForeColor;
                    this.xrLabel104.BackColor = component1BackColor;
                    this.xrLabel104.ForeColor = component1ForeColor;
                    this.xrLabel105.BackColor = bgColor2;
                    this.xrLabel105.ForeColor = component1ForeColor;
                    this.xrLabel103.BackColor = bgColor2;
                    this.xrLabel103.ForeColor = component1ForeColor;
                    this.xrLabel4.BackColor = bgColor2;
                    this.xrLabel4.ForeColor = component1ForeColor;
                    this.xrLabel102.BackColor = bgColor2;
                    this.xrLabel102.ForeColor = component1ForeColor;
                    this.xrLabel130.BackColor = bgColor2;
                    this.xrLabel130.ForeColor = component1ForeColor;
                    this.xrLabel110.BackColor = bgColor2;
                    this.xrLabel110.ForeColor = component1ForeColor;
                    this.xrLabel111.BackColor = bgColor2;
                    this.xrLabel111.ForeColor = component1ForeColor;
                    this.xrLabel208.BackColor = bgColor2;
                    this.xrLabel208.ForeColor = component1ForeColor;
                    this.xrLabel209.BackColor = bgColor2;
                    this.xrLabel209.ForeColor = component1ForeColor;
                    this.xrLabel210.BackColor = bgColor2;
                    this.xrLabel210.ForeColor = component1ForeColor;
                    this.xrLabel211.BackColor = bgColor2;
                    this.xrLabel211.ForeColor = component1ForeColor;
                    this.xrLabel112.BackColor = bgColor2;
                    this.xrLabel112.ForeColor = component1ForeColor;
                    this.xrLabel149.BackColor = bgColor2;
                    this.xrLabel149.ForeColor = component1ForeColor;
                    this.xrLabel109.BackColor = bgColor2;
                    this.xrLabel109.ForeColor = component1ForeColor;
                    this.xrLabel106.BackColor = bgColor2;
                    this.xrLabel106.ForeColor = component1ForeColor;
                    this.xrLabel107.BackColor = bgColor2;
                    this.xrLabel107.ForeColor = component1ForeColor;
                    this.xrLabel108.BackColor = bgColor2;
                    this.xrLabel108.ForeColor = component1ForeColor;

                    this.xrLabel62.BackColor = component1BackColor;
                    this.xrLabel62.ForeColor = component1ForeColor;
                    this.xrLabel64.BackColor = bgColor2;
                    this.xrLabel64.ForeColor = component1ForeColor;
                    this.xrLabel65.BackColor = bgColor2;
                    this.xrLabel65.ForeColor = component1ForeColor;
                    this.xrLabel66.BackColor = bgColor2;
                    this.xrLabel66.ForeColor = component1ForeColor;
                    this.xrLabel68.BackColor = bgColor2;
                    this.xrLabel68.ForeColor = component1ForeColor;
                    this.xrLabel132.BackColor = bgColor2;
                    this.xrLabel132.ForeColor = component1ForeColor;

                    this.xrLabel70.BackColor = bgColor2;
                    this.xrLabel70.ForeColor = component1ForeColor;
                    this.xrLabel71.BackColor = bgColor2;
                    this.xrLabel71.ForeColor = component1ForeColor;

                    this.xrLabel72.BackColor = bgColor2;
                    this.xrLabel72.ForeColor = component1ForeColor;
                    this.xrLabel73.BackColor = bgColor2;
                    this.xrLabel73.ForeColor = component1ForeColor;
                    this.xrLabel74.BackColor = bgColor2;
                    this.xrLabel74.ForeColor = component1ForeColor;
                    this.xrLabel75.BackColor = bgColor2;
                    this.xrLabel75.ForeColor = component1ForeColor;
                    this.xrLabel76.BackColor = bgColor2;
                    this.xrLabel76.ForeColor = component1ForeColor;

                    this.xrLabel63.BackColor = component1BackColor;
                    this.xrLabel63.ForeColor = component1ForeColor;
                    this.xrLabel69.BackColor = bgColor2;
                    this.xrLabel69.ForeColor = component1ForeColor;
                    this.xrLabel77.BackColor = bgColor2;
                    this.xrLabel77.ForeColor = component1ForeColor;
                    this.xrLabel78.BackColor = bgColor2;
                    this.xrLabel78.ForeColor = component1ForeColor;

                    this.xrLabel89.BackColor = bgColor2;
                    this.xrLabel89.ForeColor = component1ForeColor;
                    this.xrLabel90.BackColor = bgColor2;
                    this.xrLabel90.ForeColor = component1ForeColor;

                    this.xrLabel79.BackColor = bgColor2;
                    this.xrLabel79.ForeColor = component1ForeColor;
                    this.xrLabel80.BackColor = bgColor2;
                    this.xrLabel80.ForeColor = component1ForeColor;
                    this.xrLabel131.BackColor = bgColor2;
                    this.xrLabel131.ForeColor = component1ForeColor;

                    this.xrLabel82.BackColor = bgColor2;
                    this.xrLabel82.ForeColor = component1ForeColor;
                    this.xrLabel83.BackColor = bgColor2;
                    this.xrLabel83.ForeColor = component1ForeColor;
                    this.xrLabel84.BackColor = bgColor2;
                    this.xrLabel84.ForeColor = component1ForeColor;

                    this.xrLabel85.BackColor = bgColor2;
                    this.xrLabel85.ForeColor = component1ForeColor;
                    this.xrLabel86.BackColor = bgColor2;
                    this.xrLabel86.ForeColor = component1ForeColor;
                    this.xrLabel87.BackColor = bgColor2;
                    this.xrLabel87.ForeColor = component1ForeColor;
                    this.xrLabel88.BackColor = bgColor2;
                    this.xrLabel88.ForeColor = component1ForeColor;

                    this.xrLabel31.BackColor = component1BackColor;
                    this.xrLabel31.ForeColor = component1ForeColor;
                    this.xrLabel32.BackColor = bgColor2;
                    this.xrLabel32.ForeColor = component1ForeColor;

                    this.xrLabel33.BackColor = bgColor2;
                    this.xrLabel33.ForeColor = component1ForeColor;
                    this.xrLabel34.BackColor = bgColor2;
                    this.xrLabel34.ForeColor = component1ForeColor;

                    this.xrLabel35.BackColor = bgColor2;
                    this.xrLabel35.ForeColor = component1ForeColor;
                    this.xrLabel36.BackColor = bgColor2;
                    this.xrLabel36.ForeColor = component1ForeColor;
                    this.xrLabel37.BackColor = bgColor2;
                    this.xrLabel37.ForeColor = component1ForeColor;
                    this.xrLabel137.BackColor = bgColor2;
                    this.xrLabel137.ForeColor = component1ForeColor;


                    // These five labels all take component1BackColor, with no bgColor2 body labels
                    // after them.
                    this.xrLabel138.BackColor = component1BackColor;
                    this.xrLabel138.ForeColor = component1ForeColor;
                    this.xrLabel139.BackColor = component1BackColor;
                    this.xrLabel139.ForeColor = component1ForeColor;
                    this.xrLabel140.BackColor = component1BackColor;
                    this.xrLabel140.ForeColor = component1ForeColor;
                    this.xrLabel141.BackColor = component1BackColor;
                    this.xrLabel141.ForeColor = component1ForeColor;
                    this.xrLabel143.BackColor = component1BackColor;
                    this.xrLabel143.ForeColor = component1ForeColor;


                    // Clearing EvenStyleName removes the alternating even-row style from these
                    // nine cells, so their rows keep a plain look to match the transparent labels.
                    this.xrTableCell61.EvenStyleName = null;
                    this.xrTableCell74.EvenStyleName = null;
                    this.xrTableCell88.EvenStyleName = null;
                    this.xrTableCell118.EvenStyleName = null;
                    this.xrTableCell119.EvenStyleName = null;
                    this.xrTableCell128.EvenStyleName = null;
                    this.xrTableCell129.EvenStyleName = null;
                    this.XrTableCell73.EvenStyleName = null;
                    this.xrTableCell87.EvenStyleName = null;
                }
                else
                {
                    // On any other charges_to value, the same nine cells get the "EvenStyle4"
                    // even-row style.
                    this.xrTableCell61.EvenStyleName = "EvenStyle4";
                    this.xrTableCell74.EvenStyleName = "EvenStyle4";
                    this.xrTableCell88.EvenStyleName = "EvenStyle4";
                    this.xrTableCell118.EvenStyleName = "EvenStyle4";
                    this.xrTableCell119.EvenStyleName = "EvenStyle4";
                    this.xrTableCell128.EvenStyleName = "EvenStyle4";
                    this.xrTableCell129.EvenStyleName = "EvenStyle4";
                    this.XrTableCell73.EvenStyleName = "EvenStyle4";
                    this.xrTableCell87.EvenStyleName = "EvenStyle4";
                }
                // Fields 13 to 17 are joined with ", " and a blank field becomes empty while its
                // commas stay. Example: fields "A", "", "C", "D", "E" give "As on: A, , C, D, E".
                this.ctxtCompAddress.Text = "As on: " + (!string.IsNullOrWhiteSpace(arrFundDetail[13]) ? arrFundDetail[13] : "") + ", " + (!string.IsNullOrWhiteSpace(arrFundDetail[14]) ? arrFundDetail[14] : "") + ", " + (!string.IsNullOrWhiteSpace(arrFundDetail[15]) ? arrFundDetail[15] : "") + ", " + (!string.IsNullOrWhiteSpace(arrFundDetail[16]) ? arrFundDetail[16] : "") + ", " + (!string.IsNullOrWhiteSpace(arrFundDetail[17]) ? arrFundDetail[17] : "");

                // The outer check uses IsNullOrEmpty and the inner one IsNullOrWhiteSpace. A
                // whitespace-only field therefore passes the first and gives the bare prefix
                // "Email: ". The website line below works the same way with "Website: ".
                if (!string.IsNullOrEmpty(arrFundDetail[4])) this.ctxtCompEmail.Text = "Email: " + (!string.IsNullOrWhiteSpace(arrFundDetail[4]) ? arrFundDetail[4] : "");
                else this.ctxtCompEmail.Text = "";

                if (!string.IsNullOrEmpty(arrFundDetail[3])) this.ctxtCompWebSite.Text = "Website: " + (!string.IsNullOrWhiteSpace(arrFundDetail[3]) ? arrFundDetail[3] : "");
                else this.ctxtCompWebSite.Text = "";

                // A non-empty CIN goes to both labels with the same prefix. An empty one clears
                // both labels through the chained assignment.
                if (!string.IsNullOrEmpty(arrFundDetail[18]))
                {
                    ctxtCompCIN.Text = "CIN: " + arrFundDetail[18];
                    xrLabel151.Text = "CIN: " + arrFundDetail[18];
                }
                else
                    ctxtCompCIN.Text = xrLabel151.Text = string.Empty;

                // The PAN is written with two different prefixes, "CA - PAN: " and "PAN No: ". A
                // whitespace-only field gives just the prefix in each label.
                if (arrFundDetail != null && arrFundDetail.Length > 19)
                {
                    ctxtCOPANNo.Text = "CA - PAN: " + (!string.IsNullOrEmpty(arrFundDetail[19].Trim()) ? arrFundDetail[19] : "");
                    xrLabel150.Text = "PAN No: " + (!string.IsNullOrEmpty(arrFundDetail[19].Trim()) ? arrFundDetail[19] : "");
                }
                else
                    xrLabel150.Text = ctxtCOPANNo.Text = string.Empty;

                // The three parts are joined with no separator between the bank name and the
                // account prefix. Example: "Bank1", "123", "X001" give "Bank1A/c No.: 123 , IFSC
                // Code: X001". A blank part drops its prefix as well.
                BankName = string.IsNullOrWhiteSpace(arrFundDetail[10]) ? "" : arrFundDetail[10].ToString().Trim();
                BankAcNo = string.IsNullOrWhiteSpace(arrFundDetail[11]) ? "" : "A/c No.: " + arrFundDetail[11].ToString().Trim();
                BankIFSCCode = string.IsNullOrWhiteSpace(arrFundDetail[12]) ? "" : " , IFSC Code: " + arrFundDetail[12].ToString().Trim();
                // BankName, BankAcNo and BankIFSCCode are overwritten from the data set further
                // down. This cell keeps the text built here from the comma-separated fields.
                this.xrTableCell224.Text = BankName + BankAcNo + BankIFSCCode;

                // The renames give each child table a TRUIVItem column, and in places a LICENSEID
                // column, so the relations below can find them. They change the data set in place.
                // On a reused data set LICENSEDESC is already gone, so the test fails and the
                // renames are not repeated. A table or column named here that does not exist gives
                // a null reference, which ends in the catch block.
                if (LD_DataSetCompany.Tables["tb_LD_LicenseDetails"].Columns.Contains("LICENSEDESC"))
                {
                    LD_DataSetCompany.Tables["tb_LD_LicenseDetails"].Columns["LICENSEDESC"].ColumnName = "TRUIVItem";
                    LD_DataSetCompany.Tables["tb_LD_LicenseDetails"].Columns["LICENSECODE"].ColumnName = "LICENSEID";
                    LD_DataSetCompany.Tables["tb_LD_LicenseDetails1"].Columns["LICENSEDESC"].ColumnName = "TRUIVItem";
                    LD_DataSetCompany.Tables["tb_LD_InstituteType"].Columns["LICENSENAME"].ColumnName = "TRUIVItem";
                    LD_DataSetCompany.Tables["LDView_DetailsActive1"].Columns["LICENSENAME"].ColumnName = "TRUIVItem";
                    LD_DataSetCompany.Tables["LDView_DetailsActive1"].Columns["LICENSECODE"].ColumnName = "LICENSEID";
                    LD_DataSetCompany.Tables["tb_LD_LicenseDetails2"].Columns["LICENSEDESC"].ColumnName = "TRUIVItem";
                    LD_DataSetCompany.Tables["tb_LD_LicenseDetails2"].Columns["LICENSEID"].ColumnName = "LICENSEID";
                }

                // ADO.NET refuses a relation between tables whose Locale settings differ, so every
                // table is set to en-US before the relations are built. This happens for the
                // listed firm numbers, or when the first table is not already en-US. Only the
                // first table's locale is checked.
                if ((EQNetController.FirmNumber == "2251" || EQNetController.FirmNumber == "2292" || EQNetController.FirmNumber == "2048" || EQNetController.FirmNumber == "2069" || EQNetController.FirmNumber == "2443") ||
                    LD_DataSetCompany.Tables[0].Locale.IetfLanguageTag != "en-US")
                {
                    foreach (DataTable table in LD_DataSetCompany.Tables)
                    {
                        table.Locale = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                    }
                }
                // Each relation uses ACTTYPE.TRUIVItem as the parent and a child table's TRUIVItem
                // as the child. This constructor creates constraints when the relation is added,
                // so ACTTYPE.TRUIVItem must be unique and each child value must appear in it.
                // Otherwise Relations.Add throws into the catch block. The first two relations are
                // always built. The other four are built only when their child table has rows.
                DataRelation relation = new DataRelation("TRUIVItemValues", new DataColumn[] {
                this.LD_DataSetCompany.Tables["ACTTYPE"].Columns["TRUIVItem"]}, new DataColumn[] {
                this.LD_DataSetCompany.Tables["LDTbl_581_LoopTable"].Columns["TRUIVItem"]});
                DataRelation relation2 = new DataRelation("TRACOLLECTDebitDne", new DataColumn[] {
                this.LD_DataSetCompany.Tables["ACTTYPE"].Columns["TRUIVItem"]}, new DataColumn[] {
                this.LD_DataSetCompany.Tables["TRACOLLECTDebitDne"].Columns["TRUIVItem"]});
                DataRelation relation3 = null;
                if (this.LD_DataSetCompany.Tables["tb_LD_InstituteType"].Rows.Count > 0)
                {
                    relation3 = new DataRelation("TRASTLReceiptsDeliveriesDNE",
                        new DataColumn[] { this.LD_DataSetCompany.Tables["ACTTYPE"].Columns["TRUIVItem"] },
                        new DataColumn[] { this.LD_DataSetCompany.Tables["tb_LD_InstituteType"].Columns["TRUIVItem"] });
                }
                DataRelation relation4 = null;
                if (this.LD_DataSetCompany.Tables["LDView_DetailsActive1"].Rows.Count > 0)
                {
                    relation4 = new DataRelation("TRACOLLECTdebitValues",
                        new DataColumn[] { this.LD_DataSetCompany.Tables["ACTTYPE"].Columns["TRUIVItem"] },
                        new DataColumn[] { this.LD_DataSetCompany.Tables["LDView_DetailsActive1"].Columns["TRUIVItem"] });
                }
                DataRelation relation5 = null;
                if (this.LD_DataSetCompany.Tables["tb_LD_LicenseDetails"].Rows.Count > 0)
                {
                    relation5 = new DataRelation("TRASTLReceiptsDeliveriesDNEDesc",
                        new DataColumn[] { this.LD_DataSetCompany.Tables["ACTTYPE"].Columns["TRUIVItem"] },
                        new DataColumn[] { this.LD_DataSetCompany.Tables["tb_LD_LicenseDetails"].Columns["TRUIVItem"] });
                }
                DataRelation relation6 = null;
                if (this.LD_DataSetCompany.Tables["LDTbl_463_LoopTable3"].Rows.Count > 0)
                {
                    relation6 = new DataRelation("TRACOLLECTdebitValuesDesc",
                        new DataColumn[] { this.LD_DataSetCompany.Tables["ACTTYPE"].Columns["TRUIVItem"] },
                        new DataColumn[] { this.LD_DataSetCompany.Tables["LDTbl_463_LoopTable3"].Columns["TRUIVItem"] });
                }
                // The relation names are the DataMember paths given to the subreports below. A
                // relation is added only if it was built above.
                this.LD_DataSetCompany.Relations.Add(relation);
                this.LD_DataSetCompany.Relations.Add(relation2);
                if (relation3 != null) this.LD_DataSetCompany.Relations.Add(relation3);
                if (relation4 != null) this.LD_DataSetCompany.Relations.Add(relation4);
                if (relation5 != null) this.LD_DataSetCompany.Relations.Add(relation5);
                if (relation6 != null) this.LD_DataSetCompany.Relations.Add(relation6);
                // The main report and all six subreports share the same DataSet. Each subreport's
                // DataMember is a relation name, which points it at the child rows reached from
                // the current ACTTYPE row through that relation.
                base.DataSource = this.LD_DataSetCompany;
                this.DataSet11.DataSource = this.LD_DataSetCompany;
                this.DataSet11.DataMember = "TRUIVItemValues";
                this.subTRACOLLECTDebitDne.DataSource = this.LD_DataSetCompany;
                this.subTRACOLLECTDebitDne.DataMember = "TRACOLLECTDebitDne";
                this.subReportIvDetails.DataSource = this.LD_DataSetCompany;
                this.subReportIvDetails.DataMember = "TRASTLReceiptsDeliveriesDNE";
                this.subDNETable.DataSource = this.LD_DataSetCompany;
                this.subDNETable.DataMember = "TRASTLReceiptsDeliveriesDNEDesc";
                this.TRACOLLECTDebit.DataSource = this.LD_DataSetCompany;
                this.TRACOLLECTDebit.DataMember = "TRACOLLECTdebitValues";
                this.subTRACOLLECTDebitDetailTable.DataSource = this.LD_DataSetCompany;
                this.subTRACOLLECTDebitDetailTable.DataMember = "TRACOLLECTdebitValuesDesc";
                // asdate must be exactly eight digits in year, month, day order, or ParseExact
                // throws into the catch block. In a custom format "/" stands for the current
                // culture's date separator, so the Replace finds slashes only when that separator
                // is "/". In that case the label shows day, month and year separated by ", ".
                DateTime time = DateTime.ParseExact(Parameters["asdate"].Value.ToString(), "yyyyMMdd",
                        new System.Globalization.CultureInfo("en-US"));
                xrLabel194.Text = "AS AT: " + time.ToString("dd/MM/yyyy").Replace("/", ", ");

                // These three values come from the first bank row. An empty tb_TRACOLLECTbank
                // makes Rows[0] throw, so the method leaves through the catch block before the
                // visibility, arrays and filter are set.
                BankName = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[0]["BankName"].ToString().Trim();
                BankAcNo = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[0]["AccountNo"].ToString().Trim();
                BankIFSCCode = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[0]["AccountIFSCCode"].ToString().Trim();
                // The trimmed value "TRASTLR" hides all five subreports and makes every group
                // after the first start on a new page. Any other value shows them again and leaves
                // GroupHeader2's page break as it was.
                if (Convert.ToString(Parameters["restricted"].Value).Trim() == "TRASTLR")
                {
                    subReportIvDetails.Visible = false;
                    subDNETable.Visible = false;
                    subTRACOLLECTDebitDetailTable.Visible = false;
                    TRACOLLECTDebit.Visible = false;
                    subTRACOLLECTDebitDne.Visible = false;
                    this.GroupHeader2.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
                }
                else
                {
                    subReportIvDetails.Visible = true;
                    subDNETable.Visible = true;
                    subTRACOLLECTDebitDetailTable.Visible = true;
                    TRACOLLECTDebit.Visible = true;
                    subTRACOLLECTDebitDne.Visible = true;
                }
                // rTend counts the rows kept, so the five parallel arrays are filled from index 0
                // with no gaps. A row whose four values are all blank is skipped, so array slot n
                // need not match row n. The arrays are not resized here, so each must already hold
                // at least as many slots as there are kept rows.
                rTend = 0;
                for (int i = 0; i <= LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows.Count - 1; i++)
                {
                    // PadRight(12) followed by Substring(0, 12) forces TRUIVItem to exactly 12
                    // characters before trimming. Example: "AB" becomes "AB" plus ten spaces, and
                    // a 15-character value loses its last three characters.
                    string tvalues = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["TRUIVItem"].ToString().PadRight(12).Substring(0, 12).Trim()
                                 + LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["BankName"].ToString().Trim()
                                 + LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["AccountNo"].ToString().Trim()
                                 + LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["AccountIFSCCode"].ToString().Trim();
                    if (tvalues.Trim() != string.Empty)
                    {
                        // The column lookup by name falls back to a case-insensitive match, so
                        // "truivItem" finds TRUIVItem. This slot keeps the full trimmed value,
                        // while arITems_copy keeps the padded 12-character form.
                        arrTRASTLOther[rTend] = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["truivItem"].ToString().Trim();
                        arITems_copy[rTend] = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["TRUIVItem"].ToString().PadRight(12).Substring(0, 12);
                        arrBankName[rTend] = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["BankName"].ToString().Trim();
                        arrAccountNo[rTend] = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["AccountNo"].ToString().Trim();
                        arrIfscCode[rTend] = LD_DataSetCompany.Tables["tb_TRACOLLECTbank"].Rows[i]["AccountIFSCCode"].ToString().Trim();
                        rTend = rTend + 1;
                    }
                }
                // The comparison just below tests the text assigned here, so it holds whenever
                // execution reaches this point. An ascending group field on TRUIVItem is then
                // added to ds581_table1.
                Parameters["filename"].Value = "DNE_CA: CA Debit & Net Credit Balance";
                if (Parameters["filename"].Value.ToString().Trim() == "DNE_CA: CA Debit & Net Credit Balance") this.ds581_table1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
                    new DevExpress.XtraReports.UI.GroupField("TRUIVItem", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
                // The value is put into the filter text as it stands, so it must already be a list
                // in criteria syntax. Example: "'R1','R2'" gives "... [TRUIVItem] in ('R1','R2')".
                // A blank or whitespace-only value leaves FilterString as it was. A null value
                // makes ToString throw into the catch block.
                FilterFrom = Parameters["mfudarr"].Value.ToString();
                if (!string.IsNullOrEmpty(FilterFrom.Trim()))
                {
                    this.FilterString = "[NBFGMarginDeclarReportNST100.csv: NBFG Margin Declaration Report Node]." +
                                        "[TRUIVItem] in (" + FilterFrom + ")";
                }

                ApplyReportSettings(reportSettings);

                // Count() here is the array's length, not rTend. The label shows slot 0 in its
                // padded 12-character form.
                if (arITems_copy != null && arITems_copy.Count() > 0)
                    xrLabel148.Text = "Your RI No. " + arITems_copy[0];
            }
            catch (Exception ex)
            {
                // WriteAllText replaces the file on each failure, so only the latest message,
                // FilePath and firm number are kept under LogFiles, named after Errofile. The
                // exception is not rethrown, so the caller gets back a partly configured report.
                // If the LogFiles folder does not exist, the write throws from inside this catch
                // and that exception does leave the method.
                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + @"LogFiles\" + Errofile.Trim() + ".txt", ex.Message + Environment.NewLine + FilePath + " , Firm:" + EQNetController.FirmNumber);
            }
        }

    }
}
