/*
 * Applies firm-specific branding and layout to the weekly ledger report through one method. It
 * first picks three colors and three logo URLs from defaults. It swaps both the colors and the
 * logos when the firm number is "310902". It then detaches named styles and recolors the header
 * labels of every band, rewrites a few caption texts, and switches which title, page-number,
 * footer and blank cells are visible. It also moves the address block and sets page breaks on the
 * account group. The method reads _dcEntireSelect and selectpipPrint and writes controls of this
 * partial class, so those must exist before it is called.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using BLL;
using ExtensionMethods;
using System.Data.SqlClient;

namespace FenraTo.Web.Reports

{
	public partial class RptWeeklyLedgerEntire_GALVINIA : SolvoRa.Report.ReportBase

	{
        /// <summary>
        /// Restyles the report for the firm in firmnumber. The parameter only chooses the color and
        /// logo branch, while the logo URLs are looked up from _dcEntireSelect.FirmNumber, so the
        /// two values are expected to match. firmnumber must not be null, because ToUpper on null
        /// throws a NullReferenceException before any control is changed.
        /// </summary>
        void XdlSetup_FIRST(string firmnumber)
        {
            // Only the second and third header title variants are shown; the first is hidden for
            // this layout.
            xrHeaderTitle1.Visible = false;
            xrHeaderTitle2.Visible = true;
            xrHeaderTitle3.Visible = true;
            // Each label group below uses haltercolor as the main fill, dalcolor as the fill for
            // its amount columns, lighthalt for borders and lberfont for text. The values set here
            // are the defaults for every firm other than "310902".
            var haltercolor = Color.FromArgb(51, 28, 107);
            var dalcolor = Color.FromArgb(75, 45, 143);
            var lighthalt = Color.FromArgb(87, 57, 152);
            var lberfont = Color.White;
            // Three logo URLs are fetched per firm. _clientImagePath1 fills the corner picture
            // boxes by default, _clientImagePath2 always goes to xrPBAllSigns, and
            // _clientImagePath replaces _clientImagePath1 only in the "310902" branch.
            _clientImagePath = HelperMethods.ClientLogoUrl1(_dcEntireSelect.FirmNumber);
            _clientImagePath1 = HelperMethods.ClientLogoUrl2(_dcEntireSelect.FirmNumber);
            _clientImagePath2 = HelperMethods.ClientLogoUrl3(_dcEntireSelect.FirmNumber);
            // StretchImage scales each logo to the picture box bounds instead of keeping its
            // natural size.
            xrPBR1C1.ImageUrl = _clientImagePath1;
            xrPBR1C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPBR2C1.ImageUrl = _clientImagePath1;
            xrPBR2C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPBR3C1.ImageUrl = _clientImagePath1;
            xrPBR3C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            xrPBR4C1.ImageUrl = _clientImagePath1;
            // xrPBR4C1 is stretched only for firm "310902". For any other firm it keeps the sizing
            // mode set in the designer, unlike the other corner boxes.
            if (firmnumber.ToUpper() == "310902") xrPBR4C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // The signatures picture always uses the third URL, in both branches.
            xrPBAllSigns.ImageUrl = _clientImagePath2;
            xrPBR1C9.ImageUrl = _clientImagePath1;
            xrPBR1C9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            xrPBR2C9.ImageUrl = _clientImagePath1;
            xrPBR2C9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            xrPBR3C9.ImageUrl = _clientImagePath1;
            xrPBR3C9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

            // For firm "310902", both the palette and the corner logos are replaced. The default
            // assignments above are simply overwritten here, so this branch must stay after them.
            if (firmnumber.ToUpper() == "310902")
            {
                // haltercolor is assigned twice in a row, so only the second value, (100, 84,
                // 212), is in effect for the fills below.
                haltercolor = Color.FromArgb(79, 71, 186);
                haltercolor = Color.FromArgb(100, 84, 212);
                dalcolor = Color.FromArgb(79, 68, 208);
                lighthalt = Color.FromArgb(98, 86, 234);
                lberfont = Color.White;
                // The same corner boxes as the default path are pointed at _clientImagePath
                // instead of _clientImagePath1, with the same stretch sizing.
                xrPBR1C1.ImageUrl = _clientImagePath;
                xrPBR1C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPBR2C1.ImageUrl = _clientImagePath;
                xrPBR2C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPBR3C1.ImageUrl = _clientImagePath;
                xrPBR3C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                xrPBR4C1.ImageUrl = _clientImagePath;
                if (firmnumber.ToUpper() == "310902") xrPBR4C1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                // xrPBAllSigns gets _clientImagePath2 in both branches, so this assignment leaves
                // it unchanged.
                xrPBAllSigns.ImageUrl = _clientImagePath2;
                xrPBR1C9.ImageUrl = _clientImagePath;
                xrPBR1C9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                xrPBR2C9.ImageUrl = _clientImagePath;
                xrPBR2C9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

                xrPBR3C9.ImageUrl = _clientImagePath;
                xrPBR3C9.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            }
            // From here on, each label has its named style cleared and its back, fore and border
            // colors set explicitly. The colors chosen above then decide the look instead of a
            // shared style. Everything runs before rendering, so clearing a style before or after
            // setting colors in this method gives the same result.
            xrLabel86.Styles.Style = null; xrLabel89.Styles.Style = null; xrLabel89.BackColor = haltercolor;
            xrLabel118.Styles.Style = null; xrLabel118.BackColor = haltercolor;
            // Column headers of the main ledger table use the main fill.
            xrLabel87.BackColor = haltercolor; xrLabel80.BackColor = haltercolor; xrLabel81.BackColor = haltercolor; xrLabel82.BackColor = haltercolor; xrLabel83.BackColor = haltercolor; xrLabel84.BackColor = haltercolor; xrLabel85.BackColor = haltercolor; xrLabel86.BackColor = haltercolor; xrLabel88.BackColor = haltercolor;
            lblEntryWiseFigure.BackColor = haltercolor; lblCumulativefigure.BackColor = haltercolor;
            // The debit, credit and net balance headers get the darker dalcolor fill, which sets
            // the amount columns apart from the rest of the header row.
            lblDrAmount.BackColor = dalcolor; lblCrAmount.BackColor = dalcolor; lblNetDrBalance.BackColor = dalcolor; lblNetCrAmount.BackColor = dalcolor;
            xrLabel87.Styles.Style = null; xrLabel80.Styles.Style = null; xrLabel81.Styles.Style = null; xrLabel82.Styles.Style = null; xrLabel83.Styles.Style = null; xrLabel84.Styles.Style = null; xrLabel85.Styles.Style = null; xrLabel86.Styles.Style = null; xrLabel88.Styles.Style = null;
            lblEntryWiseFigure.Styles.Style = null; lblCumulativefigure.Styles.Style = null;
            lblDrAmount.Styles.Style = null; lblCrAmount.Styles.Style = null; lblNetDrBalance.Styles.Style = null; lblNetCrAmount.Styles.Style = null;

            xrLabel87.ForeColor = lberfont; xrLabel80.ForeColor = lberfont; xrLabel81.ForeColor = lberfont; xrLabel82.ForeColor = lberfont; xrLabel83.ForeColor = lberfont; xrLabel84.ForeColor = lberfont; xrLabel85.ForeColor = lberfont; xrLabel86.ForeColor = lberfont; xrLabel88.ForeColor = lberfont;
            lblEntryWiseFigure.ForeColor = lberfont; lblCumulativefigure.ForeColor = lberfont;
            lblDrAmount.ForeColor = lberfont; lblCrAmount.ForeColor = lberfont; lblNetDrBalance.ForeColor = lberfont; lblNetCrAmount.ForeColor = lberfont;
            xrLabel87.BorderColor = lighthalt; xrLabel80.BorderColor = lighthalt; xrLabel81.BorderColor = lighthalt; xrLabel82.BorderColor = lighthalt; xrLabel83.BorderColor = lighthalt; xrLabel84.BorderColor = lighthalt; xrLabel85.BorderColor = lighthalt; xrLabel86.BorderColor = lighthalt; xrLabel88.BorderColor = lighthalt;
            lblEntryWiseFigure.BorderColor = lighthalt; lblCumulativefigure.BorderColor = lighthalt;
            lblDrAmount.BorderColor = lighthalt; lblCrAmount.BorderColor = lighthalt; lblNetDrBalance.BorderColor = lighthalt; lblNetCrAmount.BorderColor = lighthalt;
            #region reportHeader
            // Report header group: the first eleven labels take haltercolor and the last four,
            // xrLabel1, xrLabel63, xrLabel60 and xrLabel62, take dalcolor. The same
            // eleven-plus-four split appears again below.
            xrLabel64.Styles.Style = null; xrLabel65.Styles.Style = null; xrLabel66.Styles.Style = null; xrLabel67.Styles.Style = null; xrLabel68.Styles.Style = null; xrLabel69.Styles.Style = null; xrLabel70.Styles.Style = null; xrLabel89.Styles.Style = null; xrLabel90.Styles.Style = null; xrLabel2.Styles.Style = null; xrLabel61.Styles.Style = null; xrLabel1.Styles.Style = null; xrLabel63.Styles.Style = null; xrLabel60.Styles.Style = null; xrLabel62.Styles.Style = null;

            // xrLabel89 and xrLabel118 were already colored at the top of the method; setting them
            // again here gives the same values.
            xrLabel64.BackColor = haltercolor; xrLabel65.BackColor = haltercolor; xrLabel66.BackColor = haltercolor; xrLabel67.BackColor = haltercolor; xrLabel68.BackColor = haltercolor; xrLabel69.BackColor = haltercolor; xrLabel70.BackColor = haltercolor; xrLabel89.BackColor = haltercolor; xrLabel90.BackColor = haltercolor; xrLabel2.BackColor = haltercolor; xrLabel61.BackColor = haltercolor; xrLabel1.BackColor = dalcolor; xrLabel63.BackColor = dalcolor; xrLabel60.BackColor = dalcolor; xrLabel62.BackColor = dalcolor;

            xrLabel64.ForeColor = lberfont; xrLabel65.ForeColor = lberfont; xrLabel66.ForeColor = lberfont; xrLabel67.ForeColor = lberfont; xrLabel68.ForeColor = lberfont; xrLabel69.ForeColor = lberfont; xrLabel70.ForeColor = lberfont; xrLabel89.ForeColor = lberfont; xrLabel90.ForeColor = lberfont; xrLabel2.ForeColor = lberfont; xrLabel61.ForeColor = lberfont; xrLabel1.ForeColor = lberfont; xrLabel63.ForeColor = lberfont; xrLabel60.ForeColor = lberfont; xrLabel62.ForeColor = lberfont;

            xrLabel64.BorderColor = lighthalt; xrLabel65.BorderColor = lighthalt; xrLabel66.BorderColor = lighthalt; xrLabel67.BorderColor = lighthalt; xrLabel68.BorderColor = lighthalt; xrLabel69.BorderColor = lighthalt; xrLabel70.BorderColor = lighthalt; xrLabel89.BorderColor = lighthalt; xrLabel90.BorderColor = lighthalt; xrLabel2.BorderColor = lighthalt; xrLabel61.BorderColor = lighthalt; xrLabel1.BorderColor = lighthalt; xrLabel63.BorderColor = lighthalt; xrLabel60.BorderColor = lighthalt; xrLabel62.BorderColor = lighthalt;

            // Second header row of the report header. Here the dalcolor labels are xrLabel115,
            // xrLabel114, xrLabel45 and xrLabel9.
            xrLabel132.Styles.Style = null; xrLabel131.Styles.Style = null; xrLabel123.Styles.Style = null; xrLabel130.Styles.Style = null; xrLabel121.Styles.Style = null; xrLabel120.Styles.Style = null; xrLabel119.Styles.Style = null; xrLabel118.Styles.Style = null; xrLabel117.Styles.Style = null; xrLabel116.Styles.Style = null; xrLabel113.Styles.Style = null; xrLabel115.Styles.Style = null; xrLabel114.Styles.Style = null; xrLabel45.Styles.Style = null; xrLabel9.Styles.Style = null;

            xrLabel132.BackColor = haltercolor; xrLabel131.BackColor = haltercolor; xrLabel123.BackColor = haltercolor; xrLabel130.BackColor = haltercolor; xrLabel121.BackColor = haltercolor; xrLabel120.BackColor = haltercolor; xrLabel119.BackColor = haltercolor; xrLabel118.BackColor = haltercolor; xrLabel117.BackColor = haltercolor; xrLabel116.BackColor = haltercolor; xrLabel113.BackColor = haltercolor; xrLabel115.BackColor = dalcolor; xrLabel114.BackColor = dalcolor; xrLabel45.BackColor = dalcolor; xrLabel9.BackColor = dalcolor;

            xrLabel132.ForeColor = lberfont; xrLabel131.ForeColor = lberfont; xrLabel123.ForeColor = lberfont; xrLabel130.ForeColor = lberfont; xrLabel121.ForeColor = lberfont; xrLabel120.ForeColor = lberfont; xrLabel119.ForeColor = lberfont; xrLabel118.ForeColor = lberfont; xrLabel117.ForeColor = lberfont; xrLabel116.ForeColor = lberfont; xrLabel113.ForeColor = lberfont; xrLabel115.ForeColor = lberfont; xrLabel114.ForeColor = lberfont; xrLabel45.ForeColor = lberfont; xrLabel9.ForeColor = lberfont;

            xrLabel132.BorderColor = lighthalt; xrLabel131.BorderColor = lighthalt; xrLabel123.BorderColor = lighthalt; xrLabel130.BorderColor = lighthalt; xrLabel121.BorderColor = lighthalt; xrLabel120.BorderColor = lighthalt; xrLabel119.BorderColor = lighthalt; xrLabel118.BorderColor = lighthalt; xrLabel117.BorderColor = lighthalt; xrLabel116.BorderColor = lighthalt; xrLabel113.BorderColor = lighthalt; xrLabel115.BorderColor = lighthalt; xrLabel114.BorderColor = lighthalt; xrLabel45.BorderColor = lighthalt; xrLabel9.BorderColor = lighthalt;

            #endregion
            ///Head2
            xrLabel94.Styles.Style = null; xrLabel92.Styles.Style = null; xrLabel95.Styles.Style = null; xrLabel96.Styles.Style = null; xrLabel133.Styles.Style = null; xrLabel51.Styles.Style = null; xrLabel49.Styles.Style = null; xrLabel101.Styles.Style = null; xrLabel102.Styles.Style = null; xrLabel103.Styles.Style = null; xrLabel104.Styles.Style = null; xrLabel105.Styles.Style = null; xrLabel134.Styles.Style = null; xrLabel135.Styles.Style = null; xrLabel136.Styles.Style = null; xrLabel97.Styles.Style = null; xrLabel98.Styles.Style = null; xrLabel100.Styles.Style = null; xrLabel99.Styles.Style = null;
            xrLabel94.BackColor = haltercolor; xrLabel92.BackColor = haltercolor; xrLabel95.BackColor = haltercolor; xrLabel96.BackColor = haltercolor; xrLabel133.BackColor = haltercolor; xrLabel51.BackColor = haltercolor; xrLabel49.BackColor = haltercolor; xrLabel101.BackColor = haltercolor; xrLabel102.BackColor = haltercolor; xrLabel103.BackColor = haltercolor; xrLabel104.BackColor = haltercolor; xrLabel105.BackColor = haltercolor; xrLabel134.BackColor = haltercolor; xrLabel135.BackColor = haltercolor; xrLabel136.BackColor = haltercolor; xrLabel97.BackColor = dalcolor; xrLabel98.BackColor = dalcolor; xrLabel100.BackColor = dalcolor; xrLabel99.BackColor = dalcolor;

            xrLabel94.ForeColor = lberfont; xrLabel92.ForeColor = lberfont; xrLabel95.ForeColor = lberfont; xrLabel96.ForeColor = lberfont; xrLabel133.ForeColor = lberfont; xrLabel51.ForeColor = lberfont; xrLabel49.ForeColor = lberfont; xrLabel101.ForeColor = lberfont; xrLabel102.ForeColor = lberfont; xrLabel103.ForeColor = lberfont; xrLabel104.ForeColor = lberfont; xrLabel105.ForeColor = lberfont; xrLabel134.ForeColor = lberfont; xrLabel135.ForeColor = lberfont; xrLabel136.ForeColor = lberfont; xrLabel97.ForeColor = lberfont; xrLabel98.ForeColor = lberfont; xrLabel100.ForeColor = lberfont; xrLabel99.ForeColor = lberfont;

            xrLabel94.BorderColor = lighthalt; xrLabel92.BorderColor = lighthalt; xrLabel95.BorderColor = lighthalt; xrLabel96.BorderColor = lighthalt; xrLabel133.BorderColor = lighthalt; xrLabel51.BorderColor = lighthalt; xrLabel49.BorderColor = lighthalt; xrLabel101.BorderColor = lighthalt; xrLabel102.BorderColor = lighthalt; xrLabel103.BorderColor = lighthalt; xrLabel104.BorderColor = lighthalt; xrLabel105.BorderColor = lighthalt; xrLabel134.BorderColor = lighthalt; xrLabel135.BorderColor = lighthalt; xrLabel136.BorderColor = lighthalt; xrLabel97.BorderColor = lighthalt; xrLabel98.BorderColor = lighthalt; xrLabel100.BorderColor = lighthalt; xrLabel99.BorderColor = lighthalt;

            #region level3
            // Level 3 group follows the same fifteen-plus-four pattern, with xrLabel193 to
            // xrLabel196 as the amount headers in dalcolor.
            xrLabel189.Styles.Style = null; xrLabel187.Styles.Style = null; xrLabel190.Styles.Style = null; xrLabel192.Styles.Style = null; xrLabel203.Styles.Style = null; xrLabel186.Styles.Style = null; xrLabel185.Styles.Style = null; xrLabel198.Styles.Style = null; xrLabel199.Styles.Style = null; xrLabel200.Styles.Style = null; xrLabel201.Styles.Style = null; xrLabel202.Styles.Style = null; xrLabel204.Styles.Style = null; xrLabel205.Styles.Style = null; xrLabel206.Styles.Style = null; xrLabel193.Styles.Style = null; xrLabel194.Styles.Style = null; xrLabel196.Styles.Style = null; xrLabel195.Styles.Style = null;
            xrLabel189.BackColor = haltercolor; xrLabel187.BackColor = haltercolor; xrLabel190.BackColor = haltercolor; xrLabel192.BackColor = haltercolor; xrLabel203.BackColor = haltercolor; xrLabel186.BackColor = haltercolor; xrLabel185.BackColor = haltercolor; xrLabel198.BackColor = haltercolor; xrLabel199.BackColor = haltercolor; xrLabel200.BackColor = haltercolor; xrLabel201.BackColor = haltercolor; xrLabel202.BackColor = haltercolor; xrLabel204.BackColor = haltercolor; xrLabel205.BackColor = haltercolor; xrLabel206.BackColor = haltercolor; xrLabel193.BackColor = dalcolor; xrLabel194.BackColor = dalcolor; xrLabel196.BackColor = dalcolor; xrLabel195.BackColor = dalcolor;

            xrLabel189.ForeColor = lberfont; xrLabel187.ForeColor = lberfont; xrLabel190.ForeColor = lberfont; xrLabel192.ForeColor = lberfont; xrLabel203.ForeColor = lberfont; xrLabel186.ForeColor = lberfont; xrLabel185.ForeColor = lberfont; xrLabel198.ForeColor = lberfont; xrLabel199.ForeColor = lberfont; xrLabel200.ForeColor = lberfont; xrLabel201.ForeColor = lberfont; xrLabel202.ForeColor = lberfont; xrLabel204.ForeColor = lberfont; xrLabel205.ForeColor = lberfont; xrLabel206.ForeColor = lberfont; xrLabel193.ForeColor = lberfont; xrLabel194.ForeColor = lberfont; xrLabel196.ForeColor = lberfont; xrLabel195.ForeColor = lberfont;

            xrLabel189.BorderColor = lighthalt; xrLabel187.BorderColor = lighthalt; xrLabel190.BorderColor = lighthalt; xrLabel192.BorderColor = lighthalt; xrLabel203.BorderColor = lighthalt; xrLabel186.BorderColor = lighthalt; xrLabel185.BorderColor = lighthalt; xrLabel198.BorderColor = lighthalt; xrLabel199.BorderColor = lighthalt; xrLabel200.BorderColor = lighthalt; xrLabel201.BorderColor = lighthalt; xrLabel202.BorderColor = lighthalt; xrLabel204.BorderColor = lighthalt; xrLabel205.BorderColor = lighthalt; xrLabel206.BorderColor = lighthalt; xrLabel193.BorderColor = lighthalt; xrLabel194.BorderColor = lighthalt; xrLabel196.BorderColor = lighthalt; xrLabel195.BorderColor = lighthalt;
            #endregion
            ///Level5
            xrLabel240.Styles.Style = null; xrLabel242.Styles.Style = null; xrLabel239.Styles.Style = null; xrLabel238.Styles.Style = null; xrLabel228.Styles.Style = null; xrLabel243.Styles.Style = null; xrLabel244.Styles.Style = null; xrLabel233.Styles.Style = null; xrLabel232.Styles.Style = null; xrLabel231.Styles.Style = null; xrLabel230.Styles.Style = null; xrLabel229.Styles.Style = null; xrLabel227.Styles.Style = null; xrLabel226.Styles.Style = null; xrLabel225.Styles.Style = null; xrLabel237.Styles.Style = null; xrLabel236.Styles.Style = null; xrLabel234.Styles.Style = null; xrLabel235.Styles.Style = null;
            xrLabel240.BackColor = haltercolor; xrLabel242.BackColor = haltercolor; xrLabel239.BackColor = haltercolor; xrLabel238.BackColor = haltercolor; xrLabel228.BackColor = haltercolor; xrLabel243.BackColor = haltercolor; xrLabel244.BackColor = haltercolor; xrLabel233.BackColor = haltercolor; xrLabel232.BackColor = haltercolor; xrLabel231.BackColor = haltercolor; xrLabel230.BackColor = haltercolor; xrLabel229.BackColor = haltercolor; xrLabel227.BackColor = haltercolor; xrLabel226.BackColor = haltercolor; xrLabel225.BackColor = haltercolor; xrLabel237.BackColor = dalcolor; xrLabel236.BackColor = dalcolor; xrLabel234.BackColor = dalcolor; xrLabel235.BackColor = dalcolor;

            xrLabel240.ForeColor = lberfont; xrLabel242.ForeColor = lberfont; xrLabel239.ForeColor = lberfont; xrLabel238.ForeColor = lberfont; xrLabel228.ForeColor = lberfont; xrLabel243.ForeColor = lberfont; xrLabel244.ForeColor = lberfont; xrLabel233.ForeColor = lberfont; xrLabel232.ForeColor = lberfont; xrLabel231.ForeColor = lberfont; xrLabel230.ForeColor = lberfont; xrLabel229.ForeColor = lberfont; xrLabel227.ForeColor = lberfont; xrLabel226.ForeColor = lberfont; xrLabel225.ForeColor = lberfont; xrLabel237.ForeColor = lberfont; xrLabel236.ForeColor = lberfont; xrLabel234.ForeColor = lberfont; xrLabel235.ForeColor = lberfont;

            xrLabel240.BorderColor = lighthalt; xrLabel242.BorderColor = lighthalt; xrLabel239.BorderColor = lighthalt; xrLabel238.BorderColor = lighthalt; xrLabel228.BorderColor = lighthalt; xrLabel243.BorderColor = lighthalt; xrLabel244.BorderColor = lighthalt; xrLabel233.BorderColor = lighthalt; xrLabel232.BorderColor = lighthalt; xrLabel231.BorderColor = lighthalt; xrLabel230.BorderColor = lighthalt; xrLabel229.BorderColor = lighthalt; xrLabel227.BorderColor = lighthalt; xrLabel226.BorderColor = lighthalt; xrLabel225.BorderColor = lighthalt; xrLabel237.BorderColor = lighthalt; xrLabel236.BorderColor = lighthalt; xrLabel234.BorderColor = lighthalt; xrLabel235.BorderColor = lighthalt;
            // The trailing space is part of the caption text.
            xrLabel182.Text = "TDS Amount ";
            // colipinline first supplies black text for xrLabel182 and xrLabel191. It is then
            // reassigned to haltercolor so that tblcelHeaderMiddle8 shows its text in the branch's
            // main fill color.
            var colipinline = Color.Black;
            xrLabel182.ForeColor = colipinline;
            xrLabel191.ForeColor = colipinline;
            colipinline = haltercolor;
            tblcelHeaderMiddle8.ForeColor = colipinline;
            // Convert.ToString returns an empty string for a null parameter value, so ToUpper
            // below does not throw when selectpipPrint has no value.
            var pipri = Convert.ToString(selectpipPrint.Value);
            // The parameter value is shown in upper case, and xrLabel24 is hidden in its place.
            xrLabel181.Text = pipri.ToUpper(); xrLabel24.Visible = false;
            // The caption is rewritten, and the two labels after it are hidden for this layout.
            xrLabel30.Text = "PIP Card :";
            xrLabel33.Visible = xrLabel38.Visible = false;

            xrLabel10.Visible = xrLabel11.Visible = xrLabel16.Visible = false;

            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(24.08249F, 16F);
            txtAdd1.LocationFloat = new DevExpress.Utils.PointFloat(24.08249F, 35.62501F);
            txtAdd2.LocationFloat = new DevExpress.Utils.PointFloat(24.08249F, 49.62502F);
            txtAdd3.LocationFloat = new DevExpress.Utils.PointFloat(24.08249F, 63.62502F);
            txtPinCode.LocationFloat = new DevExpress.Utils.PointFloat(24.08249F, 77.62502F);
            txtCountry.LocationFloat = new DevExpress.Utils.PointFloat(24.08249F, 91.62502F);
            // Page numbering switches from xrLabel3 and xrLabel5 to xrLabelPageNum and
            // xrLabelPageInfo1.
            xrLabel3.Visible = false;
            xrLabelPageNum.Visible = true;
            xrLabel5.Visible = false;
            xrLabelPageInfo1.Visible = true;

            // Footer text switches from the xrF3 to xrF10 labels to the six xrF_F labels, so only
            // xrF1, xrF2 and the xrF_F set carry footer content.
            xrF3.Visible = xrF4.Visible = xrF5.Visible = xrF6.Visible = xrF7.Visible = xrF8.Visible = xrF9.Visible = xrF10.Visible = false;
            xrF_F1.Visible = xrF_F2.Visible = xrF_F3.Visible = xrF_F4.Visible = xrF_F5.Visible = xrF_F6.Visible = true;

            xrF1.Text = "Ledger Entire A/c";
            // xrF1 and xrF2 share the left edge x = 91.74971. xrF2 starts about 14.79 units below
            // xrF1 and is widened to 564.1249 by 45 units to hold its multi-line text.
            xrF1.LocationFloat = new DevExpress.Utils.PointFloat(91.74971F, 3.291667F);
            xrF2.LocationFloat = new DevExpress.Utils.PointFloat(91.74971F, 18.08319F);
            xrF2.SizeF = new System.Drawing.SizeF(564.1249F, 45F);

            // All visible footer text is drawn in DarkGray.
            xrF_F1.ForeColor = xrF_F2.ForeColor = xrF_F3.ForeColor = xrF_F4.ForeColor = xrF_F5.ForeColor = xrF_F6.ForeColor = Color.DarkGray;

            xrF1.ForeColor = xrF2.ForeColor = Color.DarkGray;

            // Both labels get regular Arial at 11.25 points. Point is the font's size unit and the
            // trailing 0 is the GDI character set.
            xrLabel55.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            xrLabel106.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            // Blank and spare header cells are hidden so they take no visible space in this
            // layout.
            tbllblTBLHeader41.Visible = xrLblHeaderBlank1.Visible = tblcelHeaderMiddle13.Visible = tblcelHeaderMiddle14.Visible =
            tblcelHeaderMiddle15.Visible = xrLblHeaderBlank2.Visible =
            tablHeader10.Visible = tblcelFooterBlank.Visible = false;
            // The footer-blank parameter is set to the string "1", and the matching blank footer
            // label is hidden.
            prmFooterBlank.Value = "1";
            xrLblFooterBlank.Visible = false;
            // BeforeBandExceptFirstEntry starts every account group after the first on a new page.
            // This avoids an empty leading page while keeping one account per page run.
            grpHeaderAccount.PageBreak = PageBreak.BeforeBandExceptFirstEntry;
            // These two labels end up visible whatever their designer setting was.
            xrLabel26.Visible = xrLabel40.Visible = true;
        }
    }
}
