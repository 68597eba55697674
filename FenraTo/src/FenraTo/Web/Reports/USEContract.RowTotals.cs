/*
 * BeforePrint handlers for a DevExpress report that fill header and address labels from report
 * fields and current data-source columns, shorten label text, and keep running totals in fields
 * shared between bands. The two reset handlers zero the fields, each detail row adds its amounts
 * and quantities to them, and the totals band reads them to print the positions, trades and net
 * figures and the net amount in words. Every handler catches its own exceptions, so a bad value
 * stops only the rest of that handler and leaves its labels as already set.
 */
#region Using Directives
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
#endregion

namespace FenraTo.Web.Reports {
public partial class USEContract : ReportBase {
private void ctxtClearingNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
ctxtClearingNo.Text="Clearing No:" + clearingNo;}
private void ResetTotals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Zeros the report-wide sums; DetailRow, Totals and lblOtherAmount keep adding to these until this
// runs again.
amountTotal=0;otherAmountTotal=0;chargesTotal=0;positionsAmountTotal=0;tradesAmountTotal=0;}
private void ResetGroupTotals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Zeros the per-group counters and the net figures derived from them.
rowCount=0;positionsQuantity=0;positionsAmount=0;tradesQuantity=0;tradesAmount=0;netQuantity=0;netAmount=0;}
private void ctxtComplianceOfficer_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Each part is added only when its field is non-empty. With a company name and officer name but an
// empty title, the text is the "I/We..." phrase, then the company name, then the officer name,
// with no separator between the two names.
try {string compplaceandname = string.Empty;string decltitle = string.Empty;string complname = string.Empty;
if (companyName != string.Empty) {compplaceandname = "I/We client / constituent of M/s : " + companyName;}
if (declarationTitle != string.Empty) {decltitle ="/"+ declarationTitle;}
if (complianceOfficerName != string.Empty) {complname = complianceOfficerName;}
ctxtComplianceOfficer.Text = compplaceandname + decltitle + complname;}
catch(Exception ex) {}}
private void ctxtSEBIRegnNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
try{ctxtSEBIRegnNo.Text = "SEBI Regn. No. : " + sebiRegnNo +"    & PMS Code : "+pmsCode;}
catch(Exception ex) {}}
private void lblTrimmedNo1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Keeps the last 7 characters, so "ABC123456789" becomes "3456789". Text shorter than 7 characters
// makes Substring throw, and the label keeps its text.
try {lblTrimmedNo1.Text = lblTrimmedNo1.Text.Substring(lblTrimmedNo1.Text.Length - 7);
}catch(Exception ex) {}}
private void lblBuySell_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Keeps only the first character; on empty text Substring throws and the label stays empty.
try {lblBuySell.Text = lblBuySell.Text.Substring(0, 1);}
catch(Exception ex) {}}
private void DetailRow_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Keeps only the last 9 characters of the trade number. A shorter value is left as it is, and
// the row still counts towards every total.
try {rowCount++;if (lblTradeNo.Text.Length > 9) lblTradeNo.Text = lblTradeNo.Text.Substring(lblTradeNo.Text.Length - 9);
amountTotal = amountTotal + Convert.ToDouble(lblAmount.Text.ToString().Trim() == string.Empty ? "0" + lblAmount.Text : lblAmount.Text);
// Only "Positions" and "Trades" rows feed the side sums; any other record type counts only in
// rowCount and amountTotal.
if (lblRecordType.Text.Trim() == "Positions") { positionsQuantity += Convert.ToDouble(lblQuantity.Text.ToString().Trim() == string.Empty ? "0" + lblQuantity.Text : lblQuantity.Text); positionsAmount += Convert.ToDouble(lblAmount.Text.ToString().Trim() == string.Empty ? "0" + lblAmount.Text : lblAmount.Text); positionsAmountTotal += Convert.ToDouble(lblAmount.Text.ToString().Trim() == string.Empty ? "0" + lblAmount.Text : lblAmount.Text); }
else if (lblRecordType.Text.Trim() == "Trades") { tradesQuantity += Convert.ToDouble(lblQuantity.Text.ToString().Trim() == string.Empty ? "0" + lblQuantity.Text : lblQuantity.Text); tradesAmount += Convert.ToDouble(lblAmount.Text.ToString().Trim() == string.Empty ? "0" + lblAmount.Text : lblAmount.Text); tradesAmountTotal += Convert.ToDouble(lblAmount.Text.ToString().Trim() == string.Empty ? "0" + lblAmount.Text : lblAmount.Text); }
// Net quantity is the absolute difference, so positions 100 and trades 40, or the reverse, both
// give 60.
netQuantity = Convert.ToDouble((positionsQuantity > tradesQuantity) ? positionsQuantity - tradesQuantity : tradesQuantity - positionsQuantity); 
// Net amount is the absolute difference in the same way, so it carries no sign.
netAmount= (positionsAmount>tradesAmount) ? positionsAmount - tradesAmount : tradesAmount - positionsAmount;
}catch(Exception ex) {}}
private void lblTrimmedNo2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Same last-7-character rule as lblTrimmedNo1.
try {lblTrimmedNo2.Text = lblTrimmedNo2.Text.Substring(lblTrimmedNo2.Text.Length - 7);
}catch(Exception ex) {}}
private void Totals_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Charges are added each time this band prints, so they build up across groups until ResetTotals
// runs.
try {chargesTotal = chargesTotal + Convert.ToDouble(lblCharges.Text.ToString().Trim() == string.Empty ? "0" + lblCharges.Text :  lblCharges.Text);
// The printed positions total includes the accumulated charges.
lblPositionsTotal.Text = string.Format("{0:0.00}", positionsAmountTotal + chargesTotal);
lblTradesTotal.Text = string.Format("{0:0.00}",tradesAmountTotal);
// Positions 1000, charges 50 and trades 800 give a net of -250.00 here.
lblNetTotal.Text = string.Format("{0:0.00}",tradesAmountTotal-( positionsAmountTotal + chargesTotal));
// In that example 1050 > 800, so the sign is "(+)" and the words describe 250. When the two sides
// are equal, the else branch prints "(-)" with zero.
if(positionsAmountTotal + chargesTotal>tradesAmountTotal)
{
    lblNetSign.Text="(+)";
    ctxtAmountInRs.Text="Rs."+GetNoInWords(Math.Abs(Convert.ToDouble(positionsAmountTotal + chargesTotal-tradesAmountTotal)));
}
else
{
    lblNetSign.Text="(-)";
    ctxtAmountInRs.Text="Rs."+GetNoInWords(Math.Abs(Convert.ToDouble(tradesAmountTotal-( positionsAmountTotal + chargesTotal))));
}
}catch(Exception ex) {}}
private void lblOtherAmount_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Adds each other-amount value to the total that ResetTotals zeros; blank text counts as 0.
try {otherAmountTotal = otherAmountTotal + Convert.ToDouble(lblOtherAmount.Text.ToString().Trim() == string.Empty ? "0" + lblOtherAmount.Text :  lblOtherAmount.Text);
}catch(Exception ex) {}}
private void xrLabel30_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Concatenates the trimmed texts of the two other labels with no separator.
try {xrLabel30.Text=xrLabel32.Text.Trim()+xrLabel58.Text.Trim();}
catch(Exception ex) {}
}
private void DealingAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// The three lines are blanked first, so a failure later in this handler leaves them empty rather
// than holding the previous row's text.
try {ctxtDealingAddress1.Text=string.Empty;ctxtDealingAddress2.Text=string.Empty;ctxtDealingAddress3.Text=string.Empty;
// A null column reads as an empty string, so ToString is never called on null here.
string add1 =this.GetCurrentColumnValue("DealingAddress1") == null ? "" :this.GetCurrentColumnValue("DealingAddress1").ToString().Trim();
string add2 = this.GetCurrentColumnValue("DealingAddress2") == null ? "" : this.GetCurrentColumnValue("DealingAddress2").ToString().Trim();
string add3 = this.GetCurrentColumnValue("DealingAddress3") == null ? "" : this.GetCurrentColumnValue("DealingAddress3").ToString().Trim();
//Address1 : Address2 : Address3
ctxtDealingAddress1.Text=(add1.ToString().Trim()==string.Empty) ? add2.Trim():add1.Trim();
// Each line falls back to the next address field when its own is empty. With add1 empty, add2 "A"
// and add3 "B", the lines read "A", "B", "B".
ctxtDealingAddress2.Text=(add2.ToString().Trim()==string.Empty) ? add3.Trim():add2.Trim();
ctxtDealingAddress3.Text=(add3.ToString().Trim()==string.Empty) ? "":add3.Trim();}
catch(Exception ex) {}}
private void ClientAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
// Unlike DealingAddress, these columns are not null-checked; a null value throws, and labels not
// yet set keep the previous row's text.
try {panNo=this.GetCurrentColumnValue("PANIT").ToString().Trim();
// An empty Address5 selects the layout built from Address1 to Address3. Otherwise the lines use
// Address5, Address4 and Address2, with Address3 moved into the later lines.
if(this.GetCurrentColumnValue("Address5").ToString().Trim()==string.Empty)
{
    ctxtClientAddress1.Text=this.GetCurrentColumnValue("Address1").ToString().Trim()==string.Empty?this.GetCurrentColumnValue("Address2").ToString().Trim():this.GetCurrentColumnValue("Address1").ToString().Trim();
    ctxtClientAddress2.Text=this.GetCurrentColumnValue("Address2").ToString().Trim()==string.Empty?this.GetCurrentColumnValue("Address3").ToString().Trim():this.GetCurrentColumnValue("Address2").ToString().Trim();
    ctxtClientAddress3.Text=this.GetCurrentColumnValue("Address3").ToString().Trim()==string.Empty?this.GetCurrentColumnValue("CountryName").ToString().Trim() + " - " + this.GetCurrentColumnValue("CityName").ToString().Trim() + " - " + this.GetCurrentColumnValue("StateName").ToString().Trim():this.GetCurrentColumnValue("Address3").ToString().Trim();                    
    // When Address3 is empty, the PAN goes on this line, and the next line blanks the separate PAN
    // label so the PAN appears once.
    ctxtAttendAddr1.Text=this.GetCurrentColumnValue("Address3").ToString().Trim()==string.Empty? "PAN : "+ panNo :(this.GetCurrentColumnValue("CountryName").ToString().Trim()==string.Empty?"":this.GetCurrentColumnValue("CountryName").ToString().Trim()+" - ")+this.GetCurrentColumnValue("CityName").ToString().Trim()+" "+this.GetCurrentColumnValue("PIN").ToString().Trim()+" " + this.GetCurrentColumnValue("StateName").ToString().Trim();                    
    ctxtPANNo.Text=ctxtAttendAddr1.Text.ToString().Trim().StartsWith("PAN", StringComparison.Ordinal)?"":"PAN : "+ panNo;                }
else
{
    ctxtClientAddress1.Text=this.GetCurrentColumnValue("Address5").ToString().Trim()==string.Empty?this.GetCurrentColumnValue("Address4").ToString().Trim():this.GetCurrentColumnValue("Address5").ToString().Trim();
    ctxtClientAddress2.Text=this.GetCurrentColumnValue("Address4").ToString().Trim()==string.Empty?this.GetCurrentColumnValue("Address2").ToString().Trim():this.GetCurrentColumnValue("Address4").ToString().Trim();                    
    ctxtClientAddress3.Text=this.GetCurrentColumnValue("Address2").ToString().Trim()==string.Empty?this.GetCurrentColumnValue("Address3").ToString().Trim()+" - "+this.GetCurrentColumnValue("CountryName").ToString().Trim()+" - "+this.GetCurrentColumnValue("CityName").ToString().Trim():this.GetCurrentColumnValue("Address2").ToString().Trim();
    // Same rule in this layout, keyed on Address2: an empty Address2 puts the PAN here, and the
    // following line then leaves ctxtPANNo empty.
    ctxtAttendAddr1.Text=this.GetCurrentColumnValue("Address2").ToString().Trim()==string.Empty? "PAN : "+panNo :(this.GetCurrentColumnValue("Address3").ToString().Trim()==string.Empty?"":this.GetCurrentColumnValue("Address3").ToString().Trim()+" - ")+this.GetCurrentColumnValue("CountryName").ToString().Trim()+" "+this.GetCurrentColumnValue("PIN").ToString().Trim()+" " + this.GetCurrentColumnValue("CityName").ToString().Trim();                    
    ctxtPANNo.Text=ctxtAttendAddr1.Text.ToString().Trim().StartsWith("PAN", StringComparison.Ordinal)?"":"PAN : "+panNo;
    }
}catch(Exception ex) {}}
}}
