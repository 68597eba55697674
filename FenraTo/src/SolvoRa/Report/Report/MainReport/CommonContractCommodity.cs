/*
 * Builds a DevExpress commodity contract report and sets its layout from report parameters before
 * any data prints. Each data-taking constructor runs InitializeComponent, writes parameter values,
 * then calls BindReport. BindReport reads the contract flag, calls FormatUI, and may then restyle
 * the tables. FormatUI hides a set of controls when the type parameter is 1 or 2, and in that case
 * hooks XrInTable1_BeforePrint. That handler then decides row by row, from the current column
 * values, whether a row prints.
 */
#pragma warning disable

namespace SolvoRa.Report.Report.MainReport
{
    using DevExpress.XtraReports.UI;
    using Model.MainReport;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// 商品合约Base新版PDF类
    /// </summary>
    public partial class CommonContractCommodity : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Adding and removing handlers combine into the backing delegate with += and -=, so
        /// removing a handler that was never added changes nothing.
        /// </summary>
        public event PDFGenerated PDFGenerates
        {
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        private string _CompanyTitle = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268207);

        private string _CompanyName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(268250);
        /// <summary>
        /// The contact fields start empty and are not set anywhere in the code here.
        /// </summary>
        private string _CompanyPhone = "";//联系电话
        private string _CompanyAddress = "";//公司地址
        private string _CompanyWebsite = "";//公司官网
        private string _CompanyWeChat = "";//公司微信

        /// <summary>
        /// Both byte arrays are public and stay null until a caller assigns them.
        /// </summary>
        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;

        private string _ReportTitle = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006);

        private string _errstr = string.Empty;

        private string _ContractFlag = string.Empty;

        private List<Model.ReportStatus>RSmodel = null;
        //判断是否是求和列
        private List<SummaryHelper> summaryHelper = new List<SummaryHelper>();
        //显示 XTableIN XRow的求和行
        SummaryHelper vXRStotal = null;

        private List<Model.MainReport.CpmmonContractEntity> _ContractList = null;
        private List<Model.MainReport.CpFinanceBalance> _FinanceBalanceList = null;
        private short _ShowType = 0;
        private short _DataType = 0;
        /// <summary>
        /// The parameterless constructor fills this with three entries, while the string[]
        /// constructor replaces it with the caller's array.
        /// </summary>
        private string[] _ColumnTotalNoNeed = null;
        /// <summary>
        /// These three flags start with the same value that BindReport compares _ContractFlag
        /// against and that the string[] constructor compares param[4] against.
        /// </summary>
        private string _ShowFlag = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        private string _CheckFlag = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        private string _PrintFlag = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142);
        /// <summary>
        /// This only becomes true in the string[] constructor, and only when param has at least
        /// five entries.
        /// </summary>
        private bool _isebf = false;
        private List<string> _KeyList = new List<string>();
        private List<string> _ValueList = new List<string>();
        private System.ComponentModel.IContainer components = null;

        private DataTable dataSource = new DataTable();
        /// <summary>
        /// This constructor does not call BindReport, so FormatUI, the style changes and the
        /// BeforePrint hook are all skipped.
        /// </summary>
        public CommonContractCommodity()
        {
            InitializeComponent();

            // The first entry comes from a lookup and the other two are empty strings.
            List<string> lis = new List<string>();
            lis.Add(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006));
            lis.Add("");
            lis.Add("");
            _ColumnTotalNoNeed = lis.ToArray();

        }

        /// <summary>
        /// InitializeComponent must run first because the parameters and controls used below are
        /// created there. Date is written before BindReport and DataPath after it.
        /// </summary>
        public CommonContractCommodity(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();

            firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            BindReport();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }

        public CommonContractCommodity(string Date, string[] param, string vFirmNumber = "")
        {
            InitializeComponent();
            _ColumnTotalNoNeed = param;
            firmNo = vFirmNumber;

            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            BindReport();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
            // For example, a five-entry array whose param[4] equals the flag value sets _isebf to
            // true. A four-entry array leaves it false.
            if (param.Count() >= 5) _isebf = (param[4] == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142));
            // The extra control is shown only for these two firm numbers. Any other firmNo,
            // including the empty default, leaves it at its designer setting.
            if (firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(11300) || firmNo == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(11321))
            {
                c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }
        }

        /// <summary>
        /// The flag is read through ToString().Trim(), so a null parameter value would throw here.
        /// FormatUI runs before the style block, and the style block only applies when the trimmed
        /// flag matches.
        /// </summary>
        private void BindReport()
        {
            _ContractFlag = base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251952)].Value.ToString().Trim();
            FormatUI();
            if (_ContractFlag == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(153142))
            {
                c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                c4af1bb35153264baf587fa2a150d1387.OddStyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                cd4fa34f5f9a8555018948c2899bdcb69.StyleName = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(4226);
                // FromArgb with three arguments gives an opaque colour, with alpha 255.
                c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
                c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
            }
        }

        /// <summary>
        /// Convert.ToInt16 turns a null parameter value into 0, which leaves the layout unchanged.
        /// A non-numeric string throws FormatException.
        /// </summary>
        private void FormatUI()
        {
            if (Convert.ToInt16(base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 1 || Convert.ToInt16(base.Parameters[A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(251985)].Value) == 2)
            {

                cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                c633768996f10963cadc37f31551f5d99.Visible = false;
                cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                // In the type 1 or 2 layout, this label gets replacement text and is made visible
                // at the end of the block.
                cd673b987edcf0eded803cfde401b2800.Text = A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252006);
                c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                c330e184b6ac70746b6359a205e20701c.Visible = false;
                c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;
                c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                cc41f67371326dd816978abc565f7d443.Visible = false;
                xrClientPan.Visible = false;
                c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
                c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
                cb125f45ae082b546da947108a7a2d7cf.Visible = false;
                c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
                c267c1e34709545937844aa63a45e8df9.Visible = false;
                c62296c96396886d66037dd77bac23c96.Visible = false;
                cd47668a19500f6ecb020910f5a2dc140.Visible = false;
                c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;
                // BindReport runs once per constructor, so the handler is attached at most once.
                c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += XrInTable1_BeforePrint;
                c9b9990379486f664417555c579d1e665.Visible = true;
                cd673b987edcf0eded803cfde401b2800.Visible = true;
            }

        }
        /// <summary>
        /// A row is suppressed when the check flag matches, the status column equals the given
        /// value, and the boolean column is false. Convert.ToBoolean gives false for null, so a
        /// null in that column also suppresses the row.
        /// </summary>
        private void XrInTable1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (_CheckFlag == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(2006) && Convert.ToString(this.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252521))) == A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252538) && !Convert.ToBoolean(this.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252541))))
            {
                e.Cancel = true;
                return;
            }

            // A row whose column contains either substring is forced to print, which overrides any
            // cancel set before the handler ran.
            if (Convert.ToString(this.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252560)) || Convert.ToString(this.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(184708))).Contains(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(252579)))
            {
                e.Cancel = false;
            }
            else if (String.IsNullOrWhiteSpace(Convert.ToString(this.GetCurrentColumnValue(A.c93c9090fce146c51ea49e0e5f6e5008f.ccd1c3805b5781de7957985d36787f8bd(152346)))))
            {
                // When neither branch applies, e.Cancel keeps whatever value it had on entry.
                e.Cancel = true;
            }


        }

    }
}
