/*
 * Fills the client name, address and identity labels of a DevExpress contract report from the
 * current data row, and builds formatted table rows for that report. GetClientAddress picks a
 * source for the labels. Corporate rows with a complete registered office use the CMPNAM and
 * CMPREGOFF columns. All other rows use the CLIAD client columns, or the CMPAD columns when CLIAD1
 * is blank. The page-print handler appends each printed page index to groupStartPages through a
 * counter field, and NewMethod1 uses CreateCell1 to build six-cell rows.
 */
using WELVAVEX.DataAccess;
using SolvoRa.Report;
using System;
using System.Web;
using BLL;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using System.ComponentModel;
using System.Drawing;


namespace FenraTo.Web.Reports
{
    public partial class RALRATIX_MutualContract : ReportBase
    {
        /// <summary>
        /// Reads only the current row through GetCurrentColumnValue and writes the label controls
        /// directly, so it must run while the report is positioned on the row being printed.
        /// </summary>
        private void GetClientAddress(object sender, CancelEventArgs e)
        {
            // Any exception, such as ToString on a missing column value, ends the handler at that
            // step and is discarded, so labels already assigned keep their new text and the rest
            // keep their old text.
            try
            {
                    // The client code is stored in a field because every later fallback that
                    // writes "PAN No" appends it.
                    c731c4210cd3bd6e0d1f8625a48d643a2 = GetCurrentColumnValue("CLICOD").ToString().Trim();
                    cdc5885937e36eb9930f42f95321d49dc = GetCurrentColumnValue("TXTPANNO").ToString().Trim();
                    // The TXTPANNO column holds a marker rather than a number here, and only the
                    // exact trimmed value "CORPMUTEQCOM" takes the corporate path.
                    if (cdc5885937e36eb9930f42f95321d49dc.Trim() == "CORPMUTEQCOM") //Corporate Mutual
                    {
                        ce743e900400c5b9b6d5b6e19360c754a = GetCurrentColumnValue("CMPNAM").ToString().Trim();
                        addressLine1 = GetCurrentColumnValue("CMPREGOFF1").ToString().Trim();
                        address2 = GetCurrentColumnValue("CMPREGOFF2").ToString().Trim();
                        cc00551f6a8fa5ed0f7d6d26406e788e1 = GetCurrentColumnValue("CMPREGOFF3").ToString().Trim();
                        c80e236189d065453da9268f2977ac359 = GetCurrentColumnValue("CMPCIN").ToString().Trim();

                        if (ce743e900400c5b9b6d5b6e19360c754a.Trim() != string.Empty && addressLine1.Trim() != string.Empty && address2.Trim() != string.Empty)
                        {
                            ctxtClientCodeName.Text = ce743e900400c5b9b6d5b6e19360c754a.Trim();
                            ctxtClientAddress1.Text = addressLine1.Trim();
                            ctxtClientAddress2.Text = address2.Trim();
                            ctxtClientAddress3.Text = cc00551f6a8fa5ed0f7d6d26406e788e1.Trim();
                            c4649459b20b3473d4b0a1849bb8b5198.Text = c80e236189d065453da9268f2977ac359.Trim();
                            // No PAN line is shown for a corporate mutual whose registered office
                            // is printed.
                            ctxtPANNo.Text = "";
                        }
                        else
                        {
                            // A blank CLIAD1 switches the whole address to the CMPAD columns, even
                            // if CLIAD2 or CLIAD3 hold text.
                            if (GetCurrentColumnValue("CLIAD1").ToString().Trim() == string.Empty)
                            {
                                ctxtClientAddress1.Text = GetCurrentColumnValue("CMPAD1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CMPAD2").ToString().Trim() : GetCurrentColumnValue("CMPAD1").ToString().Trim();
                                ctxtClientAddress2.Text = GetCurrentColumnValue("CMPAD2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CMPAD3").ToString().Trim() : GetCurrentColumnValue("CMPAD2").ToString().Trim();
                                ctxtClientAddress3.Text = GetCurrentColumnValue("CMPAD3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CMPSTA").ToString().Trim() + "," + GetCurrentColumnValue("CMPCTY").ToString().Trim() + "-" + GetCurrentColumnValue("CMPCTRY").ToString().Trim() : GetCurrentColumnValue("CMPAD3").ToString().Trim();
                                // This label gets either "PAN No " plus the client code, when
                                // CMPAD3 is blank, or "state,city pin country", where the state
                                // and its comma are dropped if the state is blank.
                                c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("CMPAD3").ToString().Trim() == string.Empty ? "PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2 : (GetCurrentColumnValue("CMPSTA").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CMPSTA").ToString().Trim() + ",") + GetCurrentColumnValue("CMPCTY").ToString().Trim() + " " + GetCurrentColumnValue("CMPPIN").ToString().Trim() + " " + GetCurrentColumnValue("CMPCTRY").ToString().Trim();
                                // The PAN label is cleared when the previous label already begins
                                // with "PAN", and set otherwise. If that label is 3 characters or
                                // shorter, the PAN label is left as it was.
                                if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2;
                            }
                            else
                            {
                                // This is the same rule as the company branch, applied to the
                                // client's own CLIAD columns.
                                ctxtClientAddress1.Text = GetCurrentColumnValue("CLIAD1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CLIAD2").ToString().Trim() : GetCurrentColumnValue("CLIAD1").ToString().Trim();
                                ctxtClientAddress2.Text = GetCurrentColumnValue("CLIAD2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CLIAD3").ToString().Trim() : GetCurrentColumnValue("CLIAD2").ToString().Trim();
                                ctxtClientAddress3.Text = GetCurrentColumnValue("CLIAD3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CLIADSTA").ToString().Trim() + "," + GetCurrentColumnValue("CLIADCTY").ToString().Trim() + "-" + GetCurrentColumnValue("CLIADCTRY").ToString().Trim() : GetCurrentColumnValue("CLIAD3").ToString().Trim();
                                // The leading space in " PAN No " still matches the "PAN" test
                                // below, because the text is trimmed before Substring.
                                c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("CLIAD3").ToString().Trim() == string.Empty ? " PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2 : (GetCurrentColumnValue("CLIADSTA").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CLIADSTA").ToString().Trim() + ",") + GetCurrentColumnValue("CLIADCTY").ToString().Trim() + " " + GetCurrentColumnValue("CLIADPIN").ToString().Trim() + " " + GetCurrentColumnValue("CLIADCTRY").ToString().Trim();
                                // For example, with CLIAD3 blank the label text is " PAN No " plus
                                // the code, longer than 3, so its trimmed start is "PAN" and the
                                // PAN label is cleared.
                                if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2;
                            }
                        }

                    }
                    else
                    {
                        // Non-corporate rows use the same address fallback as a corporate row with
                        // an incomplete registered office.
                        if (GetCurrentColumnValue("CLIAD1").ToString().Trim() == string.Empty)
                        {
                            ctxtClientAddress1.Text = GetCurrentColumnValue("CMPAD1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CMPAD2").ToString().Trim() : GetCurrentColumnValue("CMPAD1").ToString().Trim();
                            ctxtClientAddress2.Text = GetCurrentColumnValue("CMPAD2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CMPAD3").ToString().Trim() : GetCurrentColumnValue("CMPAD2").ToString().Trim();
                            ctxtClientAddress3.Text = GetCurrentColumnValue("CMPAD3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CMPSTA").ToString().Trim() + "," + GetCurrentColumnValue("CMPCTY").ToString().Trim() + "-" + GetCurrentColumnValue("CMPCTRY").ToString().Trim() : GetCurrentColumnValue("CMPAD3").ToString().Trim();
                            c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("CMPAD3").ToString().Trim() == string.Empty ? "PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2 : (GetCurrentColumnValue("CMPSTA").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CMPSTA").ToString().Trim() + ",") + GetCurrentColumnValue("CMPCTY").ToString().Trim() + " " + GetCurrentColumnValue("CMPPIN").ToString().Trim() + " " + GetCurrentColumnValue("CMPCTRY").ToString().Trim();
                            if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2;
                        }
                        else
                        {
                            ctxtClientAddress1.Text = GetCurrentColumnValue("CLIAD1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CLIAD2").ToString().Trim() : GetCurrentColumnValue("CLIAD1").ToString().Trim();
                            ctxtClientAddress2.Text = GetCurrentColumnValue("CLIAD2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CLIAD3").ToString().Trim() : GetCurrentColumnValue("CLIAD2").ToString().Trim();
                            ctxtClientAddress3.Text = GetCurrentColumnValue("CLIAD3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CLIADSTA").ToString().Trim() + "," + GetCurrentColumnValue("CLIADCTY").ToString().Trim() + "-" + GetCurrentColumnValue("CLIADCTRY").ToString().Trim() : GetCurrentColumnValue("CLIAD3").ToString().Trim();
                            c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("CLIAD3").ToString().Trim() == string.Empty ? " PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2 : (GetCurrentColumnValue("CLIADSTA").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CLIADSTA").ToString().Trim() + ",") + GetCurrentColumnValue("CLIADCTY").ToString().Trim() + " " + GetCurrentColumnValue("CLIADPIN").ToString().Trim() + " " + GetCurrentColumnValue("CLIADCTRY").ToString().Trim();
                            if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN No " + c731c4210cd3bd6e0d1f8625a48d643a2;
                        }
                    }
            }
            catch (Exception ex)
            {

            }
        }

        private void RALRATIX_MutualContract_AfterPrint(object sender, CancelEventArgs e)
        {

        }


        /// <summary>
        /// Runs once per page the report control prints on. Each call grows groupStartPages by one
        /// slot and stores that page's index, so after n calls the array holds n page indices in
        /// print order.
        /// </summary>
        private void RALRATIX_MutualContract_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            c2b2d5235ab4520a66332ee9205f71ea7++;
            // Array.Resize creates the array when groupStartPages is null and copies the old
            // entries when it grows, so the counter must equal the array length before this call.
            Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
            groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
            // xrLabel8 is blanked on every printed page.
            xrLabel8.Text = "";
        }
      
        private void RALRATIX_MutualContract_BeforePrint(object sender, CancelEventArgs e)
        {

        }



        /// <summary>
        /// Builds a borderless cell of fixed width that may shrink but not grow, in 7.2 pt Segoe
        /// UI.
        /// </summary>
        private XRTableCell CreateCell1(float w, TextAlignment align, string text)
        {
            XRTableCell cell = new XRTableCell();
            cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
            cell.BorderWidth = 2;
            cell.CanGrow = false;
            cell.CanShrink = true;
            cell.WidthF = w;

            // Clearing these style-priority flags makes the cell's own borders, border width,
            // padding and alignment override any report style.
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;

            cell.TextAlignment = align;
            cell.Text = text;
            cell.Font = new Font("Segoe UI", 7.2f, FontStyle.Regular, GraphicsUnit.Point, 0);
            return cell;
        }




        /// <summary>
        /// Builds one 15-unit-high row of six cells whose widths are 288, 170, 62, 61, 457 and 101,
        /// a total of 1139. The first cell is empty and the last holds the formatted column1.
        /// </summary>
        private XRTableRow NewMethod1(string text, string column3Text, string column1, string dc, string column2)
        {
            XRTableRow row = new XRTableRow();
            column1 = String.Format("{0:N} ", Convert.ToDouble("" + column1));
            row.HeightF = 15;
            row.Cells.Add(CreateCell1(288f, TextAlignment.MiddleLeft, ""));
            row.Cells.Add(CreateCell1(170f, TextAlignment.MiddleLeft, text));
            // The dc code decides where column3Text lands: "1" puts it in the third cell and "2"
            // in the fourth. Any other value leaves both cells as a single space.
            int cell3 = row.Cells.Add(CreateCell1(62f, TextAlignment.MiddleRight, dc == "1" ? column3Text : " "));
            int cell2 = row.Cells.Add(CreateCell1(61f, TextAlignment.MiddleRight, dc == "2" ? column3Text : " "));
            // column2 is shown in the wide fifth cell only when dc is "2".
            int cell1 = row.Cells.Add(CreateCell1(457f, TextAlignment.MiddleRight, dc == "2" ? column2 : " "));
            int total = row.Cells.Add(CreateCell1(101f, TextAlignment.MiddleRight, column1));
            return row;
        }
    }
}
