namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.UI;

    public partial class CommonContract_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        private void setColors(string clientCategory)
        {
            Color headerBackColor   = Color.FromArgb(51, 28, 107);
            Color tableBackColor    = Color.FromArgb(73, 45, 143);
            Color tableBorderColor  = Color.FromArgb(51, 28, 107);
            Color tableForeColor    = Color.White;

            this.currentColumnValue = Convert.ToString(GetCurrentColumnValue(StringLiteral.DBField.ClientUniqueValue)).Trim();
            this.c5bb0eccd3b0df82a533de01cdb8e86df = ExtensionMethods.HelperMethods.ClientLogoUrl1(this.firmNo);
            this.clientLogoUrl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(this.firmNo);
            this.ca16ecf1cc113a2d5107608faaae78518 = ExtensionMethods.HelperMethods.ClientLogoUrl3(this.firmNo);
            xrCompanyLogo.ImageUrl = clientLogoUrl2;
            xrCompanyLogo.Sizing = ImageSizeMode.ZoomImage;
            c91acfe19b027334c617e07f27a7b80ee.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
            c91acfe19b027334c617e07f27a7b80ee.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            c2ba1406944dee48200de6fae988c06b1.ImageUrl = clientLogoUrl2;
            c2ba1406944dee48200de6fae988c06b1.Sizing = ImageSizeMode.ZoomImage;

            if (clientCategory == StringLiteral.NEXUSGROUP)
            {
                xrLabel38.Text = StringLiteral.XrLabel.traderLblDynamicGALVINIA;
                xrLabel40.Text = StringLiteral.XrLabel.contactName;

                headerBackColor  = Color.FromArgb(100, 84, 212);
                tableBackColor   = Color.FromArgb(79, 68, 208);
                tableBorderColor = Color.FromArgb(98, 86, 234);
                tableForeColor   = Color.White;
                xrCompanyLogo.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                xrCompanyLogo.Sizing = ImageSizeMode.ZoomImage;
                c2ba1406944dee48200de6fae988c06b1.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                c2ba1406944dee48200de6fae988c06b1.Sizing = ImageSizeMode.ZoomImage;
            }

            
            // ReportHeader BackColor
            xrDrCrAmount.BackColor = headerBackColor;
            c013fa4be402703eb73bf3efd4493ec50.BackColor = headerBackColor;
            cd7279ba37678f01dbfad230209a514d2.BackColor = headerBackColor;
            cce27be91616e4b42c68489dcefd0b907.BackColor = headerBackColor;
            ca72a6863c3401ee31299d808900daf72.BackColor = headerBackColor;
            c870b748b9429611145b4f0d877d82f2f.BackColor = headerBackColor;
            ce458b9bd71e30430a6c5e45421928d43.BackColor = headerBackColor;
            c410025bd6fc8458532bd6ea4f212dfb4.BackColor = headerBackColor;
            cff75569197a91eb69632a3d7f0474619.BackColor = headerBackColor;
            cdd3218f6193fba09f5e58b4d38ae5864.BackColor = headerBackColor;
            cb618aeae2182bf2e761498f25cd89a13.BackColor = headerBackColor;
            c2652c04bd530db2c273430a9941c7096.BackColor = headerBackColor;
            c49b5f6e087ebb481bd9a3ec2e7706bcb.BackColor = headerBackColor;
            c528e9cdf4461363896d68d4be991a311.BackColor = headerBackColor;
            c4401cd2c94bf00127598a8bafb61f69d.BackColor = headerBackColor;
            c81d1ce11cdb122353a0be93348700697.BackColor = headerBackColor;

            c6987d92fd0bcbc616448f7fe1ec6a948.BackColor = tableBackColor;

            // ReportHeader ForeColor
            xrDrCrAmount.ForeColor = tableForeColor;
            c013fa4be402703eb73bf3efd4493ec50.ForeColor = tableForeColor;
            cd7279ba37678f01dbfad230209a514d2.ForeColor = tableForeColor;
            cce27be91616e4b42c68489dcefd0b907.ForeColor = tableForeColor;
            ca72a6863c3401ee31299d808900daf72.ForeColor = tableForeColor;
            c870b748b9429611145b4f0d877d82f2f.ForeColor = tableForeColor;
            ce458b9bd71e30430a6c5e45421928d43.ForeColor = tableForeColor;
            c410025bd6fc8458532bd6ea4f212dfb4.ForeColor = tableForeColor;
            cff75569197a91eb69632a3d7f0474619.ForeColor = tableForeColor;
            cdd3218f6193fba09f5e58b4d38ae5864.ForeColor = tableForeColor;
            cb618aeae2182bf2e761498f25cd89a13.ForeColor = tableForeColor;
            c2652c04bd530db2c273430a9941c7096.ForeColor = tableForeColor;
            c49b5f6e087ebb481bd9a3ec2e7706bcb.ForeColor = tableForeColor;
            c528e9cdf4461363896d68d4be991a311.ForeColor = tableForeColor;
            c6987d92fd0bcbc616448f7fe1ec6a948.ForeColor = tableForeColor;
            c4401cd2c94bf00127598a8bafb61f69d.ForeColor = tableForeColor;
            c81d1ce11cdb122353a0be93348700697.ForeColor = tableForeColor;

            // ReportHeader borderColor
            xrDrCrAmount.BorderColor = tableBorderColor;
            c013fa4be402703eb73bf3efd4493ec50.BorderColor = tableBorderColor;
            cd7279ba37678f01dbfad230209a514d2.BorderColor = tableBorderColor;
            cce27be91616e4b42c68489dcefd0b907.BorderColor = tableBorderColor;
            ca72a6863c3401ee31299d808900daf72.BorderColor = tableBorderColor;
            c870b748b9429611145b4f0d877d82f2f.BorderColor = tableBorderColor;
            ce458b9bd71e30430a6c5e45421928d43.BorderColor = tableBorderColor;
            c410025bd6fc8458532bd6ea4f212dfb4.BorderColor = tableBorderColor;
            cff75569197a91eb69632a3d7f0474619.BorderColor = tableBorderColor;
            cdd3218f6193fba09f5e58b4d38ae5864.BorderColor = tableBorderColor;
            cb618aeae2182bf2e761498f25cd89a13.BorderColor = tableBorderColor;
            c2652c04bd530db2c273430a9941c7096.BorderColor = tableBorderColor;
            c49b5f6e087ebb481bd9a3ec2e7706bcb.BorderColor = tableBorderColor;
            c528e9cdf4461363896d68d4be991a311.BorderColor = tableBorderColor;
            c6987d92fd0bcbc616448f7fe1ec6a948.BorderColor = tableBorderColor;
            c4401cd2c94bf00127598a8bafb61f69d.BorderColor = tableBorderColor;
            c81d1ce11cdb122353a0be93348700697.BorderColor = tableBorderColor;
            c8e626c8b8375c1642681fbb05d3290ca.BackColor = tableBackColor;
        }


        //Write column specific script below
        private void CommonContract_GALVINIA_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

        }

        private void ReportFooter_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {

        }

        private void Header02_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrBranchTitle.Text = (!string.IsNullOrWhiteSpace(xrBranchTitle.Text)) ? UppercaseFirstEach(xrBranchTitle.Text) : "";
            xrBranchTitle.Text = xrBranchTitle.Text.Replace(StringLiteral.DBField.BrokerBranchTitle, StringLiteral.DBField.BranchTitle);
        }


        private void Trader_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            xrTraderName.Text = (!string.IsNullOrWhiteSpace(xrTraderName.Text)) ? UppercaseFirstEach(xrTraderName.Text) : "";
        }

        private void xrLabel38_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.currentColumnValue = Convert.ToString(GetCurrentColumnValue(StringLiteral.DBField.ClientUniqueValue)).Trim();
            if (currentColumnValue.ToUpper() == StringLiteral.NEXUSGROUP)
                xrLabel38.Text = StringLiteral.XrLabel.traderLblDynamicGALVINIA;
            else
                xrLabel38.Text = StringLiteral.XrLabel.traderLblDynamicLDS;
        }


        private void xrLabel40_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.currentColumnValue = Convert.ToString(GetCurrentColumnValue(StringLiteral.DBField.ClientUniqueValue)).Trim();
            if (currentColumnValue.ToUpper() == StringLiteral.NEXUSGROUP)
                xrLabel40.Text = StringLiteral.XrLabel.contactName;
            else
                xrLabel40.Text = StringLiteral.XrLabel.contactNameLDS;
        }


        private void xrLabel2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.currentColumnValue = Convert.ToString(GetCurrentColumnValue(StringLiteral.DBField.ClientUniqueValue)).Trim();
            if (currentColumnValue.ToUpper() == StringLiteral.NEXUSGROUP)
                c118d8733144608ede81bda4f4a389726.Text = String.Format(StringLiteral.XrLabel.Line1Txt1GalviNia);
            else
                c118d8733144608ede81bda4f4a389726.Text = String.Format(StringLiteral.XrLabel.Line1Txt1);
        }


        private void xrRichText1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.currentColumnValue = Convert.ToString(GetCurrentColumnValue(StringLiteral.DBField.ClientUniqueValue)).Trim();
            cb8851b1535a7ee43dd20b21bc167fd93.Text = StringLiteral.XrLabel.splTaxLine6;
            if (currentColumnValue.ToUpper() == StringLiteral.NEXUSGROUP)
            {
                c5404aa4f6389397dc3591f8b4f28511c.Text = StringLiteral.XrLabel.splTaxLine7;
                xrTraderCaption.Text = StringLiteral.XrLabel.traderLblDynamicGALVINIA;
            }
            else
            {
                c5404aa4f6389397dc3591f8b4f28511c.Text = StringLiteral.XrLabel.splTaxLine8;
                xrTraderCaption.Text = StringLiteral.XrLabel.traderLblDynamicLDS;
            }
        }

        public string UppercaseFirstEach(string s)
        {
            char[] chars = s.ToLower().ToCharArray();
            for (int i = 0; i < chars.Count(); i++)
            {
                chars[i] = i == 0 || chars[i - 1] == ' ' ? char.ToUpper(chars[i]) : chars[i];
            }
            return new string(chars);
        }

        private void xrRichText2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c49a443ac233bf6ec5f7139e5b90386df.Text = StringLiteral.DBField.StrCurrentColumnValue + c49a443ac233bf6ec5f7139e5b90386df.Text.ToUpper();
        }

        //override dispose method
        protected override void Dispose(bool disposing) 
        {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
