namespace SolvoRa.Report.Report {
    public partial class ClientATGSRpt : ReportBase {
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
