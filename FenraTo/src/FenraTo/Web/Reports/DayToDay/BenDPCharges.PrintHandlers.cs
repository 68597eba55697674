/*
 * Prints a charges report whose group headers trigger extra letter pages, and converts amount
 * strings to words. While printing, GroupHeader1_PrintOnPage records each new group key and the
 * page it starts on in two parallel arrays. After printing, BenDPCharges_AfterPrint walks those
 * arrays and inserts one rendered chargesLetter page per group. The BeforePrint handlers rebuild
 * label text or table controls for each band instance before it prints.
 */
namespace FenraTo.Web.Reports.DayToDay
{
    #region Using Directives

    using global::A;
    using BLL;
    using Model;
    using System;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    #endregion;

    public partial class BenDPCharges : SolvoRa.Report.ReportBase
    {
        #region Methods

        public string GetNoInWords(string sousudoku)
        {
            string result = "";

            string cents;
            string intString;
            string cr;
            string cpf;
            string epf;
            string sip;
            string sbkp;
            string sbkpComm;

            string modifiedDeptCode;

            // The string is normalised to at least 16 characters, with a ".00" fraction added when
            // there is no '.'. If it is longer, only the rightmost 16 characters are kept; if
            // shorter, it is left-padded with '0'.
            modifiedDeptCode = sousudoku.Replace(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(150644), "");
            if (modifiedDeptCode.IndexOf('.') < 0) modifiedDeptCode += ".00";


            //pad with 0
            if (modifiedDeptCode.Length > 16)
            {
                modifiedDeptCode = modifiedDeptCode.Substring(modifiedDeptCode.Length - 16, 16);
            }
            if (modifiedDeptCode.Length < 16) modifiedDeptCode = modifiedDeptCode.PadLeft(16, '0');

            // Characters 0–12 are split into digit groups of sizes 2,2,2,2,2,1,2; 13 is the '.',
            // and the fraction is read from the original string. For example, "1234.50" pads to
            // "0000000001234.50", giving sbkp "01", sbkpComm "2" and intString "34", with the
            // other groups "00".
            cr = modifiedDeptCode.Substring(0, 2);
            cpf = modifiedDeptCode.Substring(2, 2);
            epf = modifiedDeptCode.Substring(4, 2);
            sip = modifiedDeptCode.Substring(6, 2);
            sbkp = modifiedDeptCode.Substring(8, 2);
            sbkpComm = modifiedDeptCode.Substring(10, 1);
            intString = modifiedDeptCode.Substring(11, 2);

            if (sousudoku.ToString().Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(256530)))
                cents = sousudoku.ToString().Substring(sousudoku.ToString().IndexOf('.') + 1);
            else
                cents = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(8297);

            // Only the first two characters after the first '.' count as cents, so "1.999" yields
            // 99.
            if (cents.Length > 2) cents = cents.Substring(0, 2);




            // Each group that is non-zero adds its number in words plus a suffix. The suffix is
            // chosen by whether the group is 1 or more; zero groups add nothing.
            int n = System.Convert.ToInt16(cr);
            if (n > 0)
                result = GetDigitInWords(n) + (n > 1 ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481810) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268275));

            n = System.Convert.ToInt16(cpf);
            if (n > 0)
                result = result + GetDigitInWords(n) + (n > 1 ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481829) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268292));

            n = System.Convert.ToInt16(epf);
            if (n > 0)
                result = result + GetDigitInWords(n) + (n > 1 ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481844) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268305));

            n = System.Convert.ToInt16(sip);
            if (n > 0)
                result = result + GetDigitInWords(n) + (n > 1 ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481861) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268320));

            n = System.Convert.ToInt16(sbkp);
            if (n > 0)
                result = result + GetDigitInWords(n) + (n > 1 ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481874) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268331));

            n = System.Convert.ToInt16(sbkpComm);
            if (n > 0)
                result = result + GetDigitInWords(n) + (n > 1 ? A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(481897) : A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268352));

            n = System.Convert.ToInt16(intString);
            if (n > 0)
                result = result + GetDigitInWords(n) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154);

            //put cents
            n = System.Convert.ToInt16(cents);
            if (n > 0) result = result + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752068) + GetDigitInWords(n) + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268382);

            // This closing text is appended even when every group is zero.
            result += A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(752077);
            return result;

        }

        #endregion;

        private void GroupHeader1_PrintOnPage(object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            // A new group is detected only when the text differs from the last recorded value.
            // Repeated prints of the same header on later pages are ignored, so each key is
            // recorded once per run of equal values.
            if (c29b307e76978cd964ef58285a65fb4b6.Text != ca4882d8ecfa79feb27f0e98a634e7168)
            {
                ca4882d8ecfa79feb27f0e98a634e7168 = c29b307e76978cd964ef58285a65fb4b6.Text;

                // The counter serves as the new array length; the new entry goes in the last slot
                // and the counter then advances.
                Array.Resize(ref groupStartPages, c2b2d5235ab4520a66332ee9205f71ea7);
                Array.Resize(ref c74247d7b1a041c7f919f59e76657be9f, c2b2d5235ab4520a66332ee9205f71ea7);
                groupStartPages[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = e.PageIndex;
                c74247d7b1a041c7f919f59e76657be9f[c2b2d5235ab4520a66332ee9205f71ea7 - 1] = ca4882d8ecfa79feb27f0e98a634e7168;
                c2b2d5235ab4520a66332ee9205f71ea7++;
            }


        }

        private void PageGroup_BeforePageGroup(int position, int index)
        {
            // Tables for this group's key must be built before CreateDocument so the letter
            // renders that group's data.
            GetGeneratedTablesFields(c74247d7b1a041c7f919f59e76657be9f[index]);
            GetGeneratedTableData(c74247d7b1a041c7f919f59e76657be9f[index]);

            chargesLetter.CreateDocument();

            // Only the letter's first page is inserted.
            this.Pages.Insert(position, chargesLetter.Pages.First);

        }

        private void BenDPCharges_AfterPrint(object sender, EventArgs e)
        {
            // Adding i to the start page offsets for the i letter pages already inserted earlier,
            // each of which shifts later pages by one. For example, groups starting on pages 0 and
            // 3 get letters at positions 0 and 4. This relies on the arrays being in ascending
            // page order, as they are filled while printing.
            for (int i = 0; i < groupStartPages.Length; ++i)
                PageGroup_BeforePageGroup(groupStartPages[i] + i, i);
        }
        private void detailReport1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c5e9aaf116e2d93dedf5ac2bcf3db9666.Text = string.Empty;
            c5e9aaf116e2d93dedf5ac2bcf3db9666.Text = paramCompanyAddress1.Value.ToString().Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + companyAddress2.Value.ToString().Trim() + A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2154) + paramCompanyAddress3.Value.ToString().Trim();
        }
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing first stops the += below from accumulating text across repeated detail
            // rows.
            ca8cc3f12926fac2372d3c6b7cde05c3b.Text = string.Empty;
            ca8cc3f12926fac2372d3c6b7cde05c3b.Text += A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(585872) + c9fce3b0ba2b377250cacb9ed31b88aa0.Value.ToString().Trim();
        }
        private void GroupHeader3_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            c676f047d03876fbfe5687519d5d985e4.HeightF = 0;
            // The old table controls are removed only when the control count matches rowCount.
            // Otherwise the new table is added alongside whatever is already there.
            if (c676f047d03876fbfe5687519d5d985e4.Controls.Count == rowCount)
            {
                for (int i = 0; i <= rowCount - 1; i++)
                {
                    c676f047d03876fbfe5687519d5d985e4.Controls.RemoveAt(0);
                }
            }
            c676f047d03876fbfe5687519d5d985e4.Controls.Add(DyanamicTable());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
