/*
 * Fills report cells and labels just before they print, building each text from the current data
 * row (read with GetCurrentColumnValue) and from the values or texts of other controls on the
 * report. The handlers share no state of their own. Each handler depends only on what the report
 * has already bound or printed for the current row, and writes its result into a control's Text.
 * Dispose releases the designer components along with the base report.
 */
using System;
using System.Linq;
using System.Web;

namespace FenraTo.Web.Reports.QueryData.Dp_Pool_Details
{
    /// <summary>
    /// Summary description for BeneficiaryToPool.
    /// </summary>
    public partial class BeneficiaryToPool : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// When IDType matches the literal, the printed ID is four characters taken from IDNO
        /// followed by the last three characters of ENId. Otherwise ENId is printed as it is.
        /// </summary>
        private void xrTableCell15_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e)
        {
            string IDType = Convert.ToString(GetCurrentColumnValue("IDType"));
            string ENId = Convert.ToString(GetCurrentColumnValue("ENId"));
            // Convert.ToString turns a null Value into an empty string, and that would fail the
            // indexing further down.
            string IDNO = Convert.ToString(cdc159bbe2ecdcdc88cd39558763df17d.Value);
            if (IDType == "受益人統一編號")
            {
                string keep = string.Empty;
                // Values shorter than three characters are left-padded with zeros.
                if (ENId.Length < 3)
                    ENId = ENId.PadLeft(3, '0');

                var ENId_array = ENId.Select(x => x.ToString()).ToArray();
                // Takes the last three characters of ENId, so ENId must hold at least three at
                // this point. Shorter values were padded to three above, e.g. "12" gives "012".
                keep = ENId_array[ENId.Length - 3] + ENId_array[ENId.Length - 2] + ENId_array[ENId.Length - 1];
                var keep2 = IDNO;

                var IDNO_array = keep2.Select(x => x.ToString()).ToArray();
                // IDNO must hold at least nine characters. For example, IDNO "ABCDEFGHI" gives
                // "CDHI", and with ENId "12" the cell reads "CDHI012".
                keep2 = IDNO_array[2] + IDNO_array[3] + IDNO_array[7] + IDNO_array[8];
                c792df3cc54ba4c931b29e1d2aa8ca366.Text = keep2 + keep;
            }
            else
            {
                c792df3cc54ba4c931b29e1d2aa8ca366.Text = ENId;
            }
        }

        private void BeneficiaryToPool_Event(object sender, EventArgs e)
        {
        }

        private void xrTableCell10_BeforePrint(object sender,
                                               System.ComponentModel.CancelEventArgs e)
        {
            // If the text matches neither literal, the target label keeps whatever text it already
            // had.
            if (c2aa0d8fa19968b35cdba2d5b79fb7095.Text == "認購人及繳款人為同一人時")
                cded2483a65da11d47044999d3af81261.Text = Convert.ToString(GetCurrentColumnValue("ChName"));
            else if (c2aa0d8fa19968b35cdba2d5b79fb7095.Text == "認購人及繳款人不為同一人時")
                cded2483a65da11d47044999d3af81261.Text = Convert.ToString(GetCurrentColumnValue("PayChName"));
        }

        private void lblCompanyName_BeforePrint(object sender,
                                                System.ComponentModel.CancelEventArgs e)
        {
            xrCompanyName.Text = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
        }

        private void xrTableCell14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The label is only rewritten when the other control shows this literal. Otherwise its
            // text stays unchanged.
            if (ce3b569907912db66dd78c5047ed2f157.Text == "受益人身分證字號")
            {
                // Values shorter than 20 characters are kept whole. Longer
                // values are cut to 20.
                string idValue = Convert.ToString(c1ce98ec687c3f17bc878d557f74d00ba.Value);
                c16283335d4066715d8d17d6d197c5b6c.Text = idValue.Substring(0, Math.Min(20, idValue.Length));
            }
        }

        private void xrLabel7_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BLL.bllSerialPrefix SP = new BLL.bllSerialPrefix();
            // The label reads FundID, then the prefix returned for FundID, FundName and StAlias,
            // then StAlias. A new bllSerialPrefix is created on each print.
            c26cb548325ae042ac81873e9172a515e.Text = Convert.ToString(GetCurrentColumnValue("FundID")) + SP.GetSerialPrefix(Convert.ToString(GetCurrentColumnValue("FundID")), Convert.ToString(GetCurrentColumnValue("FundName")), Convert.ToString(GetCurrentColumnValue("StAlias"))) + Convert.ToString(GetCurrentColumnValue("StAlias"));
        }

        private void xrLabel14_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BLL.bllSerialPrefix SP = new BLL.bllSerialPrefix();
            // The text is built the same way as the StAlias label, but Seller takes the place of
            // StAlias.
            cd7d220ef0e5d23a9de99f612a6dd8a1a.Text = Convert.ToString(GetCurrentColumnValue("FundID")) + SP.GetSerialPrefix(Convert.ToString(GetCurrentColumnValue("FundID")), Convert.ToString(GetCurrentColumnValue("FundName")), Convert.ToString(GetCurrentColumnValue("Seller"))) + Convert.ToString(GetCurrentColumnValue("Seller"));
        }

        protected override void Dispose(bool disposing)
        {
            // The components are disposed only on an explicit Dispose, not during finalization.
            // The base report is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
