
/*
 * Restyles this report in place before it renders. It first hides optional header, memo and
 * single-document elements. It then picks a three-color palette and logo URLs, switching to a
 * second palette and logo when sType matches a string-table entry. Labels are grouped into arrays,
 * and each group gets back, fore and border colors. Titles, the header caption parameter and a
 * combined payment text are filled from the string table and from InvoiceNumberAndDate,
 * PaySysDescription, PaymentPurpose and FirmSettings.FirmNumber, so those must be set before this
 * runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Web.Script.Serialization;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Model;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// sType is only compared with one string-table entry; any other value, including null,
        /// keeps the default palette and logo.
        /// </summary>
        private void ApplyTheme(string sType)
        {
            xrGPHeader_2056.Visible = false;
            xrGPMemo_First.Visible = false;
            xrGPMemo_100.Visible = false;
            xrGPContinued.Visible = xrGPMemo_Continued.Visible = true;
            xrCBSingleDocumentPage.Visible = xrCBSingleDocumentNumberPage.Visible = xrCBSingleDocumentNumber.Visible = xrCBSingleDocument.Visible = xrCBSingleDocumentDate.Visible = false;
            xrGPF_Single.Visible = false;
            xrGPF_Multiple.Visible = false;
            // hc is the fill for the header, body and summary groups, ember the fill for the
            // accent and detail groups, hccc the border color and col100 the text color.
            System.Drawing.Color hc = Color.FromArgb(51, 28, 107);
            System.Drawing.Color ember = Color.FromArgb(75, 45, 143);
            System.Drawing.Color hccc = Color.FromArgb(87, 57, 152);
            System.Drawing.Color col100 = System.Drawing.Color.White;
            // The three logo URLs come from the firm number. The default branch shows the second
            // logo in three picture boxes, and xrPictureBox7 gets the third logo in both branches.
            hcr_21856_1Url = ExtensionMethods.HelperMethods.ClientLogoUrl1(FirmSettings.FirmNumber);
            hcr_21856_2Url = ExtensionMethods.HelperMethods.ClientLogoUrl2(FirmSettings.FirmNumber);
            hcr_21856_3Url = ExtensionMethods.HelperMethods.ClientLogoUrl3(FirmSettings.FirmNumber);

            xrPictureBox3.ImageUrl = xrPictureBox4.ImageUrl = xrPictureBox6.ImageUrl = hcr_21856_2Url;
            xrPictureBox7.ImageUrl = hcr_21856_3Url;

            // Default caption, replaced only inside the branch below.
            xrLabel158.Text = StringTable.Get(167190);
            // This branch replaces the caption, all four palette colors and the logo for the three
            // shared picture boxes.
            if (sType == StringTable.Get(166812))
            {
                xrLabel158.Text = StringTable.Get(166993);

                hc = Color.FromArgb(79, 71, 186);
                hc = ColorTranslator.FromHtml("#6454D4");
                ember = ColorTranslator.FromHtml("#4F44D0");
                hccc = ColorTranslator.FromHtml("#6256EA");
                col100 = Color.White;

                xrPictureBox3.ImageUrl = xrPictureBox4.ImageUrl = xrPictureBox6.ImageUrl = hcr_21856_1Url;
                xrPictureBox7.ImageUrl = hcr_21856_3Url;

            }

            // These groups let each color pass below concatenate just the groups it affects. A
            // label left out of every group keeps its designer colors.
            XRControl[] headerLabels =
            {
                xrLabel113, xrLabel114, xrLabel115, xrLabel116, xrLabel117, xrLabel67, xrLabel15, xrLabel14, xrLabel19, xrLabel6,
                xrLabel20, xrLabel154, xrLabel156, xrLabel8, xrLabel21, xrLabel1, xrLabel22, xrLabel9, xrLabel23, xrLabel11,
                xrLabel24, xrLabel12, xrLabel25, xrLabel155, xrLabel157, xrLabel13, xrLabel26, xrLabel16, xrLabel27, xrLabel17,
                xrLabel28, xrLabel18, xrLabel29
            };
            XRControl[] accentLabels =
            {
                xrLabel2, xrLabel3, xrLabel81, xrLabel38, xrLabel52, xrLabel104, xrLabel62, xrLabel63, xrLabel31
            };
            XRControl[] bodyLabels =
            {
                xrLabel91, xrLabel99, xrLabel92, xrLabel93, xrLabel100, xrLabel94, xrLabel95, xrLabel101, xrLabel96, xrLabel97,
                xrLabel98, xrLabel40, xrLabel39, xrLabel41, xrLabel42, xrLabel43, xrLabel121, xrLabel44, xrLabel45, xrLabel46,
                xrLabel47, xrLabel48, xrLabel49, xrLabel50, xrLabel51, xrLabel53, xrLabel54, xrLabel55, xrLabel123, xrLabel56,
                xrLabel57, xrLabel58, xrLabel59, xrLabel60, xrLabel61, xrLabel105, xrLabel103, xrLabel4, xrLabel102, xrLabel130,
                xrLabel110, xrLabel111, xrLabel112, xrLabel149, xrLabel109, xrLabel106, xrLabel107, xrLabel208, xrLabel209, xrLabel210,
                xrLabel211, xrLabel108, xrLabel64, xrLabel65, xrLabel66, xrLabel68, xrLabel132, xrLabel70, xrLabel71, xrLabel72,
                xrLabel73, xrLabel74, xrLabel75, xrLabel76, xrLabel69, xrLabel77, xrLabel78, xrLabel89, xrLabel90, xrLabel79,
                xrLabel80, xrLabel82, xrLabel83, xrLabel84, xrLabel85, xrLabel86, xrLabel87, xrLabel88, xrLabel138, xrLabel139,
                xrLabel140, xrLabel141, xrLabel143
            };
            XRControl[] summaryLabels =
            {
                xrLabel161, xrLabel187, xrLabel163, xrLabel159, xrLabel183, xrLabel160, xrLabel162, xrLabel164, xrLabel168, xrLabel169,
                xrLabel184, xrLabel170, xrLabel165, xrLabel166, xrLabel167, xrLabel190, xrLabel191, xrLabel192, xrLabel188, xrLabel189
            };
            XRControl[] detailLabels =
            {
                xrLabel171, xrLabel193, xrLabel172, xrLabel173, xrLabel185, xrLabel174, xrLabel175, xrLabel176, xrLabel177, xrLabel178,
                xrLabel186, xrLabel179, xrLabel180, xrLabel181, xrLabel182
            };

            // Detaches every grouped label and xrLabel131 from its named style. This runs before
            // the color loops, so only the direct assignments below set their look.
            foreach (XRControl control in headerLabels.Concat(accentLabels).Concat(bodyLabels).Concat(summaryLabels).Concat(detailLabels).Concat(new XRControl[] { xrLabel131 }))
                control.Styles.Style = null;

            // Fill with hc for the header, body and summary groups plus xrLabel131. hc also colors
            // the top line's fill and the bottom line's stroke.
            foreach (XRControl control in headerLabels.Concat(bodyLabels).Concat(summaryLabels).Concat(new XRControl[] { xrLabel131 }))
                control.BackColor = hc;
            xrLineTop.BackColor = hc;
            xrLineBottom.ForeColor = hc;

            // Accent and detail labels, plus xrLabel137, are filled with ember so they stand out
            // from the hc fill.
            foreach (XRControl control in accentLabels.Concat(new XRControl[] { xrLabel137 }).Concat(detailLabels))
                control.BackColor = ember;

            // Every group gets col100 as its text color. Both palettes set it to white.
            foreach (XRControl control in headerLabels.Concat(accentLabels).Concat(bodyLabels).Concat(new XRControl[] { xrLabel137 }).Concat(summaryLabels).Concat(detailLabels).Concat(new XRControl[] { xrLabel131 }))
                control.ForeColor = col100;

            // Borders use hccc across all groups, including xrLineTop and xrLabel137.
            foreach (XRControl control in headerLabels.Concat(accentLabels).Concat(bodyLabels).Concat(new XRControl[] { xrLabel137, xrLineTop }).Concat(summaryLabels).Concat(detailLabels).Concat(new XRControl[] { xrLabel131 }))
                control.BorderColor = hccc;

            // These five labels sit outside the groups, so they get the header border and fill
            // separately.
            xrLabel7.BorderColor = xrLabel10.BorderColor = xrLabel142.BorderColor = xrLabel144.BorderColor = xrLabel145.BorderColor = hccc;
            xrLabel7.BackColor = xrLabel10.BackColor = xrLabel142.BackColor = xrLabel144.BackColor = xrLabel145.BackColor = hc;

            xrLine29.Visible = xrLine28.Visible = xrLine27.Visible = xrLine26.Visible = xrLine25.Visible = xrLine24.Visible = xrLine19.Visible = xrLine18.Visible = false;
            xrLabel11a.Visible = xrLabel22a.Visible = xrLabel33a.Visible = xrLabel44a.Visible = xrLabel55a.Visible = xrLabel66a.Visible = xrLabel77a.Visible = xrLabel88a.Visible = false;

            // All eight titles share one text. The eight subtitles share the same text as the
            // pHeaderCaption parameter.
            xrLabelTitle1.Text = xrLabelTitle2.Text = xrLabelTitle3.Text = xrLabelTitle4.Text = xrLabelTitle5.Text = xrLabelTitle6.Text = xrLabelTitle7.Text = xrLabelTitle8.Text = StringTable.Get(469570);
            pHeaderCaption.Value = StringTable.Get(539623);
            xrLabelSubtitle1.Text = xrLabelSubtitle2.Text = xrLabelSubtitle3.Text = xrLabelSubtitle4.Text = xrLabelSubtitle5.Text = xrLabelSubtitle6.Text = xrLabelSubtitle7.Text = xrLabelSubtitle8.Text = StringTable.Get(539623);

            xrLineTop.Visible = true;
            xrPictureBox4.Visible = true;
            xrF_F1.Visible = xrF_F2.Visible = xrF_F3.Visible = xrF_F4.Visible = xrF_F5.Visible = xrF_F6.Visible = true;

            // Joins the three fields with a separator entry between each pair. A null or blank
            // field becomes empty, but its separators stay. For example, with only PaymentPurpose
            // set, the result is the separator twice, then PaymentPurpose.
            string[] arrr = new[] { string.IsNullOrWhiteSpace(InvoiceNumberAndDate) ? "" : InvoiceNumberAndDate, StringTable.Get(290548), string.IsNullOrWhiteSpace(PaySysDescription) ? "" : PaySysDescription, StringTable.Get(290548), string.IsNullOrWhiteSpace(PaymentPurpose) ? "" : PaymentPurpose };
            xrLabel153.Text = String.Concat(arrr);
            Parameter pCR;
            // The parameter is looked up by a string-table name. Convert.ToInt32 turns a null
            // value into 0, so only a value of 1 swaps the four summary and detail texts;
            // otherwise the designer texts stay.
            if (Convert.ToInt32((pCR = Parameters[StringTable.Get(368573)]).Value) == 1)
            {
                xrLabel168.Text = StringTable.Get(521390);
                xrLabel169.Text = StringTable.Get(521431);
                xrLabel170.Text = StringTable.Get(521504);
                xrLabel193.Text = StringTable.Get(521539);
            }
        }
    }
}
