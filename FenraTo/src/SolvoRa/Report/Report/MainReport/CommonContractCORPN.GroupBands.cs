/*
 * Event handlers for a partial DevExpress XtraReport that set control visibility in the group
 * header and footer bands, build a regulation subreport from the current row and on-report texts,
 * and release components on dispose. The header and footer handlers share the same branching on
 * the IsAR parameter and the firmNo field. They differ only in the first control they hide. Each
 * handler reads firmNo and the report parameters at print time, so these must be set before
 * printing starts.
 */
#pragma warning disable 1591

using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.Report.MainReport {
	/// <summary>
	/// Summary description for CommonContractCORPN.
	/// </summary>
	public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport {

		/// <summary>
		/// When IsAR is 1, this shows exactly one of three controls, chosen by firmNo ("A", then
		/// "B" or "C", then any other value), and hides c6edd778d5dc1b1d24f1ac5e2f9613acf.
		/// Otherwise it shows that control and hides the firm-specific ones.
		/// </summary>
		private void GroupHeader1_BeforePrintNew(object sender, EventArgs e) {
			cb75a61a2561cf2ecebe4050a21762714.Visible = false;
			c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
			c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
			c9743598347c0577148e16f4aad51b137.Visible = true;
			c364327cef6050595793d329b81e19e92.Visible = true;
			// Convert.ToInt64 turns a null value into 0, so an unset IsAR takes the else branch; a
			// non-numeric string throws a FormatException.
			if (Convert.ToInt64(Parameters["IsAR"].Value) == 1)
			{
				if (firmNo == "A")
				{
					c06403f7d10f001bc186c982dcbe802a4.Visible = true;
				}
				else if (firmNo == "B" || firmNo == "C")
				{
					cbd85dbd89257b1f67094c025b0171d24.Visible = true;
				}
				else
				{
					c646f5d50630e49a020634d09128b4cb6.Visible = true;
				}

				c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
			}
			else
			{
				c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = true;
				if (firmNo == "A")
				{
					c06403f7d10f001bc186c982dcbe802a4.Visible = false;
				}
				else
				{
					// For any firmNo other than "A", both the "B"/"C" control and the fallback
					// control are hidden, whichever one the IsAR branch would have shown.
					c646f5d50630e49a020634d09128b4cb6.Visible = cbd85dbd89257b1f67094c025b0171d24.Visible = false;
				}
			}
		}

		/// <summary>
		/// Gathers the template code and flag columns from the current row, plus the texts of the
		/// term fields, then assigns a new CommonDPregulation instance as the subreport source, so
		/// every print builds the subreport from the current data.
		/// </summary>
		private void subCommonContractCORPN_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string reportcode = Convert.ToString(GetCurrentColumnValue("TPL_CODE"));
			string isShowItemCode = Convert.ToString(Parameters["IsShowItemCode"].Value);
			string paymentterm = cad7a114da34096b6c0740a837768ec95.Text;
			string deliveryterm = cbce1fedb762b50d7296109233e6f9ade.Text;
			string importcertifie = c113da7e12eb7132e4bf86f6ce9ccd24e.Text;
			string useforproduct = c77c54fc84d93abe45d72783b75446a23.Text;
			string country = c876d81bc5ac69f1ba46c4f42aa8c11ec.Text;
			string shipment = ca60811d28a03502bfe33003c75e1b203.Text;
			string productionschedule = c028f25f00722827d09d1beb2758d3310.Text;
			// Convert.ToString yields an empty string for null or DBNull columns, so missing flags
			// arrive as "" rather than null.
			string materialavalibale = Convert.ToString(GetCurrentColumnValue("IS_MATERIISPROD"));
			string latecancel = Convert.ToString(GetCurrentColumnValue("IS_LATECANCEL"));
			string returnmaterial = Convert.ToString(GetCurrentColumnValue("IS_RETURNMATERIIS"));
			string litigation = Convert.ToString(GetCurrentColumnValue("IS_LITIGATION"));
			string nondisclosure = Convert.ToString(GetCurrentColumnValue("IS_NONDISCLOSURE"));
			string defectivepercent = Convert.ToString(GetCurrentColumnValue("IS_DEFECTIVEPERCENT"));
			string buyerinspection = Convert.ToString(GetCurrentColumnValue("IS_BUYERINSPECTION"));
			string limitinspection = Convert.ToString(GetCurrentColumnValue("IS_LIMITINSPECTION"));
			string otherspecial = Convert.ToString(GetCurrentColumnValue("IS_OTHERSPECIAL"));
			string otherspecialby = ce86742156e4a13b3ca5b6afb129c0131;
			string nooperation = Convert.ToString(GetCurrentColumnValue("IS_NOOPERATION"));

			// Arguments are positional and must follow the constructor's parameter order; the
			// literal empty strings fill six slots that take no data here.
			xrDpRegulationSubreport.ReportSource = new global::FenraTo.Web.Reports.CommonDPregulation(paymentterm, deliveryterm, importcertifie, useforproduct, country, shipment, productionschedule, reportcode, materialavalibale, latecancel, returnmaterial, litigation, nondisclosure, defectivepercent, buyerinspection, limitinspection, "", "", "", "", otherspecial, otherspecialby, nooperation, isShowItemCode, ComponyLogo, SignLogo, "", "");
		}

		/// <summary>
		/// Same visibility rules as the group header handler, except that
		/// c5d7793be5c4a75e9cabccf0640e2f114 is hidden first.
		/// </summary>
		private void GroupFooter1_BeforePrint(object sender, EventArgs e)
		{
			c5d7793be5c4a75e9cabccf0640e2f114.Visible = false;
			c74070eff9e2d2f40d7bef69a0a099c22.Visible = true;
			c74070eff9e2d2f40d7bef69a0a099c22.KeepTogether = true;
			c9743598347c0577148e16f4aad51b137.Visible = true;
			c364327cef6050595793d329b81e19e92.Visible = true;
			if (Convert.ToInt64(Parameters["IsAR"].Value) == 1)
			{
				if (firmNo == "A")
				{
					c06403f7d10f001bc186c982dcbe802a4.Visible = true;
				}
				else if (firmNo == "B" || firmNo == "C")
				{
					cbd85dbd89257b1f67094c025b0171d24.Visible = true;
				}
				else
				{
					c646f5d50630e49a020634d09128b4cb6.Visible = true;
				}

				c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
			}
			else
			{
				c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = true;
				if (firmNo == "A")
				{
					c06403f7d10f001bc186c982dcbe802a4.Visible = false;
				}
				else
				{
					c646f5d50630e49a020634d09128b4cb6.Visible = cbd85dbd89257b1f67094c025b0171d24.Visible = false;
				}
			}
		}

        private void subCommonContractCORPN_BeforePrint_1(object sender, CancelEventArgs e)
        {
			// Only firm "A" overwrites this label; every other firm keeps its designer-set text.
			if (firmNo == "A") cd5949d32ba859156a054cc2aa6ecff96.Text = "Consignment";
		}

		protected override void Dispose(bool disposing) {
			// The components container is disposed only on explicit disposal, not from a
			// finalizer, and base disposal always runs afterwards.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
