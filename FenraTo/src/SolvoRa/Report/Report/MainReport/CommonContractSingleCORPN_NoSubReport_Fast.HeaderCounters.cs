/*
 * Resets per-report state, then switches header controls on the first and later prints of the
 * third group header, and raises two flags once detail rows carry a yellow or red marker. The
 * report's BeforePrint must run first, since it sets both counters to 1 and both flags to 0.
 */
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_NoSubReport_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        private void CommonContractSingleCORPN_NoSubReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c706d68715008fcde74c206946a55add5 = System.Convert.ToString(GetCurrentColumnValue("IBP")) + "" + System.Convert.ToString(GetCurrentColumnValue("FSPLink"));
            // Both counters start at 1 but change separately: the first only gates the first
            // header print, the second counts the later ones.
            c7386d4e41c0787012dfa9636edbc11a2 = this.repeatHeaderCount = 1;
            cad80754dc922c07bd94f5efdccde931b = dpRegulationFlag = 0; //default
        }

        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (c7386d4e41c0787012dfa9636edbc11a2 == 1)
            {
                c7386d4e41c0787012dfa9636edbc11a2++;
                c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = true;
                cfdd77b789fefdf05da7a5f72ebfdf4a4.Visible = false;
                c1fff1a7838280e1fbe1d5b0724b7d4e8.Visible = false;
                c43b503d3b8513c9b836c9d3d1ae609ea.Visible = true;
            }
            else
            {
                repeatHeaderCount++;
                // Trace: later prints raise the count to 2, 3, 4, so even ones hide both controls
                // and odd ones change nothing.
                if (repeatHeaderCount % 2 == 0)
                {
                    c70e3c0dfabdcb91712cc1ccd53c6eb04.Visible = false;
                    cfdd77b789fefdf05da7a5f72ebfdf4a4.Visible = false;
                }
            }
        }


        private void Detail_AfterPrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each flag stays 1 until the report's BeforePrint clears it.
            if (System.Convert.ToDouble(GetCurrentColumnValue("ColorYellow")) == 1)
                cad80754dc922c07bd94f5efdccde931b = 1;
            if (System.Convert.ToDouble(GetCurrentColumnValue("ColorRed")) == 1)
                dpRegulationFlag = 1;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
