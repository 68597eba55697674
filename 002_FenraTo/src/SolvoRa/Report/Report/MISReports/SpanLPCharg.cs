using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using Model;

namespace SolvoRa.Report.Report.MISReports
{
    /// <summary>Span late pay-in charges (MyService.GetSpanLatepayPDF), in the plainest layout (the class is not in the repository):
    /// the firm's name, then one line per modSpanLatePayinCharges row the service gives (client code, client category).</summary>
    public partial class SpanLPCharg : ReportBase
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel lblHeader;
        private XRLabel lblRow;

        public SpanLPCharg(modUser toUser)
        {
            if (toUser != null) CurrentUser = toUser;
            this.lblHeader = new XRLabel { Name = "lblHeader", WidthF = 650F };
            this.lblRow = new XRLabel { Name = "lblRow", WidthF = 650F };
            this.ReportHeader = new ReportHeaderBand();
            this.Detail = new DetailBand();
            this.ReportHeader.Controls.Add(this.lblHeader);
            this.Detail.Controls.Add(this.lblRow);
            this.Bands.AddRange(new Band[] { this.ReportHeader, this.Detail });
            this.lblHeader.BeforePrint += lblHeader_BeforePrint;
            this.lblRow.BeforePrint += lblRow_BeforePrint;
        }

        private void lblHeader_BeforePrint(object sender, CancelEventArgs e)
        {
            lblHeader.Text = CurrentUser == null ? "Span Late Pay-in Charges" : CurrentUser.CompanyName + "  Span Late Pay-in Charges";
        }

        private void lblRow_BeforePrint(object sender, CancelEventArgs e)
        {
            modSpanLatePayinCharges loRow = GetCurrentRow() as modSpanLatePayinCharges;
            lblRow.Text = loRow == null ? "" : loRow.cClientcode + "  " + loRow.cClientCategory;
        }
    }
}
