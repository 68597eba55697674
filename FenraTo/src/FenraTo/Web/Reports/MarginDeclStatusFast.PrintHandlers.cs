/*
 * BeforePrint handlers for a per-client report that fill, reformat or hide controls from the
 * current data row just before they print. XrPanel1_BeforePrint runs first for each client. It
 * stores clientCode and the other client fields, lays out the address lines, masks the Aadhar
 * number, and picks which of five section tables show and where a page break falls.
 * XrPanel4_BeforePrint later compares its own row's cln_code with that stored clientCode to decide
 * whether xrLabel120 shows. The other handlers mask the mobile number and email ID and turn signed
 * totals into Dr/Cr text.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
using System;
using System.ComponentModel;
using System.Data;
namespace FenraTo.Web.Reports
{
	public partial class MarginDeclStatusFast : ReportBase
	{
		/// <summary>
		/// Hides xrLabel120, which XrPanel4_BeforePrint turns back on when its row matches the
		/// client code stored by XrPanel1_BeforePrint.
		/// </summary>
		private void XrLabel91_BeforePrint(object sender, CancelEventArgs e)
		{
			this.xrLabel120.Visible = false;
		}

		private void XrPanel1_BeforePrint(object sender, CancelEventArgs e)
		{
			// The empty catch swallows any exception thrown below, so later steps are skipped and
			// controls keep whatever text the earlier steps set.
			try
			{
				// These values are kept in fields because the table lookups below filter by
				// clientCode and XrPanel4_BeforePrint compares against it.
				this.uccCode = base.GetCurrentColumnValue("clm_uccode").ToString();
				this.clientCode = base.GetCurrentColumnValue("cln_code").ToString();
				this.clientName = base.GetCurrentColumnValue("cln_name").ToString();
				this.clientPan = base.GetCurrentColumnValue("cln_pan").ToString();
				this.aadharNo = base.GetCurrentColumnValue("cln_aadhar").ToString().Trim();
				// The code-and-name label is rebuilt only when at least one of UCC, code or PAN is
				// non-blank. The ", " after the UCC is added only when the UCC itself is
				// non-blank.
				if (!string.IsNullOrWhiteSpace(this.uccCode + this.clientCode + this.clientPan))
				{
					this.ctxtClientCodeName.Text = this.uccCode.Trim() + ((string.IsNullOrWhiteSpace(this.uccCode.Trim()) ? "" : ", ")) + this.clientPan.Trim() + ")" + this.clientCode.Trim() + ")" + this.clientName.Trim();
				}
				if (!string.IsNullOrWhiteSpace(this.aadharNo) && this.aadharNo.Length >= 4)
				{
					// Keeps the first two and last two characters and stars the middle, so 12
					// characters print as 2 + 8 stars + 2. A value of 1 to 3 characters is left
					// as it is.
					this.aadharNo = this.aadharNo.Substring(0, 2) + new string('*', this.aadharNo.Length - 4) + this.aadharNo.Substring(this.aadharNo.Length - 2, 2);
				}
				if (base.GetCurrentColumnValue("cln_addr1").ToString().Trim() == string.Empty)
				{
					this.ctxtClientAddress1.Text = ((base.GetCurrentColumnValue("cln_addr2").ToString().Trim() == string.Empty) ? (base.GetCurrentColumnValue("cln_addr3").ToString().Trim() ?? "") : base.GetCurrentColumnValue("cln_addr2").ToString().Trim());
					this.ctxtClientAddress2.Text = ((base.GetCurrentColumnValue("cln_addr3").ToString().Trim() == string.Empty) ? base.GetCurrentColumnValue("cln_addr4").ToString().Trim() : base.GetCurrentColumnValue("cln_addr3").ToString().Trim());
					this.ctxtClientAddress3.Text = ((base.GetCurrentColumnValue("cln_addr4").ToString().Trim() == string.Empty) ? (base.GetCurrentColumnValue("cln_city").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_pincode").ToString().Trim()) : base.GetCurrentColumnValue("cln_addr4").ToString().Trim());
					this.xrLabel2.Text = ((base.GetCurrentColumnValue("cln_addr4").ToString().Trim() == string.Empty) ? ("AADHAR : " + this.aadharNo) : (((base.GetCurrentColumnValue("cln_city").ToString().Trim() == string.Empty) ? "" : (base.GetCurrentColumnValue("cln_city").ToString().Trim() + ", ")) + base.GetCurrentColumnValue("cln_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_pincode").ToString().Trim()));
					// xrLabel3 is left empty only when xrLabel2 starts with "PIN"; otherwise it
					// shows the masked Aadhar. A label shorter than three characters makes
					// Substring throw, and the catch below swallows that.
					this.xrLabel3.Text = ((this.xrLabel2.Text.ToString().Trim().Substring(0, 3) == "PIN") ? "" : ("AADHAR : " + this.aadharNo));
				}
				else
				{
					// With addr1 present, the lines take addr1, then addr2 or else addr3, then
					// addr3 or else city/state/pincode. xrLabel2 gets the Aadhar text when addr3
					// is blank.
					this.ctxtClientAddress1.Text = ((base.GetCurrentColumnValue("cln_addr1").ToString().Trim() == string.Empty) ? (base.GetCurrentColumnValue("cln_addr2").ToString().Trim() ?? "") : base.GetCurrentColumnValue("cln_addr1").ToString().Trim());
					this.ctxtClientAddress2.Text = ((base.GetCurrentColumnValue("cln_addr2").ToString().Trim() == string.Empty) ? base.GetCurrentColumnValue("cln_addr3").ToString().Trim() : base.GetCurrentColumnValue("cln_addr2").ToString().Trim());
					this.ctxtClientAddress3.Text = ((base.GetCurrentColumnValue("cln_addr3").ToString().Trim() == string.Empty) ? (base.GetCurrentColumnValue("cln_city").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_pincode").ToString().Trim()) : base.GetCurrentColumnValue("cln_addr3").ToString().Trim());
					this.xrLabel2.Text = ((base.GetCurrentColumnValue("cln_addr3").ToString().Trim() == string.Empty) ? ("AADHAR : " + this.aadharNo) : (((base.GetCurrentColumnValue("cln_city").ToString().Trim() == string.Empty) ? "" : (base.GetCurrentColumnValue("cln_city").ToString().Trim() + ", ")) + base.GetCurrentColumnValue("cln_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_state").ToString().Trim() + ", " + base.GetCurrentColumnValue("cln_pincode").ToString().Trim()));
					this.xrLabel3.Text = ((this.xrLabel2.Text.ToString().Trim().Substring(0, 3) == "PIN") ? "" : ("AADHAR : " + this.aadharNo));
				}
				string[] array = new string[7];
				// Single quotes in the code are doubled so the value stays one literal inside the
				// DataTable.Select filter. Each Select counts one table's rows for this client.
				DataRow[] dividendRows = this.cds_data.Tables["t_showtotal_count"].Select("cln_code='" + this.clientCode.Replace("'", "''") + "'");
				DataRow[] ltcgRows = this.cds_data.Tables["t_ixvato_tax_add"].Select("cln_code='" + this.clientCode.Replace("'", "''") + "'");
				DataRow[] ixvatoAddnlRows = this.cds_data.Tables["t_capital_gain"].Select("cln_code='" + this.clientCode.Replace("'", "''") + "'");
				DataRow[] stcgRows = this.cds_data.Tables["t_ixvato_dt"].Select("cln_code='" + this.clientCode.Replace("'", "''") + "'");
				DataRow[] ixvatoRows = this.cds_data.Tables["t_showtotal_count_row"].Select("cln_code='" + this.clientCode.Replace("'", "''") + "'");
				array[0] = dividendRows.Length.ToString().Trim();
				array[1] = ltcgRows.Length.ToString().Trim();
				array[2] = ixvatoAddnlRows.Length.ToString().Trim();
				array[3] = stcgRows.Length.ToString().Trim();
				array[4] = ixvatoRows.Length.ToString().Trim();
				// num2 ends as the highest index from 0 to 4 whose count is above zero, or 0 when
				// all counts are zero. For example, counts 2, 0, 3, 0, 0 give 2.
				int num2 = 0;
				for (int i = 0; i <= 4; i++)
				{
					if (Convert.ToInt32(array[i]) != 0)
					{
						if (Convert.ToInt32(array[i]) > 0)
						{
							num2 = i;
						}
					}
				}
				// When p_otherserialprint is "YES", table visibility and page breaks are left as
				// they were. Otherwise each table shows only if it has rows, all five breaks are
				// cleared, and one break is then set according to num2.
				if (this.Parameters["p_otherserialprint"].Value.ToString().Trim() != "YES")
				{
					this.xrtbldividend.Visible = (dividendRows.Length != 0);
					this.xrtblltcg.Visible = (ltcgRows.Length != 0);
					this.xrtblIXVATOAddnl.Visible = (ixvatoAddnlRows.Length != 0);
					this.xrtblstcg.Visible = (stcgRows.Length != 0);
					this.xrtblstt.Visible = (ixvatoRows.Length != 0);
					this.xrpagebreak3.PageBreak = PageBreak.None;
					this.xrpagebreak4.PageBreak = PageBreak.None;
					this.xrpagebreak5.PageBreak = PageBreak.None;
					this.xrpagebreak6.PageBreak = PageBreak.None;
					this.xrpagebreak7.PageBreak = PageBreak.None;
					this.xrlblsttprevyear.Visible = false;
					this.xrlblsttthisyear.Visible = false;
					this.xrLabel55a.Visible = false;
					// Index to break: 0 gives xrpagebreak3, 1 gives xrpagebreak5, 2 gives
					// xrpagebreak6, 3 gives xrpagebreak7, and 4 gives xrpagebreak4. With the
					// counts traced above, xrpagebreak6 gets AfterBandExceptLastEntry.
					switch (num2)
					{
					case 0:
						this.xrpagebreak3.PageBreak = PageBreak.AfterBandExceptLastEntry;
						break;
					case 1:
						this.xrpagebreak5.PageBreak = PageBreak.AfterBandExceptLastEntry;
						break;
					case 2:
						this.xrpagebreak6.PageBreak = PageBreak.AfterBandExceptLastEntry;
						break;
					case 3:
						this.xrpagebreak7.PageBreak = PageBreak.AfterBandExceptLastEntry;
						break;
					case 4:
						this.xrpagebreak4.PageBreak = PageBreak.AfterBandExceptLastEntry;
						break;
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Keeps the last four characters and stars the rest, so 10 characters print as 6 stars
		/// plus the last 4. Fewer than four characters stay unchanged. Exactly four print as empty,
		/// because the tail is taken only when the text is longer than four.
		/// </summary>
		private void XrLabelMobileno_BeforePrint(object sender, CancelEventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(this.ctxtMobileNo.Text))
			{
				string text = this.ctxtMobileNo.Text.Trim();
				string text2 = ((text.Length > 4) ? text.Substring(text.Length - 4, 4) : "");
				this.ctxtMobileNo.Text = ((text.Length < 4) ? text : (new string('*', text.Length - 4) + text2));
			}
		}

		/// <summary>
		/// Keeps the first character before the first "@" and everything from "@" on, starring the
		/// rest; a 5-character local part prints as its first character plus 4 stars. Text without
		/// "@" is left unchanged.
		/// </summary>
		private void XrLabelEmailid_BeforePrint(object sender, CancelEventArgs e)
		{
			if (!string.IsNullOrWhiteSpace(this.ctxtEmailID.Text))
			{
				string text = this.ctxtEmailID.Text.Trim();
				if (text.Length > 0)
				{
					int num = text.IndexOf("@") + 1;
					if (num > 0)
					{
						string text2 = text.Substring(0, num - 1);
						string text3 = text.Substring(num - 1);
						this.ctxtEmailID.Text = text2.Substring(0, 1) + new string('*', text2.Length - 1) + text3;
					}
				}
			}
		}

		/// <summary>
		/// Returns true for any value not divisible by 2, negatives included, since -3 % 2 is -1.
		/// </summary>
		private static bool IsOdd(int value)
		{
			return value % 2 != 0;
		}

		/// <summary>
		/// Relies on XrPanel1_BeforePrint having already stored clientCode for the current client.
		/// If cln_code is null, item keeps its previous value.
		/// </summary>
		private void XrPanel4_BeforePrint(object sender, CancelEventArgs e)
		{
			if (base.GetCurrentColumnValue("cln_code") != null)
			{
				this.item = base.GetCurrentColumnValue("cln_code").ToString();
			}
			// After the increment flag_count is at least 1, so a match always shows xrLabel120. A
			// mismatch hides the label and resets the counter to 0.
			if (this.item == this.clientCode)
			{
				this.flag_count++;
				if (this.flag_count >= 1)
				{
					this.xrLabel120.Visible = true;
					return;
				}
			}
			else
			{
				this.xrLabel120.Visible = false;
				this.flag_count = 0;
			}
		}

		/// <summary>
		/// Each pair of run-date and run-time labels follows its own reportSetting flag.
		/// </summary>
		private void SetRunDateTimeVisibility()
		{
			bool flag = this.reportSetting.ShowRunDate;
			this.xlbl_rundate.Visible = flag;
			this.lbl_rundate.Visible = flag;
			flag = this.reportSetting.ShowRunTime;
			this.xlbl_runtime.Visible = flag;
			this.lbl_runtime.Visible = flag;
		}

		private void XrTotaledividend_BeforePrint(object sender, CancelEventArgs e)
		{
			double num = Convert.ToDouble(string.IsNullOrWhiteSpace(this.ctxtdiv.Text) ? ("0" + this.ctxtdiv.Text) : this.ctxtdiv.Text);
			if (num == 0.0)
			{
				this.ctxtdiv.Text = "";
				return;
			}
			this.ctxtdiv.Text = ((num < 0.0) ? (Math.Abs(num).ToString() + " (Cr)") : (num.ToString() + " (Dr)"));
		}

		/// <summary>
		/// Same zero, Cr and Dr rule as XrTotaledividend_BeforePrint, applied to ctxtstcg.
		/// </summary>
		private void XrTotalstcg_BeforePrint(object sender, CancelEventArgs e)
		{
			double num = Convert.ToDouble(string.IsNullOrWhiteSpace(this.ctxtstcg.Text) ? ("0" + this.ctxtstcg.Text) : this.ctxtstcg.Text);
			if (num == 0.0)
			{
				this.ctxtstcg.Text = "";
				return;
			}
			this.ctxtstcg.Text = ((num < 0.0) ? (Math.Abs(num).ToString() + " (Cr)") : (num.ToString() + " (Dr)"));
		}

		/// <summary>
		/// Same zero, Cr and Dr rule, applied to ctxtstt.
		/// </summary>
		private void XrTotalstt_BeforePrint(object sender, CancelEventArgs e)
		{
			double num = Convert.ToDouble(string.IsNullOrWhiteSpace(this.ctxtstt.Text) ? ("0" + this.ctxtstt.Text) : this.ctxtstt.Text);
			if (num == 0.0)
			{
				this.ctxtstt.Text = "";
				return;
			}
			this.ctxtstt.Text = ((num < 0.0) ? (Math.Abs(num).ToString() + " (Cr)") : (num.ToString() + " (Dr)"));
		}

		/// <summary>
		/// Same zero, Cr and Dr rule, applied to ctxtIXVATOAddnl.
		/// </summary>
		private void XrTotalsIXVATOAddnl_BeforePrint(object sender, CancelEventArgs e)
		{
			double num = Convert.ToDouble(string.IsNullOrWhiteSpace(this.ctxtIXVATOAddnl.Text) ? ("0" + this.ctxtIXVATOAddnl.Text) : this.ctxtIXVATOAddnl.Text);
			if (num == 0.0)
			{
				this.ctxtIXVATOAddnl.Text = "";
				return;
			}
			this.ctxtIXVATOAddnl.Text = ((num < 0.0) ? (Math.Abs(num).ToString() + " (Cr)") : (num.ToString() + " (Dr)"));
		}

		/// <summary>
		/// Same zero, Cr and Dr rule, applied to ctxtltcg.
		/// </summary>
		private void XrTotalsltcg_BeforePrint(object sender, CancelEventArgs e)
		{
			double num = Convert.ToDouble(string.IsNullOrWhiteSpace(this.ctxtltcg.Text) ? ("0" + this.ctxtltcg.Text) : this.ctxtltcg.Text);
			if (num == 0.0)
			{
				this.ctxtltcg.Text = "";
				return;
			}
			this.ctxtltcg.Text = ((num < 0.0) ? (Math.Abs(num).ToString() + " (Cr)") : (num.ToString() + " (Dr)"));
		}
	}
}
