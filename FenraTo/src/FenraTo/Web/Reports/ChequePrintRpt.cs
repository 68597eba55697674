/*
 * Prints cheques onto preprinted stock, placing each field where the cheque layout setup says it
 * goes. When the report asks for data, ChequeDtEntry_DataSourceDemanded reads a serialized list of
 * payment records from the download folder and binds it as the data source. It then uses the first
 * record's ChequeNo and the user's branch to load that layout: page size, field positions and the
 * flags that show or hide two fields. Rpt_BeforePrint sizes the page to the cheque, and each
 * label's BeforePrint handler moves, reformats and restyles its label from those fields. The two
 * amount-in-words handlers share tempAmountWord: the first fills it and prints up to 60
 * characters, and the second prints the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

using BLL;
using System.Data;
using Model;
using System.Globalization;
using DevExpress.XtraReports.UI;


namespace FenraTo.Web.Reports
{
    public partial class ChequePrintRpt : SolvoRa.Report.ReportBase
    {

        /// <summary>
        /// tempAmountWord carries the title-cased amount in words from chqamtinwords_BeforePrint to
        /// chqamtinwords2_BeforePrint.
        /// </summary>
        private string tempStr, tempAmountWord = string.Empty;
        /// <summary>
        /// Keeps its last value across rows, so it is reused whenever chqamtinwords_BeforePrint
        /// skips reading ChequeAmt.
        /// </summary>
        private double AmountInNumbers = 0.00;
        /// <summary>
        /// Uses en-US with user overrides off, so ToTitleCase capitalizes words the same way
        /// whatever the server's culture settings are.
        /// </summary>
        TextInfo textinfo = new CultureInfo("en-US", false).TextInfo;
        /// <summary>
        /// The layout fields are filled from the first setup row in
        /// ChequeDtEntry_DataSourceDemanded and read by the BeforePrint handlers; they stay zero
        /// until that runs.
        /// </summary>
        int ChequeHeight;
        int ChequeWidth;
        int ChequeDtXPosition;
        int ChequeDtYPosition;
        int ChequePayeeXPosition;
        int ChequePayeeYPosition;
        int ChequeAmtXPosition;
        int ChequeAmtYPosition;
        int ChequeAmtinWordXPosition;
        int ChequeAmtinWordYPosition;
        int ChequeAmtinWordXPosition1;
        int ChequeAmtinWordYPosition1;
        int ChequeBearerXPosition;
        int ChequeBearerYPosition;
        int AccountPayableXPosition;
        int AccountPayableYPosition;
        /// <summary>
        /// Each of these flags is 1 to show its label and 0 to hide it, as set by
        /// ConvertCheqePrintValue.
        /// </summary>
        int AccountPayablePrint, ChequeBearerPrint;

        /// <summary>
        /// BinNo holds the first payment record's ChequeNo, which is the key for the layout lookup
        /// and the text SetPictureWatermark compares.
        /// </summary>
        string BinNo = string.Empty;
        string BinType = string.Empty;
        DataTable PresetChqFormat = null;

        private string t;


        public ChequePrintRpt()
            : base()
        {
            InitializeComponent();
            // CurrentUser supplies the BranchID used for the layout lookup and the FirmNumber
            // checked by the bearer and control-code logic.
            CurrentUser = AppUser.GetUserObj();

            // Adds the Password parameter in code rather than in InitializeComponent, as a string
            // parameter.
            this.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter
            {
                Name = "Password",
                Type = typeof(string)
            });
            // With prompting off, the caller must set FileName before the data is demanded.
            this.RequestParameters = false;
        }

        /// <summary>
        /// Sets the picture watermark.
        /// </summary>
        /// <param name="report">The report.</param>
        public void SetPictureWatermark(DevExpress.XtraReports.UI.XtraReport report)
        {

            // Chooses the watermark image from the images folder under the application base
            // directory by matching BinNo to one of three format names; with no match the image is
            // left unchanged.
            if (BinNo == "ICICI Corporate Multiple Format")
                report.Watermark.Image = System.Drawing.Image.FromFile(string.Format(@"{0}images\{1}", AppDomain.CurrentDomain.BaseDirectory, "Cosmos8.jpg"));
            else if (BinNo == "ICICI Corporate")
                report.Watermark.Image = System.Drawing.Image.FromFile(string.Format(@"{0}images\{1}", AppDomain.CurrentDomain.BaseDirectory, "Cosmos1.jpg"));
            else if (BinNo == "ICICI PAYABLE-A/C")
                report.Watermark.Image = System.Drawing.Image.FromFile(string.Format(@"{0}images\{1}", AppDomain.CurrentDomain.BaseDirectory, "Cosmos.jpg"));

            report.Watermark.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            report.Watermark.ShowBehind = true;
            // The watermark is limited to page 1 and drawn behind the content.
            report.Watermark.PageRange = "1";

        }

        private void Rpt_BeforePrint(object sender, CancelEventArgs e)
        {
            DevExpress.XtraReports.UI.XtraReport reportGenerating = (DevExpress.XtraReports.UI.XtraReport)sender;
            reportGenerating.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
            reportGenerating.Landscape = false;
            // The page takes the cheque's own size, and margins are set to zero, so every
            // configured X/Y position is measured from the paper edge.
            reportGenerating.PageHeight = ChequeHeight;
            reportGenerating.PageWidth = ChequeWidth;
            reportGenerating.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            reportGenerating.LocationF = new DevExpress.Utils.PointFloat(0, 0);
            reportGenerating.WidthF = this.PageWidth - this.Margins.Left - this.Margins.Right;
       }

        private void ChequeDtEntry_DataSourceDemanded(object sender, EventArgs e)
        {
            t = FileNameParameter.Value.ToString();

            PresetChqFormat = new DataTable();
            PresetChqFormat.TableName = "PresetChqFormat";
            // Builds the attachment folder by lower-casing the download path and replacing
            // "norrofen" with "LDAttachments".
            string BonPath = BLL.bllBase.getDownloadPath(string.Empty, false).ToLower().Replace("norrofen", "LDAttachments");

            object fileName = FileNameParameter.Value;
            // ResolveFileInFolder throws UnauthorizedAccessException if the name resolves outside
            // that folder.
            string BinFilename = ResolveFileInFolder(BonPath, fileName == null ? null : fileName.ToString());
            // The file's bytes are deserialized into PaymentDetailsSC records, then turned into
            // the table that becomes the data source.
            List<Model.PaymentDetailsSC> scBList = (List<Model.PaymentDetailsSC>)Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(BinFilename));
            PresetChqFormat = BLL.XmlFileWriter.ListToDataTable(scBList);

            // Only the first row's ChequeNo picks the layout, so all rows print with one setup; an
            // empty table makes Rows[0] throw.
            BinNo = PresetChqFormat.Rows[0]["ChequeNo"].ToString().Trim();
            BinType = "ICICI Corporate Multiple Format";

            // Falls back to branch "MAIN" when the user's BranchID is null, empty or whitespace.
            string branchId = "MAIN";
            if (!string.IsNullOrWhiteSpace(CurrentUser.BranchID))
                branchId = CurrentUser.BranchID;

            List<PrePrintedChqWinSC> scCWList = new List<PrePrintedChqWinSC>();
            DataTable dtCW = new bllPrePrintedChqSetupWin(CurrentUser).getChequeSetupWindow(BinNo, branchId);
            scCWList = new bllPrePrintedChqSetupWin(CurrentUser).FillGetChequeSetup(dtCW);
            PrePrintedChqWinSC PrePrintedWinSc = new PrePrintedChqWinSC();
            // With no setup for this ChequeNo and branch, the report stops with an exception.
            if (scCWList.Count == 0)
                throw new Exception("Try to use another BIN !, Because There is no Setup found for given BIN ! ");


            // Only the first setup row is read.
            if (scCWList[0] != null && scCWList.Count > 0)
            {
                ChequeHeight = Convert.ToInt32(scCWList[0].cChequeHeight);
                ChequeWidth = Convert.ToInt32(scCWList[0].cChequeWidth);

                ChequeDtXPosition = Convert.ToInt32(scCWList[0].cChequeDtXPosition);

                ChequeDtYPosition = Convert.ToInt32(scCWList[0].cChequeDtYPosition);

                ChequePayeeXPosition = Convert.ToInt32(scCWList[0].cChequePayeeXPosition);
                ChequePayeeYPosition = Convert.ToInt32(scCWList[0].cChequePayeeYPosition);

                ChequeAmtXPosition = Convert.ToInt32(scCWList[0].cChequeAmtXPosition);
                ChequeAmtYPosition = Convert.ToInt32(scCWList[0].cChequeAmtYPosition);

                ChequeAmtinWordXPosition = Convert.ToInt32(scCWList[0].cChequeAmtinWordXPosition);
                ChequeAmtinWordYPosition = Convert.ToInt32(scCWList[0].cChequeAmtinWordYPosition);

                ChequeAmtinWordXPosition1 = Convert.ToInt32(scCWList[0].cChequeAmtinWordXPosition1);
                ChequeAmtinWordYPosition1 = Convert.ToInt32(scCWList[0].cChequeAmtinWordYPosition1);

                ChequeBearerXPosition = Convert.ToInt32(scCWList[0].cChequeBearerXPosition);
                ChequeBearerYPosition = Convert.ToInt32(scCWList[0].cChequeBearerYPosition);

                AccountPayableXPosition = Convert.ToInt32(scCWList[0].cAccountPayableXPosition);
                AccountPayableYPosition = Convert.ToInt32(scCWList[0].cAccountPayableYPosition);

                // Each flag is 1 only when its setup text is exactly "On Front side".
                AccountPayablePrint = ConvertCheqePrintValue(scCWList[0].cAccountPayablePrint);
                ChequeBearerPrint = ConvertCheqePrintValue(scCWList[0].cChequeBearerPrint);
            }

            // The data source is set after the layout fields, so they are ready when the band
            // handlers run.
            this.DataSource = PresetChqFormat;

           
        }


        /// <summary>
        /// Returns the full path and throws UnauthorizedAccessException when it escapes the folder
        /// or names the folder itself. A trailing separator is added to root so a sibling such as
        /// C:\dl2\x fails the C:\dl\ prefix test, and "..\x" under C:\dl\ resolves to C:\x and is
        /// rejected. fileName is appended to folder as given, so folder needs a trailing separator.
        /// </summary>
        private static string ResolveFileInFolder(string folder, string fileName)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                root += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(folder + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase) || fullPath.Length == root.Length)
                throw new UnauthorizedAccessException("The requested file is outside the download folder.");
            return fullPath;
        }

        /// <summary>
        /// Any other text, including null, gives 0.
        /// </summary>
        private int ConvertCheqePrintValue(string printValue)
        {
            if (printValue == "On Front side")
                return 1;
            else
                return 0;
        }

        // print the date.
        private void cdt_BeforePrint_2(object sender, CancelEventArgs e)
        {
            string tempStr;

            // The bound text is dd/MM/yyyy; this takes the digits at 0,1,3,4,6,7,8,9, skipping the
            // slashes, and left-pads each to widths 5,5,6,7,4,4,5,5 so each digit lands in a box
            // of the printed date field. Text shorter than 10 characters throws here.
            tempStr = this.cdt.Text.Substring(0, 1).ToString().PadLeft(5) + this.cdt.Text.Substring(1, 1).ToString().PadLeft(5) + this.cdt.Text.Substring(3, 1).ToString().PadLeft(6) + this.cdt.Text.Substring(4, 1).ToString().PadLeft(7) + this.cdt.Text.Substring(6, 1).ToString().PadLeft(4) +
                this.cdt.Text.Substring(7, 1).ToString().PadLeft(4) + this.cdt.Text.Substring(8, 1).ToString().PadLeft(5) + this.cdt.Text.Substring(9, 1).ToString().PadLeft(5);
            this.cdt.Text = tempStr;
            // Widened to 250 so the padded string fits on one line.
            this.cdt.Width = 250;
            this.cdt.LocationFloat = new DevExpress.Utils.PointFloat(ChequeDtXPosition, ChequeDtYPosition);

        }

        // print the cheque amount.
        private void chequeamt_BeforePrint(object sender, CancelEventArgs e)
        {
            chequeamt.Width = 170;
            chequeamt.LocationFloat = new DevExpress.Utils.PointFloat(ChequeAmtXPosition, ChequeAmtYPosition);
            // The text is already formatted with {0:n2}, so 1234.5 prints as "**1,234.50/-" with
            // the current culture's separators.
            chequeamt.Text = "**" + chequeamt.Text + "/-";
            this.chequeamt.Font = new System.Drawing.Font("Candara", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }

        // print payee's name.        
        private void cheqname_BeforePrint(object sender, CancelEventArgs e)
        {
            cheqname.Width = 415;
            cheqname.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            cheqname.LocationFloat = new DevExpress.Utils.PointFloat(ChequePayeeXPosition, ChequePayeeYPosition);
            // Lower-casing first makes ToTitleCase treat all-caps words too, so "ABC TRADERS"
            // becomes "Abc Traders".
            cheqname.Text = textinfo.ToTitleCase(cheqname.Text.ToLower().ToString());
            this.cheqname.Font = new System.Drawing.Font("Candara", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            
        }

        // print inwords for check amount.
        private void chqamtinwords_BeforePrint(object sender, CancelEventArgs e)
        {
            // The amount comes from the ChequeAmt column rather than the formatted label; when the
            // label text contains "date", the previous row's amount is used.
            if (!this.chequeamt.Text.Contains("date")) 
                AmountInNumbers = Convert.ToDouble(this.GetCurrentColumnValue("ChequeAmt"));
            tempAmountWord = textinfo.ToTitleCase(MyReportExtn.GetNoInWords(AmountInNumbers).ToLower().ToString());
            // Text over 60 characters is cut to 60 with a "*" marker, and chqamtinwords2 prints
            // the rest; for 75 characters that is characters 0–59 here and 60–74 there.
            if (tempAmountWord.Length > 60)
                chqamtinwords.Text = tempAmountWord.Trim().Substring(0, 60).ToString() + "*";
            else
                chqamtinwords.Text = tempAmountWord.Trim();

            chqamtinwords.Width = 480;
            // A fixed height stops long text from growing the label into the fields below it.
            chqamtinwords.CanGrow = false;
            chqamtinwords.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            chqamtinwords.LocationFloat = new DevExpress.Utils.PointFloat(ChequeAmtinWordXPosition, ChequeAmtinWordYPosition);
            this.chqamtinwords.Font = new System.Drawing.Font("Candara", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
           
        }

        // print remaining portion of inwords.If length of inwords less than 60, print nothing here.
        private void chqamtinwords2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Reads the tempAmountWord that chqamtinwords_BeforePrint left, so it prints the tail
            // of the same row's amount only after that handler has run for the row.
            if (tempAmountWord.Length > 60)
                chqamtinwords2.Text = tempAmountWord.Trim().Substring(60, tempAmountWord.Length - 60).ToString();

            else chqamtinwords2.Text = string.Empty;

            chqamtinwords2.Width = 480;
            chqamtinwords2.CanGrow = false;
            chqamtinwords2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            chqamtinwords2.LocationFloat = new DevExpress.Utils.PointFloat(ChequeAmtinWordXPosition1, ChequeAmtinWordYPosition1);
            this.chqamtinwords2.Font = new System.Drawing.Font("Candara", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

            // For three firm codes the CrtlCode column is printed in the CtrlCode label; otherwise
            // that label keeps its designer state.
            if (CurrentUser.FirmNumber == "ATMA" || CurrentUser.FirmNumber == "SDIL" || CurrentUser.FirmNumber == "supraDEV" )
            {
                this.CtrlCode.Visible = true;
                this.CtrlCode.Text = Convert.ToString(this.GetCurrentColumnValue("CrtlCode"));
            }
            // Each detail row, and so each cheque, starts a new page; the first row stays on page
            // one.
            this.DetailBand.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
        }

        /// <summary>
        /// Reads only the last two digits (345 becomes 45, giving "Forty Five "); below 1 it
        /// returns "". Values under 20 come straight from the first table; others join a tens word,
        /// a space and a ones word, so 40 gives "Forty ".
        /// </summary>
        public string GetDigitInWords(int i)
        {
            if (i < 1)
                return "";

            string result = "";

            if (i.ToString().Length > 2)
            {
                i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length - 2, 2));
            }

            string[] hundreds = new string[] { "", "One ", "Two ", "Three ", "Four ", "Five ", "Six ", "Seven ", "Eight ", "Nine ", "Ten ", "Eleven ", "Twelve ", "Thirteen", "Fourteen ", "Fifteen ", "Sixteen ", "Seventeen ", "Eighteen ", "Nineteen " };
            string[] tens = new string[] { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

            if (i < 20)
                result = hundreds[i];
            else
            {
                string t = i.ToString().Substring(0, 1);
                result = tens[Convert.ToInt32(t)];

                string h = i.ToString().Substring(1, 1);
                result = result + " " + hundreds[Convert.ToInt32(h)];
            }
            return result;
        }

        private void Bearer_BeforePrint(object sender, CancelEventArgs e)
        {
            // The bearer text depends on the user's firm code.
            if (CurrentUser.FirmNumber == "ATMA" || CurrentUser.FirmNumber == "SDIL" || CurrentUser.FirmNumber == "supraDEV")
                Bearer.Text = "** COSMOS247 **";
            else
                Bearer.Text = "COSMOS247  **";
            Bearer.Width = 150;
            Bearer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Bearer.LocationFloat = new DevExpress.Utils.PointFloat(ChequeBearerXPosition, ChequeBearerYPosition);
            
            // Keeps the sender label's font family but sets it to 12 pt bold.
            Bearer.Font = new System.Drawing.Font(((XRLabel)sender).Font.Name, 12.0f, FontStyle.Bold);
        
            // Shown only when ChequeBearerPrint is 1.
            if (ChequeBearerPrint == 1)
                Bearer.Visible = true;
            else
                Bearer.Visible = false;

        }

        private void NonNegotiable_BeforePrint(object sender, CancelEventArgs e)
        {
            NonNegotiable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // Moves the "A/C PAYEE ONLY" label to its configured position, which stays visible
            // only when AccountPayablePrint is 1.
            NonNegotiable.LocationFloat = new DevExpress.Utils.PointFloat(AccountPayableXPosition, AccountPayableYPosition);
            NonNegotiable.Borders = (DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom);
            NonNegotiable.BorderWidth = 1;
            if (AccountPayablePrint == 1)
                NonNegotiable.Visible = true;
            else
                NonNegotiable.Visible = false;
        }

        /// <summary>
        /// Wired to the report's AfterPrint event; it runs no code.
        /// </summary>
        private void Rpt_AfterPrint(object sender, EventArgs e)
        {
        }



    }
}
