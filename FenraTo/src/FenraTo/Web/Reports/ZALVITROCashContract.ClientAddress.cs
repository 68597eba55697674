/*
 * Fills the address, PAN and date labels of a DevExpress report from the current data row just
 * before those parts print. Each handler first blanks the labels it owns, then reads columns
 * through GetCurrentColumnValue. For each printed line it picks a column, or the next column down
 * when that one is empty, so blank fields move later text up. Any exception inside a handler's try
 * block is caught, so printing goes on with whatever labels were already set. A separate page
 * handler adds one page index to groupStartPages on each call, using a counter field as the array
 * length.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class ZALVITROCashContract : SolvoRa.Report.ReportBase
    {
        /// <summary>
        /// Picks one of three address sources for the row. If IsCompanyCLient is "1" and the Exc
        /// name, first and second address are all non-empty, the Exc columns are printed as they
        /// are. Otherwise the test on InvsNomName decides: when it is empty the Invs columns are
        /// used, and when it is not the nominee and Client columns are used. In the Invs and
        /// nominee branches, the "PAN -: " prefix ends up on at most one of the fourth label and
        /// ctxtPANNo.
        /// </summary>
        private void ZALVITROCashContract_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                // Blanking first means that any label this row's branch does not set keeps no text
                // it held before. For example, ctxtPANNo is not set when the fourth label is three
                // characters or shorter.
                ctxtClientCodeName.Text = "";
                ctxtClientAddress1.Text = "";
                ctxtClientAddress2.Text = "";
                ctxtClientAddress3.Text = "";
                c4649459b20b3473d4b0a1849bb8b5198.Text = "";
                ctxtPANNo.Text = "";
                // Every value is read with ToString() and no null check. A missing column throws,
                // the empty catch swallows it, and any labels not yet set stay blank because they
                // are cleared first.
                c731c4210cd3bd6e0d1f8625a48d643a2 = GetCurrentColumnValue("BranchCode").ToString().Trim();
                // This ClientCodePan value is the one added after "PAN -: " in the Invs and
                // nominee branches, and it is printed bare in the Exc branch.
                c80e236189d065453da9268f2977ac359 = GetCurrentColumnValue("ClientCodePan").ToString().Trim();
                cdc5885937e36eb9930f42f95321d49dc = GetCurrentColumnValue("IsCompanyCLient").ToString().Trim();
                // Only the exact trimmed text "1" reaches the Exc check. Any other value,
                // including empty, goes to the InvsNomName test in the outer else.
                if (cdc5885937e36eb9930f42f95321d49dc.Trim() == "1")
                {
                    ce743e900400c5b9b6d5b6e19360c754a = GetCurrentColumnValue("ExceTmName").ToString().Trim();
                    addressLine1 = GetCurrentColumnValue("ExcAddress1").ToString().Trim();
                    address2 = GetCurrentColumnValue("ExcAddress2").ToString().Trim();
                    cc00551f6a8fa5ed0f7d6d26406e788e1 = GetCurrentColumnValue("ExcCity").ToString().Trim();
                    c80e236189d065453da9268f2977ac359 = GetCurrentColumnValue("ClientCodePan").ToString().Trim();
                    // The name and both address lines must be non-empty, but the city may be empty
                    // and is still written as the third line.
                    if (ce743e900400c5b9b6d5b6e19360c754a.Trim() != string.Empty & addressLine1.Trim() != string.Empty & address2.Trim() != string.Empty)
                    {
                        // In this branch the fourth label gets the PAN code with no prefix, and
                        // ctxtPANNo stays blank from the clearing above.
                        ctxtClientCodeName.Text = ce743e900400c5b9b6d5b6e19360c754a.Trim();
                        ctxtClientAddress1.Text = addressLine1.Trim();
                        ctxtClientAddress2.Text = address2.Trim();
                        ctxtClientAddress3.Text = cc00551f6a8fa5ed0f7d6d26406e788e1.Trim();
                        c4649459b20b3473d4b0a1849bb8b5198.Text = c80e236189d065453da9268f2977ac359.Trim();
                    }
                    else if (GetCurrentColumnValue("InvsNomName").ToString().Trim() == string.Empty)
                    {
                        // Each line looks only one column ahead. With InvsClient1 "A", InvsClient2
                        // "" and InvsRef1 "B", lines one to three read "A", "B", "B".
                        ctxtClientAddress1.Text = GetCurrentColumnValue("InvsClient1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("InvsClient2").ToString().Trim() : GetCurrentColumnValue("InvsClient1").ToString().Trim();
                        ctxtClientAddress2.Text = GetCurrentColumnValue("InvsClient2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("InvsRef1").ToString().Trim() : GetCurrentColumnValue("InvsClient2").ToString().Trim();
                        // When InvsRef1 is empty, the third line becomes city, pin and state
                        // joined by " - ". For example, "X", "123" and "Y" give "X - 123 - Y".
                        ctxtClientAddress3.Text = GetCurrentColumnValue("InvsRef1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("InvsCity").ToString().Trim() + " - " + GetCurrentColumnValue("InvsPin").ToString().Trim() + " - " + GetCurrentColumnValue("cciState").ToString().Trim() : GetCurrentColumnValue("InvsRef1").ToString().Trim();
                        // If InvsRef1 is empty, address line 3 already took city, pin and state,
                        // so this line shows "PAN -: " plus the client's PAN. Otherwise it shows
                        // city, pin, Add3 and state run together with no separators; only the city
                        // gets a " - " after it.
                        c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("InvsRef1").ToString().Trim() == string.Empty ? "PAN -: " + c80e236189d065453da9268f2977ac359 : (GetCurrentColumnValue("InvsCity").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("InvsCity").ToString().Trim() + " - ") + GetCurrentColumnValue("InvsPin").ToString().Trim() + string.Empty + GetCurrentColumnValue("InvsAdd3").ToString().Trim() + string.Empty + GetCurrentColumnValue("cciState").ToString().Trim();
                        // The Length > 3 check guards the Substring(0, 3) call. If the fourth
                        // label already starts with "PAN", ctxtPANNo is blanked so the PAN appears
                        // once. Otherwise ctxtPANNo carries the prefixed PAN.
                        if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN -: " + c80e236189d065453da9268f2977ac359;
                        // The three parts are always joined with " - ", even when one is empty.
                        // For example, cmName "A", an empty Client1 and ClientCode "7" give "A -
                        // - 7".
                        ctxtClientCodeName.Text = GetCurrentColumnValue("cmName").ToString().Trim() + " - " + GetCurrentColumnValue("Client1").ToString().Trim() + " - " + GetCurrentColumnValue("ClientCode").ToString().Trim();
                    }
                    else
                    {
                        // InvsNomName is known to be non-empty here, so this line always shows it.
                        // Client1 then falls to the second line and Client2 to the third.
                        ctxtClientAddress1.Text = GetCurrentColumnValue("InvsNomName").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Client1").ToString().Trim() : GetCurrentColumnValue("InvsNomName").ToString().Trim();
                        ctxtClientAddress2.Text = GetCurrentColumnValue("Client1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Client2").ToString().Trim() : GetCurrentColumnValue("Client1").ToString().Trim();
                        // This mirrors the Invs version but uses City, Pincode and ccState, and
                        // the fourth line below uses Add3.
                        ctxtClientAddress3.Text = GetCurrentColumnValue("Client2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("City").ToString().Trim() + " - " + GetCurrentColumnValue("Pincode").ToString().Trim() + " - " + GetCurrentColumnValue("ccState").ToString().Trim() : GetCurrentColumnValue("Client2").ToString().Trim();
                        c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("Client2").ToString().Trim() == string.Empty ? "PAN -: " + c80e236189d065453da9268f2977ac359 : (GetCurrentColumnValue("City").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("City").ToString().Trim() + " - ") + GetCurrentColumnValue("Pincode").ToString().Trim() + string.Empty + GetCurrentColumnValue("Add3").ToString().Trim() + string.Empty + GetCurrentColumnValue("ccState").ToString().Trim();
                        // The same PAN rule applies as in the Invs branch: ctxtPANNo is blanked
                        // when the fourth label already begins with "PAN".
                        if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN -: " + c80e236189d065453da9268f2977ac359;
                        ctxtClientCodeName.Text = GetCurrentColumnValue("cmName").ToString().Trim() + " - " + GetCurrentColumnValue("Client1").ToString().Trim() + " - " + GetCurrentColumnValue("ClientCode").ToString().Trim();
                    }
                }
                else
                {
                    // This branch is taken for every IsCompanyCLient value other than "1". It uses
                    // the same InvsNomName split, but sets the name line first.
                    if (GetCurrentColumnValue("InvsNomName").ToString().Trim() == string.Empty)
                    {
                        ctxtClientCodeName.Text = GetCurrentColumnValue("cmName").ToString().Trim() + " - " + GetCurrentColumnValue("Client1").ToString().Trim() + " - " + GetCurrentColumnValue("ClientCode").ToString().Trim();
                        ctxtClientAddress1.Text = GetCurrentColumnValue("InvsClient1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("InvsClient2").ToString().Trim() : GetCurrentColumnValue("InvsClient1").ToString().Trim();
                        ctxtClientAddress2.Text = GetCurrentColumnValue("InvsClient2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("InvsRef1").ToString().Trim() : GetCurrentColumnValue("InvsClient2").ToString().Trim();
                        ctxtClientAddress3.Text = GetCurrentColumnValue("InvsRef1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("InvsCity").ToString().Trim() + " - " + GetCurrentColumnValue("InvsPin").ToString().Trim() + " - " + GetCurrentColumnValue("cciState").ToString().Trim() : GetCurrentColumnValue("InvsRef1").ToString().Trim();
                        c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("InvsRef1").ToString().Trim() == string.Empty ? "PAN -: " + c80e236189d065453da9268f2977ac359 : (GetCurrentColumnValue("InvsCity").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("InvsCity").ToString().Trim() + " - ") + GetCurrentColumnValue("InvsPin").ToString().Trim() + string.Empty + GetCurrentColumnValue("InvsAdd3").ToString().Trim() + string.Empty + GetCurrentColumnValue("cciState").ToString().Trim();
                        // If the fourth label is three characters or shorter, ctxtPANNo keeps the
                        // empty text set at the top.
                        if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN -: " + c80e236189d065453da9268f2977ac359;
                    }
                    else
                    {
                        ctxtClientCodeName.Text = GetCurrentColumnValue("cmName").ToString().Trim() + " - " + GetCurrentColumnValue("Client1").ToString().Trim() + " - " + GetCurrentColumnValue("ClientCode").ToString().Trim();
                        // InvsNomName is non-empty in this branch, so the first line is always the
                        // nominee name.
                        ctxtClientAddress1.Text = GetCurrentColumnValue("InvsNomName").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Client1").ToString().Trim() : GetCurrentColumnValue("InvsNomName").ToString().Trim();
                        ctxtClientAddress2.Text = GetCurrentColumnValue("Client1").ToString().Trim() == string.Empty ? GetCurrentColumnValue("Client2").ToString().Trim() : GetCurrentColumnValue("Client1").ToString().Trim();
                        ctxtClientAddress3.Text = GetCurrentColumnValue("Client2").ToString().Trim() == string.Empty ? GetCurrentColumnValue("City").ToString().Trim() + " - " + GetCurrentColumnValue("Pincode").ToString().Trim() + " - " + GetCurrentColumnValue("ccState").ToString().Trim() : GetCurrentColumnValue("Client2").ToString().Trim();
                        c4649459b20b3473d4b0a1849bb8b5198.Text = GetCurrentColumnValue("Client2").ToString().Trim() == string.Empty ? "PAN -: " + c80e236189d065453da9268f2977ac359 : (GetCurrentColumnValue("City").ToString().Trim() == string.Empty ? "" : GetCurrentColumnValue("City").ToString().Trim() + " - ") + GetCurrentColumnValue("Pincode").ToString().Trim() + string.Empty + GetCurrentColumnValue("Add3").ToString().Trim() + string.Empty + GetCurrentColumnValue("ccState").ToString().Trim();
                        if (c4649459b20b3473d4b0a1849bb8b5198.Text.Length > 3) ctxtPANNo.Text = c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN -: " + c80e236189d065453da9268f2977ac359;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ZALVITROCashContract_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Unlike the client handler, each dealing column is checked for null before ToString. A
        /// missing value therefore becomes an empty string instead of ending the handler early.
        /// </summary>
        private void ZALVITROCashContract_BeforePrint_2(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ctxtDealingAddress1.Text = "";
                ctxtDealingAddress2.Text = "";
                ctxtDealingAddress3.Text = "";
                string ca = GetCurrentColumnValue("CBDealAddress1") != null ? GetCurrentColumnValue("CBDealAddress1").ToString().Trim() : string.Empty;
                string cb = GetCurrentColumnValue("CBDealAddress2") == null ? string.Empty : GetCurrentColumnValue("CBDealAddress2").ToString().Trim();
                string cc = GetCurrentColumnValue("CBDealAddress3") == null ? string.Empty : GetCurrentColumnValue("CBDealAddress3").ToString().Trim();
                // Each line falls back by one column. With CBDealAddress1 "", CBDealAddress2 "X"
                // and CBDealAddress3 "Y", the three lines read "X", "X", "Y".
                ctxtDealingAddress1.Text = ca.ToString().Trim() == string.Empty ? cb.Trim() : ca.Trim();
                ctxtDealingAddress2.Text = cb.ToString().Trim() == string.Empty ? cc.Trim() : cb.Trim();
                // Both outcomes of this test come to the trimmed third column, so an empty value
                // gives an empty line.
                ctxtDealingAddress3.Text = cc.ToString().Trim() == string.Empty ? string.Empty : cc.Trim();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each call adds one slot. The counter is raised, the array is resized to that length and
        /// the new last slot gets e.PageIndex. After three calls on pages 0, 2 and 5,
        /// groupStartPages holds {0, 2, 5}. Array.Resize also creates the array if the field is
        /// still null.
        /// </summary>
        private void ZALVITROCashContract_PrintOnPage_1(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            c2b2d5235ab4520a66332ee9205f71ea7++;
            Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
            groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
            xrLabel8.Text = "";
        }

        private void ZALVITROCashContract_BeforePrint_3(object sender, CancelEventArgs e)
        {
            try
            {
                // The same label text is used on both sides of the dash, so xrLabel22 text "X"
                // gives "X-X".
                dtxtSettlementDate.Text = xrLabel22.Text + "-" + xrLabel22.Text;
            }
            catch (Exception)
            {
            }
        }
    }
}
