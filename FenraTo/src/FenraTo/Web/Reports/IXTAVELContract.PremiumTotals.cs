/*
 * These handlers run as DevExpress report events to tally premium and service-tax figures row by
 * row, reshape label text such as policy numbers, amounts and addresses, and lay out footers and
 * extra pages from those tallies. The detail-row handler feeds shared fields such as RecordCount,
 * OldPremium, NewPremium, the four running totals and DiffProv/DiffProv1, which the footer
 * handlers read later. The page handler records page indices into FrontPageBreak, and GroupFooter1
 * uses them to insert rptLogo pages. Every handler swallows its exceptions, so a failed step
 * leaves controls with whatever text they already held.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

using SolvoRa.Report;

using System.Collections;
using System.Web;
using System.Data.Common;




namespace FenraTo.Web.Reports
{
    public partial class IXTAVELContract : ReportBase
    {
        /// <summary>
        /// Runs once per detail row; RecordCount counts rows so the tax footer can tell a
        /// single-row report apart.
        /// </summary>
        private void xrLabel1_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                RecordCount++;
                // Keeps only the last 9 characters, e.g. a 13-character policy number keeps
                // characters 5 to 13.
                if (((XRControl)lblPolicyNo).Text.Length > 9)
                {
                    ((XRControl)lblPolicyNo).Text = ((XRControl)lblPolicyNo).Text.Substring(((XRControl)lblPolicyNo).Text.Length - 9);
                }
                if (((XRControl)lblEntryType).Text.Trim() == "R")
                {
                    OldPremium += Convert.ToDouble(((XRControl)lblPremiumAmount).Text.ToString().Trim() == string.Empty ? "0" + ((XRControl)lblPremiumAmount).Text : ((XRControl)lblPremiumAmount).Text);
                    ((XRControl)lblSumAssured).Text = "";
                    ((XRControl)lblBasicPremium).Text = "";
                    ((XRControl)lblTaxAmount).Text = "";
                    ((XRControl)lblPremiumAmount).Text = "";
                }
                else if (((XRControl)lblEntryType).Text.Trim() == "P")
                {
                    NewPremium += Convert.ToDouble(((XRControl)lblPremiumAmount).Text.ToString().Trim() == string.Empty ? "0" + ((XRControl)lblPremiumAmount).Text : ((XRControl)lblPremiumAmount).Text);
                    ((XRControl)lblProvSumAssured).Text = "";
                    ((XRControl)lblProvBasicPremium).Text = "";
                    ((XRControl)lblProvTaxAmount).Text = "";
                    ((XRControl)lblProvPremiumAmount).Text = "";
                }

                // These four totals are added after the R/P blanking, so they hold only the
                // amounts still shown on each row.
                TotalServiceTax += Convert.ToDouble(((XRControl)lblServiceTax).Text.ToString().Trim() == string.Empty ? "0" + ((XRControl)lblServiceTax).Text : ((XRControl)lblServiceTax).Text);
                TotalPremium += Convert.ToDouble(((XRControl)lblPremiumAmount).Text.ToString().Trim() == string.Empty ? "0" + ((XRControl)lblPremiumAmount).Text : ((XRControl)lblPremiumAmount).Text);
                TotalProvServiceTax += Convert.ToDouble(((XRControl)lblProvServiceTax).Text.ToString().Trim() == string.Empty ? "0" + ((XRControl)lblProvServiceTax).Text : ((XRControl)lblProvServiceTax).Text);
                TotalProvPremium += Convert.ToDouble(((XRControl)lblProvPremiumAmount).Text.ToString().Trim() == string.Empty ? "0" + ((XRControl)lblProvPremiumAmount).Text : ((XRControl)lblProvPremiumAmount).Text);

                // Absolute differences, e.g. totals of 100 and 120.5 give 20.5 in either order.
                DiffProv = TotalServiceTax > TotalProvServiceTax ? TotalServiceTax - TotalProvServiceTax : TotalProvServiceTax - TotalServiceTax;
                DiffProv1 = TotalPremium > TotalProvPremium ? TotalPremium - TotalProvPremium : TotalProvPremium - TotalPremium;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Keeps the last 7 characters; text shorter than 7 makes Substring throw, and the catch
        /// leaves the label unchanged.
        /// </summary>
        private void xrLabel37_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                ((XRControl)lblShortDesc).Text = ((XRControl)lblShortDesc).Text.Substring(((XRControl)lblShortDesc).Text.Length - 7);
            }
            catch (Exception ex)
            {

            }
        }

        private void xrLabel14_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // The "0" prefix lets a blank label parse as 0; "7.456" becomes 7.46 and prints as
                // "7.46" under the N2 format with the current culture's separators.
                double RoundGrandTotal = Math.Round(Convert.ToDouble("0" + ((XRControl)lblTaxAmount).Text.ToString()), 2);
                ((XRControl)lblTaxAmount).Text = string.Format("{0:N2}", RoundGrandTotal);
            }
            catch (Exception ex)
            {

            }   
        }

        private void xrLabel17_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // Accumulates xrLabel64 across prints, then shows NewPremium plus that tax,
                // OldPremium, and their difference: OldPremium 1000, NewPremium 800 and tax 50
                // give 850, 1000 and 150.
                totalproTax += Convert.ToDouble((((XRControl)xrLabel64).Text.ToString().Trim() == string.Empty) ? "0" + ((XRControl)xrLabel64).Text : ((XRControl)xrLabel64).Text);
                
                ((XRControl)OldBlogi_Total_Taxes).Text = string.Format("{0:N2}", (NewPremium + totalproTax));
                ((XRControl)ProvservicetaxOIDCTax).Text = string.Format("{0:N2}", OldPremium);
                ((XRControl)ProvservicetaxolidTaxServisetax).Text = string.Format("{0:N2}", (OldPremium - (NewPremium + totalproTax)));
            }
            catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// Joins the two trimmed label texts with no separator between them.
        /// </summary>
        private void xrLabel12_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                ((XRControl)xrLabel12).Text = ((XRControl)xrLabel30).Text.Trim() + ((XRControl)xrLabel5).Text.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Reads the current row's column as trimmed text; a null value makes ToString throw, which
        /// the caller's catch absorbs.
        /// </summary>
        private string ColumnText(string columnName)
        {
            return GetCurrentColumnValue(columnName).ToString().Trim();
        }

        private void ctxtClientAddress_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                // ClientPAN is stored first so both address branches can place it.
                ClientPAN = ColumnText("ClientPANNo");
                if (ColumnText("RegAddress1") == string.Empty)
                {
                    ((XRControl)ctxtClientAddress1).Text = ColumnText("Address1") != string.Empty ? ColumnText("Address1") : ColumnText("Address2");
                    ((XRControl)ctxtClientAddress2).Text = ColumnText("Address2") == string.Empty ? ColumnText("Address3") : ColumnText("Address2");
                    ((XRControl)ctxtClientAddress3).Text = ColumnText("Address3") == string.Empty
                        ? ColumnText("City") + ", " + ColumnText("State") + " - " + ColumnText("Country")
                        : ColumnText("Address3");
                    ((XRControl)ctxtClientAddress4).Text = ColumnText("Address3") == string.Empty
                        ? "PAN No : " + ClientPAN
                        : (ColumnText("City") == string.Empty ? "" : ColumnText("City") + ", ") + ColumnText("State") + " " + ColumnText("PinCode") + " " + ColumnText("Country");
                    ((XRControl)ctxtPANNo).Text = ((XRControl)ctxtClientAddress4).Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN No : " + ClientPAN;
                }
                else
                {
                    ((XRControl)ctxtClientAddress1).Text = ColumnText("RegAddress1") == string.Empty ? ColumnText("RegAddress2") : ColumnText("RegAddress1");
                    ((XRControl)ctxtClientAddress2).Text = ColumnText("RegAddress2") == string.Empty ? ColumnText("RegAddress3") : ColumnText("RegAddress2");
                    ((XRControl)ctxtClientAddress3).Text = ColumnText("RegAddress3") == string.Empty
                        ? ColumnText("RegCity") + ", " + ColumnText("RegState") + " - " + ColumnText("RegCountry")
                        : ColumnText("RegAddress3");
                    ((XRControl)ctxtClientAddress4).Text = ColumnText("RegAddress3") == string.Empty
                        ? "PAN No : " + ClientPAN
                        : (ColumnText("RegCity") == string.Empty ? "" : ColumnText("RegCity") + ", ") + ColumnText("RegState") + " " + ColumnText("RegPinCode") + " " + ColumnText("RegCountry");
                    ((XRControl)ctxtPANNo).Text = ((XRControl)ctxtClientAddress4).Text.ToString().Trim().Substring(0, 3) == "PAN" ? "" : "PAN No : " + ClientPAN;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void DistonwardaddprTax_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                ((XRControl)ctxtDealingAddress1).Text = "";
                ((XRControl)ctxtDealingAddress2).Text = "";
                ((XRControl)ctxtDealingAddress3).Text = "";

                // A null column becomes a single space, which trims to empty, so the same fallback
                // as a blank value applies.
                string Add1 = GetCurrentColumnValue("Clientdistonaddress1") == null ? " " : GetCurrentColumnValue("Clientdistonaddress1").ToString().Trim();
                string Add2 = GetCurrentColumnValue("Clientdistonaddress2") == null ? " " : GetCurrentColumnValue("Clientdistonaddress2").ToString().Trim();
                string Add3 = GetCurrentColumnValue("Clientdistonadd3") == null ? " " : GetCurrentColumnValue("Clientdistonadd3").ToString().Trim();

                ((XRControl)ctxtDealingAddress1).Text = Add1.ToString().Trim() == string.Empty ? Add2.Trim() : Add1.Trim();
                ((XRControl)ctxtDealingAddress2).Text = Add2.ToString().Trim() == string.Empty ? Add3.Trim() : Add2.Trim();
                ((XRControl)ctxtDealingAddress3).Text = Add3.ToString().Trim() == string.Empty ? " " : Add3.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Each time this label prints, the page index is appended to FrontPageBreak, which grows
        /// by one per print, so the array lists those pages in print order.
        /// </summary>
        private void xrLabel26_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            try
            {
                PageCount++;
                Array.Resize(ref FrontPageBreak, PageCount);
                FrontPageBreak[PageCount - 1] = e.PageIndex;

                // Blanked after the page index is recorded.
                xrLabel8.Text = "";

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Inserts rptLogo's first page ahead of recorded page breaks, then appends one at the very
        /// end.
        /// </summary>
        private void GroupFooter1_BeforePrint(object sender, EventArgs e)
        {
            try
            {
                int TotalPage = 0;
                // Entry 0 and the last entry are skipped here. Each earlier insertion pushes later
                // pages down by one, hence the iRcd - 1 offset: breaks {0,3,6,9} insert at 3 and
                // then 6+1=7.
                for (int iRcd = 1; iRcd < FrontPageBreak.Length - 1; iRcd++)
                {
                    TotalPage++;
                    rptLogo.CreateDocument();
                    Pages.Insert(FrontPageBreak[iRcd] + iRcd - 1, rptLogo.Pages.First);
                }
                // Builds the logo document again after the loop, so the Pages.First check below
                // has a page that has not been inserted yet.
                rptLogo.CreateDocument();
                // Handles the last recorded break with an offset of Length - 2; for {0,3,6,9} that
                // is 9+2=11.
                if (FrontPageBreak[FrontPageBreak.Length - 2 + 1] > 0)
                {
                    if (rptLogo.Pages.First != null)
                    {
                        Pages.Insert(FrontPageBreak[FrontPageBreak.Length - 2 + 1] + (FrontPageBreak.Length - 2), rptLogo.Pages.First);
                        rptLogo.CreateDocument();
                    }
                }
                // The document is rendered again so a fresh first page can be appended after all
                // existing pages.
                rptLogo.CreateDocument();
                Pages.Insert(Pages.Count, rptLogo.Pages.First);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Rebuilds the tax summary area on each print, sizing it by how many of the three tax
        /// figures are non-zero.
        /// </summary>
        private void ProvarabicFooter_BeforePrint(object sender, CancelEventArgs e)
        {
            try
            {
                ((XRControl)ProvarabictaxreporsRpt).HeightF = 0;
                // The "<RemovePage>" marker leaves the area at height 0 with its old controls
                // untouched.
                if (((XRControl)xrRichText3).Text.Trim() == "<RemovePage>") return;


                // Clears up to three existing child controls so a reprint does not stack another
                // row on the old ones.
                if (((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).Count == 1)
                {
                    ((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).RemoveAt(0);
                }
                else if (((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).Count == 2)
                {
                    ((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).RemoveAt(0);
                    ((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).RemoveAt(0);
                }
                else if (((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).Count == 3)
                {
                    ((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).RemoveAt(0);
                    ((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).RemoveAt(0);
                    ((CollectionBase)((XRControl)ProvarabictaxreporsRpt).Controls).RemoveAt(0);
                }
                ((XRControl)ProvarabictaxreporsRpt).HeightF = 0;

                // A report with exactly one row shows no summary row; the area stays at height 0.
                if (RecordCount == 1)
                {
                    return;
                }

                // Counts non-zero figures: tax 50, provisional tax 50 and a difference of 0 give a
                // count of 2, so a height of 15.
                int count = 0;
                if (TotalServiceTax != 0) count++;
                if (TotalProvServiceTax != 0) count++;
                if (DiffProv != 0) count++;

                // A count of 0 keeps height 0 but still adds the row built by AddRow.
                if (count == 1 | count == 2)
                    ((XRControl)ProvarabictaxreporsRpt).HeightF = 15;

                else if (count == 3)
                    ((XRControl)ProvarabictaxreporsRpt).HeightF = 40;

                ((XRControl)ProvarabictaxreporsRpt).Controls.Add(AddRow(count, TotalServiceTax, TotalProvServiceTax, DiffProv, TotalPremium, TotalProvPremium, DiffProv1));

            }
            catch (Exception ex)
            {

            }
        }


    }
}
