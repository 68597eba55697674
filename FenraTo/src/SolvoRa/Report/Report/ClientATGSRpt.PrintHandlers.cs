/*
 * Styles and fills parts of a DevExpress report while it prints, using the band and control
 * BeforePrint handlers. GenerateRow and GenerateCell build fixed-width rows of small text. The
 * top-margin handler swaps the header controls for a freshly built table. The group-header
 * handlers read one column of the current row into the shared field billNumberDBColumn and use it
 * to choose logos, a colour palette and label texts. ReinigBgNrGrid needs GroupHeader1_BeforePrint
 * to set billNumberDBColumn first, because its closing branch reads that field rather than its own
 * argument. The group footer joins several column values into two summary labels.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using System;
using System.Drawing;
using System.Web;

namespace SolvoRa.Report.Report
{
    public partial class ClientATGSRpt : ReportBase
    {
        /// <summary>
        /// Builds one row of six cells, each 10 units high. The first cell always holds the same
        /// resource text and the other five hold the caller's values in order. The cell widths are
        /// 25, 42, 78, 260, 242 and 147, which add up to 794, so any layout change must keep that
        /// total in line with the table that holds the row.
        /// </summary>
        private XRTableRow GenerateRow(string perc, string forGiven, string recvGiven, string forLag, string recvLag)
        {
            var tr = new XRTableRow() { HeightF = 10 };
            tr.Cells.Add(GenerateCell(25, TextAlignment.MiddleLeft, 156690.ResourceManagerString()));
            tr.Cells.Add(GenerateCell(42, TextAlignment.MiddleLeft, perc));
            tr.Cells.Add(GenerateCell(78, TextAlignment.MiddleLeft, forGiven));
            tr.Cells.Add(GenerateCell(260, TextAlignment.MiddleLeft, recvGiven));
            tr.Cells.Add(GenerateCell(242, TextAlignment.MiddleLeft, forLag));
            tr.Cells.Add(GenerateCell(147, TextAlignment.MiddleLeft, recvLag));

            return tr;
        }

        /// <summary>
        /// Every cell gets no borders, a fixed height (CanGrow false but CanShrink true) and a
        /// regular 6-point font whose family name comes from a resource string. Only the width,
        /// alignment and text vary between calls.
        /// </summary>
        private XRTableCell GenerateCell(float width, TextAlignment alignment, string text)
        {
            var ce = new XRTableCell() 
            { 
                Borders = DevExpress.XtraPrinting.BorderSide.None, 
                BorderWidth = 1,
                CanGrow = false,
                CanShrink = true,
                WidthF = width,
                StylePriority = { UseBorders = false, UseBorderWidth = false, UsePadding = false, UseTextAlignment = false }, 
                TextAlignment = alignment,
                Text = text,
                Font = new Font(3069.ResourceManagerString(), 6.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))),
            };

            return ce;
        }

        private void ClientATGSRpt_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ClientATGSRpt_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the margin height to zero and then rebuilds its content. The existing controls are
        /// removed only when their count exactly equals headerControlCount. For example, with
        /// headerControlCount 3 and three controls, index 0 is removed three times, because each
        /// removal shifts the rest down. With any other count nothing is removed and the new table
        /// is added beside the existing controls.
        /// </summary>
        private void topMargin_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            topMargin.HeightF = 0;
            if (topMargin.Controls.Count == headerControlCount)
            {
                for (int i = 0; i <= headerControlCount - 1; i++)
                {
                    topMargin.Controls.RemoveAt(0);
                }
            }
            topMargin.Controls.Add(GetXrTable());
        }

        /// <summary>
        /// Zeroes all twelve running totals, the plain, "1" and underscore-prefixed sets of four
        /// each, so no value carries over into the next detail pass.
        /// </summary>
        void Detail_BeforePrintOb(object sender, System.ComponentModel.CancelEventArgs e)
        {
            secureProrata = 0.0;
            sendToLager = 0.0;
            currentCosts = 0.0;
            lastCosts = 0.0;
            secureProrata1 = 0.0;
            sendToLager1 = 0.0;
            currentCosts1 = 0.0;
            lastCosts1 = 0.0;
            _secureProrata = 0.0;
            _sendToLager = 0.0;
            _currentCosts = 0.0;
            _lastCosts = 0.0;
        }

        /// <summary>
        /// Applies a per-firm look to the header area. It loads three logo URLs for the current
        /// user's firm number, then, if the firm argument matches the resource string keyed 166812,
        /// swaps to a second palette and the alternative logo. It also sets fixed visibility on
        /// titles and labels and finally sets two label texts.
        /// </summary>
        private void ReinigBgNrGrid(string firm)
        {
            var darkPurple = Color.FromArgb(51, 28, 107);
            var lightPurple = Color.FromArgb(75, 45, 143);
            var highlightPurple = Color.FromArgb(87, 57, 152);
            var textColor = Color.White;

            // The three URLs are stored in shared fields that the xrTable1 and xrTable4 handlers
            // also overwrite, so whichever handler runs last decides the picture shown.
            ClientLogoCEIndia = HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
            ClientLogo = HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
            ReportPdfFooter = HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);

            xrPictureBox1.ImageUrl = ClientLogo;
            xrPictureBox1.Sizing = ImageSizeMode.StretchImage;

            xrPictureBox2.ImageUrl = ClientLogo;
            xrPictureBox2.Sizing = ImageSizeMode.StretchImage;

            xrPictureBox3.ImageUrl = ReportPdfFooter;

            // With the alternative palette, the value in effect for darkPurple is (100, 84, 212),
            // because it is assigned twice and the second assignment wins. xrPictureBox2 and
            // xrPictureBox4 then show the ClientLogoCEIndia URL instead of ClientLogo.
            if (firm.ToUpper() == 166812.ResourceManagerString())
            {
                darkPurple = Color.FromArgb(79, 71, 186);
                darkPurple = Color.FromArgb(100, 84, 212);
                lightPurple = Color.FromArgb(79, 68, 208);
                highlightPurple = Color.FromArgb(98, 86, 234);
                textColor = Color.White;
                xrPictureBox4.ImageUrl = ClientLogoCEIndia;
                xrPictureBox4.Sizing = ImageSizeMode.StretchImage;
                xrPictureBox2.ImageUrl = ClientLogoCEIndia;
                xrPictureBox2.Sizing = ImageSizeMode.StretchImage;

                xrPictureBox3.ImageUrl = ReportPdfFooter;
            }

            lblTitleForKanz.Visible = false;
            lblTitleForKanz2.Visible = false;
            lblTitleForBG.Visible = true;
            lblTitleForBG2.Visible = false;
            lblTitleForBG3.Visible = true;

            var blackColor = Color.Black;

            // Clearing each control's named style first lets the explicit back, fore and border
            // colours set below take effect on these labels.
            xrLabel113.Styles.Style = null;
            xrLabel114.Styles.Style = null;
            xrLabel115.Styles.Style = null;
            xrLabel116.Styles.Style = null;
            xrLabel117.Styles.Style = null;

            lblDeductionTitle.Styles.Style = null;
            lblDeductionHourEn.Styles.Style = null;
            lblDeductionTotalDeductionEn.Styles.Style = null;
            lblDeductionHourDe.Styles.Style = null;
            lblDeductionTotalDeductionDe.Styles.Style = null;
            lblDeductionRemaingRefundableEn.Styles.Style = null;
            lblDeductionRemaingRefundableDe.Styles.Style = null;
            lbl10.Styles.Style = null;
            lbl11.Styles.Style = null;
            lbl12.Styles.Style = null;

            xrLabel113.BackColor = darkPurple;
            xrLabel114.BackColor = darkPurple;
            xrLabel115.BackColor = darkPurple;
            xrLabel116.BackColor = darkPurple;
            xrLabel117.BackColor = darkPurple;
            lblDeductionTitle.BackColor = darkPurple;
            lblDeductionHourEn.BackColor = darkPurple;
            lblDeductionTotalDeductionEn.BackColor = darkPurple;
            lblDeductionHourDe.BackColor = darkPurple;
            lblDeductionTotalDeductionDe.BackColor = darkPurple;
            lblDeductionRemaingRefundableEn.BackColor = darkPurple;
            lblDeductionRemaingRefundableDe.BackColor = darkPurple;

            xrLabel113.ForeColor = textColor;
            xrLabel114.ForeColor = textColor;
            xrLabel115.ForeColor = textColor;
            xrLabel116.ForeColor = textColor;
            xrLabel117.ForeColor = textColor;
            lblDeductionTitle.ForeColor = textColor;
            lblDeductionHourEn.ForeColor = textColor;
            lblDeductionTotalDeductionEn.ForeColor = textColor;
            lblDeductionHourDe.ForeColor = textColor;
            lblDeductionTotalDeductionDe.ForeColor = textColor;
            lblDeductionRemaingRefundableEn.ForeColor = textColor;
            lblDeductionRemaingRefundableDe.ForeColor = textColor;

            xrLabel113.BorderColor = highlightPurple;
            xrLabel114.BorderColor = highlightPurple;
            xrLabel115.BorderColor = highlightPurple;
            xrLabel116.BorderColor = highlightPurple;
            xrLabel117.BorderColor = highlightPurple;
            lblDeductionTitle.BorderColor = highlightPurple;
            lblDeductionHourEn.BorderColor = highlightPurple;
            lblDeductionTotalDeductionEn.BorderColor = highlightPurple;
            lblDeductionHourDe.BorderColor = highlightPurple;
            lblDeductionTotalDeductionDe.BorderColor = highlightPurple;
            lblDeductionRemaingRefundableEn.BorderColor = highlightPurple;
            lblDeductionRemaingRefundableDe.BorderColor = highlightPurple;

            // These three labels are inverted against the header cells: black text on a textColor
            // background, which is white in both palettes, with the highlight colour as the
            // border.
            lbl10.ForeColor = blackColor;
            lbl11.ForeColor = blackColor;
            lbl12.ForeColor = blackColor;
            lbl10.BackColor = textColor;
            lbl11.BackColor = textColor;
            lbl12.BackColor = textColor;
            lbl10.BorderColor = highlightPurple;
            lbl11.BorderColor = highlightPurple;
            lbl12.BorderColor = highlightPurple;

            PictureBox1.Visible = true;
            // lbl16 uses darkPurple for text, background and border alike, so it prints as a solid
            // block whose text cannot be told apart from the fill.
            lbl16.BackColor = darkPurple;
            lbl16.ForeColor = darkPurple;
            lbl16.BorderColor = darkPurple;

            lbl1.Visible = false;
            lbl2.Visible = false;
            lbl3.Visible = false;
            lbl4.Visible = false;

            ctxtReportHeading.Visible = false;
            lbl9.Visible = false;

            ctxtCompanyName.Visible = false;
            ctxtCompanyName2.Visible = true;
            txtCompanyAddress.Visible = true;
            xrLabel30.Visible = true;
            xrLabel35.Visible = true;
            xrLabel40.Visible = true;
            xrLabel44.Visible = true;
            xrLabel47.Visible = true;
            lbl16.Visible = true;
            lbl16.LocationFloat = new DevExpress.Utils.PointFloat(16.79167F, 194.5417F);
            lblBrandsetzungDe2.Visible = false;

            // This branch compares billNumberDBColumn, not the firm argument, so it depends on the
            // caller having already read the current row into that field.
            if (billNumberDBColumn.ToUpper() == 166812.ResourceManagerString())
            {
                xrLabel30.Text = String.Format(166825.ResourceManagerString());
                xrLabel44.Text = 166993.ResourceManagerString();
                return;
            }
            xrLabel30.Text = String.Format(167020.ResourceManagerString());
            xrLabel44.Text = 167190.ResourceManagerString();
            return;
        }

        /// <summary>
        /// Refreshes billNumberDBColumn from the current row and sets the same two label texts as
        /// the end of ReinigBgNrGrid. Convert.ToString returns an empty string for a null or DBNull
        /// value, so Trim and ToUpper do not fail on a missing value.
        /// </summary>
        void GroupHeader1_BeforePrintOb(object sender, System.ComponentModel.CancelEventArgs e)
        {
            billNumberDBColumn = Convert.ToString(GetCurrentColumnValue(166719.ResourceManagerString())).Trim();

            if (billNumberDBColumn.ToUpper() == 166812.ResourceManagerString())
            {
                xrLabel30.Text = String.Format(166825.ResourceManagerString());
                xrLabel44.Text = 166993.ResourceManagerString();
                return;
            }

            xrLabel30.Text = String.Format(167020.ResourceManagerString());
            xrLabel44.Text = 167190.ResourceManagerString();
        }

        /// <summary>
        /// Runs only for the two firm numbers held in resources 12089 and 14420, and does nothing
        /// for any other firm. A value equal to resource 167219 after trimming and upper-casing
        /// passes that key on. Any other value, including an empty string, passes the 166812 key,
        /// which makes ReinigBgNrGrid take its alternative palette branch.
        /// </summary>
        void GroupHeader1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == 12089.ResourceManagerString() || CurrentUser.FirmNumber == 14420.ResourceManagerString())
            {
                billNumberDBColumn = Convert.ToString(GetCurrentColumnValue(166719.ResourceManagerString())).Trim();
                if (billNumberDBColumn.ToUpper() == 167219.ResourceManagerString())
                    ReinigBgNrGrid(167219.ResourceManagerString());
                else
                    ReinigBgNrGrid(166812.ResourceManagerString());
            }
        }

        /// <summary>
        /// For the same two firms, chooses the xrPictureBox2 logo per row. The 167219 value gets
        /// ClientLogo and every other value gets ClientLogoCEIndia, which matches what
        /// ReinigBgNrGrid sets on its 166812 branch.
        /// </summary>
        private void xrTable4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == 12089.ResourceManagerString() || CurrentUser.FirmNumber == 14420.ResourceManagerString())
            {
                billNumberDBColumn = Convert.ToString(GetCurrentColumnValue(166719.ResourceManagerString())).Trim();
                ClientLogoCEIndia = HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
                ClientLogo = HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
                ReportPdfFooter = HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);
                if (billNumberDBColumn.ToUpper() == 167219.ResourceManagerString())
                {
                    xrPictureBox2.ImageUrl = ClientLogo;
                    xrPictureBox2.Sizing = ImageSizeMode.StretchImage;
                }
                else
                {
                    xrPictureBox2.ImageUrl = ClientLogoCEIndia;
                    xrPictureBox2.Sizing = ImageSizeMode.StretchImage;
                }
            }
        }

        /// <summary>
        /// Mirrors the xrTable4 handler but targets xrPictureBox1. It reloads all three logo URLs
        /// from the current user's firm number before choosing between them.
        /// </summary>
        private void xrTable1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CurrentUser.FirmNumber == 12089.ResourceManagerString() || CurrentUser.FirmNumber == 14420.ResourceManagerString())
            {
                billNumberDBColumn = Convert.ToString(GetCurrentColumnValue(166719.ResourceManagerString())).Trim();
                ClientLogoCEIndia = HelperMethods.ClientLogoUrl1(CurrentUser.FirmNumber);
                ClientLogo = HelperMethods.ClientLogoUrl2(CurrentUser.FirmNumber);
                ReportPdfFooter = HelperMethods.ClientLogoUrl3(CurrentUser.FirmNumber);
                if (billNumberDBColumn.ToUpper() == 167219.ResourceManagerString())
                {
                    xrPictureBox1.ImageUrl = ClientLogo;
                    xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
                }
                else
                {
                    xrPictureBox1.ImageUrl = ClientLogoCEIndia;
                    xrPictureBox1.Sizing = ImageSizeMode.StretchImage;

                }
            }
        }

        /// <summary>
        /// Builds two summary lines from the current row by joining the trimmed column values with
        /// the separator from resource 2154. The first line has three parts and the second has
        /// four.
        /// </summary>
        void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var moneyOwedEn = Convert.ToString(GetCurrentColumnValue(156739.ResourceManagerString())).Trim();
            var moneyOwedDe = Convert.ToString(GetCurrentColumnValue(156758.ResourceManagerString())).Trim();
            var dateOfRemittance = Convert.ToString(GetCurrentColumnValue(156777.ResourceManagerString())).Trim();

            var moneyPaymentEn = Convert.ToString(GetCurrentColumnValue(156796.ResourceManagerString())).Trim();
            var moneyPaymentDe = Convert.ToString(GetCurrentColumnValue(156836.ResourceManagerString())).Trim();
            var moneyPaymentIban = Convert.ToString(GetCurrentColumnValue(156875.ResourceManagerString())).Trim();
            var moneyPaymentReference = Convert.ToString(GetCurrentColumnValue(156858.ResourceManagerString())).Trim();

            // A missing column value becomes an empty string, so it leaves two separators side by
            // side instead of dropping the gap. For example, with an empty dateOfRemittance the
            // line ends with a trailing separator.
            lblRowMoneyRem.Text = moneyOwedEn + 2154.ResourceManagerString() + moneyOwedDe + 2154.ResourceManagerString() + dateOfRemittance;
            lblOverPayment.Text = moneyPaymentEn + 2154.ResourceManagerString() + moneyPaymentDe + 2154.ResourceManagerString() + moneyPaymentIban + 2154.ResourceManagerString() + moneyPaymentReference;
        }
    }
}
