/*
 * Event handlers and helpers for a DevExpress report that build a detail table at print time, mask
 * phone and email text, and format signed amounts as Dr or Cr. HideControl rebuilds the detail
 * panel through xrTable, which reads rowCount entries from parallel arrays and builds each row
 * with NewTableRow and NewTableCell. FormattingRule1_FormatEventHandler adds each row value into
 * the runningBalance field, and group_total_credit later prints that running sum, so the row
 * handler must run before the group total. Other handlers set label visibility or record the
 * current page index.
 */
#region Using

using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;

#endregion

namespace FenraTo.Web.Reports
{
    public partial class MarginDeclStatusFast_GALVINIA : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Runs as a cancelable print event: it collapses the panel height to zero, empties it,
        /// then adds a newly built table, and any exception is discarded so printing goes on.
        /// </summary>
        private void HideControl(object sender, CancelEventArgs e)
        {

            try
            {

                xrDetailTablePanel.HeightF = 0;

                // Old controls are cleared before the new table is added.
                if (xrDetailTablePanel.Controls.Count > 0)
                {

                    // The loop runs once per existing child and always removes the first one, so
                    // all children are gone before the table is added and the new table ends up
                    // the only child.
                    for (int i = xrDetailTablePanel.Controls.Count - 1; i >= 0; i--)
                    {

                        xrDetailTablePanel.Controls.RemoveAt(0);
                    }
                }
                xrDetailTablePanel.Controls.Add(xrTable());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds one borderless Verdana 6pt cell of fixed width; turning off the StylePriority
        /// flags keeps the cell's own border, padding and alignment over any inherited style.
        /// </summary>
        private XRTableCell NewTableCell(float w, TextAlignment alignment, string text)
        {
            XRTableCell tableCell;
            tableCell = new XRTableCell();
            tableCell.Borders = BorderSide.None;
            tableCell.BorderWidth = 1;
            tableCell.CanGrow = false;
            tableCell.CanShrink = true;
            tableCell.WidthF = w;

            tableCell.StylePriority.UseBorders = false;
            tableCell.StylePriority.UseBorderWidth = false;
            tableCell.StylePriority.UsePadding = false;
            tableCell.StylePriority.UseTextAlignment = false;
            tableCell.TextAlignment = alignment;
            tableCell.Text = text;
            tableCell.Font = new Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            return tableCell;
        }

        /// <summary>
        /// Each row has six cells, the first holding the literal text "SrNo"; widths add up to
        /// 25+42+78+260+242+147 = 794.
        /// </summary>
        private XRTableRow NewTableRow(string Srno, string AppNo, string firstName, string lastName, string MobileNo)
        {
            XRTableRow tableRow;
            tableRow = new XRTableRow();
            tableRow.HeightF = 10;
            tableRow.Cells.Add(this.NewTableCell(25f, TextAlignment.MiddleLeft, "SrNo"));
            int i = (tableRow.Cells.Add(this.NewTableCell(42f, TextAlignment.MiddleLeft, Srno)));
            int j = tableRow.Cells.Add(this.NewTableCell(78f, TextAlignment.MiddleLeft, AppNo));
            int k = tableRow.Cells.Add(this.NewTableCell(260f, TextAlignment.MiddleLeft, firstName));
            tableRow.Cells.Add(this.NewTableCell(242f, TextAlignment.MiddleLeft, lastName));
            tableRow.Cells.Add(this.NewTableCell(147f, TextAlignment.MiddleLeft, MobileNo));

            return tableRow;
        }

        /// <summary>
        /// Reads index 0 to rowCount-1 of five parallel arrays, so each array needs at least
        /// rowCount entries or indexing throws.
        /// </summary>
        private XRTable xrTable()
        {
            XRTable table;
            table = new XRTable();
            // Rows are added between BeginInit and EndInit, and AdjustSize is called before
            // EndInit.
            table.BeginInit();
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                int index = table.Rows.Add(NewTableRow(c1a9a10a479588f1185790cf95e8e624b[rowIndex], cc2969cf025c6f7edee77c900f1525ae6[rowIndex], ced3827955229c63eb2625c137ce6ba73[rowIndex], processCCAmount[rowIndex], c52e8eff6b05713dbcffd0a224fae2a30[rowIndex]));
            }
            table.BeforePrint += this.Table_BeforePrint;
            table.AdjustSize();
            table.EndInit();
            return table;
        }

        private void Table_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the last four characters of the trimmed number and replaces the rest with
        /// asterisks; for example "9876543210" becomes "******3210".
        /// </summary>
        private void MaskPhoneNumber(object sender, CancelEventArgs e)
        {

            if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text))
            {
                var phoneNumber = ctxtMobileNo.Text.Trim();
                var lastFourDigits = (phoneNumber.Length > 4) ? phoneNumber.Substring(phoneNumber.Length - 4, 4) : "";

                if (phoneNumber.Length < 4)
                    ctxtMobileNo.Text = phoneNumber;
                else
                    ctxtMobileNo.Text = new String('*', phoneNumber.Length - 4) + lastFourDigits;
            }
        }
        private void MaskEmailId(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text))
            {
                var emailId = ctxtEmailID.Text.Trim();
                if (emailId.Length > 0)
                {
                    var query = emailId.IndexOf('@') + 1;
                    if (query > 0)
                    {
                        var leftPart = emailId.Substring(0, query - 1);
                        var RightPart = emailId.Substring(query - 1);
                        ctxtEmailID.Text = leftPart.Substring(0, 1) + new string('*', leftPart.Length - 1) + RightPart;
                    }
                }
            }
        }

        /// <summary>
        /// True for odd positions, including negative odd ones since -3 % 2 is -1; for example 3
        /// gives true and 4 gives false.
        /// </summary>
        private static bool ShouldShowWpFooter(int position)
        {
            return position % 2 != 0;
        }
        /// <summary>
        /// Stores the printed page index in currentPageIndex only when that label's text is exactly
        /// "Page Number".
        /// </summary>
        private void ShowPageNo(object sender, PrintOnPageEventArgs e)
        {
            if (c8a1a1b1c553da15180e279086e9ab073.Text == "Page Number")
            {
                this.currentPageIndex = e.PageIndex;
            }
        }


        /// <summary>
        /// Two controls follow the ShowRunDate flag and two follow ShowRunTime.
        /// </summary>
        private void SetrtComapnyLogo()
        {
            this.cfaa233f3ce2db33990e620cafd6dc7cb.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunDate;
            this.c086884d2e01c914e7f0749f5624330cd.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunDate;
            this.cf685f46a373f9b4097633d3abef889a1.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunTime;
            this.c3aa62cef6bb95f04d9421deeb1e33a2f.Visible = c4d0ff5ecbfc7bbf79a3dea8615a014f2.ShowRunTime;
        }


        /// <summary>
        /// A zero total prints blank; a positive one gets " Dr" and any other gets " Cr", formatted
        /// with two decimals.
        /// </summary>
        private void Total_Amount(object sender, CancelEventArgs e)
        {
            if (c65794d6aadb90f0ec9e4a8c3307da7e9 == 0)
            {
                xrBalanceDrCr.Text = "";
            }
            else
            {
                xrBalanceDrCr.Text = c65794d6aadb90f0ec9e4a8c3307da7e9 > 0 ?
                string.Format("{0:,0.00}", c65794d6aadb90f0ec9e4a8c3307da7e9) + " Dr" : string.Format("{0:,0.00}", c65794d6aadb90f0ec9e4a8c3307da7e9) + " Cr";
            }
        }
        private void FormattingRule1_FormatEventHandler(object sender, CancelEventArgs e)
        {
            try
            {
                // Blank text becomes "0", so an empty cell counts as zero instead of failing the
                // conversion.
                cb96c880b2fa8269d25b6d95552e177e5 = Convert.ToDouble(c8794298baaefb8f7a63c0240759ec044.Text.ToString().Trim() == "" ?
                    "0" + c8794298baaefb8f7a63c0240759ec044.Text : c8794298baaefb8f7a63c0240759ec044.Text);


                // Each row's value is added to runningBalance before its cell text is replaced, so
                // the sum uses the raw number, not the formatted string.
                runningBalance = runningBalance + cb96c880b2fa8269d25b6d95552e177e5;
                if (cb96c880b2fa8269d25b6d95552e177e5 != 0.0)
                    c8794298baaefb8f7a63c0240759ec044.Text = cb96c880b2fa8269d25b6d95552e177e5 > 0 ?
                   string.Format("{0:,0.00}", cb96c880b2fa8269d25b6d95552e177e5) + " Dr" : string.Format("{0:,0.00}", cb96c880b2fa8269d25b6d95552e177e5) + " Cr";

            }
            catch (Exception) { }
        }
     
        /// <summary>
        /// Prints the runningBalance built up by the row handler, with the same blank, Dr and Cr
        /// rules as Total_Amount.
        /// </summary>
        private void group_total_credit(object sender, CancelEventArgs e)
        {
            if (runningBalance == 0)
            {
                c4a692b9f7146e02002e8ada2f4ac869a.Text = "";
            }
            else
            {
                c4a692b9f7146e02002e8ada2f4ac869a.Text = runningBalance > 0 ?
                string.Format("{0:,0.00}", runningBalance) + " Dr" : string.Format("{0:,0.00}", runningBalance) + " Cr";
            }
        }
    }
}
