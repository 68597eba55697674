/*
 * Builds a printable regulation report whose visible sections depend on a numeric format code. The
 * constructor first calls InitializeComponent to create the layout. It then hides or shows bands
 * and tables by format, copies the passed strings into cells, and decodes two images from byte
 * arrays. Two BeforePrint handlers mask the telephone and PAN text at print time, so the cells
 * hold the full values until rendering.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;
using System.IO;

namespace FenraTo.Web.Reports
{
    public partial class CommonBSEregulation : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Builds the layout only; no format rules run and every cell keeps its designer text.
        /// </summary>
        public CommonBSEregulation()
        {
            InitializeComponent();
        }


        public CommonBSEregulation(string tcCompanyName, string tcRegAddress, string tcCompanyEmailId, string tcCorpAddress, string tcCompliance, string tcComplianceEmail, string tcCnbNumber, string tcTradingCode, string tcUccCode, string tcBranchCode, string tcClientName, string tcClientAddress, string tcClientTelephone, string tcCPARTICIPANT, string tcClientPAN, string tcDeliveryMode, string tcDate, string tcPlace, string tcPANNo, string tcServiceTaxNo, string tcDealerAddress, string tcAuthorisedSign, string tcBranchAuthSign, string pMCSFormat, byte[] CompanyLogo, byte[] SignLogo, string tcContractDate = "", string tcGSTInvoiceNo = "")
        {
            InitializeComponent();
            // Convert.ToInt16 throws on non-numeric text, and a null string converts to 0. Formats
            // other than 3, 4 and 5 all take the final else branch, including 0, 1, 2 and 8.
            if (Convert.ToInt16(pMCSFormat) == 3)
            {
                GroupHeaderCompany.Visible = false;
                xrTableDealerTitle.Visible = false;
                xrTableDealerAddress.Visible = false;
                xrTableSignTitle.Visible = false;
                xrTableAuthSign.Visible = false;
            }
            else if (Convert.ToInt16(pMCSFormat) == 4 || Convert.ToInt16(pMCSFormat) == 5)
            {
                GroupHeaderCompany.Visible = false;
                xrRichSchedule2Lanrorex.Visible = true;
            }
            else
            {
                xrPictureSignLogo.Visible = false;
                xrRichSchedule2Lanrorex.Visible = false;
            }

            // Format 8 has already passed the else branch above, so it has also lost the sign logo
            // and schedule text. This step additionally hides the dealer and signature tables.
            if (Convert.ToInt16(pMCSFormat) == 8)
            {
                xrTableDealerTitle.Visible = false;
                xrTableDealerAddress.Visible = false;
                xrTableSignTitle.Visible = false;
                xrTableAuthSign.Visible = false;
            }

            // Formats 1 and 2 swap the title text and hide the telephone, participant and delivery
            // mode cells. The PAN cells stay visible.
            if (Convert.ToInt16(pMCSFormat) == 1 || Convert.ToInt16(pMCSFormat) == 2)
            {
                xrCellTitle.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252006);
                xrCellParticipantLabel.Visible = false;
                xrCellParticipant.Visible = false;
                xrCellDeliveryModeLabel.Visible = false;
                xrCellDeliveryMode.Visible = false;
                xrCellTelephoneLabel.Visible = false;
                xrCellTelephoneColon.Visible = false;
                xrCellTelephone.Visible = false;
            }

            // Also reached when pMCSFormat is null, since that converts to 0.
            if (Convert.ToInt16(pMCSFormat) == 0)
            {
                GroupHeaderCompany.RepeatEveryPage = true;

            }
            xrCellCompanyName.Text = tcCompanyName;
            xrCellRegAddress.Text = tcRegAddress;
            xrCellCompanyEmail.Text = tcCompanyEmailId;
            xrCellCorpAddress.Text = tcCorpAddress;
            xrCellCompliance.Text = tcCompliance;
            xrCellComplianceEmail.Text = tcComplianceEmail;
            xrCellCnbNumber.Text = tcCnbNumber;
            xrCellTradingCode.Text = tcTradingCode;
            xrCellUccCode.Text = tcUccCode;
            xrCellBranchCode.Text = tcBranchCode;
            xrCellClientName.Text = tcClientName;
            xrCellClientAddress.Text = tcClientAddress;
            xrCellTelephone.Text = tcClientTelephone;
            xrCellParticipant.Text = tcCPARTICIPANT;
            xrCellPan.Text = tcClientPAN;
            xrCellDeliveryMode.Text = tcDeliveryMode;
            xrCellDealerAddress.Text = tcDealerAddress;
            xrCellContractDate.Text = tcContractDate;
            xrCellInvoiceNo.Text = tcGSTInvoiceNo;
            // The branch signature wins whenever it has non-whitespace text; otherwise the general
            // one is used, even if it is empty.
            if (!string.IsNullOrWhiteSpace(tcBranchAuthSign))
                xrCellAuthSign.Text = tcBranchAuthSign;
            else
                xrCellAuthSign.Text = tcAuthorisedSign;

            // A null byte array gives a null image, which leaves the picture box blank.
            xrPictureCompanyLogo.Image = byteArrayToImage(CompanyLogo);

            xrPictureSignLogo.Image = byteArrayToImage(SignLogo);
        }
        public Image byteArrayToImage(byte[] byteArrayIn)
        {
            if (byteArrayIn == null)
                return null;
            // The stream is not disposed, because an Image read with FromStream needs its stream
            // open for as long as the image exists. Bytes that are not a valid image make
            // FromStream throw.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            Image returnImage = Image.FromStream(ms);
            return returnImage;
        }

        private void xrCellTelephone_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(xrCellTelephone.Text))
            {
                string str = xrCellTelephone.Text.Trim();
                // For example, "9876543210" keeps "3210" and becomes "******3210". Text of four
                // characters or fewer keeps nothing, so "1234" becomes "****". Masking text that
                // is already masked gives the same result.
                string last4 = str.Length > 4 ? str.Substring(str.Length - 4, 4) : "";
                xrCellTelephone.Text = new string('*', str.Length - last4.Length) + last4;
            }
        }

        private void xrCellPan_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string returnValue = xrCellPan.Text;
            if (!string.IsNullOrWhiteSpace(returnValue))
            {
                returnValue = returnValue.Trim();
                // For example, "ABCDE1234F" becomes "AB******4F". Text shorter than 4 characters
                // is left as it was, untrimmed. Text of exactly 4 characters gets no stars and
                // prints unchanged.
                if (returnValue.Length >= 4)
                    xrCellPan.Text = returnValue.Substring(0, 2) + new string('*', returnValue.Length - 4) + returnValue.Substring(returnValue.Length - 2, 2);
            }
        }
    }
}
