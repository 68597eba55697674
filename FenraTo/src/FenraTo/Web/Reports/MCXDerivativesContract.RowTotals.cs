/*
 * Event handlers for a DevExpress report that reformat cell and label text as bands print and keep
 * running buy, sell, settlement and charge sums in fields. The two reset handlers zero the
 * report-wide and per-group sums. Detail_BeforePrint adds each row's amounts, and NetPayableLabel
 * adds charges and prints the group's net, so the sums are right only if each reset fires before
 * the rows it covers. The remaining handlers build header text from fields and from the current
 * data row's columns. Every handler except the two resets swallows any exception, so a control
 * keeps whatever text it had when the failure happened.
 */
namespace FenraTo.Web.Reports {
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.UI;
    using System;
    using System.ComponentModel;
    
    
    public partial class MCXDerivativesContract : SolvoRa.Report.ReportBase {
        
        /// <summary>
        /// Zeroes the row count and every running sum that Detail_BeforePrint adds to, so totals
        /// start fresh each time this fires.
        /// </summary>
        private void ResetTotals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            this.rowCount = 0D;
            this.totalBuyAmount = 0D;
            this.settlementBuyTotal = 0D;
            this.totalSellAmount = 0D;
            this.settlementSellTotal = 0D;
            this.netAmount = 0D;
            this.netSettlementAmount = 0D;
        }
        
        /// <summary>
        /// Zeroes only the per-group sums read by NetPayableLabel; without it, one group's net
        /// payable would include earlier groups' settlement and charges.
        /// </summary>
        private void ResetSettlementTotals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            this.groupSettlementBuyTotal = 0D;
            this.groupSettlementSellTotal = 0D;
            this.groupChargesTotal = 0D;
        }
        
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                // The count is raised before any parsing, so a row whose amounts fail to parse is
                // still counted.
                this.rowCount = (this.rowCount + 1);
                // Keeps only the last 8 characters of the order number. A blank cell prints empty.
                // A value shorter than 8 is kept whole.
                this.orderNoCell.Text = ((this.orderNoCell.Text.Trim() == string.Empty) ? "" : this.orderNoCell.Text.Substring(System.Math.Max(0, (this.orderNoCell.Text.Length - 8))));
                // Uses the same trimming as the order number: "1234567890" starts at index 2 and
                // prints "34567890".
                this.tradeNoCell.Text = ((this.tradeNoCell.Text.Trim() == string.Empty) ? "" : this.tradeNoCell.Text.Substring(System.Math.Max(0, (this.tradeNoCell.Text.Length - 8))));
                // A sell-type row adds its settlement amount to both the report-wide and the group
                // sell sums. It also blanks the buy cell, so that cell adds zero to totalBuyAmount
                // below. Blank text becomes "0" through the prefix, and trailing spaces still
                // parse. Non-numeric text throws, and the rest of this row's sums are skipped.
                if ((this.transactionTypeCell.Text.Trim() == "R-SP-SELL-AXISS")) {
                    this.settlementSellTotal = (this.settlementSellTotal + System.Convert.ToDouble(((this.settlementAmountCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.settlementAmountCell.Text) : this.settlementAmountCell.Text)));
                    this.groupSettlementSellTotal = (this.groupSettlementSellTotal + System.Convert.ToDouble(((this.settlementAmountCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.settlementAmountCell.Text) : this.settlementAmountCell.Text)));
                    this.buyAmountCell.Text = "";
                }
                else {
                    // A buy-type row mirrors the sell branch. Any other transaction type adds
                    // nothing to the settlement sums and leaves both amount cells as they are.
                    if ((this.transactionTypeCell.Text.Trim() == "R-SP-BUY-AXISS")) {
                        this.settlementBuyTotal = (this.settlementBuyTotal + System.Convert.ToDouble(((this.settlementAmountCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.settlementAmountCell.Text) : this.settlementAmountCell.Text)));
                        this.groupSettlementBuyTotal = (this.groupSettlementBuyTotal + System.Convert.ToDouble(((this.settlementAmountCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.settlementAmountCell.Text) : this.settlementAmountCell.Text)));
                        this.sellAmountCell.Text = "";
                    }
                }
                // A blank amount cell counts as zero through the "0" prefix. If a value fails to
                // parse, neither the later sums nor the nets below are updated for this row.
                this.totalBuyAmount = (this.totalBuyAmount + System.Convert.ToDouble(((this.buyAmountCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.buyAmountCell.Text) : this.buyAmountCell.Text)));
                this.totalSellAmount = (this.totalSellAmount + System.Convert.ToDouble(((this.sellAmountCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.sellAmountCell.Text) : this.sellAmountCell.Text)));
                // Both nets are absolute differences, so direction is lost: buys 500 and sells 300
                // give 200, and buys 300 and sells 500 also give 200.
                this.netAmount = ((this.totalBuyAmount > this.totalSellAmount) ? (this.totalBuyAmount - this.totalSellAmount) : (this.totalSellAmount - this.totalBuyAmount));
                this.netSettlementAmount = ((this.settlementBuyTotal > this.settlementSellTotal) ? (this.settlementBuyTotal - this.settlementSellTotal) : (this.settlementSellTotal - this.settlementBuyTotal));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Keeps the last 7 characters. Text shorter than 7 makes Substring throw, and the label
        /// keeps its full text.
        /// </summary>
        private void ContractNoLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                this.contractNoLabel.Text = this.contractNoLabel.Text.Substring((this.contractNoLabel.Text.Length - 7));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Each time this label prints, it adds the current charges cell to the group charges. It
        /// then prints sell settlement minus buy settlement and charges. For example, sells 1000,
        /// buys 400 and charges 25 print "575.00", and 1234.5 would print "1,234.50". A negative
        /// result prints with a leading minus.
        /// </summary>
        private void NetPayableLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                this.groupChargesTotal = (this.groupChargesTotal + System.Convert.ToDouble(((this.chargesCell.Text.ToString().Trim() == string.Empty) ? ("0" + this.chargesCell.Text) : this.chargesCell.Text)));
                this.netPayableLabel.Text = string.Format("{0:#,#0.00}", (this.groupSettlementSellTotal - (this.groupSettlementBuyTotal + this.groupChargesTotal)));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Each part is added only when its field is non-empty. The parts are joined in the order
        /// name, IPV, then Tel.
        /// </summary>
        private void ComplianceOfficer_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                string namePart = string.Empty;
                string phonePart = string.Empty;
                string idPart = string.Empty;
                if ((this.complianceOfficerName != string.Empty)) {
                    namePart = ("Name: " + this.complianceOfficerName);
                }
                if ((this.complianceOfficerId != string.Empty)) {
                    idPart = ("IPV: " + this.complianceOfficerId);
                }
                if ((this.complianceOfficerPhone != string.Empty)) {
                    phonePart = ("  Tel: " + this.complianceOfficerPhone);
                }
                this.ctxtComplianceOfficer.Text = (namePart + (idPart + phonePart));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Both this handler and the next build their text from fields set outside these handlers;
        /// a null field joins in as empty text.
        /// </summary>
        private void SebiRegnNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                this.ctxtSEBIRegnNo.Text = ("Reg. No: " + (this.sebiRegistrationNo + ("   Registered With: " + this.registeredWith)));
            }
            catch (System.Exception ) {
            }
        }
        
        private void ClearingNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                this.ctxtClearingNo.Text = ("Client ID: " + (this.clearingClientId + ("  Trading User ID: " + this.tradingUserId)));
            }
            catch (System.Exception ) {
            }
        }
        
        private void SubTotalLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                // Joins the trimmed text of two other labels with no separator.
                this.xrLabel18.Text = (this.xrLabel30.Text.Trim() + this.xrLabel16.Text.Trim());
            }
            catch (System.Exception ) {
            }
        }
        
        private void ClientAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                // The PAN is read first because both branches use it on their PAN lines. A null
                // column value makes ToString throw, which leaves the address labels unchanged.
                this.panNumber = ((this.GetCurrentColumnValue("PAN_NO")).ToString().Trim());
                // A blank CLI_PARENTCODE selects the client's own address columns; otherwise the
                // CL_/CP-prefixed columns are used.
                if (((this.GetCurrentColumnValue("CLI_PARENTCODE")).ToString().Trim() == string.Empty)) {
                    // When its own column is blank, each line falls back to the column shown by
                    // the next line, so text moves up into the empty slot.
                    this.ctxtClientAddress1.Text = ((((this.GetCurrentColumnValue("ADDRESSDESC")).ToString().Trim() == string.Empty) ? (this.GetCurrentColumnValue("ADDRESS")).ToString().Trim() : (this.GetCurrentColumnValue("ADDRESSDESC")).ToString().Trim()));
                    this.ctxtClientAddress2.Text = (((this.GetCurrentColumnValue("ADDRESS")).ToString().Trim() == string.Empty) ? (this.GetCurrentColumnValue("CITYNAME")).ToString().Trim() : (this.GetCurrentColumnValue("ADDRESS")).ToString().Trim());
                    this.ctxtClientAddress3.Text = (((this.GetCurrentColumnValue("CITYNAME")).ToString().Trim() == string.Empty) ? ((((this.GetCurrentColumnValue("CTRY_NAME")).ToString().Trim() + " - ") + (this.GetCurrentColumnValue("PIN")).ToString().Trim()) + ". ") + (this.GetCurrentColumnValue("STATENAME")).ToString().Trim() : (this.GetCurrentColumnValue("CITYNAME")).ToString().Trim());
                    this.clientAddress4Label.Text = (((this.GetCurrentColumnValue("CITYNAME")).ToString().Trim() == string.Empty) ? ("PAN: " + this.panNumber) : ((((this.GetCurrentColumnValue("CTRY_NAME")).ToString().Trim() == string.Empty) ? "" : ((this.GetCurrentColumnValue("CTRY_NAME")).ToString().Trim() + " - "))
                                + ((this.GetCurrentColumnValue("PIN")).ToString().Trim() + " ") 
                                + ((this.GetCurrentColumnValue("PAN_GIR_NO")).ToString().Trim() + " ") 
                                + (this.GetCurrentColumnValue("STATENAME")).ToString().Trim()));
                    this.ctxtPANNo.Text = ((this.clientAddress4Label.Text.ToString().Trim().Substring(0, 3) == "PAN") ? "" : ("PAN: " + this.panNumber));
                }
                else {
                    this.ctxtClientAddress1.Text = ((((this.GetCurrentColumnValue("CLI_PARENTCODE")).ToString().Trim() == string.Empty) ? (this.GetCurrentColumnValue("CL_ADDRESS1")).ToString().Trim() : (this.GetCurrentColumnValue("CLI_PARENTCODE")).ToString().Trim()));
                    this.ctxtClientAddress2.Text = (((this.GetCurrentColumnValue("CL_ADDRESS1")).ToString().Trim() == string.Empty) ? (this.GetCurrentColumnValue("CPCITYNAME")).ToString().Trim() : (this.GetCurrentColumnValue("CL_ADDRESS1")).ToString().Trim());
                    this.ctxtClientAddress3.Text = (((this.GetCurrentColumnValue("CPCITYNAME")).ToString().Trim() == string.Empty) ? ((((this.GetCurrentColumnValue("CPCTRY_NAME")).ToString().Trim() + " - ") + (this.GetCurrentColumnValue("CL_PIN")).ToString().Trim()) + ". ") + (this.GetCurrentColumnValue("CLSTATENAME")).ToString().Trim() : (this.GetCurrentColumnValue("CPCITYNAME")).ToString().Trim());
                    this.clientAddress4Label.Text = (((this.GetCurrentColumnValue("CPCITYNAME")).ToString().Trim() == string.Empty) ? ("PAN: " + this.panNumber) : ((((this.GetCurrentColumnValue("CPCTRY_NAME")).ToString().Trim() == string.Empty) ? "" : ((this.GetCurrentColumnValue("CPCTRY_NAME")).ToString().Trim() + " - "))
                                + ((this.GetCurrentColumnValue("CL_PIN")).ToString().Trim() + " ") 
                                + ((this.GetCurrentColumnValue("CP_GIR_NO")).ToString().Trim() + " ") 
                                + (this.GetCurrentColumnValue("CLSTATENAME")).ToString().Trim()));
                    this.ctxtPANNo.Text = ((this.clientAddress4Label.Text.ToString().Trim().Substring(0, 3) == "PAN") ? "" : ("PAN: " + this.panNumber));
                }
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// The lines are cleared first, so a failed column read leaves them blank instead of
        /// showing the previous row's text.
        /// </summary>
        private void DealingAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                this.ctxtDealingAddress1.Text = "";
                this.ctxtDealingAddress2.Text = "";
                this.ctxtDealingAddress3.Text = "";
                // A null column becomes " ", which trims to empty and is then treated as blank by
                // the fallbacks below.
                string address1 = ((this.GetCurrentColumnValue("BP_ADD1")) == null) ? " " : (this.GetCurrentColumnValue("BP_ADD1")).ToString().Trim();
                string address2 = (((this.GetCurrentColumnValue("BP_ADD2")) == null) ? " " : (this.GetCurrentColumnValue("BP_ADD2")).ToString().Trim());
                string address3 = ((this.GetCurrentColumnValue("BP_ADD3")) == null) ? " " : (this.GetCurrentColumnValue("BP_ADD3")).ToString().Trim();
                this.ctxtDealingAddress1.Text = ((address1.ToString().Trim() == string.Empty) 
                            ? address2.Trim() : address1.Trim());
                this.ctxtDealingAddress2.Text = ((address2.ToString().Trim() == string.Empty) ? address3.Trim() : address2.Trim());
                this.ctxtDealingAddress3.Text = ((address3.ToString().Trim() == string.Empty) 
                            ? " " : address3.Trim());
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Appends the index of every page this label prints on, growing the array by one element
        /// each time. The label's own text is cleared on every page.
        /// </summary>
        private void PageLabel_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e) {
            try  {
                this.printedPageCount = (this.printedPageCount + 1);
                System.Array.Resize(ref this.printedPageIndexes, this.printedPageCount);
                this.printedPageIndexes[(this.printedPageCount - 1)] = e.PageIndex;
                this.xrLabel8.Text = "";
            }
            catch (System.Exception ) {
            }
        }
        
        private void AmountLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                // The amount is reformatted only when the flag label reads "-1", and then it is
                // rounded to 2 decimals. Blank text parses as 0 and prints ".00". "1,234.5"
                // becomes "01,234.5", parses as 1234.5 and prints "1,234.50". Negative text such
                // as "-5" becomes "0-5", fails to parse and is left unchanged.
                this.roundingFlag = this.roundingFlagLabel.Text.Trim();
                if ((this.roundingFlag == "-1")) {
                    double roundedAmount = System.Math.Round(System.Convert.ToDouble(("0" + this.amountLabel.Text.ToString())), 2);
                    // Group sizes here come from the current culture, not from the positions of
                    // the commas in the pattern.
                    this.amountLabel.Text = string.Format("{0:#,##,##,###.00}", roundedAmount);
                }
            }
            catch (System.Exception ) {
            }
        }
        
        private void SecondAmountLabel_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
            try  {
                // Works like AmountLabel_BeforePrint but reads its own flag label, so either
                // amount can be reformatted without the other.
                this.secondRoundingFlag = this.secondRoundingFlagLabel.Text.Trim();
                if ((this.secondRoundingFlag == "-1")) {
                    double roundedAmount = System.Math.Round(System.Convert.ToDouble(("0" + this.secondAmountLabel.Text.ToString())), 2);
                    this.secondAmountLabel.Text = string.Format("{0:#,##,##,###.00}", roundedAmount);
                }
            }
            catch (System.Exception ) {
            }
        }
    }
}
