/*
 * Fills the client header and notice text of the interest report from the current data row, and
 * keeps two running sums of interest, commission and a third amount read from three cell texts
 * each. The report-level BeforePrint handler zeroes both sums, so it must fire before any row
 * handler adds to them. The xrTableCell49 handler adds its row total to
 * c83f3b077ee17034a1843f2a09a1d23f8 and shows that total; the xrTableCell57 handler adds to
 * c4e7bb54dcf8877150d1e7d1046da2b05 without showing anything.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace FenraTo.Web.Reports
{
    public partial class InterestCalcDPC5050 : SolvoRa.Report.ReportBase
    {
        private void xrTableCell47_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Each text is trimmed, so a null column value becomes an empty label.
                this.ctxtClientCode.Text = Convert.ToString(GetCurrentColumnValue("ClientCode")).Trim();
                this.ctxtClientName.Text = Convert.ToString(GetCurrentColumnValue("Client_Name")).Trim();
                this.ctxtClientAddress1.Text = Convert.ToString(GetCurrentColumnValue("Client_Address1")).Trim();
                this.ctxtClientAddress2.Text = Convert.ToString(GetCurrentColumnValue("Client_Address2")).Trim();
                this.ctxtClientAddress3.Text = Convert.ToString(GetCurrentColumnValue("Client_Address3")).Trim();
                // Builds a multi-line block with the company name, then Client_Address0 on its own
                // line only when it is not blank, then Client_Add1 and Client_Add2. With a blank
                // Address0 the result is "Name\r\nAdd1\r\nAdd2".
                c4649459b20b3473d4b0a1849bb8b5198.Text = Convert.ToString(GetCurrentColumnValue("Client_CompanyName")).Trim() + (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Client_Address0"))) ? "\r\n" : "\r\n" + Convert.ToString(GetCurrentColumnValue("Client_Address0")).Trim() + "\r\n") + Convert.ToString(GetCurrentColumnValue("Client_Add1")).Trim() + "\r\n" + Convert.ToString(GetCurrentColumnValue("Client_Add2")).Trim();

            }
            catch (Exception) { }

        }

        private void xrTableCell49_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            double Int_Amt = Convert.ToDouble(this.cd6b786fa970c9e0a906dcc7e2072fa66.Text.ToString().Trim() == String.Empty ? "0" + this.cd6b786fa970c9e0a906dcc7e2072fa66.Text : this.cd6b786fa970c9e0a906dcc7e2072fa66.Text);
            double Com_Amt = Convert.ToDouble(this.cc173b3097dc464c9ca52384dcff95a5f.Text.ToString().Trim() == String.Empty ? "0" + this.cc173b3097dc464c9ca52384dcff95a5f.Text : this.cc173b3097dc464c9ca52384dcff95a5f.Text);
            double Rel_Amt = Convert.ToDouble(this.c1c1250afd712c0b3b4e9b4d9457272d7.Text.ToString().Trim() == String.Empty ? "0" + this.c1c1250afd712c0b3b4e9b4d9457272d7.Text : this.c1c1250afd712c0b3b4e9b4d9457272d7.Text);
            c83f3b077ee17034a1843f2a09a1d23f8 = c83f3b077ee17034a1843f2a09a1d23f8 + Int_Amt + Com_Amt + Rel_Amt;
            // The row total is shown with two decimals. For example, 10.5, 2 and an empty cell
            // show "12.50".
            this.c52e4ae5ccaedad62525b1d1efb2733e1.Text = String.Format("{0:f2}", Int_Amt + Com_Amt + Rel_Amt);
        }

        private void xrTableCell57_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double Int_Amt = Convert.ToDouble(this.c8c3e68caa5d556776f74448d2fd06e98.Text.ToString().Trim() == String.Empty ? "0" + this.c8c3e68caa5d556776f74448d2fd06e98.Text : this.c8c3e68caa5d556776f74448d2fd06e98.Text);
            double Com_Amt = Convert.ToDouble(this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text.ToString().Trim() == String.Empty ? "0" + this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text : this.ca59b5a1ea899e5d9e9a35c8191ed04c5.Text);
            double Rel_Amt = Convert.ToDouble(this.ccb43f057ce1072df24070ac47f6e9af8.Text.ToString().Trim() == String.Empty ? "0" + this.ccb43f057ce1072df24070ac47f6e9af8.Text : this.ccb43f057ce1072df24070ac47f6e9af8.Text);
            // Only the running sum changes here, so no label on this row shows the combined
            // figure.
            c4e7bb54dcf8877150d1e7d1046da2b05 = c4e7bb54dcf8877150d1e7d1046da2b05 + Int_Amt + Com_Amt + Rel_Amt;
        }

        private void xrTableRow9_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        { }

        private void xrTableRow20_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        { }

        private void InterestCalcDPC_BeforePrint(object sender, System.EventArgs e)
        {
            // This resets both totals at the start of each print, so figures from an earlier print
            // are not carried over.
            c83f3b077ee17034a1843f2a09a1d23f8 = c4e7bb54dcf8877150d1e7d1046da2b05 = 0;
        }

        private void xrTableCell21_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {



            Double d1 = Convert.ToDouble(GetCurrentColumnValue("IntOverAmt"));
            // Builds the notice sentence from IntOverAmt with two decimals and two parameter dates
            // as dd/MM/yyyy. A null parameter value would convert to DateTime.MinValue.
            xrLabel7.Text =  "আপনার নিকট প্রাপ্য "+ "  " +string.Format("{0:f2}", d1) + "  টাকা Br Overdraft আকারে" + "  " + Convert.ToDateTime(this.c25fd1131218d87233e058ac3e227a274.Value).ToString("dd/MM/yyyy") + "  তারিখের বাকী। দীর্ঘদিন গত হইলেও আপনি তাহা পরিশোদ  করেন নাই। আপনাকে  আগামী " + "  " + Convert.ToDateTime(this.cab1d8b21fe4298914a343ede269dabf6.Value).ToString("dd/MM/yyyy");
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
