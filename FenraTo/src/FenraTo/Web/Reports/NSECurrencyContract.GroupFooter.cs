/*
 * Print-time handlers for a DevExpress report that reformat cell text as two-decimal amounts,
 * rebuild a group footer's payment-terms table, keep a running total with a balance, and spell
 * that balance in words using Indian place names. The handlers share report fields rather than
 * passing values. TotalCellBeforePrint adds to a running total that BalanceCellBeforePrint then
 * subtracts from buyAmountGrandTotal. AmountInWordsBeforePrint reads the balance back from the
 * cell's text, so it depends on the balance cell having been filled first.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Web;

namespace FenraTo.Web.Reports{
	public partial class NSECurrencyContract : SolvoRa.Report.ReportBase {
		void FormatAmountCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try{
			// The trimmed text is stored in a report field, and only the value "3" triggers
			// reformatting.
			c364b248743b4f454a0e50f413d0d324e=((XRControl)cef6b6e3fd02610bb242d8765f3ab14a7).Text.Trim();
			if(c364b248743b4f454a0e50f413d0d324e=="3"){
				// Prefixing "0" lets empty text parse as zero, so "12.5" becomes "012.5", then
				// 12.5, and is shown as "12.50". Any parse failure is caught below and the text
				// stays as it was.
				double amount =Math.Round(Convert.ToDouble("0"+((XRControl)ccb5c4fe0ed36d27218752feed0ab35af).Text.ToString()),2);
				((XRControl)ccb5c4fe0ed36d27218752feed0ab35af).Text = string.Format("{0:#,##0.00}", amount); 
			}
			
			}
			catch(Exception ){
			}
			
		}
		void GroupFooterBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try{
			((XRControl)GroupFooterSummary).HeightF =0f;
			if(((XRControl)c51e482411a90491ebeda51fc291abade).Text.Trim()=="Y"){
				return;
			}

			// Up to three controls from the previous group's footer are removed so that tables do
			// not pile up across groups.
			if(GroupFooterSummary.Controls.Count ==1){
				GroupFooterSummary.Controls.RemoveAt(0);
			}
			else if(GroupFooterSummary.Controls.Count ==2){
				GroupFooterSummary.Controls.RemoveAt(0);
				GroupFooterSummary.Controls.RemoveAt(0);
			}
			else if(GroupFooterSummary.Controls.Count ==3){
				GroupFooterSummary.Controls.RemoveAt(0);
				GroupFooterSummary.Controls.RemoveAt(0);
				GroupFooterSummary.Controls.RemoveAt(0);
			}

			GroupFooterSummary.HeightF =0f;
			// A group with a single detail row gets no terms table and keeps its zero height.
			if( detailRowCount==1){
				return;
			}
			// Counts the nonzero percentages: one or two terms fit a 15-unit footer, and three
			// need 40. With none, the height stays 0 but an empty table is still added.
			int termCount=0;
			if(cc461b39952a68508cbeab56955d1c1f2!=0) termCount++;
			if(c05e1f9fd0dd2a281ad7d1862665c3e7f!=0) termCount++;
			if(netQuantityTotal!=0) termCount++;
			if(termCount==1 || termCount ==2)
				GroupFooterSummary.HeightF =15;
			else if(termCount ==3 )
				GroupFooterSummary.HeightF =40;
			GroupFooterSummary.Controls.Add(CreatePaymentTermsTable(termCount,cc461b39952a68508cbeab56955d1c1f2,c05e1f9fd0dd2a281ad7d1862665c3e7f, netQuantityTotal, sellAmountTotal, buyAmountTotal, amountDifference));

			}
			catch(Exception ){
			}
			
		}
		/// <summary>
		/// Builds a borderless cell whose own border, padding and alignment settings win over the
		/// report style, because the StylePriority flags are off.
		/// </summary>
		XRTableCell CreateCell(float width, DevExpress.XtraPrinting.TextAlignment alignment, String text) {
			XRTableCell cell = new XRTableCell();
			cell.Borders = DevExpress.XtraPrinting.BorderSide.None;
			cell.BorderWidth =2F;
			cell.CanGrow = false;
			cell.CanShrink = true;            
			cell.WidthF = width;
            cell.StylePriority.UseBorders = false;
            cell.StylePriority.UseBorderWidth = false;
            cell.StylePriority.UsePadding = false;
            cell.StylePriority.UseTextAlignment = false;			 
			cell.TextAlignment = alignment;
			cell.Text = text;
			cell.Font = new Font("Tahome", 8F);
			return cell;
		}

		XRTableRow CreateRow(String text, String percent, String amount, String side)
		{
			XRTableRow row = new XRTableRow();
			// The amount arrives already formatted. It is parsed and formatted again, so under a
			// culture with a comma group separator "1,234.5" becomes "1,234.50".
			amount= string.Format("{0:#,##0.00}",Convert.ToDouble(amount));
			row.HeightF =15;
			// The cells span 1140: a blank indent, the term, its percent in the Dr or the Cr column by side, and the amount.
			row.Cells.Add(CreateCell(278f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, ""));
			row.Cells.Add(CreateCell(205f, DevExpress.XtraPrinting.TextAlignment.MiddleLeft, text));
			row.Cells.Add(CreateCell(63f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, side=="Dr"?percent:""));
			row.Cells.Add(CreateCell(59f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, side=="Cr"?percent:""));
			row.Cells.Add(CreateCell(535f, DevExpress.XtraPrinting.TextAlignment.MiddleRight, amount));
			return  row;
		}
		
		
		/// <summary>
		/// Rows are added only for nonzero terms, in the order advance, receipt, then installation.
		/// BeginInit and EndInit bracket the row changes.
		/// </summary>
		XRTable CreatePaymentTermsTable(int count,double advance, double onReceipt, double onInstallation, double advanceAmount,double receiptAmount, double installationAmount) {
			XRTable table = new XRTable();
			table.BeginInit();
			if(advance!=0){
				int ci=table.Rows.Add(CreateRow("After 25 Days to 25 Days of written Purchase order / agreement (50%)", advance.ToString()
, string.Format("{0:#,##0.00}",advanceAmount), "Dr"));
			}
			if(onReceipt!=0)
			table.Rows.Add(CreateRow("On receipt of balance equipment at site (40 %)", onReceipt.ToString(), string.Format("{0:#,##0.00}",receiptAmount), "Cr"));
			// The installation row is Dr when advance is greater than receipt and Cr when it is
			// less or equal.
			if( onInstallation!=0  &&advance> onReceipt)
				table.Rows.Add(CreateRow("On successful installation and acceptance (10%)", onInstallation.ToString(), string.Format("{0:#,##0.00}",installationAmount), "Dr"));
		
			if(onInstallation!=0 && advance<= onReceipt)
			{
			table.Rows.Add(CreateRow("On successful installation and acceptance (10%)", onInstallation==0?"":onInstallation.ToString(), string.Format("{0:#,##0.00}",installationAmount), "Cr"));
			}
			else {
			// When the installation percentage is zero but its amount is not, the row still
			// appears with a blank percent column, and its side is chosen by the same
			// advance-versus-receipt test.
			if(installationAmount!=0 && onInstallation==0)
			{
				table.Rows.Add(CreateRow("On successful installation and acceptance (10%)", onInstallation==0?"":onInstallation.ToString(), string.Format("{0:#,##0.00}",installationAmount), advance> onReceipt?"Dr":"Cr"));
			}
			}//Dr-Debit;Cr-Credit
			table.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(PaymentTermsTableBeforePrint);
			table.AdjustSize();
			table.EndInit();
			return table;
		}
		private void PaymentTermsTableBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		public string GetNoInWords(Double d)
		{
			string ret = "";
			
			string taken, th, hun, ten, one, two, three, four,five;			
													
			// Only the integer part's magnitude is spelled, cut to its last 13 digits and
			// zero-padded. For example, 1234567 becomes "0000001234567" and splits as
			// 00|00|00|12|34|5|67, giving Twelve Lakh Thirty Four Thousand Five Hundred Sixty
			// Seven.
			string num = ((long)Math.Abs(d)).ToString();
			if(num.Length >13 )
			{
				num = num.Substring(num.Length -13,13);
			}
			if(num.Length < 13)num = num.PadLeft(13,'0');
			five = num.Substring(0,2);
			four = num.Substring(2,2);
			three = num.Substring(4,2);
			two = num.Substring(6,2);
			one = num.Substring(8,2);
			hun = num.Substring(10,1);
			ten = num.Substring(11,2); 
						
			// Paise come from the text after the '.' in d.ToString(). Extra digits are cut rather
			// than rounded, so 1.239 gives 23. A single digit is right-padded, so 0.5 gives 50.
			if(d.ToString().Contains("."))
				taken = d.ToString().Substring(d.ToString().IndexOf('.')+1);			
			else 
				taken = "0";

			if(taken.Length > 2) taken = taken.Substring(0,2);
			if(taken.Length < 2) taken = taken.PadRight(2,'0');
						
			int iNo = Convert.ToInt16(five);
			if(iNo > 0) ret = GetDigitInWords(iNo) + ((iNo>1)?" Kharab ":" Kharab ");
			
			iNo = Convert.ToInt16(four);
			if(iNo>0) ret = ret + GetDigitInWords(iNo) + ((iNo>1)?" Arab ":" Arab ");
             
			iNo = Convert.ToInt16(three);
			if(iNo>0) ret = ret + GetDigitInWords(iNo) + ((iNo>1)?" Crore ":" Crore ");

			iNo = Convert.ToInt16(two);
			if(iNo>0) ret = ret + GetDigitInWords(iNo) + ((iNo>1)?" Lakh ":" Lakh ");

			iNo = Convert.ToInt16(one);
			if(iNo>0) ret = ret + GetDigitInWords(iNo) + ((iNo>1)?" Thousand ":" Thousand ");

			iNo = Convert.ToInt16(hun);
			if(iNo>0) ret = ret + GetDigitInWords(iNo) + ((iNo>1)?" Hundred ":" Hundred ");

			iNo = Convert.ToInt16(ten);
			if(iNo>0) ret = ret + GetDigitInWords(iNo)+" ";

			iNo = Convert.ToInt16(taken);
			if(iNo>0) ret = ret +" and Paise "+ GetDigitInWords(iNo) + ((iNo > 0)?" Paisa":" Paisa");

			// The result ends with " Only", and a zero amount yields just " Only".
			ret +=" Only";
			return  ret;
		}
				
		public string GetDigitInWords(int i)
		{
			// Zero and negatives give an empty string, and larger numbers keep only their last two
			// digits.
			if(i<1)return "";
			string ret ="";
			if(i.ToString().Length > 2)
			{
				i = Convert.ToInt32(i.ToString().Substring(i.ToString().Length -2,2));
			}
			string[] str = {"","One","Two","Three","Four","Five","Six","Seven","Eight","Nine","Ten","Eleven","Twelve","Thirteen","Fourteen","Fifteen","Sixteen","Seventeen","Eighteen","Nineteen"};
			string[] strten = {"","","Twenty","Thirty","Forty","Fifty","Sixty","Seventy","Eighty","Ninety"};

			if(i < 20)
				ret = str[i]; 
			else 
			{
				// Two-digit values combine a tens word with a units word, so 47 gives "Forty
				// Seven" and 40 gives "Forty " with a trailing space.
				string ichar = i.ToString().Substring(0,1);
				ret = strten[Convert.ToInt32(ichar)];
				string achar = i.ToString().Substring(1,1);
				ret = ret +" "+ str[Convert.ToInt32(achar)];
			}
			
			return ret;
		}


		void PercentageCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try{
			double amount=0;
			double value= Convert.ToDouble("0"+((XRControl)cca376c8a6c99dd1eb0896030e21f0642).Text.ToString());
			// Applies the ratePercent field as a percentage, so 2000 at 18 gives 360 and is shown
			// as "360.00".
			amount=value*ratePercent/100;
			((XRControl)cc41f67371326dd816978abc565f7d443).Text = string.Format("{0:#,##0.00}", amount); 
			}
			catch(Exception ){
			}
			
		}
		void ApplyDeviationStyle()
		{
			// The parameter value is kept in the parameterValue field. "Y" gives the three
			// controls an alternate even-row style, and any other value clears it.
			parameterValue =((Object) Parameters["DeviationAmount"].Value).ToString().Trim();
            if (parameterValue == "Y")
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = "EvenStyle1";
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = "EvenStyle1";
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = "EvenStyle1";
            }
            else
            {
                caec5721492dbc6fc725421799a431a60.EvenStyleName = null;
                ce7002701277fcfd2d13769880e6ab70c.EvenStyleName = null;
                c48c0194efd75b5cb97a4744999bb5287.EvenStyleName = null;
            }
        }
		
		public System.Drawing.Image byteArrayToImage(byte[] byteArrayIn) 
		{ 
			if(byteArrayIn== null) return null;
			// The stream is left open because an image created from a stream needs that stream for
			// the image's lifetime.
			MemoryStream ms= new MemoryStream(byteArrayIn); 
			System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms); 
			return returnImage; 
		}
		
		void TotalCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
			// Adds this cell's value to a running total on every print, treating blank text as
			// zero. The displayed total is that running total plus
			// c2d4a5454d462e142fd492af7b4ae8b37.
			c820ad5d688f9487f91910a83fea9f4e8 = c820ad5d688f9487f91910a83fea9f4e8 + Convert.ToDouble(((XRControl)cd17851cb352a2c6c705474d576fd4b25).Text.ToString().Trim()==string.Empty?"0"+((XRControl)cd17851cb352a2c6c705474d576fd4b25).Text:((XRControl)cd17851cb352a2c6c705474d576fd4b25).Text);
			((XRControl)c3c43341a58ca1898bf9c49e6d609e7d4).Text = string.Format("{0:#,##0.00}", (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8));
			((XRControl)c2c55f8646885f9030fc13d3e72025def).Text = string.Format("{0:#,##0.00}",buyAmountGrandTotal);
		}

		
		void BalanceCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Both branches show the signed balance rounded to two places, so 1000 − (200 + 300)
			// shows "500.00" and a shortfall shows a negative figure.
			double balance = Math.Round(Convert.ToDouble(buyAmountGrandTotal - (c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8)),2);
			if(buyAmountGrandTotal>(c2d4a5454d462e142fd492af7b4ae8b37 + c820ad5d688f9487f91910a83fea9f4e8)){
				((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text= string.Format("{0:#,##0.00}",balance);
			}else {
				((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text = string.Format("{0:#,##0.00}",balance);
			}
		}

		void AmountInWordsBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{


			// Blank balance text counts as zero and blanks the words. Because GetNoInWords spells
			// the magnitude, a balance of -500 is worded the same as 500. If
			// ClearBalanceCellBeforePrint has already emptied the cell, the words are blank.
			netPayableAmount = Convert.ToDouble(((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text.Trim()==string.Empty?"0":((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text);
			if(netPayableAmount==0)((XRControl)ctxtAmountInRs).Text=string.Empty;
			else
				((XRControl) ctxtAmountInRs).Text = "Rs. "+GetNoInWords(Convert.ToDouble(((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text.Trim()==string.Empty?"0":((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text));

		}
		void ClearBalanceCellBeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			((XRControl)c781e09a467e53efbbbfb068d0ee9cc58).Text = string.Empty;
		}
		protected override void Dispose(bool disposing) {
			// Disposes the designer component container only on explicit disposal, then lets the
			// base report release its own resources.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
