using System;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatus_GALVINIA : XtraReport
    {
        private void ApplyTheme(string reportX)
        {
            groupHeader1.Visible = false;
            groupHeader2.Visible = false;
            groupHeader3.Visible = false;
            groupHeader4.Visible = true;
            groupHeader5.Visible = true;

            crossBandBox1.Visible = false;
            crossBandBox2.Visible = false;
            crossBandBox3.Visible = false;
            crossBandBox4.Visible = false;
            crossBandBox5.Visible = false;
            extraControl1.Visible = false;
            extraControl2.Visible = false;

            Color DefaultFore = Color.FromArgb(51, 28, 107);
            Color DefaultBack = Color.FromArgb(75, 45, 143);
            Color DefaultBorder = Color.FromArgb(87, 57, 152);
            Color DefaultReverseFore = Color.White;

            logoUrl1 = ExtensionMethods.HelperMethods.ClientLogoUrl1(engine.FirmNumber);
            logoUrl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(engine.FirmNumber);
            logoUrl3 = ExtensionMethods.HelperMethods.ClientLogoUrl3(engine.FirmNumber);
            string urlx = logoUrl2;
            logoPicture1.ImageUrl = urlx;
            logoPicture2.ImageUrl = urlx;
            logoPicture3.ImageUrl = urlx;
            logoPicture4.ImageUrl = logoUrl3;

            xrLabel158.Text = "GALVINIA";
            if (reportX == "GALVINIALive")
            {
                xrLabel158.Text = "GALVINIA Live";
                DefaultFore = Color.FromArgb(79, 71, 186);
                DefaultFore = Color.FromArgb(100, 84, 212);
                DefaultBack = Color.FromArgb(79, 68, 208);
                DefaultBorder = Color.FromArgb(98, 86, 234);
                DefaultReverseFore = Color.White;

                logoPicture1.ImageUrl = logoUrl1;
                logoPicture2.ImageUrl = logoUrl1;
                logoPicture3.ImageUrl = logoUrl1;
                logoPicture4.ImageUrl = logoUrl3;
            }

            XRLabel[] bodyLabels =
            {
                xrLabel113, xrLabel114, xrLabel115, xrLabel116, xrLabel117, xrLabel67, xrLabel15, xrLabel14,
                xrLabel19, xrLabel6, xrLabel20, xrLabel154, xrLabel156, xrLabel8, xrLabel21, xrLabel1,
                xrLabel22, xrLabel9, xrLabel23, xrLabel11, xrLabel24, xrLabel12, xrLabel25, xrLabel155,
                xrLabel157, xrLabel13, xrLabel26, xrLabel16, xrLabel27, xrLabel17, xrLabel28, xrLabel18,
                xrLabel29
            };
            XRLabel[] accentHeadLabels =
            {
                xrLabel2, xrLabel3, xrLabel81, xrLabel38, xrLabel52, xrLabel104, xrLabel104, xrLabel62,
                xrLabel63, xrLabel31
            };
            XRLabel[] detailLabels =
            {
                xrLabel91, xrLabel99, xrLabel92, xrLabel93, xrLabel100, xrLabel94, xrLabel95, xrLabel101,
                xrLabel96, xrLabel97, xrLabel98, xrLabel40, xrLabel39, xrLabel41, xrLabel42, xrLabel43,
                xrLabel121, xrLabel44, xrLabel45, xrLabel46, xrLabel47, xrLabel48, xrLabel49, xrLabel50,
                xrLabel51, xrLabel53, xrLabel54, xrLabel55, xrLabel123, xrLabel56, xrLabel57, xrLabel58,
                xrLabel59, xrLabel60, xrLabel61,
                xrLabel105, xrLabel103, xrLabel4, xrLabel102, xrLabel130, xrLabel110, xrLabel111, xrLabel112,
                xrLabel149, xrLabel109, xrLabel106, xrLabel107, xrLabel107, xrLabel105, xrLabel103, xrLabel4,
                xrLabel102, xrLabel130, xrLabel110, xrLabel111, xrLabel112, xrLabel149, xrLabel109, xrLabel106,
                xrLabel107, xrLabel108,
                xrLabel64, xrLabel65, xrLabel66, xrLabel68, xrLabel132, xrLabel70, xrLabel71, xrLabel72,
                xrLabel73, xrLabel74, xrLabel75, xrLabel76, xrLabel69, xrLabel77, xrLabel78, xrLabel89,
                xrLabel90, xrLabel79, xrLabel80, xrLabel80, xrLabel82, xrLabel83, xrLabel84, xrLabel85,
                xrLabel86, xrLabel87, xrLabel88
            };
            XRLabel[] summaryHeadLabels =
            {
                xrLabel138, xrLabel139, xrLabel140, xrLabel141, xrLabel143
            };
            XRLabel[] headerLabels =
            {
                xrLabel161, xrLabel187, xrLabel163, xrLabel159, xrLabel183, xrLabel160, xrLabel162, xrLabel164,
                xrLabel168, xrLabel169, xrLabel184, xrLabel170, xrLabel165, xrLabel166, xrLabel167, xrLabel190,
                xrLabel191, xrLabel192, xrLabel188, xrLabel189
            };
            XRLabel[] accentTailLabels =
            {
                xrLabel171, xrLabel193, xrLabel172, xrLabel173, xrLabel185, xrLabel174, xrLabel175, xrLabel176,
                xrLabel177, xrLabel178, xrLabel186, xrLabel179, xrLabel180, xrLabel181, xrLabel182
            };

            XRLabel[][] styledGroups =
            {
                bodyLabels, accentHeadLabels, detailLabels, summaryHeadLabels, headerLabels, accentTailLabels,
                new[] { xrLabel131 }
            };
            foreach (XRLabel[] group in styledGroups)
                foreach (XRLabel label in group)
                    label.Styles.Style = null;

            XRLabel[][] darkGroups =
            {
                bodyLabels, detailLabels, summaryHeadLabels, summaryHeadLabels, headerLabels, new[] { xrLabel131 }
            };
            foreach (XRLabel[] group in darkGroups)
                foreach (XRLabel label in group)
                    label.BackColor = DefaultFore;
            separatorLine.BackColor = DefaultFore;
            footerLine.ForeColor = DefaultFore;

            XRLabel[][] accentGroups = { accentHeadLabels, new[] { xrLabel137 }, accentTailLabels };
            foreach (XRLabel[] group in accentGroups)
                foreach (XRLabel label in group)
                    label.BackColor = DefaultBack;

            XRLabel[][] themedGroups =
            {
                bodyLabels, accentHeadLabels, detailLabels, summaryHeadLabels, new[] { xrLabel137 },
                summaryHeadLabels, headerLabels, accentTailLabels, new[] { xrLabel131 }
            };
            foreach (XRLabel[] group in themedGroups)
                foreach (XRLabel label in group)
                    label.ForeColor = DefaultReverseFore;

            foreach (XRLabel[] group in themedGroups)
                foreach (XRLabel label in group)
                    label.BorderColor = DefaultBorder;
            separatorLine.BorderColor = DefaultBorder;

            XRLabel[] totalLabels = { xrLabel7, xrLabel10, xrLabel142, xrLabel144, xrLabel145 };
            foreach (XRLabel label in totalLabels)
                label.BorderColor = DefaultBorder;
            foreach (XRLabel label in totalLabels)
                label.BackColor = DefaultFore;

            XRLine[] gridLines = { gridLine1, gridLine2, gridLine3, gridLine4, gridLine5, gridLine6, gridLine7, gridLine8 };
            foreach (XRLine line in gridLines)
                line.Visible = false;

            XRLabel[] hiddenValueLabels =
            {
                xrLabel11a, valueLabel1, xrLabel22a, valueLabel2, xrLabel33a, valueLabel3, xrLabel44a, valueLabel4,
                xrLabel55a, valueLabel5, xrLabel66a, valueLabel6, xrLabel77a, valueLabel7, xrLabel88a, valueLabel8
            };
            foreach (XRLabel label in hiddenValueLabels)
                label.Visible = false;

            string captionText = StringTable.Get(469570);
            XRLabel[] captionLabels =
            {
                captionLabel1, captionLabel2, captionLabel3, captionLabel4,
                captionLabel5, captionLabel6, captionLabel7, captionLabel8
            };
            foreach (XRLabel label in captionLabels)
                label.Text = captionText;

            noteParameter.Value = StringTable.Get(539623);
            string noteText = StringTable.Get(539623);
            XRLabel[] noteLabels =
            {
                noteLabel1, noteLabel2, noteLabel3, noteLabel4,
                noteLabel5, noteLabel6, noteLabel7, noteLabel8
            };
            foreach (XRLabel label in noteLabels)
                label.Text = noteText;

            XRControl[] footerControls = { separatorLine, logoPicture2, xrF_F1, xrF_F3, xrF_F2, xrF_F4, xrF_F5, xrF_F6 };
            foreach (XRControl control in footerControls)
                control.Visible = true;

            string separator = StringTable.Get(290548);
            xrLabel153.Text = string.Concat(
                !string.IsNullOrWhiteSpace(headerText1) ? headerText1 : "",
                separator,
                !string.IsNullOrWhiteSpace(headerText2) ? headerText2 : "",
                separator,
                !string.IsNullOrWhiteSpace(headerText3) ? headerText3 : "");

            if (Convert.ToInt32(Parameters[StringTable.Get(368573)].Value) == 1)
            {
                xrLabel168.Text = StringTable.Get(521390);
                xrLabel169.Text = StringTable.Get(521431);
                xrLabel170.Text = StringTable.Get(521504);
                xrLabel193.Text = StringTable.Get(521539);
            }
        }
    }
}
