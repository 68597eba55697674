/*
 * Before-print handlers copy four stored values into the text of four controls, and hide two pairs
 * of controls when either of two parameter values renders as empty text. Each handler only reads
 * and writes fields of this partial class, so those fields must be set before printing begins.
 * Dispose releases the components container before base disposal.
 */
#pragma warning disable 1592

namespace FenraTo.Web
{
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Model;
    using SolvoRa.Report;

    public partial class RefundBrokerage : SolvoRa.Report.ReportBase
    {
        private void TotalCell1_BeforePrint(object sender, CancelEventArgs e)
        {
            // The "{0}" format writes the value's ToString result, and a null value becomes empty
            // text instead of throwing.
            this.c6dae46895229b654761a1d73c5a617b0.Text = string.Format("{0}", this.c7cd711bb65add6fade82951bdba1d205);
        }

        private void TotalCell2_BeforePrint(object sender, CancelEventArgs e)
        {
            this.c894d36dff86b51454ef3fa8d3d847bc6.Text = string.Format("{0}", this.c0f0022dc1dc6fd25fbe204421bc47d9b);
        }

        private void TotalCell3_BeforePrint(object sender, CancelEventArgs e)
        {
            this.cd76ea3142f8a98deacb4bd7aafc74d3e.Text = string.Format("{0}", this.c67362219c4dcfe2738c77bdd92d93972);
        }

        private void TotalCell4_BeforePrint(object sender, CancelEventArgs e)
        {
            this.cbae09deba0a55cf14f7349ad7cb832c1.Text = string.Format("{0}", this.c33ff17d65c3ca96b489ea627b1a7c247);
        }

        private void HideEmptyParameterLabels_BeforePrint(object sender, CancelEventArgs e)
        {
            // The test is on the text form of Value, so any value whose ToString is empty hides
            // both controls; this handler only hides them and never sets them visible again.
            if (this.cafd2ee1cc2fd7e72086cd454f2c97b64.Value.ToString() == string.Empty)
            {
                this.c24431552027151220d14953cf257d5f3.Visible = false;
                this.c65aca3544dbef93144776564a1fbef11.Visible = false;
            }

            if (this.cee43c74e7087db28ed653f9ac25e2e0d.Value.ToString() == string.Empty)
            {
                this.ccd82d08226ab6165fc77f33980c7c4f4.Visible = false;
                this.c6a7b3589d764716acb7aa1be19bc0ad4.Visible = false;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only when disposing is true and it was actually
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Base disposal runs in every case, after the components container.
            base.Dispose(disposing);
        }
    }
}
