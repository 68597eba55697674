/*
 * A DevExpress report class that adjusts its own layout while it is being constructed. Each
 * constructor runs InitializeComponent and then ReportFormating. ReportFormating reads the
 * p_TypeOfReport parameter and calls TransactionsNotPresent. When the report type matches a
 * resource string, it also swaps row styles and sets a back color. When FormatType is 1 or 2,
 * TransactionsNotPresent hides several controls, including the client PAN. It also retitles a
 * label and attaches a BeforePrint handler that cancels output for rows whose F5 column is
 * non-empty. Failures are appended to Error.txt in the application base directory instead of being
 * thrown.
 */
using DevExpress.XtraReports.UI;
using System;
using SolvoRa.Report.Report.MainReport;
using System.IO;
using System.Collections.Generic;
using Model;
using Model.MainReport;
using ResManager = SolvoRa.Report.ResxAccess.ResManager;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLanrorexCORPN : XtraReport
    {
        #region Report Global Variable
        Int32 Counter = 0;
        private string _BillTerms = string.Empty;
        private string _777MSG = string.Empty;
        private int _PDFStatusFalgAuto = 0;
        System.Data.DataTable ExceptionTable = new System.Data.DataTable();

        /// <summary>
        /// Read from resources during field initialization, so it is set before any constructor
        /// body runs.
        /// </summary>
        private string f1 = SolvoRa.Report.ResxAccess.ResManager.GetValue("str10648");
        private string TypeOfReport = string.Empty;
        private List<Model.ReportStatus> ReportStatusList = null;
        private List<SummaryHelper> ContractSummaryList = new List<SummaryHelper>();
        private List<SummaryHelper> PositionSummaryList = new List<SummaryHelper>();
        private SummaryHelper ContractSummary = null;
        private SummaryHelper PositionSummary = null;
        private List<CpmmonContractEntity> ContractEntries = null;
        private List<CpOpenPosition> OpenPositions = null;
        private short ContractCount = 0;
        private short PositionCount = 0;
        private string f2 = string.Empty;
        private string[] Param = null;
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;
        private List<string> FirstValueList = new List<string>();
        private List<string> SecondValueList = new List<string>();
        private System.ComponentModel.IContainer components = null;
        #endregion
        public event PDFGenerated PDFGenerates;
        public CommonContractLanrorexCORPN()
        {
            // ReportFormating reads report parameters and controls, so InitializeComponent has to
            // run before it.
            InitializeComponent();
            ReportFormating();

        }

        public CommonContractLanrorexCORPN(String Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            // Callers that omit vFirmNumber leave firmNo as an empty string.
            firmNo = vFirmNumber;

            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            this.ReportFormating();

            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }

        public CommonContractLanrorexCORPN(string Date, string[] param, string vFirmNumber = "")
        {
            InitializeComponent();
            // Keeps the caller's array itself. This overload sets no DataPath value, unlike the
            // one above.
            Param = param;
            firmNo = vFirmNumber;

            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            this.ReportFormating();

            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }

        void ReportFormating()
        {
            try
            {
                // A null parameter value makes ToString throw. The catch below then logs it, and
                // both TransactionsNotPresent and the styling are skipped. Trim lets padded values
                // still match.
                TypeOfReport = this.Parameters["p_TypeOfReport"].Value.ToString().Trim();

                // Runs for every report type, before any type-specific styling.
                TransactionsNotPresent();

                // This is an exact, case-sensitive string comparison against the resource value.
                if ((TypeOfReport == ResManager.GetValue("str9703")))
                {
                    this.c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = ResManager.GetValue("str10689");
                    this.c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = ResManager.GetValue("str10689");
                    this.c4af1bb35153264baf587fa2a150d1387.OddStyleName = ResManager.GetValue("str10689");
                    this.cd4fa34f5f9a8555018948c2899bdcb69.StyleName = ResManager.GetValue("str10689");
                    // The three-argument FromArgb gives a fully opaque color.
                    this.c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = System.Drawing.Color.FromArgb(0, 129, 184);
                }
            }
            catch (Exception ex)
            {
                // The timestamp and message are joined with no separator, and the stack trace is
                // not written. Each failure adds to the same file.
                File.AppendAllText(string.Format("{0}Error.txt", AppDomain.CurrentDomain.BaseDirectory), DateTime.Now.ToString() + ex.Message);
            }
        }
        /// <summary>
        /// Is used to Not Present Account Weise Collection label
        /// </summary>
        private void TransactionsNotPresent()
        {
            try
            {
                // Convert.ToInt16 turns a null value into 0, so the branch is skipped. A
                // non-numeric value throws and is logged instead.
                if (Convert.ToInt16((this.Parameters["FormatType"].Value)) == 1 || Convert.ToInt16((this.Parameters["FormatType"].Value)) == 2)
                {
                    this.cd673b987edcf0eded803cfde401b2800.Text = SolvoRa.Report.ResxAccess.ResManager.GetValue("str10524");

                    this.c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                    this.c330e184b6ac70746b6359a205e20701c.Visible = false;
                    this.c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                    this.c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;
                    this.c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                    this.cc41f67371326dd816978abc565f7d443.Visible = false;
                    this.xrClientPan.Visible = false;

                    // A new handler is attached on each call. It checks the row currently being
                    // printed.
                    this.c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler((BeofreYourCode, eEventArgument) =>
                    {
                        try
                        {
                            // A null F5 value makes ToString throw; that is logged and the row
                            // still prints. Whitespace-only text counts as empty because of Trim.
                            if (this.GetCurrentColumnValue("F5").ToString().Trim() != string.Empty)
                            {
                                // Cancelling stops this control from printing for the current row
                                // only.
                                eEventArgument.Cancel = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            File.AppendAllText(string.Format("{0}Error.txt", AppDomain.CurrentDomain.BaseDirectory), DateTime.Now.ToString() + ex.Message);
                        }
                    });


                    // Removes every occurrence of the resource text from the label.
                    this.c06403f7d10f001bc186c982dcbe802a4.Text = this.c06403f7d10f001bc186c982dcbe802a4.Text.Replace(SolvoRa.Report.ResxAccess.ResManager.GetValue("str10536"), "");
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(string.Format("{0}Error.txt", AppDomain.CurrentDomain.BaseDirectory), DateTime.Now.ToString() + ex.Message);
            }
        }
    }
}
