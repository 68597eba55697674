/*
 * Fills and formats the cells of a contract note report through handlers that the report engine
 * calls as bands, cells and the page header print. Row handlers add gross brokerage amounts into
 * class-level totals, split by a Y/N flag. One handler zeroes those totals and another prints them
 * as charges, brokerage and their difference. Address handlers build the client and dealing
 * address cells from the current data row, moving up the next column when one is blank. The
 * page-header handler records the index of each page it prints on, and xrLabel3_BeforePrint uses
 * those indexes to insert subreport pages into the report. Most handlers wrap their work in an
 * empty catch, so a failing step skips the rest of that handler but keeps its earlier assignments.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using DevExpress.XtraPrinting;
using System.Linq;

namespace FenraTo.Web.Reports
{
    public partial class MCXCashContract : ReportBase
    {
        /// <summary>
        /// Zeroes the three totals, so what XRTable23_BeforePrint prints covers only the rows added
        /// by XRTable1_BeforePrint since the last reset.
        /// </summary>
        private void XRTable2_BeforePrint(object sender, CancelEventArgs e)
        {
            totOriginalBrokerage = 0;
            totOriginalBrokerage1 = 0;
            totOriginalBrokerage2 = 0;
        }

        private void XRTable1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                lblrepcount++;
                // Only the last 10 characters are kept. A shorter text is left as it is and the
                // rest of the handler still runs.
                lblSegmentation.Text = lblSegmentation.Text.Length > 10 ? lblSegmentation.Text.Substring(lblSegmentation.Text.Length - 10) : lblSegmentation.Text;
                lblSegmentation1.Text = lblSegmentation1.Text.Length > 10 ? lblSegmentation1.Text.Substring(lblSegmentation1.Text.Length - 10) : lblSegmentation1.Text;
                // The flag chooses which total receives the gross brokerage: Y feeds
                // totOriginalBrokerage1 and N feeds totOriginalBrokerage. Any other value,
                // including a blank, adds nothing.
                if (lblQty.Text.Trim() == "Y")
                {
                    // Blank text becomes "0" + text, so "" or "  " parses as 0. Non-numeric text
                    // throws, and the catch then skips the remaining lines, so this row's amount
                    // may not reach the total.
                    dRate = Convert.ToDouble(this.txtRate.Text.ToString().Trim() == string.Empty ? "0" + this.txtRate.Text : this.txtRate.Text);
                    dGrossBrokerage = Convert.ToDouble(this.txtGrossBrokerage1.Text.ToString().Trim() == string.Empty ? "0" + this.txtGrossBrokerage1.Text : this.txtGrossBrokerage1.Text);
                    totOriginalBrokerage1 += Convert.ToDouble(this.txtGrossBrokerage1.Text.ToString().Trim() == string.Empty ? "0" + this.txtGrossBrokerage1.Text : this.txtGrossBrokerage1.Text);

                    // In this branch dBrokerage and dContractQty read the same cells as dRate and
                    // dGrossBrokerage. In the N branch they come from txtRate1 and
                    // txtGrossBrokerage2 instead.
                    dBrokerage = Convert.ToDouble(this.txtRate.Text.ToString().Trim() == string.Empty ? "0" + this.txtRate.Text : this.txtRate.Text);
                    dContractQty = Convert.ToDouble(this.txtGrossBrokerage1.Text.ToString().Trim() == string.Empty ? "0" + this.txtGrossBrokerage1.Text : this.txtGrossBrokerage1.Text);

                }
                else if (lblQty.Text.Trim() == "N")
                {
                    dFTT = Convert.ToDouble(this.txtGST.Text.ToString().Trim() == string.Empty ? "0" + this.txtGST.Text : this.txtGST.Text);
                    dContractPrice = Convert.ToDouble(this.txtGrossBrokerage1.Text.ToString().Trim() == string.Empty ? "0" + this.txtGrossBrokerage1.Text : this.txtGrossBrokerage1.Text);
                    totOriginalBrokerage += Convert.ToDouble(this.txtGrossBrokerage1.Text.ToString().Trim() == string.Empty ? "0" + this.txtGrossBrokerage1.Text : this.txtGrossBrokerage1.Text);

                    dBrokerage = Convert.ToDouble(this.txtRate1.Text.ToString().Trim() == string.Empty ? "0" + this.txtRate1.Text : this.txtRate1.Text);
                    dContractQty = Convert.ToDouble(this.txtGrossBrokerage2.Text.ToString().Trim() == string.Empty ? "0" + this.txtGrossBrokerage2.Text : this.txtGrossBrokerage2.Text);
                }
            }
            catch (Exception exe)
            { }
        }


        private void XRLabel4_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Keeps the last 7 characters. A text shorter than 7 makes Substring throw, and
                // the catch leaves the label unchanged. lblqty is a separate field from lblQty
                // because names are case-sensitive.
                lblqty.Text = lblqty.Text.Substring(lblqty.Text.Length - 7);
            }
            catch (Exception exe)
            { }
        }

        private void XRTableCell37_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The "0" prefix lets blank text parse as 0. For example "1234.567" becomes
                // "01234.567", rounds to 1234.57 and prints as "1,234.57". Zero prints as ".00"
                // because the # digits are optional. Text starting with a minus sign becomes
                // "0-…", which fails to parse, so the cell keeps its text.
                double dqty = Math.Round(Convert.ToDouble(("0") + this.txtGST.Text.ToString()), 2);
                txtGST.Text = string.Format("{0:#,#.00}", dqty);
            }
            catch (Exception exe)
            { }
        }



        private void XRTable23_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // For example, with totOriginalBrokerage1 = 500, totOriginalBrokerage = 300 and
                // totOriginalBrokerage2 = 0, the cells show 300.00 for charges, 500.00 for
                // brokerage and 200.00 for tax.
                this.txttotcharges.Text = string.Format("{0:#,#.00}", totOriginalBrokerage + totOriginalBrokerage2);
                this.txtBrokerage.Text = string.Format("{0:#,#.00}", totOriginalBrokerage1);
                this.txtTax.Text = string.Format("{0:#,#.00}", totOriginalBrokerage1 - (totOriginalBrokerage + totOriginalBrokerage2));
            }
            catch (Exception exe)
            { }
        }

        private void XRTable3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                string strRefNo = string.Empty, strComp = string.Empty, strCRegNo = string.Empty;

                // The parts are joined with no separator. For example, ref "A1", an empty reg
                // value and compliance text "C" give "RefNo: A1C".
                if (strRefNumbersvalue != string.Empty)
                {
                    strRefNo = "RefNo: " + strRefNumbersvalue;
                }

                if (strCRegNovalue != string.Empty)
                {
                    strCRegNo = "Reg No: " + strCRegNovalue;
                }

                if (strcomplincePC != string.Empty)
                {
                    strComp = strcomplincePC;
                }

                this.ctxtComplianceOfficer.Text = strRefNo + strCRegNo + strComp;
            }
            catch (Exception exe)
            { }
        }

        private void XRTableCell3_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The CRLF pairs split the cell text into three lines.
                this.ctxtMember.Text = "Higher of Exchange/Brokerage Rates Applies in this Contract Note" + "\r\n" + strMember + "\r\n" + "Contract Note for " + strMemberName;

            }
            catch (Exception exe)
            { }
        }

        private void cellClientAdd_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The two trimmed texts are joined with no space between them.
                this.xrLabel18.Text = this.xrLabel30.Text.Trim() + this.xrLabel16.Text.Trim();
            }
            catch (Exception exe)
            { }
        }

        private void DSReport1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // A DBNull value reads as an empty string through ToString. A null value throws,
                // and the catch leaves the remaining address cells as they were.
                strCID = GetCurrentColumnValue("CLIENTID").ToString().Trim();
                // A blank ASSA selects the ADD1–3, CITY, STATE, PINCODE and COUNTRY columns.
                // Otherwise the ASSA and …1 columns fill the same cells in the same way.
                if (GetCurrentColumnValue("ASSA").ToString().Trim() == string.Empty)
                {
                    // Each cell takes the next column when its own is blank. With ADD1 empty and
                    // ADD2 "X", the first and second address cells both show X.
                    ctxtClientAddress1.Text = GetCurrentColumnValue("ADD1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ADD2").ToString().Trim() : GetCurrentColumnValue("ADD1").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("ADD2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ADD3").ToString().Trim() : GetCurrentColumnValue("ADD2").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("ADD3").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CITY").ToString().Trim() + "" + GetCurrentColumnValue("STATE").ToString().Trim() + "" + GetCurrentColumnValue("COUNTRY").ToString().Trim() : GetCurrentColumnValue("ADD3").ToString().Trim();
                    // When ADD3 is blank, the third cell runs city, state and country together,
                    // and this cell shows "Pin Code: " plus the client id. Otherwise it holds city
                    // and state, then pin code and country, each of those two set off by two
                    // spaces.
                    cellPinCode.Text = GetCurrentColumnValue("ADD3").ToString().Trim() == string.Empty ? "Pin Code: " + strCID : ((GetCurrentColumnValue("CITY").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CITY").ToString().Trim() + "") + GetCurrentColumnValue("STATE").ToString().Trim() + "  " + GetCurrentColumnValue("PINCODE").ToString().Trim() + "  " + GetCurrentColumnValue("COUNTRY").ToString().Trim());
                    // A text starting with "for" blanks the UCC cell. A pin-code text shorter than
                    // three characters makes Substring throw, leaving the UCC cell unchanged.
                    ctxtPANNo.Text = cellPinCode.Text.ToString().Trim().Substring(0, 3) == "for" ? "" : "UCC: " + strCID;
                }
                else
                {
                    ctxtClientAddress1.Text = GetCurrentColumnValue("ASSA").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ASSA1").ToString().Trim() : GetCurrentColumnValue("ASSA").ToString().Trim();
                    ctxtClientAddress2.Text = GetCurrentColumnValue("ASSA1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("ASSA2").ToString().Trim() : GetCurrentColumnValue("ASSA1").ToString().Trim();
                    ctxtClientAddress3.Text = GetCurrentColumnValue("ASSA2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("CITY1").ToString().Trim() + "" + GetCurrentColumnValue("STATE1").ToString().Trim() + "" + GetCurrentColumnValue("COUNTRY1").ToString().Trim() : GetCurrentColumnValue("ASSA2").ToString().Trim();
                    cellPinCode.Text = GetCurrentColumnValue("ASSA2").ToString().Trim() == string.Empty ? "Pin Code: " + strCID : ((GetCurrentColumnValue("CITY1").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("CITY1").ToString().Trim() + "") + GetCurrentColumnValue("STATE1").ToString().Trim() + "  " + GetCurrentColumnValue("PINCODE1").ToString().Trim() + "  " + GetCurrentColumnValue("COUNTRY1").ToString().Trim());
                    ctxtPANNo.Text = cellPinCode.Text.ToString().Trim().Substring(0, 3) == "for" ? "" : "UCC: " + strCID;
                }

            }
            catch (Exception exe)
            { }
        }

        private void DSReport1_BeforePrint1(object sender, CancelEventArgs e)
        {

        }
        private void DSReport1_BeforePrint2(object sender, CancelEventArgs e)
        {
            try
            {
                // Cleared first, so if a read below throws, these cells show nothing instead of
                // the previous row's address.
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";
                // A null column becomes an empty string before trimming, so a missing value does
                // not stop the handler.
                string cPAddress1 = (GetCurrentColumnValue("PADD1") == null ? "" : Convert.ToString(GetCurrentColumnValue("PADD1")).Trim());
                string cPAddress2 = (GetCurrentColumnValue("PADD2") == null ? "" : Convert.ToString(GetCurrentColumnValue("PADD2")).Trim());
                string cPAddress3 = (GetCurrentColumnValue("PADD3") == null ? "" : Convert.ToString(GetCurrentColumnValue("PADD3")).Trim());
                ctxtDealingAddress1.Text = cPAddress1.ToString().Trim() == string.Empty ? cPAddress2.Trim() : cPAddress1.Trim();
                ctxtDealingAddress2.Text = cPAddress2.ToString().Trim() == string.Empty ? cPAddress3.Trim() : cPAddress2.Trim();
                ctxtDealingAddress3.Text = cPAddress3.ToString().Trim() == string.Empty ? "" : cPAddress3.Trim();

            }
            catch (Exception exe)
            { }
        }

        private void PageHeader_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                // Each header print appends its page index, so PNumber[k] holds the page of the
                // (k+1)-th header. Array.Resize also creates the array when PNumber is null.
                Pcounter++;
                Array.Resize(ref PNumber, Pcounter);
                PNumber[Pcounter - 1] = e.PageIndex;
                xrLabel8.Text = "";

            }
            catch (Exception exe)
            { }
        }

        private void xrLabel3_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                int sCount = 0;
                // The first and last entries are skipped. For each middle entry i, a fresh
                // subreport is built and its first page goes in at PNumber[i] + i - 1, where i - 1
                // counts the pages already inserted ahead of it. With PNumber {0, 2, 5, 7}, pages
                // go in at 2 and 6.
                for (int i = 1; i < PNumber.Length - 1; i++)
                {
                    sCount++;
                    subrep.CreateDocument();
                    this.Pages.Insert(PNumber[i] + i - 1, subrep.Pages.First);
                }
                // With fewer than three entries the loop does nothing, so the subreport is built
                // here for the steps below.
                if (sCount == 0)
                    subrep.CreateDocument();
                // The index is the last entry. If it is above zero, a page goes in at that index
                // plus the Length - 2 pages the loop added, 7 + 2 = 9 in the example. An empty
                // PNumber gives index -1, which throws and ends the handler.
                if (PNumber[(PNumber.Length - 2) + 1] > 0)
                {
                    if (subrep.Pages.First != null)
                    {
                        this.Pages.Insert(PNumber[(PNumber.Length - 2) + 1] + (PNumber.Length - 2), subrep.Pages.First);
                        subrep.CreateDocument();
                    }
                }
                // Rebuilt again so that a fresh first page is appended after the report's last
                // page.
                subrep.CreateDocument();
                this.Pages.Insert(this.Pages.Count, subrep.Pages.First);
            }
            catch (Exception exe)
            { }

        }


    }
}
