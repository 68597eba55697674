/*
 * Print-time handlers for a DevExpress report that fill in, mask and show or hide controls as each
 * band prints. For each client row, the table handler reads the row's columns and builds the name,
 * address and masked PAN text. It then counts that client's rows in five tables of ds and uses the
 * counts to pick which subreports show and where one page break falls. Other handlers mask mobile
 * and email text and turn signed amounts into CR/DR text. The row handler shows xrLabel120 when a
 * row's segment matches strSegmentCode as last set by the table handler, so that shared field
 * links the two.
 */
namespace FenraTo.Web.Reports {
	using System;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.XtraReports.UI;
	using Model;
	using BLL;
	using System.Data;
	using System.Data.SqlClient;
	using DevExpress.XtraReports.Parameters;
	using System.Web;

    public partial class MarginDeclStatusFast_ProdType : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Hides xrLabel120 again; xrTableRow2_BeforePrint turns it back on only for rows whose
        /// segment matches the stored one.
        /// </summary>
        private void xrLabel2_BeforePrint(object sender, CancelEventArgs e)
        {
            this.xrLabel120.Visible = false;
        }

        private void xrTable5_BeforePrint(object sender, CancelEventArgs e)
        {
            // Any exception in this block is swallowed, so a missing or null column ends the
            // handler with controls left as set up to that point.
            try
            {
                strClientCode = GetCurrentColumnValue("ClientCode").ToString();
                strSegmentCode = GetCurrentColumnValue("SegmentCode").ToString();
                strSegmentName = GetCurrentColumnValue("SegmentName").ToString();
                strClientName1 = GetCurrentColumnValue("ClientName1").ToString();
                strPANNo = GetCurrentColumnValue("PANNo").ToString().Trim();

                // The header text is rewritten only when code, segment code or name has text,
                // giving for example "C01 - Name ( S1 - Cash".
                if (!string.IsNullOrWhiteSpace(strClientCode + strSegmentCode + strClientName1))
                {
                    ctxtClientCodeName.Text = strClientCode.Trim() + (string.IsNullOrWhiteSpace(strClientCode) ? "" : " - ") + strClientName1.Trim() + " ( " + strSegmentCode.Trim() + " - " + strSegmentName.Trim();
                }

                // The first two and last two characters are kept and the rest starred:
                // "ABCDE1234F" (10 chars) becomes "AB" + six stars + "4F"; a 4-character value
                // comes out unchanged.
                if (!string.IsNullOrWhiteSpace(strPANNo) && strPANNo.Length >= 4)
                {
                    strPANNo = strPANNo.Substring(0, 2) + new string('*', strPANNo.Length - 4) + strPANNo.Substring(strPANNo.Length - 2, 2);
                }

                // A blank AccountOpen selects the ClientJuri, ClientAdd1..3 and ClientPin columns;
                // otherwise the ClientAddOpen and ...Now columns are used.
                if (GetCurrentColumnValue("AccountOpen").ToString().Trim() == string.Empty)
                {
                    this.ctxtClientJurisdiction.Text = GetCurrentColumnValue("ClientJuri").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientJuriQuery").ToString().Trim() : GetCurrentColumnValue("ClientJuri").ToString().Trim();

                    //Client Address
                    this.ctxtClientAddress2.Text = GetCurrentColumnValue("ClientJuriQuery").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAdd1").ToString().Trim() : GetCurrentColumnValue("ClientJuriQuery").ToString().Trim();
                    // With ClientAdd1 blank, Add2, Add3 and the pin are joined with single spaces;
                    // otherwise this line is just ClientAdd1.
                    this.ctxtClientAddress3.Text = GetCurrentColumnValue("ClientAdd1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAdd2").ToString().Trim() + " " + GetCurrentColumnValue("ClientAdd3").ToString().Trim() + " " + GetCurrentColumnValue("ClientPin").ToString().Trim() : GetCurrentColumnValue("ClientAdd1").ToString().Trim();
                    // With ClientAdd1 blank this line holds only the masked PAN; otherwise it is
                    // Add2 plus a space (only if Add2 has text), Add3, board and pin, for example
                    // "Flat 2 Main Rd, BoardX, 400001".
                    this.ctxtClientAddress4.Text = GetCurrentColumnValue("ClientAdd1").ToString().Trim() == string.Empty ? "PAN : " + strPANNo : (GetCurrentColumnValue("ClientAdd2").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("ClientAdd2").ToString().Trim() + " ") + GetCurrentColumnValue("ClientAdd3").ToString().Trim() + ", " + GetCurrentColumnValue("JurisdicationBoard").ToString().Trim() + ", " + GetCurrentColumnValue("ClientPin").ToString().Trim();
                    this.ctxtJurrisationBoardPanNo.Text = this.ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == " , " ? "" : "PAN : " + strPANNo;
                }
                else
                {
                    // In this branch AccountOpen is non-blank, so it is the value the jurisdiction
                    // label shows.
                    this.ctxtClientJurisdiction.Text = GetCurrentColumnValue("AccountOpen").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAddOpen").ToString().Trim() : GetCurrentColumnValue("AccountOpen").ToString().Trim();

                    //Client Address
                    this.ctxtClientAddress2.Text = GetCurrentColumnValue("ClientAddOpen").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAdd1Now").ToString().Trim() : GetCurrentColumnValue("ClientAddOpen").ToString().Trim();
                    this.ctxtClientAddress3.Text = GetCurrentColumnValue("ClientAdd1Now").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ClientAdd2Now").ToString().Trim() + " " + GetCurrentColumnValue("ClientAdd3Now").ToString().Trim() + " " + GetCurrentColumnValue("ClientPinNow").ToString().Trim() : GetCurrentColumnValue("ClientAdd1Now").ToString().Trim();
                    this.ctxtClientAddress4.Text = GetCurrentColumnValue("ClientAdd1Now").ToString().Trim() == string.Empty ? "PAN : " + strPANNo : (GetCurrentColumnValue("ClientAdd2Now").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("ClientAdd2Now").ToString().Trim() + " ") + GetCurrentColumnValue("ClientAdd3Now").ToString().Trim() + ", " + GetCurrentColumnValue("JurisdicationBoard").ToString().Trim() + ", " + GetCurrentColumnValue("ClientPinNow").ToString().Trim();
                    this.ctxtJurrisationBoardPanNo.Text = this.ctxtClientAddress4.Text.ToString().Trim().Substring(0, 3) == " , " ? "" : "PAN : " + strPANNo;
                }

                string[] Addendum_1 = new string[7];


                // Quotes in the code are doubled so the value stays one string literal in the
                // DataTable filter expression; Table1 to Table5 are each filtered the same way.
                DataRow[] rows1 = ds.Tables["Table1"].Select("ClientCode = '" + strClientCode.Replace("'", "''") + "' ");
                DataRow[] rows2 = ds.Tables["Table2"].Select("ClientCode = '" + strClientCode.Replace("'", "''") + "' ");
                DataRow[] rows3 = ds.Tables["Table3"].Select("ClientCode = '" + strClientCode.Replace("'", "''") + "' ");
                DataRow[] rows4 = ds.Tables["Table4"].Select("ClientCode = '" + strClientCode.Replace("'", "''") + "' ");
                DataRow[] rows5 = ds.Tables["Table5"].Select("ClientCode = '" + strClientCode.Replace("'", "''") + "' ");

                Addendum_1[0] = rows1.Length.ToString().Trim();
                Addendum_1[1] = rows2.Length.ToString().Trim();
                Addendum_1[2] = rows3.Length.ToString().Trim();
                Addendum_1[3] = rows4.Length.ToString().Trim();
                Addendum_1[4] = rows5.Length.ToString().Trim();

                // numeric ends as the highest table index with matching rows, or 0 when none
                // match; for example, rows only in Table2 and Table4 give 3.
                int numeric = 0;
                for (int i = 0; i <= 4; i++)
                {
                    if (Convert.ToInt32(Addendum_1[i]) > 0)
                    {
                        numeric = i;
                    }
                }

                // For the AllParty filter, subreport visibility and page breaks are left as they
                // were.
                if (Parameters["FilterType"].Value.ToString().Trim() != "AllParty")
                {
                    xrSubreport13.Visible = rows1.Length == 0 ? false : true;
                    xrSubreport5.Visible = rows2.Length == 0 ? false : true;
                    xrSubreport9.Visible = rows3.Length == 0 ? false : true;
                    xrSubreport12.Visible = rows4.Length == 0 ? false : true;
                    xrSubreport14.Visible = rows5.Length == 0 ? false : true;

                    // All five breaks are cleared first so that only the one chosen by numeric
                    // applies to this client.
                    pageBreakPart2.PageBreak = PageBreak.None;
                    pageBreakPart3.PageBreak = PageBreak.None;
                    pageBreakPart4.PageBreak = PageBreak.None;
                    pageBreakPart5.PageBreak = PageBreak.None;
                    pageBreakPart6.PageBreak = PageBreak.None;

                    xrLabel9.Visible = false;
                    xrLabel87.Visible = false;
                    xrLabel55a.Visible = false;

                    switch (numeric)
                    {
                        // Case 0 also covers a client with no rows in any of the five tables,
                        // which still breaks after part 2.
                        case 0:
                            pageBreakPart2.PageBreak = PageBreak.AfterBand;
                            break;
                        case 1:
                            pageBreakPart3.PageBreak = PageBreak.AfterBand;
                            break;
                        case 2:
                            pageBreakPart4.PageBreak = PageBreak.AfterBand;
                            break;
                        case 3:
                            // xrRichText1 is shown when Table4 or Table5 is the last table with
                            // rows; it is not hidden in the other cases.
                            xrRichText1.Visible = true;
                            pageBreakPart5.PageBreak = PageBreak.AfterBand;
                            break;
                        case 4:
                            xrRichText1.Visible = true;
                            pageBreakPart6.PageBreak = PageBreak.AfterBand;

                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stars every character but the last four, so "9876543210" prints as "******3210"; values
        /// shorter than four characters stay as they are.
        /// </summary>
        private void ctxtMobileNo_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.ctxtMobileNo.Text))
            {
                string strMobile = this.ctxtMobileNo.Text.Trim();
                // The test is strictly greater than four, so a value of exactly four characters
                // gets an empty tail and prints as "****".
                string strLast4Char = strMobile.Length > 4 ? strMobile.Substring(strMobile.Length - 4, 4) : "";

                if (strMobile.Length < 4)
                    this.ctxtMobileNo.Text = strMobile;
                else
                    this.ctxtMobileNo.Text = new string('*', strMobile.Length - 4) + strLast4Char;
            }
        }

        private void ctxtEmailID_BeforePrint(object sender, CancelEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(this.ctxtEmailID.Text))
            {
                string strEmail = this.ctxtEmailID.Text.Trim();
                if (strEmail.Length > 0)
                {
                    // atsymbol is the one-based position of the first '@'; 0 means there is none,
                    // and the text is left unchanged.
                    int atsymbol = strEmail.IndexOf("@") + 1;
                    if (atsymbol > 0)
                    {
                        string strEmailPass = strEmail.Substring(0, atsymbol - 1);
                        string strEmailText = strEmail.Substring(atsymbol - 1);
                        this.ctxtEmailID.Text = strEmailPass.Substring(0, 1) + new string('*', strEmailPass.Length - 1) + strEmailText;
                    }
                }
            }
        }

        private static bool IsOdd(int value)
        {
            // A negative odd value gives a remainder of -1, which is still non-zero, so it also
            // counts as odd.
            return value % 2 != 0;
        }

        private void xrTableRow2_BeforePrint(object sender, CancelEventArgs e)
        {
            // When SegmentCode is null, the previous row's currentSegmentCode is kept for the
            // comparison below.
            if (GetCurrentColumnValue("SegmentCode") != null)
                currentSegmentCode = GetCurrentColumnValue("SegmentCode").ToString();

            if (currentSegmentCode == strSegmentCode)
            {
                // partSequenceNo counts consecutive matching rows and goes back to 0 on the first
                // row whose segment differs.
                partSequenceNo++;

                if (partSequenceNo >= 1)
                    this.xrLabel120.Visible = true;
            }
            else
            {
                this.xrLabel120.Visible = false;
                partSequenceNo = 0;
            }
        }

        /// <summary>
        /// Each option drives a pair of labels, run date and run time, so both labels of a pair
        /// appear or hide together.
        /// </summary>
        private void SetParameterVisibility()
        {
            xrLabel179.Visible = xrLabel133.Visible = Options.ShowRunDate;
            xrLabel46.Visible = xrLabel180.Visible = Options.ShowRunTime;

        }

        private void xrPictureBox1_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        private void xrPictureBox2_BeforePrint(object sender, CancelEventArgs e)
        {
            // Formats xrLabel208, not a picture: blank text parses as zero, zero prints as empty,
            // and the sign becomes a suffix, so -150.5 prints as "150.5 CR" and 150.5 as "150.5
            // DR".
            double value = Convert.ToDouble(string.IsNullOrWhiteSpace(this.xrLabel208.Text) ? "0" + this.xrLabel208.Text : this.xrLabel208.Text);
            
            if (value == 0)
                this.xrLabel208.Text = "";
            else
                this.xrLabel208.Text = value < 0 ? Math.Abs(value).ToString() + " CR" : value.ToString() + " DR";
        }

        /// <summary>
        /// Same CR/DR rule as xrLabel208, applied to this label's own text.
        /// </summary>
        private void xrLabel209_BeforePrint(object sender, CancelEventArgs e)
        {
            double l1c1value = Convert.ToDouble(string.IsNullOrWhiteSpace(this.xrLabel209.Text) ? "0" + this.xrLabel209.Text : this.xrLabel209.Text);
            
            if (l1c1value == 0)
                this.xrLabel209.Text = "";
            else
                this.xrLabel209.Text = l1c1value < 0 ? Math.Abs(l1c1value).ToString() + " CR" : l1c1value.ToString() + " DR";
        }

        /// <summary>
        /// Same CR/DR rule, applied to xrLabel210's text; zero or blank text leaves the label
        /// empty.
        /// </summary>
        private void xrLabel210_BeforePrint(object sender, CancelEventArgs e)
        {
            double l1c2value = Convert.ToDouble(string.IsNullOrWhiteSpace(this.xrLabel210.Text) ? "0" + this.xrLabel210.Text : this.xrLabel210.Text);
            
            if (l1c2value == 0)
                this.xrLabel210.Text = "";
            else
                this.xrLabel210.Text = l1c2value < 0 ? Math.Abs(l1c2value).ToString() + " CR" : l1c2value.ToString() + " DR";
        }

        /// <summary>
        /// Same CR/DR rule, applied to xrLabel211's text; negative values print as their absolute
        /// value with " CR".
        /// </summary>
        private void xrLabel211_BeforePrint(object sender, CancelEventArgs e)
        {
            double l1c3value = Convert.ToDouble(string.IsNullOrWhiteSpace(this.xrLabel211.Text) ? "0" + this.xrLabel211.Text : this.xrLabel211.Text);
            
            if (l1c3value == 0)
                this.xrLabel211.Text = "";
            else
                this.xrLabel211.Text = l1c3value < 0 ? Math.Abs(l1c3value).ToString() + " CR" : l1c3value.ToString() + " DR";
        }
    }
}
