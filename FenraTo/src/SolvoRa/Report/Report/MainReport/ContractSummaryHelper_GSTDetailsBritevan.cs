/*
 * A DevExpress report whose column captions, field bindings, caption font and alternating row
 * style are set in the constructor from a format code and a colors flag. The code is compared as
 * an exact string: "24,11" and "24,19" get the Format 1 bindings, the Format 2 captions and the
 * receipt-serial bindings; "24,5" and "24,42" get only the Format 2 captions; any other code keeps
 * the designer layout. InitializeComponent must run first because every cell edited here is
 * created there. A text-format handler parses displayed text into a numeric field.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class ContractSummaryHelper_GSTDetailsBritevan : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Overwritten on each call of BTobalDebit_DataBindings with the parsed text, so it holds
        /// the last value parsed, or 0 when parsing failed.
        /// </summary>
        double TotalVoucherValue = 0;
        /// <summary>
        /// Holds the same string as pMCSFormat; the constructor tests either one interchangeably.
        /// </summary>
        string Format = string.Empty;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell69;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        /// <summary>
        /// Applied to even detail rows only when the constructor assigns this style's name to
        /// Detail.EvenStyleName.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle EvenStyle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRRichText xrRichText2;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.XRRichText xrRichText3;
        private DevExpress.XtraReports.UI.XRRichText xrRichText4;
        private DevExpress.XtraReports.UI.XRRichText xrRichText5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Changes made here add to the designer layout from InitializeComponent and are fixed for
        /// the life of the report instance.
        /// </summary>
        public ContractSummaryHelper_GSTDetailsBritevan(string pMCSFormat, string AlternateColors, string FirmNumber = "")
        {
            InitializeComponent();

            Format = pMCSFormat;

            #region  FORMAT 1
            // In Format 1 each data field is bound into two cells, one with a format string and
            // one without, while one caption cell gets a heading and a second caption cell is
            // blanked.
            if (Format == "24,11" || Format == "24,19")
            {
                xrTableCell8.Text = "DATE";
                xrTableCell27.Text = "RECEIPT DATE";
                xrTableCell2.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_invDate", "{0:dd-MM-yyyy}"));
                xrTableCell5.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_invDate"));
                xrTableCell6.Text = "No.";
                xrTableCell30.Text = "";

                xrTableCell3.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_invNumber", "{0:dd-MM-yyyy}"));
                xrTableCell16.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_invNumber"));
                xrTableCell7.Text = "TRANSACTION";
                xrTableCell32.Text = "";

                xrTableCell4.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_DocType", "{0:dd-MM-yyyy}"));
                xrTableCell17.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_DocType"));
                xrTableCell10.Text = "PARTY DETAIL";
                xrTableCell34.Text = "";

                xrTableCell15.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_accName", "{0:dd-MM-yyyy}"));
                xrTableCell18.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_accName"));
                xrTableCell69.Text = "ORDER NO.";
                xrTableCell35.Text = "";

                xrTableCell51.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_orderNumber", "{0:dd-MM-yyyy}"));
                xrTableCell19.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_orderNumber"));
                // Hidden only for the two Format 1 codes; the other formats keep it at its
                // designer visibility.
                xrRichText2.Visible = false;
                xrTableCell90.Text = "BANK DETAIL";
                xrTableCell74.Text = "";

                // Both cells take MCS_BankAccountName under the BANK DETAIL caption, the last
                // column Format 1 rebinds.
                xrTableCell88.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_BankAccountName", "{0:dd-MM-yyyy}"));
                xrTableCell89.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_BankAccountName"));



            }
            #endregion

            #region FORMAT 2
            // Format 2 edits cells Format 1 never touches, so for "24,11" and "24,19", which enter
            // both regions, their order does not change the result.
            if (Format == "24,42" || Format == "24,11" || Format == "24,19" || Format == "24,5")
            {
                xrTableCell48.Text = "S/LOC.";
                xrTableCell21.Text = "SR. PAY.";
                // Shrinks the caption cell xrTableCell1 to 6.75 pt regular Arial for all four
                // codes listed above.
                xrTableCell1.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
            #endregion

            // Case-sensitive exact match: "y", "Yes" or null leave every row in the default style.
            if (AlternateColors == "Y")
            {
                // Must match the Name of the EvenStyle control style, or the reference resolves to
                // no style.
                this.Detail.EvenStyleName = "EvenStyle";
            }

            // Exactly one of the next two calls runs: "24,42" gets FORQTJSOneSetting and every
            // other code, including null, gets FORQTJSSetting.
            if (pMCSFormat != "24,42")
            {
                FORQTJSSetting();
            }
            if (pMCSFormat == "24,42")
            {
                FORQTJSOneSetting();
            }
            // Runs after FORQTJSSetting, so "24,5" for example gets FORQTJSSetting then
            // FORQTJSTwoSetting, while "24,42" never reaches this call.
            if (pMCSFormat == "24,11" || pMCSFormat == "24,19" || pMCSFormat == "24,5")
            {
                FORQTJSTwoSetting(pMCSFormat);
            }

            #region REPLACE INVNO AS 
            // This runs after Format 1 has already bound xrTableCell51 and xrTableCell19 to
            // MCS_orderNumber. The receipt bindings for those two cells are added only when they
            // have no "Text" binding yet, so each cell keeps a single binding for that property.
            if (pMCSFormat == "24,11" || pMCSFormat == "24,19")
            {
                // These two cells are bound to the receipt serial number unconditionally for both
                // formats, unlike the guarded cells below.
                xrTableCell14.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_SrNoofPaymentReceipt", "{0:dd-MM-yyyy}"));
                xrTableCell11.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_SrNoofPaymentReceipt", "{0:dd-MM-yyyy}"));
                if (xrTableCell51.DataBindings["Text"] == null && xrTableCell19.DataBindings["Text"] == null)
                {
                xrTableCell51.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_SrNoofPaymentReceipt", "{0:dd-MM-yyyy}"));
                xrTableCell19.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_SrNoofPaymentReceipt", "{0:dd-MM-yyyy}"));
                }
                // This check sees any bindings the previous block just added, so MCS_ReceiptDate
                // is bound only when the serial-number binding was not.
                if (xrTableCell51.DataBindings["Text"] == null && xrTableCell19.DataBindings["Text"] == null)
                {
                xrTableCell51.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_ReceiptDate", "{0:dd-MM-yyyy}"));
                xrTableCell19.DataBindings.Add(new DevExpress.XtraReports.UI.XRBinding("Text", null, "MCS_ReceiptDate", "{0:dd-MM-yyyy}"));
                }
            }
            #endregion

            // Only "24,11" relabels this label; "24,19" keeps the designer text.
            if (pMCSFormat == "24,11")
            {
                xrLabel2.Text = "TOTAL";
            }
        }

        void FORQTJSSetting()
        {

            #region SUBREPORT SETTING
            #endregion
        }


        void FORQTJSOneSetting()
        {

            #region SUBREPORT SETTING
            #endregion
        }

        void FORQTJSTwoSetting(string Format)
        {

            #region SUBREPORT SETTING
            #endregion
        }


        private void BTobalDebit_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {

        }

        /// <summary>
        /// Called while a value is formatted for display; e.Text is the text about to be shown, and
        /// the handler only reads it into TotalVoucherValue without changing it.
        /// </summary>
        private void BTobalDebit_DataBindings(object sender, DevExpress.XtraReports.UI.TextFormatEventArgs e)
        {
            try
            {


                // TryParse uses the current culture and writes 0 on failure, so under en-US
                // "1,250.50" gives 1250.5 while "abc" or null gives 0.
                bool success = double.TryParse(Convert.ToString(e.Text), out TotalVoucherValue);



            }
            catch (Exception ex)
            {

            }
        }

        private void XrSubreport1_ParametersRequestBeforeShow(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        private void XrSubreport1_ParametersRequestSubmit(object sender, System.EventArgs e)
        {

        }
    }
}
