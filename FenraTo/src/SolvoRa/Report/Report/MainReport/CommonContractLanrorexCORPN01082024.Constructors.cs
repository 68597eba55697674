/*
 * Sets up a DevExpress report layout for a common contract and prepares it before it prints. Each
 * constructor builds the designed controls with InitializeComponent, stores the date, the data
 * path or PDF path array, and the firm number, then calls AfterInitialze. AfterInitialze reads the
 * Section parameter and runs LawyerInitialize. When the section matches a display text, it also
 * gives several controls one shared style and a blue back color. LawyerInitialize relabels and
 * hides controls for Buyer values 1 or 2. It also attaches a per-row BeforePrint handler.
 * Exceptions in these steps are appended to a log file instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        #region Variables
        private int vDelGreenId = 0;
        private string oZipFile = string.Empty;
        string TempFile = string.Empty;
        int vUpdated = 0;
        DataTable dtSummary = new DataTable();
        /// <summary>
        /// Field initializers run before any constructor body, so this text and CBuyer are looked
        /// up from BindReport once, when the report object is created.
        /// </summary>
        string vNotReportGroup = SolvoRa.BindReport.Instance.GetDisplayText(268207);
        string CSection = string.Empty;
        List<ReportStatus> lstReportStatus = null;
        /// <summary>
        /// The summary lists start empty, while the two pool helpers stay null until something
        /// assigns them.
        /// </summary>
        List<SummaryHelper> lstSummaryNP = new List<SummaryHelper>();
        List<SummaryHelper> lstSummaryPP = new List<SummaryHelper>();
        SummaryHelper oSummaryPoolNP = null;
        SummaryHelper oSummaryPoolPP = null;
        #region Common Contract Parameters
        private List<CpmmonContractEntity> olstCalcValue = null;
        private List<CpOpenPosition> olstPosition = null;
        short vFinalPageIndex = 0;
        private short vGraphNo = 0;
        string CBuyer = SolvoRa.BindReport.Instance.GetDisplayText(268250);
        #endregion
        #region Delegate
        /// <summary>
        /// Subscribers are kept in one delegate field that is updated with a compare-and-swap loop
        /// instead of a lock.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add
            {
                // Snapshot of the current list; delegates are immutable, so Combine below builds a
                // new one rather than changing this.
                PDFGenerated vCurrent = ce31033bd53cd1185b9234a823b55687f;
                PDFGenerated vOld;
                do
                {
                    vOld = vCurrent;
                    PDFGenerated vNew = (PDFGenerated)Delegate.Combine(vOld, value);
                    // The swap succeeds only if the field still holds vOld. Otherwise it returns
                    // the newer value, and the loop retries with it.
                    vCurrent = System.Threading.Interlocked.CompareExchange(ref ce31033bd53cd1185b9234a823b55687f, vNew, vOld);
                } while (!ReferenceEquals(vCurrent, vOld));
            }
            remove
            {
                PDFGenerated vCurrent = ce31033bd53cd1185b9234a823b55687f;
                PDFGenerated vOld;
                do
                {
                    vOld = vCurrent;
                    // Removing a handler that is not subscribed leaves the list as it was, and
                    // removing the last one leaves the field null.
                    PDFGenerated vNew = (PDFGenerated)Delegate.Remove(vOld, value);
                    vCurrent = System.Threading.Interlocked.CompareExchange(ref ce31033bd53cd1185b9234a823b55687f, vNew, vOld);
                } while (!ReferenceEquals(vCurrent, vOld));
            }
        }
        #endregion

        string[] paramPDFPath = null;
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;
        private List<string> Backpages = new List<string>();
        private List<string> Frontpages = new List<string>();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Leaves the date, path and flag parameters at their designer values.
        /// </summary>
        public CommonContractLanrorexCORPN01082024()
        {
            InitializeComponent();
            AfterInitialze();
        }
        public CommonContractLanrorexCORPN01082024(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            AfterInitialze();
            // DataPath and the boolean flag are set after AfterInitialze, which reads only the
            // Section and Buyer parameters.
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }

        /// <summary>
        /// Same as the DataPath constructor, but keeps the string array in paramPDFPath and leaves
        /// the DataPath parameter unset.
        /// </summary>
        public CommonContractLanrorexCORPN01082024(string Date, string[] param, string vFirmNumber = "")
        {
            InitializeComponent();
            paramPDFPath = param;
            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            AfterInitialze();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }


        private void AfterInitialze()
        {
            try
            {
                // If the parameter is missing or its value is null, this throws. Then the catch
                // logs it, and LawyerInitialize and the styling are skipped.
                CSection = Parameters["Section"].Value.ToString().Trim();
                LawyerInitialize();
                // Exact, case-sensitive comparison against the trimmed section text.
                if (CSection == SolvoRa.BindReport.Instance.GetDisplayText(153142))
                {
                    c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = SolvoRa.BindReport.Instance.GetDisplayText(4226);
                    c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = SolvoRa.BindReport.Instance.GetDisplayText(4226);
                    c4af1bb35153264baf587fa2a150d1387.OddStyleName = SolvoRa.BindReport.Instance.GetDisplayText(4226);
                    cd4fa34f5f9a8555018948c2899bdcb69.StyleName = SolvoRa.BindReport.Instance.GetDisplayText(4226);
                    // ARGB components 0,129,184 with full opacity.
                    c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = System.Drawing.Color.FromArgb(0, 129, 184);
                }
            }
            catch (Exception ex) { System.IO.File.AppendAllText(string.Format(SolvoRa.BindReport.Instance.GetDisplayText(253789), string.Format(@"{0}\PDFProcess.csv", AppDomain.CurrentDomain.BaseDirectory)), "Export in Pdf file for N1 : Error : " + ex.Message); }
        }

        private void LawyerInitialize()
        {
            try
            {
                // Convert.ToInt16 turns a null value into 0, which skips the branch, while
                // non-numeric text throws and is logged.
                if (Convert.ToInt16(Parameters["Buyer"].Value) == (short)1 || Convert.ToInt16(Parameters["Buyer"].Value) == (short)2)
                {
                    cd673b987edcf0eded803cfde401b2800.Text = SolvoRa.BindReport.Instance.GetDisplayText(252006);
                    c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                    c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                    c330e184b6ac70746b6359a205e20701c.Visible = false;
                    c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                    c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;
                    c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                    cc41f67371326dd816978abc565f7d443.Visible = false;
                    xrClientPan.Visible = false;
                    // The handler runs for this control on every row and can cancel its printing
                    // row by row.
                    c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += XrlblLawyerOtherResent_BeforePrint;
                    // Removes every occurrence of the literal marker text, and leaves Text
                    // unchanged if the marker is absent.
                    c06403f7d10f001bc186c982dcbe802a4.Text = c06403f7d10f001bc186c982dcbe802a4.Text.Replace("[‘ to-p {p center}  okt tw Forum]", "");
                }
            }
            catch (Exception ex) { System.IO.File.AppendAllText(string.Format(SolvoRa.BindReport.Instance.GetDisplayText(253789), string.Format(@"{0}\PDFProcess.csv", AppDomain.CurrentDomain.BaseDirectory)), "Export in Pdf file for N1 : Error : " + ex.Message); }
        }
        /// <summary>
        /// A non-blank LawyerReplace value, for example "X", cancels this control's printing for
        /// that row. A blank value or DBNull lets it print, and a null value throws and is logged,
        /// so the control prints.
        /// </summary>
        private void XrlblLawyerOtherResent_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if ((GetCurrentColumnValue("LawyerReplace")).ToString().Trim() != string.Empty)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex) { System.IO.File.AppendAllText(string.Format(SolvoRa.BindReport.Instance.GetDisplayText(253789), string.Format(@"{0}\PDFProcess.csv", AppDomain.CurrentDomain.BaseDirectory)), "Export in Pdf file for N1 : Error : " + ex.Message); }

        }
        #endregion
    }
}
