namespace SolvoRa.Report.Report {
    public partial class ClientATGSRpt : ReportBase {
		protected override void Dispose(bool disposing) {
			if(disposing && (c575a65a29a6a4af780203eef8ee99f32 != null)) {
				c575a65a29a6a4af780203eef8ee99f32.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
