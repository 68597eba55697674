/*
 * Rewrites the detail band's label text and picture box image URLs just before they print, using
 * each label's bound text or the current row's "Level" column. The handlers share the signtureimg
 * field, and every handler that reads it assigns it first. The logo handler also refreshes
 * logoimg, Client2logoimg and Client3logoimg from the helper lookups keyed by the user's firm
 * number.
 */
namespace FenraTo.Web.Reports
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    using ExtensionMethods;
    using System.Linq;

    public partial class MarginDeclStatus_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        private void Detail_xrLabel_BeforePrint(object sender, CancelEventArgs e)
        {
            // The whole text is uppercased before the substitutions, so matching runs against the
            // uppercase form.
            xrLabel146.Text = xrLabel146.Text.ToUpper().Replace("FIS QLD PTY LTD", "GALVINIA PTY LTD")
                .Replace("SOLVORIX asia-pacific","GALVINIA");
        }
        private void Detail_xrPictureBox_BeforePrint(object sender, CancelEventArgs e)
        {
            // Convert.ToString turns a null or DBNull Level into an empty string, so Trim cannot
            // throw. Any value other than CORPORATE falls to the Partner logo.
            signtureimg = Convert.ToString(GetCurrentColumnValue("Level")).Trim().ToUpper();
            if (signtureimg == "CORPORATE")
                SetLogoImage("CORPORATE");
            else
                SetLogoImage("Partner");
        }

        private void Detail_xrPictureBox_BeforePrint1(object sender, CancelEventArgs e)
        {
            signtureimg = Convert.ToString(GetCurrentColumnValue("Level")).Trim().ToUpper();

            logoimg = HelperMethods.ClientLogoUrl1(cls_Usr.FirmNumber); 
            Client2logoimg = HelperMethods.ClientLogoUrl2(cls_Usr.FirmNumber);  
            Client3logoimg = HelperMethods.ClientLogoUrl3(cls_Usr.FirmNumber);  

            // For PARTNER rows, xrPictureBox1 and client logos 1 and 3 show the second firm logo;
            // other rows show the first. Client logo 2 gets the third logo in both branches.
            if (signtureimg == "PARTNER")
            {
                string url;
                xrPictureBox1.ImageUrl = PictureBox_PP_ClientLogo3.ImageUrl = url = Client2logoimg;
                PictureBox_PP_ClientLogo1.ImageUrl = url;
                PictureBox_PP_ClientLogo2.ImageUrl = Client3logoimg;
            }    
            else
            {
                string url;
                xrPictureBox1.ImageUrl = PictureBox_PP_ClientLogo3.ImageUrl = url = logoimg;
                PictureBox_PP_ClientLogo1.ImageUrl = url;
                PictureBox_PP_ClientLogo2.ImageUrl = Client3logoimg;
            }    
        }
        private void Detail_xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            // Blank or whitespace-only text is cleared to an empty string instead of being
            // title-cased.
            xrLabel147.Text = string.IsNullOrWhiteSpace(xrLabel147.Text) ? "" : UppercaseFirstEach(xrLabel147.Text);
        }
        /// <summary>
        /// Lowercases the text, then capitalises index 0 and any character after a space. For
        /// example, "jOHN o'BRIEN-SMITH" becomes "John O'brien-smith", because hyphens and
        /// apostrophes do not start a word. An empty string comes back empty.
        /// </summary>
        public string UppercaseFirstEach(string s)
        {
            char[] chars = s.ToLower().ToCharArray();

            for (int i = 0; i < chars.Count(); i++)
            {
                chars[i] = (i == 0 || chars[i - 1] == ' ') ? char.ToUpper(chars[i]) : chars[i];
            }

            return new string(chars);
        }
        private void Detail_xrLabel2_BeforePrint(object sender, CancelEventArgs e)
        {
            signtureimg = Convert.ToString(GetCurrentColumnValue("Level")).Trim();
            // Comparing the uppercased value makes the CORPORATE test case-insensitive.
            if (signtureimg.ToUpper() == "CORPORATE")
                xrLabel207.Text = string.Format("Editor and Director");
            else
                xrLabel207.Text = string.Format("Editor and Board Member(s)");
        }

        private void Detail_GALVINIA_xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            signtureimg = Convert.ToString(GetCurrentColumnValue("Level")).Trim();
            if (signtureimg.ToUpper() == "CORPORATE")
                xrLabel153.Text = "GALVINIA Pty Limited ";
            else
                xrLabel153.Text = "GALVINIA Asia-Pacific ";
        }
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, before
            // the base report cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
