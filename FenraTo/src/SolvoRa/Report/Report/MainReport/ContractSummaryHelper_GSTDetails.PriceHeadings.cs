/*
 * Report event handlers that rewrite headings and price labels just before printing, based on the
 * shared currencyCode field. For SGD or GBP, the price handlers write a " Price <total> " caption
 * into one label. For any other currency, they reveal an extra control and write the total into a
 * different label. The group footer handler renames a section title from its current text and a
 * price-type cell. The page handler writes the chargeable amount in words from amountForWords.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport {
    using DevExpress.XtraReports.UI;
    
    
    public partial class ContractSummaryHelper_GSTDetails : DevExpress.XtraReports.UI.XtraReport {
        
        private void xrLabel52_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            // Either branch gives the form "Amount Chargeable : <caee… value> <amountForWords in
            // words> /-".
            if (amountForWords > 0) {
                this.c58430640879c8d2c17a75177ab2590ee.Text = string.Format("Amount Chargeable : {0} {1} /-", caee3a97f832cc82e94c8d8e3d9cefcb4, ExtendedMethods.GetNoInWords(amountForWords));
            } else {
                this.c58430640879c8d2c17a75177ab2590ee.Text = string.Format("Amount Chargeable : {0} {1} /-", caee3a97f832cc82e94c8d8e3d9cefcb4, ExtendedMethods.GetNoInWords(amountForWords));
            }
        }

        
        private void GroupFooter1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            
            // PriceType is the trimmed, upper-cased text of the price-type cell, or "" when that
            // text is blank. So "pyt " becomes "PYT" and matches below.
            string PriceType = (!string.IsNullOrWhiteSpace(this.ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper())) ? this.ccb5c4fe0ed36d27218752feed0ab35af.Text.Trim().ToUpper() : "";
            // Section titles are renamed only for SGD or GBP; other currencies keep the designer
            // text.
            if (currencyCode == "SGD" || currencyCode == "GBP")
            {
                // Titles are compared trimmed and upper-cased, so "Item Details" also matches.
                // None of the four new titles upper-cases to "ITEM DETAILS" or "RENT DETAILS", so
                // a renamed label is left alone on a later print.
                if (this.c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "ITEM DETAILS" && PriceType == "PYT")
                {
                    this.c35a36cd23fa19880170efeb99ebb81d6.Text = "Buying Items";
                }
                else if (this.c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "ITEM DETAILS" && PriceType == "RENTAL")
                {
                    this.c35a36cd23fa19880170efeb99ebb81d6.Text = "Rental Items";
                }
                else if (this.c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "RENT DETAILS" && PriceType == "PYT")
                {
                    this.c35a36cd23fa19880170efeb99ebb81d6.Text = "Additional On Rental";
                }
                else if (this.c35a36cd23fa19880170efeb99ebb81d6.Text.Trim().ToUpper() == "RENT DETAILS" && PriceType == "RENTAL")
                {
                    this.c35a36cd23fa19880170efeb99ebb81d6.Text = "Rental Details";
                }
            }
            
        }
        
        /// <summary>
        /// Reads TotalBuyingPrice from the current data row; AO, IC and RD handlers below repeat
        /// this pattern with their own columns.
        /// </summary>
        private void Header_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if((currencyCode == "SGD" || currencyCode == "GBP")){ 
                this.c6937483495cde0547abab66ca59c30a4.Text = ((currencyCode == "USD") ? "USD" : "") + " Price " + ((System.Convert.ToDouble(this.GetCurrentColumnValue("TotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("TotalBuyingPrice")) + " ");
            } else {
                // The else branch shows a control kept for non-SGD/GBP layouts before filling its
                // own label.
                this.c40266170cc085a72060cc012000330b8.Visible = true;
                // USD gets a prefix with no space, so 1500 becomes "USD1500 ". Other currencies
                // give "1500 ", and a zero total gives "".
                this.c213a07108e8100f1a444eaf0eef908d0.Text = ((currencyCode == "USD") ? "USD" : "") + ((System.Convert.ToDouble(this.GetCurrentColumnValue("TotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("TotalBuyingPrice")) + " ");
            }
        
        }
        
        private void xrTableCell12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if((currencyCode == "SGD" || currencyCode == "GBP")) {
                // The same caption as the header, taken from AOTotalBuyingPrice.
                this.c710254d80f9d4d4ed253bccd57145b39.Text = ((currencyCode == "USD") ? "USD" : "") + " Price " + ((System.Convert.ToDouble(this.GetCurrentColumnValue("AOTotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("AOTotalBuyingPrice")) + " ");    
            }
            else
            {
                // Non-SGD/GBP currencies show this control and fill the AO total label.
                this.c8429e6d595489210b9649562fc87ad6a.Visible = true;
                this.c7be2eb486ff0e1a9f68b73fe18dc53fd.Text = ((currencyCode == "USD") ? "USD" : "") + ((System.Convert.ToDouble(this.GetCurrentColumnValue("AOTotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("AOTotalBuyingPrice")) + " ");
            }
        }
        
        private void xrTableCell21_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if((currencyCode == "SGD" || currencyCode == "GBP")) {
                // The same caption, taken from ICTotalBuyingPrice.
                this.c311d421b9b9dbf0356bd640d7affbdcb.Text = ((currencyCode == "USD") ? "USD" : "") + " Price " + ((System.Convert.ToDouble(this.GetCurrentColumnValue("ICTotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("ICTotalBuyingPrice")) + " ");
            }
            else
            {
                // Non-SGD/GBP currencies show this control and fill the IC total label.
                this.cf8624f5ba56c70af7bd1ee906754fa1f.Visible = true;
                this.cbc852c4d7d950f1364c70af44cc60b35.Text = ((currencyCode == "USD") ? "USD" : "") + ((System.Convert.ToDouble(this.GetCurrentColumnValue("ICTotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("ICTotalBuyingPrice")) + " ");
            }
        }
        
        private void xrTableCell30_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            if((currencyCode == "SGD" || currencyCode == "GBP")) {
                // The same caption, taken from RDTotalBuyingPrice.
                this.c9742623b7e8b45683b6bd5a7f0a76d31.Text = ((currencyCode == "USD") ? "USD" : "") + " Price " + ((System.Convert.ToDouble(this.GetCurrentColumnValue("RDTotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("RDTotalBuyingPrice")) + " ");
            }
            else
            {
                // Non-SGD/GBP currencies show this control and fill the RD total label. A zero RD
                // total leaves the label empty.
                this.c0b9a56a510ac1cc25531abc697b5830c.Visible = true;
                this.c82faacfb8e4a84a1e65d583de6bd3b92.Text = ((currencyCode == "USD") ? "USD" : "") + ((System.Convert.ToDouble(this.GetCurrentColumnValue("RDTotalBuyingPrice")) == 0) ? "" : System.Convert.ToString(this.GetCurrentColumnValue("RDTotalBuyingPrice")) + " ");
            }
        }
    }
    
}

#pragma warning restore 1591
