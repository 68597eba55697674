/*
 * Produces one PDF per client from a list of annexure records. Attachmentg binds each record's
 * rows and exports them with ExportToPdf, which raises DataSourceDemanded. The handler for that
 * event sets the logo layout from the user's firm number and, for some firms, builds a rich-text
 * notice that shows a masked bank name and account number. Two BeforePrint handlers fill labels
 * with allotment and bank-account text, using the same masking helpers. The code expects moRpt and
 * Folderath to be set before Attachmentg runs, and the handler needs CurrentUser to be set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Configuration;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ExtensionMethods;
using BLL;
using SolvoRa.Report;
using Model;

namespace FenraTo.Web
{
    public partial class DECEMBER200812_OLD : ReportBase
    {
        /// <summary>
        /// Records to export. Attachmentg visits every item and binds all records that share its
        /// Id, so items with a repeated Id produce the same data source each time.
        /// </summary>
        public List<PDFAnnexure> moRpt;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private GroupHeaderBand GroupHeader1;
        private Parameter parameter1;
        private Parameter parameter2;
        private Parameter parameter3;
        private Parameter parameter4;
        private Parameter parameter5;
        private Parameter parameter6;
        private FormattingRule formattingRule1;
        private PageHeaderBand PageHeader;
        internal XRPageInfo xrPageInfoRunTime;
        internal XRLabel xrLabel1;
        internal XRPageInfo xrPageInfo1;
        internal XRLabel xrLabelRunDate;
        internal XRPageInfo xrPageInfoRunDate;
        internal XRLabel xrLabelRunTime;
        internal XRPictureBox xrPictureBox2;
        internal XRLabel xrLabel2;
        private XRLabel xrLabel3;
        internal XRLabel xrLabel4;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRControlStyle xrControlStyle3;
        private XRControlStyle xrControlStyle4;
        private XRControlStyle xrControlStyle5;
        private XRControlStyle xrControlStyle6;
        private XRControlStyle xrControlStyle7;
        private XRControlStyle xrControlStyle8;
        private XRControlStyle xrControlStyle9;
        private XRControlStyle xrControlStyle10;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        internal XRLabel xrLabel9;
        internal XRLabel xrLabel10;
        internal XRLabel xrLabel11;
        internal XRLabel xrLabel12;
        internal XRLabel xrLabel13;
        public XRLabel ctxtClientAddress1;
        public XRLabel ctxtClientName;
        public XRLabel ctxtClientAddress2;
        public XRLabel ctxtClientAddress3;
        public XRLabel ctxtCityPinCodeState;
        public XRLabel xrLabel15;
        private PageFooterBand PageFooter;
        internal XRLabel xrLabel14;
        public XRLabel xrLabel16;
        public XRLabel xrLabel23;
        public XRLabel xrLabel25;
        public XRLabel xrLabel24;
        public XRLabel xrLabel26;
        private Parameter parameter7;
        public XRLabel xrLabel27;
        private Parameter parameter8;
        private Parameter parameter9;
        internal XRLabel xrLabel17;
        internal XRLabel xrLabel34;
        public XRLabel xrLabel18;
        public XRLabel xrLabel29;
        public XRLabel xrLabel22;
        public XRLabel xrLabel21;
        /// <summary>
        /// Its value is placed into the notices and the allotment label, next to the value of
        /// pDepositryCode.
        /// </summary>
        private Parameter pDepositryPAN;
        private Parameter parameter10;
        public XRLabel xrLabel33;
        private Parameter parameter11;
        public XRLabel xrLabel19;
        private Parameter pDepositryCode;
        public XRLabel xrLabel20;
        private XRRichText richTextBox1;
        public XRLabel xrLabel28;
        public XRLabel xrLabel30;
        public XRLabel xrLabel31;
        public XRLabel xrLabel32;
        private Parameter parameter12;
        private Parameter parameter13;
        /// <summary>
        /// The folder prefix is joined to the file name with no separator, so it must already end
        /// with one.
        /// </summary>
        public string Folderath = string.Empty;
        /// <summary>
        /// Holds the value of the "bradelin" configuration key once the data-source handler has
        /// run; when not blank it replaces the built-in notice text for firms 118 and 131.
        /// </summary>
        public string lcLorreVo = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public DECEMBER200812_OLD()
        {
            InitializeComponent();
            DataSourceDemanded += DECEMBER2008_DataSourceDemanded;
            SetColumnHeading();
        }

        /// <summary>
        /// A null user falls back to AppUser.GetUserObj(). CurrentUser has to be assigned before
        /// SetColumnHeading, because that method reads its flags.
        /// </summary>
        public DECEMBER200812_OLD(modUser CurrentUser)
        {
            InitializeComponent();
            DataSourceDemanded += DECEMBER2008_DataSourceDemanded;
            if (CurrentUser != null)
                this.CurrentUser = CurrentUser;
            else
                this.CurrentUser = AppUser.GetUserObj();

            SetColumnHeading();
        }
        /// <summary>
        /// The run-date and run-time labels, and the page-info fields that go with them, are shown
        /// or hidden together according to the user's ShowRunDate and ShowRunTime flags.
        /// </summary>
        private void SetColumnHeading()
        {
            xrPageInfoRunDate.Visible = xrLabelRunDate.Visible = CurrentUser.ShowRunDate;
            xrPageInfoRunTime.Visible = xrLabelRunTime.Visible = CurrentUser.ShowRunTime;
        }

        /// <summary>
        /// Exports one PDF per item in moRpt. Each pass rebinds the data source, writes the file
        /// and clears the generated pages before the next item. A client whose file already exists
        /// is skipped, so files are never overwritten.
        /// </summary>
        public void Attachmentg()
        {
            foreach (PDFAnnexure omod in moRpt)
            {
                // The old binding is cleared first so that the filtered list set below is the only
                // data source for this pass.
                DataMember = null;
                DataSource = null;
                // The handler is attached here and detached after the export, so it stays attached
                // only while this item is being rendered.
                DataSourceDemanded += DECEMBER2008_DataSourceDemanded;

                // Keeps every record that has the same Id as the current one. For Ids 7, 7, 9, the
                // first two passes both bind the two records with Id 7.
                var lmdRead = moRpt.Where(X => X.Id == omod.Id).ToList();
                DataSource = lmdRead;
                // The file name comes from the current row's value in the column named by
                // tPanNumber's text, trimmed. For example, with Folderath "C:\out\" and the value
                // "ABCDE1234F", the file is C:\out\ABCDE1234F.pdf.
                string Path1 = Folderath + Convert.ToString(GetCurrentColumnValue(tPanNumber.Text)).Trim() + ".pdf";
                if (!File.Exists(Path1))

                    ExportToPdf(Path1);
                DataSourceDemanded -= DECEMBER2008_DataSourceDemanded;
                // Clearing the pages keeps the output of this pass out of the next item's
                // document.
                base.Pages.Clear();
            }

        }
        /// <summary>
        /// Runs when the report asks for data. It always sets the logo, and it builds the rich-text
        /// notice only for firm numbers 180, 118 and 131. For any other firm, the labels and the
        /// rich text keep their designer settings.
        /// </summary>
        void DECEMBER2008_DataSourceDemanded(object sender, EventArgs e)
        {
            // The configuration value is read twice. It is stored only when it is not blank, so
            // otherwise lcLorreVo keeps its earlier value.
            if (!string.IsNullOrWhiteSpace(BLL.bllBase.WebConfigDirectVal("bradelin")))
                lcLorreVo = BLL.bllBase.WebConfigDirectVal("bradelin");
            string logoImage = ExtensionMethods.HelperMethods.ClientLogoUrl(CurrentUser.FirmNumber);
            // Firm 180 gets a wider, borderless logo box (181.29 × 52). Every other firm gets a
            // 155 × 55 box at the same position. Both use zoom sizing.
            if (CurrentUser.FirmNumber == "180")
            {
                xrPictureBox2.Borders = BorderSide.None;
                xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(9.999997F, 39.42351F);
                xrPictureBox2.SizeF = new System.Drawing.SizeF(181.29F, 52F);
                xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                xrPictureBox2.StylePriority.UseBorders = false;
                xrPictureBox2.ImageUrl = logoImage;
            }
            else
            {
                xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(9.999997F, 39.42351F);
                xrPictureBox2.SizeF = new System.Drawing.SizeF(155f, 55f);
                xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
                xrPictureBox2.ImageUrl = logoImage;
            }
            // For firms 180, 118 and 131, the standard text labels are hidden and the rich-text
            // notice and labels 24 to 27 are shown in their place.
            if (CurrentUser.FirmNumber == "180")
            {
                xrLabel15.Visible = xrLabel16.Visible = xrLabel18.Visible = xrLabel23.Visible = xrLabel33.Visible = xrLabel19.Visible = false;
                xrLabel30.Visible = xrLabel31.Visible = xrLabel32.Visible = xrLabel28.Visible = false;

                // The notice is built from the two depositary parameters.
                string msg2 = "Northwind Securities shall provide You " + " " + Convert.ToString(pDepositryPAN.Value).Trim() + " from SAMPLE RM Name  " + Convert.ToString(pDepositryCode.Value).Trim() + "(Northwind Securities. web-portal / Pers. mail id)";

                // Each Replace changes a fixed phrase only where it occurs in the text. The
                // phrases are swapped for the masked bank name, the masked account number, or the
                // parameter values. Phrases that are missing leave the text unchanged.
                msg2 = msg2.Replace("Northwind Securities.", "IN/BKO/11/11809587");
                msg2 = msg2.Replace(" back office reports such as ", MaskBankName(Convert.ToString(GetCurrentColumnValue("BankName")).Trim()));
                msg2 = msg2.Replace(" contract notes, ledger / period statement, etc", "");
                msg2 = msg2.Replace(" on the given email id", MaskAccountNumber(Convert.ToString(GetCurrentColumnValue("BankAC")).Trim()));
                msg2 = msg2.Replace(" back office front -end website for back office reports and DIS will be made available to You at", Convert.ToString(pDepositryPAN.Value));
                msg2 = msg2.Replace(" Northwind Securities.", Convert.ToString(pDepositryCode.Value));

                richTextBox1.Visible = true;
                xrLabel24.Visible = xrLabel25.Visible = xrLabel26.Visible = xrLabel27.Visible = true;
                richTextBox1.Font = new System.Drawing.Font("Book Antiqua", 9F, FontStyle.Regular);

                // Wraps the message in an RTF header with the \fs30 size control word. RTF sizes
                // are in half-points, so this is 15 pt.
                StringBuilder sb = new StringBuilder();
                sb.Append("{\\rtf1\\ansi\\deff1 ");
                sb.Append(@"\fs30 { ");
                sb.Append(msg2);
                sb.Append(@"\fs30 { ");
                sb.Append(@"\fs24  }");
                richTextBox1.Rtf = sb.ToString();
            }
            else if (CurrentUser.FirmNumber == "118" || CurrentUser.FirmNumber == "131")
            {
                xrLabel15.Visible = xrLabel16.Visible = xrLabel18.Visible = xrLabel33.Visible = xrLabel19.Visible=false;
                xrLabel23.Visible = false;
                xrLabel30.Visible = xrLabel31.Visible = xrLabel28.Visible = xrLabel32.Visible = false;

                // Built-in notice for firms 118 and 131. The next step replaces it when
                // configuration supplies a text.
                string msgR2 = "There is no physical delivery of the Demat Contracts Notes under the e-Contracts Note Framework. Confirmation regarding your consent for the same was provided on" + " "
                    + " " + "at Email id" + " " + "(Communication ID Number- " + " " + "& Mobile No." + " "
                    + " " + " " + "Contoso Capital Co. will send you e-Contract notes and will also notify you of the same via SMS/e-mail. Together with this notification, Contoso Capital Co. will send you your ID and Password to access the daily trading information that was made available to you. If You do not receive the ID and Password, please inform Contoso" + " "
                    + " Capital Co. and request for the same. The e-Contract notes will also be available to you on our Website:www.contoso-capital.example which shall be retained for a period of 6 months from the date of creation or the period specified under Depositories Act, 1996 and the Rules, Bye-laws and Regulations of the Depositories, whichever is longer, to enable you to access and take print out of the e-Contract notes. Any requirement for e-Contract notes thereafter should be centralized with Business Head - Broking (Customer Relations) relations@contoso-capital.example.";

                // Text from configuration replaces the built-in notice, and it then goes through
                // the same phrase substitutions.
                if (!string.IsNullOrWhiteSpace(lcLorreVo))
                    msgR2 = lcLorreVo;
                msgR2 = msgR2.Replace("Northwind Securities.", "IN/BKO/11/11809587");
                msgR2 = msgR2.Replace(" back office reports such as ", MaskBankName(Convert.ToString(GetCurrentColumnValue("BankName")).Trim()));
                msgR2 = msgR2.Replace(" contract notes, ledger / period statement, etc", "");
                msgR2 = msgR2.Replace(" on the given email id", MaskAccountNumber(Convert.ToString(GetCurrentColumnValue("BankAC")).Trim()));
                msgR2 = msgR2.Replace(" back office front -end website for back office reports and DIS will be made available to You at", Convert.ToString(pDepositryPAN.Value));
                msgR2 = msgR2.Replace(" Northwind Securities.", Convert.ToString(pDepositryCode.Value));

                // Each occurrence of "ueq" in the final text becomes "NA". This step is applied
                // only for these two firms.
                msgR2 = msgR2.Replace("ueq", "NA");


                richTextBox1.Visible = true;
                xrLabel24.Visible = xrLabel25.Visible = xrLabel26.Visible = xrLabel27.Visible = true;
                richTextBox1.Font = new System.Drawing.Font("Book Antiqua", 9F, FontStyle.Regular);

                StringBuilder sb = new StringBuilder();
                sb.Append("{\\rtf1\\ansi\\deff1 ");
                sb.Append(@"\fs30 { ");
                sb.Append(msgR2);
                sb.Append(@"\fs30 { ");
                sb.Append(@"\fs24  }");
                richTextBox1.Rtf = sb.ToString();
            }
        }
        /// <summary>
        /// Writes the masked bank name and the masked account number of the current row into the
        /// label. For "State Bank" and "123456789" the label reads "Bank Account No. S**** Bank
        /// with *****6789 …".
        /// </summary>
        private void xrLabel18_BeforePrint(object sender, CancelEventArgs e)
        {
            xrLabel18.Text = "Bank Account No. " + MaskBankName(Convert.ToString(GetCurrentColumnValue("BankName")).Trim()) + " with " + MaskAccountNumber(Convert.ToString(GetCurrentColumnValue("BankAC")).Trim()) + " has been registered for fund transfer facility.";
        } 

        /// <summary>
        /// Maps a date to a DDMMYYYY-style string based on its month minus one. For example, May
        /// gives 4, which returns "0104" plus the year. January gives 0 and December gives 11, and
        /// both fall to the last branch, which returns "1007" plus the previous year.
        /// </summary>
        private string CalWeekdate(DateTime CurDt)
        {
            int lmlumonth = 0;
            lmlumonth = (Convert.ToInt16(CurDt.ToString("MM")) - 1);
            if (lmlumonth >= 1 && (lmlumonth <= 3))
                return "0104" + CurDt.ToString("yyyy");
            else if (lmlumonth >= 4 && (lmlumonth <= 6))
                return "0104" + CurDt.ToString("yyyy");
            else if (lmlumonth >= 7 && (lmlumonth <= 9))
                return "0107" + CurDt.ToString("yyyy");
            else
                return "1007" + CurDt.AddYears(-1).ToString("yyyy");
        }

        /// <summary>
        /// Builds the allotment sentence from the two depositary parameters, with the values left
        /// untrimmed.
        /// </summary>
        private void xrLabel16_BeforePrint(object sender, CancelEventArgs e)
        {
            xrLabel16.Text = "You have been allotted UCC/ Client ID " + Convert.ToString(pDepositryPAN.Value) + " from SAMPLE RM Name  " + Convert.ToString(pDepositryCode.Value) + " for ZALVITRO & NSE.";

        }
        /// <summary>
        /// Masks every character except the last four. For example, "123456789" (9 characters)
        /// becomes 5 asterisks followed by "6789". Values shorter than four characters are returned
        /// as they are.
        /// </summary>
        private string MaskAccountNumber(string accountNumber)
        {
            string ralvono4Digit = accountNumber.Length >= 4 ? accountNumber.Substring(accountNumber.Length - 4, 4) : "";
         
            if (accountNumber.Length < 4)
                return accountNumber;
            else
                return new string('*', accountNumber.Length - 4) + ralvono4Digit;
        }

        /// <summary>
        /// Masks the first word of the bank name after its first letter and keeps the rest. A blank
        /// name, or a name with no space, gives an empty string.
        /// </summary>
        private string MaskBankName(string bankName)
        {
            if (!string.IsNullOrWhiteSpace(bankName))
            {
                if (bankName.Length > 0)
                {
                    // IndexOf returns -1 when there is no space, so space becomes 0 and the
                    // single-word case returns an empty string.
                    int space = bankName.IndexOf(" ") + 1;
                    if (space > 0)
                    {
                        string firstWord = bankName.Substring(0, space - 1);
                        string remaining = bankName.Substring(space - 1);
                        // For "State Bank", space is 6, firstWord is "State" and remaining is "
                        // Bank", so the result is "S" plus 4 asterisks plus " Bank", which gives
                        // "S**** Bank".
                        return firstWord.Substring(0, 1) + new string('*', firstWord.Length - 1) + remaining;
                    }
                    else return "";
                }
                else return "";
            }
            else
                return "";
        }
    }
}
