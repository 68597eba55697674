/*
 * Sets logos and contact text for the weekly ledger report while it prints. Each handler runs as a
 * control's BeforePrint event and reads the current row's CompanyName column. It trims that name,
 * upper-cases it and compares it with fixed names, then sets image URLs or label text. The shared
 * currentColumnValue field is always reassigned before it is read, so the handlers can run in any
 * order. Logo URLs come from helper methods keyed by FirmNumber.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Web;
using SolvoRa.Report;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class RptWeeklyLedgerEntire_GALVINIA : ReportBase
    {
        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Convert.ToString turns a null column value into an empty string, so the Trim call
            // cannot fail on a missing name.
            currentColumnValue = Convert.ToString(GetCurrentColumnValue("CompanyName")).Trim();
            // The match ignores case and surrounding spaces. Any other name, including an empty or
            // missing one, falls back to the GALNONO logo.
            if(currentColumnValue.ToUpper()== "FIS_DOM")
                LoadCompanyLogo("FIS_DOM");
            else
                LoadCompanyLogo("GALNONO");

        }

        private void xrPictureBox2_BeforePrint(object sender, CancelEventArgs e)
        {
           
        }

        private void xrPictureBox3_BeforePrint(object sender, CancelEventArgs e)
        {

        }

        private void xrLabel2_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrPictureBox4_BeforePrint(object sender, CancelEventArgs e)
        {
            currentColumnValue = Convert.ToString(GetCurrentColumnValue("CompanyName")).Trim();
            // All three URLs are looked up from the same FirmNumber. Only the first one decides,
            // in both branches, whether any image changes.
            c5bb0eccd3b0df82a533de01cdb8e86df = ExtensionMethods.HelperMethods.ClientLogoUrl1(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            clientLogoUrl2 = ExtensionMethods.HelperMethods.ClientLogoUrl2(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);
            ca16ecf1cc113a2d5107608faaae78518 = ExtensionMethods.HelperMethods.ClientLogoUrl3(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber);

            // For this name the image boxes show the second URL. For any other name they show the
            // first. In both cases xrLogo gets the third URL.
            if (currentColumnValue.ToUpper() == "FIS_DOM")
            {
                // When the first URL is null, empty or blank, no control is touched, and every
                // picture keeps the URL and sizing it already had.
                if (!string.IsNullOrWhiteSpace(c5bb0eccd3b0df82a533de01cdb8e86df))
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = clientLogoUrl2;
                    // StretchImage makes the picture fill its box, so the image's aspect ratio is
                    // not kept.
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    c0b074c300b056780f0f3ad048994983e.ImageUrl = clientLogoUrl2;
                    c0b074c300b056780f0f3ad048994983e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    c9ceeacc8f5271fd8fc39b64b1aee9123.ImageUrl = clientLogoUrl2;
                    c9ceeacc8f5271fd8fc39b64b1aee9123.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    cdac960fc849aa45c60b77ed65c6e19b1.ImageUrl = clientLogoUrl2;
                    xrLogo.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
                    c5ab51b5750bc35a7da1852b7f9d57158.ImageUrl = clientLogoUrl2;
                    c5ab51b5750bc35a7da1852b7f9d57158.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    c8ac0d12687566434294c2b58f80b0a52.ImageUrl = clientLogoUrl2;
                    c8ac0d12687566434294c2b58f80b0a52.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    cec13d78cbb4866a9b73d1044fb783125.ImageUrl = clientLogoUrl2;
                    cec13d78cbb4866a9b73d1044fb783125.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(c5bb0eccd3b0df82a533de01cdb8e86df))
                {
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    c1c37e8d1afac91ac8e6ce7a2f308af8e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    c0b074c300b056780f0f3ad048994983e.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    c0b074c300b056780f0f3ad048994983e.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    c9ceeacc8f5271fd8fc39b64b1aee9123.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    c9ceeacc8f5271fd8fc39b64b1aee9123.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    cdac960fc849aa45c60b77ed65c6e19b1.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    xrLogo.ImageUrl = ca16ecf1cc113a2d5107608faaae78518;
                    c5ab51b5750bc35a7da1852b7f9d57158.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    c5ab51b5750bc35a7da1852b7f9d57158.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    c8ac0d12687566434294c2b58f80b0a52.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    c8ac0d12687566434294c2b58f80b0a52.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                    cec13d78cbb4866a9b73d1044fb783125.ImageUrl = c5bb0eccd3b0df82a533de01cdb8e86df;
                    cec13d78cbb4866a9b73d1044fb783125.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                }
            }
            
        }

        /// <summary>
        /// Lower-cases the whole string, then capitalises the first character and each character
        /// that follows a space. For example, "ALPHA beta" becomes "Alpha Beta". Only a plain space
        /// starts a new word, so "x-ray" becomes "X-ray". A null argument throws on the ToLower
        /// call.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            char[] chars = s.ToLower().ToCharArray();
            for (int i = 0; i < chars.Count(); i++)
            {
                // For "A  b", index 0 and the character after the second space are upper-cased.
                // Upper-casing the space at index 2 leaves it unchanged, so runs of spaces do no
                // harm.
                chars[i] = i == 0 || chars[i - 1] == ' ' ? char.ToUpper(chars[i]) : chars[i];
            }
            return new string(chars);
        }
        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            // This handler rewrites xrLabel183, not the label that raised the event. Text that is
            // empty or only whitespace is replaced with "", which also keeps null away from
            // UppercaseFirstEach.
            xrLabel183.Text = !string.IsNullOrWhiteSpace(xrLabel183.Text)
                    ? UppercaseFirstEach(xrLabel183.Text)
                    : "";
        }

        private void xrLabel37_BeforePrint(object sender, CancelEventArgs e)
        {
            // When the value is null, xrLabel191 keeps whatever text it already had.
            if (c6f250498a020dcb72518c6a701d5725d.Value != null)
            {
                xrLabel191.Text = c6f250498a020dcb72518c6a701d5725d.Value.ToString().Trim();
            }
        }

        private void FirmLocation_BeforePrint(object sender, CancelEventArgs e)
        {
           // Every printed page gets this fixed text, whatever the row's data.
           ctxtCompliancePerson.Text = "Sample Firm";
        }

        private void xrLabel40_BeforePrint(object sender, CancelEventArgs e)
        {
            
            // Only GALNONO gets the customer contact. Every other company, FIS_DOM included, gets
            // the vendor contact.
            currentColumnValue = Convert.ToString(GetCurrentColumnValue("CompanyName")).Trim();
            if (currentColumnValue.ToUpper() == "GALNONO")
            {
                // String.Format with no arguments returns this text as it is. If a brace is ever
                // added to the text, it will throw a FormatException. The \n breaks split the
                // contact details across lines.
                ctxtQwery.Text = String.Format("For any query please contact-\nE-mail : compliance.support@customer.example &\nWhatsApp/Tele: +91 9000000001");
            }
            else
            {
                ctxtQwery.Text = String.Format("For any query please contact-\nE-mail : ic@vendor.example / support.ic@vendor.example &\nTele : +91 9000000000 \nWebsite : www.vendor.example");
            }
        }

        private void ctxtComplianceEmail_Tele_BeforePrint(object sender, CancelEventArgs e)
        {
            currentColumnValue = Convert.ToString(GetCurrentColumnValue("CompanyName")).Trim();
            // This uses the same name test as the query text above, but writes the contact details
            // on one line and puts the website in its own label.
            if (currentColumnValue.ToUpper() == "GALNONO")
            {
                ctxtComplianceEmail_Tele.Text = "E-mail : compliance.support@customer.example & WhatsApp/Tele: +91 9000000001";
                ctxtCompanyWebSite.Text = "www.customer.example";
            }
            else
            {
                ctxtComplianceEmail_Tele.Text = "E-mail : ic@vendor.example / support.ic@vendor.example & Tele : +91 9000000000";
                ctxtCompanyWebSite.Text = "www.vendor.example";
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is the designer's container and may be null when the designer created
            // none. The base call runs in every case, so the report's own resources are still
            // released.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
    }
}
