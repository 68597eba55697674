/*
 * DevExpress report that, before printing, reads its amount label's text as a number and writes
 * that amount in words into a second label.
 */
#pragma warning disable 1591

namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using DevExpress.XtraReports.UI;

    public partial class PrintLossProfitSummaryReport : DevExpress.XtraReports.UI.XtraReport
    {
        public PrintLossProfitSummaryReport()
        {
            InitializeComponent();
        }

        private void lblAmount_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            double amz = Convert.ToDouble(((XRLabel)sender).Text);
            lblAmountInWords.Text = amz.GetNoInWords();
        }

    }
}
#pragma warning restore 1591
