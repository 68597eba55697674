/*
 * Keeps five running totals for the report. Each BeforePrint handler parses one cell's text as a
 * double and adds it to its own field. Dispose releases the component container. Nothing here
 * resets the totals, so each one grows with every print of its cell.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using SolvoRa.Report;
namespace FenraTo.Web {
    public partial class InstrumentTurn : ReportBase {
        private void firstAmountCell_BeforePrint(object sender, CancelEventArgs e) {
            ce45ff7b8d39d27cbaef3c819b4a503d3 += string.IsNullOrWhiteSpace(cc64c1524a14657e0ee392cb1602dc412.Text) ? 0d : Convert.ToDouble(cc64c1524a14657e0ee392cb1602dc412.Text);
        }

        private void secondAmountCell_BeforePrint(object sender, CancelEventArgs e) {
            c8fcd367914103cc71dc73eb063238427 += string.IsNullOrWhiteSpace(cee4a6f0923a973dbe1effae7332a70fa.Text) ? 0d : Convert.ToDouble(cee4a6f0923a973dbe1effae7332a70fa.Text);
        }

        private void thirdAmountCell_BeforePrint(object sender, CancelEventArgs e) {
            c2ceff43a949eeef425d523c206044523 += string.IsNullOrWhiteSpace(cf00fdc2cf93bbb58ada418c5501479cc.Text) ? 0d : Convert.ToDouble(cf00fdc2cf93bbb58ada418c5501479cc.Text);
        }

        private void fourthAmountCell_BeforePrint(object sender, CancelEventArgs e) {
            // Follows the same pattern, paired with a different cell and its own total field.
            ca59d3d19450c5400d2dcd3463cb9b136 += string.IsNullOrWhiteSpace(c7307d3807cf01a95aa7bc878635a4af3.Text) ? 0d : Convert.ToDouble(c7307d3807cf01a95aa7bc878635a4af3.Text);
        }

        private void fifthAmountCell_BeforePrint(object sender, CancelEventArgs e) {
            c369659b10720fee84fd2fc0a814514ee += string.IsNullOrWhiteSpace(cf1cc13748f95da43b38062a57c73bc4b.Text) ? 0d : Convert.ToDouble(cf1cc13748f95da43b38062a57c73bc4b.Text);
        }

        protected override void Dispose(bool disposing) {
            // Disposes the components only when called from Dispose() and when the container
            // exists. The base Dispose runs on every path.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
