namespace FenraTo.Web.Reports {
	using System;
	using System.Linq;
	using DevExpress.XtraReports;

	public partial class RptFinLedgerDTLS : SolvoRa.Report.ReportBase {

		System.Data.DataSet dataSet1;
		DevExpress.XtraReports.Parameters.Parameter prmLedger;
		internal DevExpress.XtraReports.UI.XRTableCell cell7;
		internal DevExpress.XtraReports.UI.XRTableCell cell8;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
		private DevExpress.XtraReports.UI.XRTableCell dtlBalanceForTheDay;
		private DevExpress.XtraReports.UI.XRTableCell dtlCr;
		private DevExpress.XtraReports.UI.XRTableCell dtlDr;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
		private DevExpress.XtraReports.Parameters.Parameter prmDPConf;
		private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
		private DevExpress.XtraReports.UI.XRLine TopMarginLine;
		private DevExpress.XtraReports.UI.XRLine BottomMarginLine;


		internal DevExpress.XtraReports.UI.XRTableCell cell9;
		internal DevExpress.XtraReports.UI.XRTableCell cell10;
		private System.Collections.Generic.List<Model.MainReport.AdsReportImage> obj;
		private System.Drawing.Image captchaImage;
		private System.IO.MemoryStream msCaptchaImage;
		private string cstrimgPath;

		/// <summary>
		/// Required designer variable.
		/// </summary>

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void ParameterBinded(object sender, System.ComponentModel.CancelEventArgs e) {
			if (prmLedger.Value != null) {
				this.xrLabel29.Text = EncryptedStrings.Get(589743) + prmLedger.Value.ToString().Trim();
			} else {
				this.xrLabel29.Text = EncryptedStrings.Get(589764);
			}
		}

		private void xrTableCell20_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (lnCrBalance < 0) lnCrBalance = lnCrBalance * (-1);
			if (lnCrBalance != 0) {
				this.xrLabel47.Text = EncryptedStrings.Get(603783);
				this.cell8.Text = string.Format(EncryptedStrings.Get(562677), lnCrBalance);
			} else {
				this.cell8.Text = string.Empty;
			}
		}

		private void cell7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (lnDrBalance != 0) {
				this.xrLabel47.Text = EncryptedStrings.Get(603840);
				this.cell7.Text = string.Format(EncryptedStrings.Get(562677), lnDrBalance);
			} else {
				this.cell7.Text = string.Empty;
			}
		}

		private void cell7_BindingEvents(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {
			lnDrBalance = System.Convert.ToDouble(e.Value);
		}

		private void xrTableCell11_BindingEvents(object sender, DevExpress.XtraReports.UI.BindingEventArgs e) {
			lnCrBalance = System.Convert.ToDouble(e.Value);
		}

		private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			lnNetDrBal = System.Convert.ToDouble(!string.IsNullOrWhiteSpace(dtlDr.Text) ? dtlDr.Text : EncryptedStrings.Get(8297));
			lnNetCrBal = System.Convert.ToDouble(!string.IsNullOrWhiteSpace(xrTableCell18.Text) ? xrTableCell18.Text : EncryptedStrings.Get(8297));
			double dr = 0;
			bool blnGetDrAmount = double.TryParse(this.dtlBalanceForTheDay.Text, out dr);
			lnDrAmount += dr;

			double cr = 0;
			bool blnGetCrAmount = double.TryParse(this.dtlCr.Text, out cr);
			lnCrAmount += cr;
		}

		private void xrTableCell24_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			this.xrTableCell15.Text = string.Format(EncryptedStrings.Get(562677), (lnDrAmount + lnCrBalance));
			lnDrAmount = 0;
		}

		private void xrTableCell23_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			this.xrTableCell17.Text = string.Format(EncryptedStrings.Get(562677), (lnCrAmount + lnDrBalance));
			lnCrAmount = 0;
		}

		private void Detail_AfterPrint(object sender, System.EventArgs e) {
			lcClientCode = this.xrLabel24.Text;
			lnCrBalance = lnDrBalance = 0;
		}

		private void DematConf_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!string.IsNullOrWhiteSpace(Convert.ToString(Parameters[EncryptedStrings.Get(369289)].Value))) {
				this.xrSubreport2.ReportSource = new DematConf(this.dataSet1, msCaptchaImage);
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(369289)].Value = Convert.ToString(Parameters[EncryptedStrings.Get(369289)].Value);
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(354767)].Value = Parameters[EncryptedStrings.Get(354767)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(332764)].Value = Parameters[EncryptedStrings.Get(332764)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(361950)].Value = Parameters[EncryptedStrings.Get(354794)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(361971)].Value = Parameters[EncryptedStrings.Get(354815)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(332791)].Value = Parameters[EncryptedStrings.Get(332791)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(354851)].Value = Parameters[EncryptedStrings.Get(354851)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(369323)].Value = Parameters[EncryptedStrings.Get(369323)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(354901)].Value = Parameters[EncryptedStrings.Get(354901)].Value;
				this.xrSubreport2.ReportSource.Parameters[EncryptedStrings.Get(378503)].Value = lcAAAA;
				this.GroupHeader2.RepeatEveryPage = false;
				this.GroupHeader2.Visible = false;
				this.PageFooter.Visible = false;
			} else this.GroupFooter2.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
		}

		private void xrTableCell24_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e) {
			if (Convert.ToBoolean(this.prmDPConf.Value)) {
				xrTableCell12.WordWrap = false;
			} else {
				xrTableCell12.WordWrap = true;
			}
		}

		private void xrLabel53_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

		}

		private void xrLabel62_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

		}

		private void GroupFooter2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if ((lnNetDrBal + lnNetCrBal) == 0) {
				this.cell10.Visible = this.cell9.Visible = this.TopMarginLine.Visible = this.BottomMarginLine.Visible = true;
			} else {
				this.cell10.Visible = this.cell9.Visible = this.TopMarginLine.Visible = this.BottomMarginLine.Visible = false;
			}
			if (obj != null && obj.Count() > 0) {
				this.xrLabel5.Visible = this.xrPictureBox1.Visible = false;
				foreach (var v in obj) {
					if (!string.IsNullOrWhiteSpace(v.cstartbranchcode) && !string.IsNullOrWhiteSpace(v.cendbranchcode) &&
						string.Compare(Convert.ToString(GetCurrentColumnValue(EncryptedStrings.Get(191057))).Trim(), v.cstartbranchcode.Trim()) >= 0 &&
						string.Compare(Convert.ToString(GetCurrentColumnValue(EncryptedStrings.Get(191057))).Trim(), v.cendbranchcode.Trim()) <= 0) {
						this.xrPictureBox1.Visible = true;
						xrPictureBox1.ImageUrl = v.preportimagePath;
					} else if (!string.IsNullOrWhiteSpace(v.cstartfamilycode) && !string.IsNullOrWhiteSpace(v.cendfamilycode) &&
						string.Compare(Convert.ToString(GetCurrentColumnValue(EncryptedStrings.Get(257142))).Trim(), v.cstartfamilycode.Trim()) >= 0 &&
						string.Compare(Convert.ToString(GetCurrentColumnValue(EncryptedStrings.Get(257142))).Trim(), v.cendfamilycode.Trim()) <= 0) {
						this.xrPictureBox1.Visible = true;
						xrPictureBox1.ImageUrl = v.preportimagePath;
					} else if (v.nnriclient == 1 && Convert.ToUInt16(GetCurrentColumnValue(EncryptedStrings.Get(254405))) == 1) {
						this.xrPictureBox1.Visible = true;
						xrPictureBox1.ImageUrl = v.preportimagePath;
					} else if (v.clasclient == EncryptedStrings.Get(153142)) {
						this.xrPictureBox1.Visible = true;
						xrPictureBox1.ImageUrl = v.preportimagePath;
					} else if (v.csebimtf == EncryptedStrings.Get(153142)) {
						this.xrPictureBox1.Visible = true;
						xrPictureBox1.ImageUrl = v.preportimagePath;
					} else if (!string.IsNullOrWhiteSpace(v.cstartclientcode) && !string.IsNullOrWhiteSpace(v.cendclientcode) &&
						string.Compare(Convert.ToString(this.xrLabel24.Text).Trim(), v.cstartclientcode.Trim()) >= 0 &&
						string.Compare(Convert.ToString(this.xrLabel24.Text).Trim(), v.cendclientcode.Trim()) <= 0) {
						this.xrPictureBox1.Visible = true;
						xrPictureBox1.ImageUrl = v.preportimagePath;
					}
					if (!string.IsNullOrWhiteSpace(v.cspecialmessage)) {
						this.xrLabel5.Visible = true;
						this.xrLabel5.Text = v.cspecialmessage;
					}
				}
			}
		}

		private void DematConf_BeforePrint_1(object sender, System.ComponentModel.CancelEventArgs e) {
			string footerText = ctxtFooterLine14.Text;
			if (!string.IsNullOrWhiteSpace(footerText)) {
				footerText = footerText.Trim();
				if (footerText.Length >= 4)
					ctxtFooterLine14.Text = footerText.Substring(0, 2) + new string('*', footerText.Length - 4) + footerText.Substring(footerText.Length - 2, 2);
			}
		}

		private void xrLabel13_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

		}

		private void xrSubreport2_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {

		}

		private void ctxtMobileNo_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!string.IsNullOrWhiteSpace(ctxtMobileNo.Text)) {
				string str = ctxtMobileNo.Text.Trim();
				string lastFourDigits = str.Length > 4 ? str.Substring(str.Length - 4, 4) : "";
				if (str.Length >= 5) ctxtMobileNo.Text = new string('*', str.Length - 4) + lastFourDigits;
			}
		}

		private void ctxtEmailID_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!string.IsNullOrWhiteSpace(ctxtEmailID.Text)) {
				string str = ctxtEmailID.Text.Trim();
				if (str.Length > 0) {
					int atPos = str.IndexOf(EncryptedStrings.Get(427424)) + 1;
					if (atPos > 0) {
						string beforeAt = str.Substring(0, atPos - 1);
						string afterAt = str.Substring(atPos - 1);
						ctxtEmailID.Text = beforeAt.Substring(0, 1) + new string('*', beforeAt.Length - 1) + afterAt;
					}
				}
			}
		}

		private void xrLabel71_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!string.IsNullOrWhiteSpace(xrLabel71.Text)) {
				string str = xrLabel71.Text.Trim();
				string lastFourDigits = str.Length > 4 ? str.Substring(str.Length - 4, 4) : "";
				if (str.Length >= 5) xrLabel71.Text = new string('*', str.Length - 4) + lastFourDigits;
			}
		}

		private void xrLabel73_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!string.IsNullOrWhiteSpace(xrLabel73.Text)) {
				string str = xrLabel73.Text.Trim();
				if (str.Length > 0) {
					int atPos = str.IndexOf(EncryptedStrings.Get(427424)) + 1;
					if (atPos > 0) {
						string beforeAt = str.Substring(0, atPos - 1);
						string afterAt = str.Substring(atPos - 1);
						xrLabel73.Text = beforeAt.Substring(0, 1) + new string('*', beforeAt.Length - 1) + afterAt;
					}
				}
			}
		}

		private void xrLabel122_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e) {
			if (!string.IsNullOrWhiteSpace(xrLabel122.Text)) {
				string str = xrLabel122.Text.Trim();
				string lastFourDigits = str.Length > 4 ? str.Substring(str.Length - 4, 4) : "";
				if (str.Length >= 5) xrLabel122.Text = new string('*', str.Length - 4) + lastFourDigits;
			}
		}

		private void Detail_BeforePrint_1(object sender, System.EventArgs e) {
			lnNetDrBal = 0;
			lnNetCrBal = 0;
		}

		private void ClearReportData(object sender, System.EventArgs e) {
			lcAAAA = lcClientCode = lcComplianceOfficer = lcComplianceEmailId = lcComplianceContact = lcCompanayPANNo = lcHeader1 = lcHeader2 = lcHeader3 = lcLastLine1 = lcLastLine2 = lcLastLine3 = lcLastLine4 = lcLastLine5 = null;
			lnDrAmount = lnNetDrBal = lnNetCrBal = lnDrBalance = lnCrAmount = lnNetDrBal = lnNetCrBal = lnCrBalance = 0.00;
			obj = null;
			captchaImage = null;
			msCaptchaImage = null;
			cstrimgPath = null;

			if (this.dataSet1 != null) {
				this.dataSet1.Clear();
				this.dataSet1.Dispose();
				this.dataSet1 = null;
			}
		}
	}
}
