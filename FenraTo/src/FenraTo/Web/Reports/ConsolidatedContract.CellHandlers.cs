/*
 * Handlers in a DevExpress report class that rewrite cell text just before it prints and keep
 * running totals in class fields. XrTableCell95_BeforePrint compares one cell's trimmed text with
 * two lookup strings. Depending on the match, it adds the row's amount to buy or sell totals, then
 * recomputes two absolute differences. Other handlers shorten or round cell text, build member and
 * compliance captions from fields, and lay out client address lines from the current row's
 * columns, falling back to a later column when one is blank. XRReport_PrintOnPage records page
 * indexes in an array that grows by one on each call. Every handler wraps its work in a try block
 * with an empty catch, so a parse or substring error silently ends the rest of that handler.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraReports.UI;
using BLL;
using Model;


namespace FenraTo.Web.Reports
{
	public partial class ConsolidatedContract : SolvoRa.Report.ReportBase
	{
		private void XrTableCell95_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// detailRowCount goes up before any parsing, so it still counts a row whose later
				// steps throw.
				detailRowCount++;
				c74247d7b1a041c7f919f59e76657be9f=c9743598347c0577148e16f4aad51b137.Text;
				cc5c49e683377f09cbbf0ab1698f0535f=c7c58decd81d72300de2f0f4677220a2b.Text;
				// Convert.ToInt16 throws on non-numeric text or on values outside -32768 to 32767.
				// Blank text is prefixed with the 8297 result before parsing, so the blank case
				// depends on that string.
				cce62b1c69953e3cba5c3d2218896c09e=Convert.ToInt16(c51b43258599efecc86b39bdf00dd1c10.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c51b43258599efecc86b39bdf00dd1c10.Text:c51b43258599efecc86b39bdf00dd1c10.Text);
				cda6d55cd848de2735c7c29b0489383dd=Convert.ToInt16(c4f582a998fdf8f5d13d7c723beeeeed0.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c4f582a998fdf8f5d13d7c723beeeeed0.Text:c4f582a998fdf8f5d13d7c723beeeeed0.Text);
				// This keeps only the last eight characters, and text of eight characters or fewer
				// becomes blank. For example, "ABCDEFGHIJ" becomes "CDEFGHIJ", while "12345678"
				// becomes "".
				cbce1fedb762b50d7296109233e6f9ade.Text=cbce1fedb762b50d7296109233e6f9ade.Text.Length>8?cbce1fedb762b50d7296109233e6f9ade.Text.Substring(cbce1fedb762b50d7296109233e6f9ade.Text.Length-8):"";
				cf2a921093c6caab8458f4acf84186286.Text=cf2a921093c6caab8458f4acf84186286.Text.Length>8?cf2a921093c6caab8458f4acf84186286.Text.Substring(cf2a921093c6caab8458f4acf84186286.Text.Length-8):"";
				// One branch matches the 254574 result and the other matches the 254571 result.
				// Text matching neither adds to no total, but the two differences below are still
				// recomputed for that row.
				if(ca60811d28a03502bfe33003c75e1b203.Text.Trim()==A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254574))
				{
					// The same amount is parsed twice, once for the running buy total and once for
					// buyAmountGrandTotal. If the first parse throws, neither total changes.
					buyAmountTotal += Convert.ToDouble(c73645ad6d27f8890e2e687b5a18cd5c5.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c73645ad6d27f8890e2e687b5a18cd5c5.Text:c73645ad6d27f8890e2e687b5a18cd5c5.Text); 
					buyAmountGrandTotal += Convert.ToDouble(c73645ad6d27f8890e2e687b5a18cd5c5.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c73645ad6d27f8890e2e687b5a18cd5c5.Text:c73645ad6d27f8890e2e687b5a18cd5c5.Text); 
					// Clearing this cell on buy rows leaves a value in it only on sell rows, and
					// cell83_BeforePrint later reads the same cell.
					cc8fc4e9ff31bb80e154a69f9959e97d8.Text="";
				}
				else if(ca60811d28a03502bfe33003c75e1b203.Text.Trim()==A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(254571))
				{
					// On sell rows, cc8fc4e9ff31bb80e154a69f9959e97d8 is summed into
					// cc461b39952a68508cbeab56955d1c1f2, which feeds netQuantityTotal. The amount
					// cell is added to both sellAmountTotal and c2d4a5454d462e142fd492af7b4ae8b37.
					cc461b39952a68508cbeab56955d1c1f2 += Convert.ToDouble(cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+cc8fc4e9ff31bb80e154a69f9959e97d8.Text:cc8fc4e9ff31bb80e154a69f9959e97d8.Text); 
					sellAmountTotal += Convert.ToDouble(c73645ad6d27f8890e2e687b5a18cd5c5.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c73645ad6d27f8890e2e687b5a18cd5c5.Text:c73645ad6d27f8890e2e687b5a18cd5c5.Text); 
					c2d4a5454d462e142fd492af7b4ae8b37 += Convert.ToDouble(c73645ad6d27f8890e2e687b5a18cd5c5.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c73645ad6d27f8890e2e687b5a18cd5c5.Text:c73645ad6d27f8890e2e687b5a18cd5c5.Text); 
				}
				// Both lines take absolute differences. With 12 and 5 in either order the result
				// is 7, so which side is larger is not kept.
				netQuantityTotal= cc461b39952a68508cbeab56955d1c1f2>c05e1f9fd0dd2a281ad7d1862665c3e7f?cc461b39952a68508cbeab56955d1c1f2-c05e1f9fd0dd2a281ad7d1862665c3e7f:c05e1f9fd0dd2a281ad7d1862665c3e7f-cc461b39952a68508cbeab56955d1c1f2;
				amountDifference=sellAmountTotal>buyAmountTotal?sellAmountTotal-buyAmountTotal:buyAmountTotal-sellAmountTotal;
			}
			catch(Exception el)
			{
			}

		}

		private void cell109_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
  
			try
			{
				// This keeps the last seven characters, and text of exactly seven characters is
				// unchanged. Shorter text makes Substring throw, and the empty catch leaves the
				// cell as it was.
				c77c54fc84d93abe45d72783b75446a23.Text=c77c54fc84d93abe45d72783b75446a23.Text.Substring(c77c54fc84d93abe45d72783b75446a23.Text.Length-7); 
			}
			catch(Exception el)
			{}

		}

		private void cell83_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The text is prefixed with the 8297 result, parsed as a double and rounded to two
				// places, so 3.14159 becomes 3.14. It is then written back through the 163989
				// format string. A parse failure leaves the text untouched.
				double roundResult=Math.Round(Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+cc8fc4e9ff31bb80e154a69f9959e97d8.Text.ToString()),2);
				cc8fc4e9ff31bb80e154a69f9959e97d8.Text= string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(163989),roundResult);
			}
			catch(Exception el)
			{}

		}

		private void cell12_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// This is a running sum across every print of this cell, with the same blank-text
				// prefix rule as the other amount parses.
				c820ad5d688f9487f91910a83fea9f4e8 = c820ad5d688f9487f91910a83fea9f4e8+Convert.ToDouble(cd17851cb352a2c6c705474d576fd4b25.Text.ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+cd17851cb352a2c6c705474d576fd4b25.Text:cd17851cb352a2c6c705474d576fd4b25.Text);
			}
			catch (Exception el)
			{}

		}

		private void ctxtMember_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The caption is rebuilt from the field on each print, so it always shows the
				// field's current value.
				ctxtMember.Text="FOR "+cc2969cf025c6f7edee77c900f1525ae6;
			}
			catch (Exception el)
			{

			}

		}
		private void ctxtComplianceOfficer_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				string coN=string.Empty;
				string coS=string.Empty;
				string md="";
				// Each part is used only when its field differs from string.Empty. The first two
				// parts get lookup prefixes, md is taken as is, and the three are joined with
				// nothing between them.
				if(c096f43cfd71f0f42ea0c55f09d0b3fdd!=string.Empty)
				{
					coN=A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(382659)+c096f43cfd71f0f42ea0c55f09d0b3fdd;
				}
				if(caaeea8c9f23bd2b28717b761aafc13dc!=string.Empty)
				{
					coS=A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(492200)+caaeea8c9f23bd2b28717b761aafc13dc;
				}
				if(c8fcb95ad98844de7a311ccff72d43061!=string.Empty)
				{
					md=c8fcb95ad98844de7a311ccff72d43061;
				}
				ctxtComplianceOfficer.Text=coN+coS+md;
			}
			catch (Exception el)
			{

			}

		}
		private void ctxtClientAddress_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// The mktType value is kept in a field and reused in both branches below for the
				// extra label and the PAN text.
				c731c4210cd3bd6e0d1f8625a48d643a2= base.GetCurrentColumnValue("mktType").ToString().Trim();
				// Whether Address2 is blank decides which columns feed the three address lines.
				// Each line falls back to the next column when its first choice is blank, so with
				// Address1 blank, line one shows Address3.
				if(base.GetCurrentColumnValue("Address2").ToString().Trim()==string.Empty)
				{
					ctxtClientAddress1.Text=base.GetCurrentColumnValue("Address1").ToString().Trim()==string.Empty?base.GetCurrentColumnValue("Address3").ToString().Trim():base.GetCurrentColumnValue("Address1").ToString().Trim();
					ctxtClientAddress2.Text=base.GetCurrentColumnValue("Address3").ToString().Trim()==string.Empty?base.GetCurrentColumnValue("Address4").ToString().Trim():base.GetCurrentColumnValue("Address3").ToString().Trim();
					// When Address4 is blank, this line is built from Address5 plus two further
					// columns joined by lookup separators. Otherwise it is Address4 alone.
					ctxtClientAddress3.Text=base.GetCurrentColumnValue("Address4").ToString().Trim()==string.Empty?base.GetCurrentColumnValue("Address5").ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807)+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156836)).ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156853)+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156858)).ToString().Trim():base.GetCurrentColumnValue("Address4").ToString().Trim();
					// When Address4 is blank, the label is the 156888 result followed by mktType.
					// Otherwise it joins an optional Address5 and separator, another column,
					// savingid and a last column, with the 2154 result between them.
					c4649459b20b3473d4b0a1849bb8b5198.Text=base.GetCurrentColumnValue("Address4").ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888)+c731c4210cd3bd6e0d1f8625a48d643a2:(base.GetCurrentColumnValue("Address5").ToString().Trim()==string.Empty?"":base.GetCurrentColumnValue("Address5").ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807))+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156836)).ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)+base.GetCurrentColumnValue("savingid").ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156858)).ToString().Trim();
					// The PAN text is blanked when the label built above begins with "T/c". A
					// label shorter than three characters makes Substring throw, and the catch
					// leaves the PAN text unchanged.
					ctxtPANNo.Text=c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0,3)=="T/c"?"":A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888)+c731c4210cd3bd6e0d1f8625a48d643a2;
				}
				else
				{
					// This branch follows the same pattern on other columns, with Address2 as the
					// first choice for line one.
					ctxtClientAddress1.Text=base.GetCurrentColumnValue("Address2").ToString().Trim()==string.Empty?base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim():base.GetCurrentColumnValue("Address2").ToString().Trim();
					ctxtClientAddress2.Text=base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim()==string.Empty?base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim():base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156916)).ToString().Trim();
					ctxtClientAddress3.Text=base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim()==string.Empty?base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472943)).ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807)+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156989)).ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156853)+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157014)).ToString().Trim():base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim();
					// This is built like the Address4 case above but keyed on the 156943 column.
					// Address9 sits in the middle, and the 157060 result is the prefix in the
					// blank case.
					c4649459b20b3473d4b0a1849bb8b5198.Text=base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156943)).ToString().Trim()==string.Empty?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157060)+ c731c4210cd3bd6e0d1f8625a48d643a2:(base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472943)).ToString().Trim()==string.Empty?"":base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(472943)).ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156807))+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156989)).ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)+base.GetCurrentColumnValue("Address9").ToString().Trim()+A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154)+base.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(157014)).ToString().Trim();
					// This uses the same "T/c" test, and the same short-text behaviour, as the
					// first branch.
					ctxtPANNo.Text=c4649459b20b3473d4b0a1849bb8b5198.Text.ToString().Trim().Substring(0,3)=="T/c"?"":A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(156888)+c731c4210cd3bd6e0d1f8625a48d643a2;

				}
							   
			}
			catch (Exception el)
			{ 
			}

		}

		private void cell113_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
  
			try
			{
			}
			catch (Exception el)
			{

			}

		}

		private void xrTable4_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				 string clientName;
				string emailTo;
				string emailCC;
				// A null column value falls back to the 2154 result; any other value is trimmed
				// text.
				emailCC=base.GetCurrentColumnValue("emailCC")==null?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154):base.GetCurrentColumnValue("emailCC").ToString().Trim();
				emailTo=base.GetCurrentColumnValue("emailTo")==null?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154):base.GetCurrentColumnValue("emailTo").ToString().Trim();
				clientName=base.GetCurrentColumnValue("partName")==null?A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154):base.GetCurrentColumnValue("partName").ToString().Trim();
			}
			catch (Exception el)
			{
			}

		}

		private void XRReport_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
			try
			{
				// The counter and the array length stay equal, and the newest slot holds this
				// call's page index. On the third call, the count becomes 3, the array grows to
				// three entries, and groupStartPages[2] gets e.PageIndex.
				c2b2d5235ab4520a66332ee9205f71ea7++;
				System.Array.Resize(ref groupStartPages,c2b2d5235ab4520a66332ee9205f71ea7);
				groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7-1]=e.PageIndex;
				// xrLabel8 is cleared on every call, whatever it showed before.
				xrLabel8.Text="";
			}
			catch(Exception el)
			{}
        }

        private void ctxtClientAddress1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
       {
  
			try
			{
			
			}
			catch (Exception el)
			{

			}
		}

		private void cell17_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				cellText = cad4480611892f9859063995303c87ed9.Text.Trim();
				// Rounding and reformatting happen only when the trimmed text of
				// cad4480611892f9859063995303c87ed9 equals the 153142 result. Other rows keep
				// their raw amount text. The compared text is also stored in the cellText field.
				if(cellText==A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
				{
					// The amount is parsed with the 8297 prefix, rounded to two places and written
					// back through the 170657 format string. For example, 7.456 becomes 7.46
					// before formatting.
					double roundResult=Math.Round(Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+c537d518123606c11ea679aeb4d5b19e6.Text.ToString()),2);
					c537d518123606c11ea679aeb4d5b19e6.Text= string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657),roundResult);
				}
			}
			catch(Exception el){}
		}

		private void cell34_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// This applies the same rule as cell17_BeforePrint to a different pair of cells.
				// The compared text is stored in c364b248743b4f454a0e50f413d0d324e instead of
				// cellText.
				c364b248743b4f454a0e50f413d0d324e = c311d421b9b9dbf0356bd640d7affbdcb.Text.Trim();
				if(c364b248743b4f454a0e50f413d0d324e==A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
				{
					// The rounding and 170657 format match cell17_BeforePrint, so changing one
					// format without the other makes the two columns print differently.
					double roundResult=Math.Round(Convert.ToDouble(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297)+ccb5c4fe0ed36d27218752feed0ab35af.Text.ToString()),2);
					ccb5c4fe0ed36d27218752feed0ab35af.Text= string.Format(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(170657),roundResult);
				}
			}
			catch(Exception el){}
		}
	}
}
