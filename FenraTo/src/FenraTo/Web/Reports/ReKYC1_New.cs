/*
 * Fills a printed client form from report parameters. When the report asks for data, the flag
 * parameters decide which tick boxes show, and a per-firm logo and a " || "-joined code string are
 * fetched once and written into stamp labels. Each Validating handler on a table cell splits one "
 * || "-joined parameter value and copies its parts, by fixed position, into text controls, but
 * only when enough parts are present. Two of those handlers also turn four-digit codes into
 * occupation names. The constructor has to capture the current user before the first data request,
 * because the logo lookup uses that user.
 */
using System;
using System.IO;
using System.Web;
using System.Drawing;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BLL;
using Model;
using SolvoRa.Report;


namespace FenraTo.Web.Reports
{
    public partial class ReKYC1_New : SolvoRa.Report.ReportBase
    {
        MemoryStream memStream = null;
        /// <summary>
        /// Receives the code string through the ref argument of GetContractLogo. While it stays
        /// blank, every DataSourceDemanded repeats the logo lookup. Once it holds text, later runs
        /// skip the lookup and only rebuild the labels from the stored value.
        /// </summary>
        string strwasnumber = "";
        /// <summary>
        /// Replaced in the constructor by AppUser.GetUserObj(). That result can be null, which is
        /// why the logo lookup checks it before use.
        /// </summary>
        modUser objModUser = new modUser();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run first, since it creates the controls and parameters the
        /// handlers use. RequestParameters = false stops the report from prompting for parameter
        /// values, so they must be set by the caller.
        /// </summary>
        public ReKYC1_New() : base()
        {
            InitializeComponent();
            RequestParameters = false;
            objModUser = AppUser.GetUserObj();
            this.DataSourceDemanded += new EventHandler<EventArgs>(PdfDocument_DataSourceDemanded);
        }
        public void ExportPdf(string FileName)
        {
        }
        /// <summary>
        /// Runs on each data request. It sets tick box visibility from integer flags, then loads
        /// the logo and stamp labels.
        /// </summary>
        private void PdfDocument_DataSourceDemanded(object sender, EventArgs e)
        {
            // The five numbered boxes are hidden first so that only the flags read below decide
            // whether each one appears.
            xrCheckBox1.Visible = false;
            xrCheckBox2.Visible = false;
            xrCheckBox3.Visible = false;
            xrCheckBox4.Visible = false;
            xrCheckBox5.Visible = false;
            chkIndividualCorporate.Visible = true;

            // Convert.ToInt16 turns a null parameter value into 0, so an unset flag leaves its box
            // hidden. A value that is not a number throws instead.
            var ch5 = Convert.ToInt16(isSameAsCommunicationCorp.Value);
            var ch6 = Convert.ToInt16(isSameAsCommunicationResident.Value);
            var ch3 = Convert.ToInt16(isGuardianNominee.Value);
            var ch7 = Convert.ToInt16(isGuardianNomineeMinor.Value);
            var ch8 = Convert.ToInt16(isNomineeMinor.Value);
            var ch4 = Convert.ToInt16(isSameAsCommunication.Value);
            var ch9 = Convert.ToInt16(isSameAsPermanent.Value);
            var ch10 = Convert.ToInt16(isSameAsPermanentCorp.Value);
            var ch1 = Convert.ToInt16(isApplicantCVL.Value);
            var ch2 = Convert.ToInt16(isApplicantExistingMFInvestor.Value);

            if (ch5 == 1)
                chkCorrAready.Visible = true;
            if (ch6 == 1)
                chkResidenceAready.Visible = true;
            if (ch3 == 1)
                xrCheckBox1.Visible = true;
            // Both the ch7 and ch8 flags show the same box, so either one being 1 is enough.
            if (ch7 == 1)
                xrCheckBox2.Visible = true;
            if (ch8 == 1)
                xrCheckBox2.Visible = true;
            if (ch4 == 1)
                xrCheckBox5.Visible = true;
            if (ch1 == 1)
                xrCheckBox3.Visible = true;
            if (ch2 == 1)
                xrCheckBox4.Visible = true;


            if (string.IsNullOrWhiteSpace(strwasnumber))
            {
                // Starts as an empty stream so that, with no user, Length is 0 and no image is
                // assigned.
                MemoryStream MemoryData = new MemoryStream();
                if (objModUser != null)
                    MemoryData = new bllContracts(objModUser).GetContractLogo(objModUser.FirmNumber, objModUser.FinancialYear, ref strwasnumber);
                // GetContractLogo may hand back null or an empty stream, and both cases leave
                // picLogo unchanged.
                if (MemoryData != null && MemoryData.Length > 0)
                {
                    // StretchImage fills the picture control with the logo whatever its original
                    // size.
                    picLogo.Image = Image.FromStream(MemoryData);
                    picLogo.Sizing = ImageSizeMode.StretchImage;
                }
            }

            // The labels read parts 0 to 7, so they are set only when strwasnumber holds at least
            // eight " || "-separated parts. StringSplitOptions.None keeps empty parts, so a
            // blank code still takes its slot and the positions do not shift.
            string[] wasnumber = strwasnumber.Split(new string[] { " || " }, StringSplitOptions.None);
            if (wasnumber.Length >= 8)
            {
                // Example: "A || B || C || E || F || G || H || I" gives "WAS No: A, B, C" here,
                // "WAS No: F" for the firm number, "EUIN No: E", and "WAS No: G, H, I". Part 3
                // goes to the EUIN label, between the two groups.
                lblFirmNameStamping.Text = "WAS No: " + wasnumber[0] + ", " + wasnumber[1] + ", " + wasnumber[2];
                lblFirmNo.Text = "WAS No: " + wasnumber[4];
                lblEUIN.Text = "EUIN No: " + wasnumber[3];
                lblAriInHouse.Text = "WAS No: " + wasnumber[5] + ", " + wasnumber[6] + ", " + wasnumber[7];
            }

        }

        /// <summary>
        /// Needs at least 17 parts in prmClientDetails. It reads parts 0, 4–6, 8 and 11–16, and
        /// ignores the rest. With fewer parts, every client text control keeps its previous text.
        /// </summary>
        private void xrTableCell1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string refer = Convert.ToString(prmClientDetails.Value);
            string[] refer_details = refer.Split(new string[] { " || " }, StringSplitOptions.None);
            if (refer_details.Length >= 17)
            {
                txtClientName.Text = refer_details[0];
                txtResidentialStatus.Text = refer_details[4];
                txtGender.Text = refer_details[5];
                txtMaritialStatus.Text = refer_details[6];
                txtClientNationality.Text = refer_details[8];
                // The mother's name joins parts 12 and 13, while the father or spouse name joins
                // parts 11 and 14.
                txtMoherName.Text = refer_details[12] + ", " + refer_details[13];
                txtFatherSpouseName.Text = refer_details[11] + ", " + refer_details[14];
                txtOccupation.Text = refer_details[15];
                // A blank income prints as empty. Otherwise the part is parsed with the current
                // culture and shown with two decimals, so "125000" becomes "125000.00", and text
                // that is not a number throws.
                txtAnnualIncome.Text = string.IsNullOrWhiteSpace(refer_details[16]) ? "" : string.Format("{0:0.00}", Convert.ToDouble(refer_details[16]));
            }

        }

        /// <summary>
        /// The corporate and permanent address strings each need at least 11 parts. They are
        /// handled independently, so one can fill while the other is skipped.
        /// </summary>
        private void xrTableCell13_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string refer = Convert.ToString(txtCorporateAddress_13.Value);
            string[] refer_details = refer.Split(new string[] { " || " }, StringSplitOptions.None);
            if (refer_details.Length >= 11)
            {
                txtCorpAdd1.Text = refer_details[0];
                txtCorpAdd2.Text = refer_details[1];
                txtCorpAdd3.Text = refer_details[2];
                txtCorpCity.Text = refer_details[3];
                txtCorpPinCode.Text = refer_details[4];
                txtCorpState.Text = refer_details[5];
                txtCorpCountry.Text = refer_details[6];

                string occuCode = refer_details[7];
                // The current text is the fallback, so a code that is not in the table leaves
                // txtCorProff as it was. Matching is exact string comparison, so "13" does not
                // match "0013".
                string occupation = txtCorProff.Text;

                switch (occuCode)
                {
                    case "0000":
                        occupation = "Business";
                        break;
                    case "0001":
                        occupation = "Service";
                        break;
                    case "0002":
                        occupation = "Professional";
                        break;
                    case "0003":
                        occupation = "Agriculture";
                        break;
                    case "0004":
                        occupation = "Retired";
                        break;
                    case "0005":
                        occupation = "Housewife";
                        break;
                    case "0006":
                        occupation = "Student";
                        break;
                    case "0007":
                        occupation = "Others";
                        break;
                    case "0008":
                        occupation = "Private Sector Service";
                        break;
                    case "0009":
                        occupation = "public Sector Service";
                        break;
                    case "0010":
                        occupation = "Government Service";
                        break;
                    case "0011":
                        occupation = "Forex Dealer";
                        break;
                    case "0012":
                        occupation = "Doctor";
                        break;
                    case "0013":
                        occupation = "Occupation 13";
                        break;
                    case "0014":
                        occupation = "Occupation 14";
                        break;
                    default:
                        break;
                }

                // Parts 8 to 10 follow the occupation code and fill the reference ID, issue date
                // and expiry date.
                txtCorProff.Text = occupation;
                txtCorRefID.Text = refer_details[8];
                txtCorIssueDate.Text = refer_details[9];
                txtCorExpiryDate.Text = refer_details[10];
            }

            // Same layout and code table as the corporate block, so a change to the codes must be
            // made in both switches.
            string refer1 = Convert.ToString(txtPermanentAddress_13.Value);
            string[] refer_details1 = refer1.Split(new string[] { " || " }, StringSplitOptions.None);
            if (refer_details1.Length >= 11)
            {
                txtPerAdd1.Text = refer_details1[0];
                txtPerAdd2.Text = refer_details1[1];
                txtPerAdd3.Text = refer_details1[2];
                txtPerCity.Text = refer_details1[3];
                txtPerPinCode.Text = refer_details1[4];
                txtPerState.Text = refer_details1[5];
                txtPerCountry.Text = refer_details1[6];

                string occuCode = refer_details1[7];
                // As above, the current text of txtPerProff is kept when the code has no case.
                string occupation = txtPerProff.Text;
                switch (occuCode)
                {
                    case "0000":
                        occupation = "Business";
                        break;
                    case "0001":
                        occupation = "Service";
                        break;
                    case "0002":
                        occupation = "Professional";
                        break;
                    case "0003":
                        occupation = "Agriculture";
                        break;
                    case "0004":
                        occupation = "Retired";
                        break;
                    case "0005":
                        occupation = "Housewife";
                        break;
                    case "0006":
                        occupation = "Student";
                        break;
                    case "0007":
                        occupation = "Others";
                        break;
                    case "0008":
                        occupation = "Private Sector Service";
                        break;
                    case "0009":
                        occupation = "public Sector Service";
                        break;
                    case "0010":
                        occupation = "Government Service";
                        break;
                    case "0011":
                        occupation = "Forex Dealer";
                        break;
                    case "0012":
                        occupation = "Doctor";
                        break;
                    case "0013":
                        occupation = "Occupation 13";
                        break;
                    case "0014":
                        occupation = "Occupation 14";
                        break;
                    default:
                        break;
                }
                txtPerProff.Text = occupation;
                txtPerRefID.Text = refer_details1[8];
                txtPerIssueDate.Text = refer_details1[9];
                txtPerExpiryDate.Text = refer_details1[10];
            }

        }

        /// <summary>
        /// Needs at least 6 parts. Part 0 is not displayed, and parts 1 to 5 fill the residence,
        /// birth, net worth and date cells.
        /// </summary>
        private void xrTableCell35_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string refer = Convert.ToString(txtForFatcaNetworth_35.Value);
            string[] refer_details = refer.Split(new string[] { " || " }, StringSplitOptions.None);
            if (refer_details.Length >= 6)
            {
                tcFatcaReidence.Text = refer_details[1];
                tcFatcaCountryOfBirth.Text = refer_details[2];
                tcFatcaCityOfBirth.Text = refer_details[3];
                // Unlike annual income, there is no blank check here, so part 4 must parse as a
                // number. For example, "2500000" prints as "2500000.00".
                txtFatcaNetWorth.Text = string.Format("{0:0.00}", Convert.ToDouble(refer_details[4]));
                tdFatcaNetWorthDate.Text = refer_details[5];
            }
        }

        /// <summary>
        /// Needs at least 8 parts. Part 0 is not shown, and parts 1 to 7 map in order to bank name,
        /// MICR, IFSC, branch address, account number, account type and cheque name.
        /// </summary>
        private void xrTableCell46_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string refer = Convert.ToString(txtBankMandateCode_46.Value);
            string[] refer_details = refer.Split(new string[] { " || " }, StringSplitOptions.None);
            if (refer_details.Length >= 8)
            {
                txtBankName.Text = refer_details[1];
                txtMCRCode.Text = refer_details[2];
                txtIFSCCode.Text = refer_details[3];
                txtBranchAddress.Text = refer_details[4];
                txtAccountNo.Text = refer_details[5];
                txtAccountType.Text = refer_details[6];
                txtChequeName.Text = refer_details[7];
            }
        }

        /// <summary>
        /// Needs at least 3 parts: DP code, DP ID and the name as held on the demat account. Any
        /// parts after the third are ignored.
        /// </summary>
        private void xrTableCell49_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string refer = Convert.ToString(txtDematDetails_49.Value);
            string[] refer_details = refer.Split(new string[] { " || " }, StringSplitOptions.None);
            if (refer_details.Length >= 3)
            {
                txtDPCode.Text = refer_details[0];
                txtDPID.Text = refer_details[1];
                txtNameAsPerDemat.Text = refer_details[2];
            }
        }
    }
}
