/*
 * Sets up a DevExpress report from its report parameters and constructor arguments, then decides
 * row by row what prints. Each constructor with arguments first runs InitializeComponent, then
 * stores its arguments and calls Release. Release reads the ReportType parameter and calls
 * InitReport. InitReport reads PerformanceUnit and, for 1, 2 or 9, hides controls, rewrites title
 * and terms text, and attaches XrTable1_BeforePrint to one table. That handler cancels printing of
 * rows by their ClaKind, headertitle, AssetsType and Amount columns, together with the
 * CustomerClientRelType field.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContract : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 事件
        /// </summary>
        public event SolvoRa.Report.Report.MainReport.CommonContract.PDFGenerated PDFGenerates
        {
            // The accessors pass subscribers on to a backing delegate field, so raising the event
            // goes through that field and not through the event itself.
            add { ce31033bd53cd1185b9234a823b55687f += value; }
            remove { ce31033bd53cd1185b9234a823b55687f -= value; }
        }

        private int ColorNum = 0;
        private int iConntr = 0;
        String ComponyName = "示例资讯集团2";
        String CurrentDateTime = "";
        String RefCode = "";
        String ClientCode = "";
        String Address = "";
        /// <summary>
        /// Release fills this from the ReportType parameter, trimmed. It stays empty when the
        /// parameterless constructor is used, because that one never calls Release.
        /// </summary>
        string ReportType = string.Empty;
        /// <summary>
        /// 报表状态
        /// </summary>
        private List<Model.ReportStatus> loSatutsList = null;
        /// <summary>
        /// 统计列对象
        /// </summary>
        private List<SummaryHelper> loSummaryHelperList = new List<SummaryHelper>();
        /// <summary>
        /// 统计列类-针对币种统计
        /// </summary>
        private SummaryHelper loColunmSummaryHelper = null;

        /// <summary>
        /// 区域报表
        /// </summary>
        private List<Model.MainReport.CpmmonContractEntity> rc_List;

        /// <summary>
        /// 现金和等价物
        /// </summary>
        private List<Model.MainReport.CpFinanceBalance> RcList;

        /// <summary>
        /// 由正文起始页
        /// </summary>
        private Int16 iBegin = 0;

        /// <summary>
        /// 计算出多少页的正文
        /// </summary>
        private Int16 iTotalPage = 0;

        /// <summary>
        /// 固定内容
        /// </summary>
        private String strText = "/* Auth-code: <AUTH_CODE> */";

        /// <summary>
        /// 报表参数
        /// </summary>
        private string[] Param = null;
        private string FirmEN = "";

        private string ComponyENName = "";
        private string ResultData = string.Empty;
        /// <summary>
        /// XrTable1_BeforePrint compares this with "0". While it keeps its empty start value, that
        /// handler's total-row rule never matches.
        /// </summary>
        private string CustomerClientRelType = string.Empty;
        private string RealProductCode = string.Empty;

        public byte[] ComponyLogo = null;

        public byte[] SignLogo = null;

        /// <summary>
        /// 广告报表数据 
        /// </summary>
        private List<Model.MainReport.AdsReportImage> lsAdsRpt = null;

        /// <summary>
        /// 微信菜单数据
        /// </summary>
        private List<Model.WhatsApp> lsWxMenu = null;

        /// <summary>
        /// 菜单内容
        /// </summary>
        private List<string> strMenu = new List<string>();

        private List<string> strOptions = new List<string>();

        /// <summary>
        /// 是否显示链接菜单
        /// </summary>
        private bool IsShowLinkTitle = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Unlike the other constructors, this one never calls Release, so ReportType stays empty
        /// and none of InitReport's layout changes or the style switch are applied.
        /// </summary>
        public CommonContract()
        {

            InitializeComponent();
            // Param gets three empty strings instead of staying null, so code that reads Param[0]
            // to Param[2] finds values.
            List<String> lstrParam = new List<string>();
            lstrParam.Add("");
            lstrParam.Add("");
            lstrParam.Add("");
            Param = lstrParam.ToArray();
        }

        /// <summary>
        /// InitializeComponent has to come first because it creates the parameters and controls
        /// that Release reads. In this path Param stays null and the ads and menu lists stay null.
        /// </summary>
        public CommonContract(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            this.firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            Release();
            cc7f51ebc3dcf2afecd295e8ffd02a326.Value = DataPath;
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;
        }


        /// <summary>
        /// Stores the caller's parameter array and the ads and menu lists, then runs Release so
        /// that InitReport sees the PerformanceUnit and ReportType parameters.
        /// </summary>
        public CommonContract(string Date, string[] param, string vFirmNumber, List<Model.MainReport.AdsReportImage> loAdsRpt, List<Model.WhatsApp> loWhatsApp)
        {
            InitializeComponent();

            Param = param;
            this.firmNo = vFirmNumber;
            c7ddf0de92368c40cdf09c40c077aec11.Value = Date;
            this.lsAdsRpt = loAdsRpt;
            this.lsWxMenu = loWhatsApp;
            Release();
            c199696b9f58217cf91eaef377a8b7ca2.Value = true;

            // param must not be null, since Enumerable.Count throws ArgumentNullException on null.
            // With five or more entries, IsShowLinkTitle is true only when param[4] is exactly
            // "1". A four-entry array leaves it false.
            if (param.Count() >= 5)
            {
                IsShowLinkTitle = param[4] == "1";
            }

            // Only for this exact firm number, two controls move to fixed points (500, 2) and
            // (270, 42) and a third one is made visible. Every other value keeps the designer
            // layout.
            if (this.firmNo == "11300")
            {
                c07a17986bec284dd3efbf8894f18419c.LocationF = new PointF(500, 2);
                this.ce7002701277fcfd2d13769880e6ab70c.LocationF = new PointF(270, 42);
                this.c4605937b7285b350d525e2b6ac7600d8.Visible = true;
            }
        }

        private void Release()
        {
            // Value.ToString() throws if the parameter value is null. Trim means a value padded
            // with spaces still matches the literal below.
            ReportType = this.Parameters["ReportType"].Value.ToString().Trim();

            InitReport();
            // InitReport has already run by now, so the style names and background color set here
            // (RGB 189, 186, 243) are applied on top of whatever PerformanceUnit branch was taken.
            if (ReportType == "暂时没有的！")
            {
                this.c84c2de18c434843e8e4fbb88f71ce638.EvenStyleName = "机构估值表费用风格2";
                this.c4b82b39e0ac4d80787e09667f6c66622.EvenStyleName = "机构估值表费用风格2";
                this.c4af1bb35153264baf587fa2a150d1387.OddStyleName = "机构估值表费用风格2";
                this.cd4fa34f5f9a8555018948c2899bdcb69.StyleName = "机构估值表费用风格2";
                this.c6d496b9c0a5c9e354e35f64f0a5dedce.BackColor = Color.FromArgb(189, 186, 243);
                this.c6870e8c6a3edc7b4feb7f0a81cfd02b7.BackColor = Color.FromArgb(189, 186, 243);
            }
        }

        private void InitReport()
        {
            // PerformanceUnit goes through Convert.ToInt16 again in each comparison. A null value
            // converts to 0 and matches no branch, and non-numeric text throws FormatException.
            // Values other than 1, 2 and 9 leave the designer layout unchanged.
            if (Convert.ToInt16(this.Parameters["PerformanceUnit"].Value) == 1 || Convert.ToInt16(this.Parameters["PerformanceUnit"].Value) == 2)
            {
                this.cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                this.c633768996f10963cadc37f31551f5d99.Visible = false;
                this.cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                this.c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                this.cd673b987edcf0eded803cfde401b2800.Text = "净值计算基准日:";
                this.c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                this.c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                this.c330e184b6ac70746b6359a205e20701c.Visible = false;
                this.c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                this.c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;

                this.c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                this.cc41f67371326dd816978abc565f7d443.Visible = false;
                this.xrClientPan.Visible = false;

                this.c8f0cc88198427c7f2f027afc25d94caa.Visible = false;
                this.c267ef5061f7d96d1f8da4a8255315dcf.Visible = false;
                this.cb125f45ae082b546da947108a7a2d7cf.Visible = false;
                this.c51c8c45161128d8b1c2a1b2e1dfab4b6.Visible = false;
                this.c267c1e34709545937844aa63a45e8df9.Visible = false;
                this.c62296c96396886d66037dd77bac23c96.Visible = false;
                this.cd47668a19500f6ecb020910f5a2dc140.Visible = false;
                this.c775a4c9cadd32ac9eebf668970d3f2de.Visible = false;

                // Each constructor calls InitReport once through Release, so the row filter is
                // attached once per report instance.
                this.c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += XrTable1_BeforePrint;
                // This edit has to happen before the line that copies the text into the other
                // label. For example, "每日估值表" first becomes "每日", and then the copied label shows
                // "机构".
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace("估值表", "");
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
                this.c646f5d50630e49a020634d09128b4cb6.Visible = true;
                this.c9b9990379486f664417555c579d1e665.Visible = true;
                this.cd673b987edcf0eded803cfde401b2800.Visible = true;
                this.c646f5d50630e49a020634d09128b4cb6.Text = this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace("每日", "机构");
                // The order of these two replacements matters. A text holding "最新单位净值(不含分红支出)增长率"
                // loses its prefix here and is left as "(不含分红支出)增长率", which the next Replace no
                // longer matches.
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace("最新单位净值", "");
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace("单位净值(不含分红支出)增长率", "净值增长率");
            }
            else if (Convert.ToInt16(this.Parameters["PerformanceUnit"].Value) == 9)
            {
                // This branch repeats the branch for 1 and 2, with two differences: the eight
                // controls that branch hides after xrClientPan keep their designer visibility
                // here, and six further controls are hidden at the end.
                this.cabdf6cc93e27c7da6e93f1d164d30250.Visible = false;
                this.c633768996f10963cadc37f31551f5d99.Visible = false;
                this.cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
                this.c8de34c2721223ec19b1d0bf4bde8621a.Visible = false;
                this.cd673b987edcf0eded803cfde401b2800.Text = "净值计算基准日:";
                this.c2652c04bd530db2c273430a9941c7096.Text = string.Empty;
                this.c2ab0b6b000a5373aaddc1ad765870608.Visible = false;
                this.c330e184b6ac70746b6359a205e20701c.Visible = false;
                this.c1ab192255e9bc0a886982a8af9d368a6.Visible = false;
                this.c57e9a2d69c170cb8ee7c02b675440c95.Visible = false;

                this.c6c5267c52db22ddfa8b9dbe4546edac3.Visible = false;
                this.cc41f67371326dd816978abc565f7d443.Visible = false;
                this.xrClientPan.Visible = false;

                this.c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += XrTable1_BeforePrint;
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text = this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace("估值表", "");
                this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Visible = false;
                this.c646f5d50630e49a020634d09128b4cb6.Visible = true;
                this.c9b9990379486f664417555c579d1e665.Visible = true;
                this.cd673b987edcf0eded803cfde401b2800.Visible = true;
                this.c646f5d50630e49a020634d09128b4cb6.Text = this.c6edd778d5dc1b1d24f1ac5e2f9613acf.Text.Replace("每日", "机构");
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace("最新单位净值", "");
                this.xrTermsAndConditions.Text = this.xrTermsAndConditions.Text.Replace("单位净值(不含分红支出)增长率", "净值增长率");
                // These six controls are hidden only when PerformanceUnit is 9. One of them is the
                // control whose style Release may change for the special ReportType.
                this.c81676c1b6d4bf2a2b339c4ec1eb41b6a.Visible = false;
                this.cd4fa34f5f9a8555018948c2899bdcb69.Visible = false;
                this.c93ee70be54b329fb3f461299abf1bdd7.Visible = false;
                this.c62cbb6f1409fe37854ea97afb12005a3.Visible = false;
                this.c1d3e2ee67f197512cd47075a607aca10.Visible = false;
                this.c41892954203033d2657a6003d712080c.Visible = false;
            }

        }

        /// <summary>
        /// Runs before each row of the table prints and applies three rules in order. The first
        /// rule that matches sets e.Cancel and stops. A row that matches none is left with e.Cancel
        /// as it came in.
        /// </summary>
        private void XrTable1_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hides total rows when CustomerClientRelType is "0" and headertitle is false.
            // Convert.ToBoolean turns a null headertitle into false, so such a row is hidden,
            // while a non-boolean string throws FormatException.
            if (CustomerClientRelType == "0" && Convert.ToString(GetCurrentColumnValue("ClaKind")) == "合计" && !Convert.ToBoolean(GetCurrentColumnValue("headertitle")))
            {
                e.Cancel = true;
                return;
            }

            // Rows whose AssetsType contains either of these two asset labels are always printed,
            // even with an empty Amount; without this early return the blank-amount rule below
            // would hide them. A null AssetsType is read as an empty string here.
            if (Convert.ToString(GetCurrentColumnValue("AssetsType")).Contains("曾盈利资产") || Convert.ToString(GetCurrentColumnValue("AssetsType")).Contains("未盈利资产"))
            {
                // Cancel is set to false explicitly rather than left alone, so the row prints even
                // if e.Cancel arrived already set to true.
                e.Cancel = false;
                return;
            }

            // A null, empty or whitespace-only Amount hides the row. A numeric zero converts to
            // "0" and still prints.
            if (string.IsNullOrWhiteSpace(Convert.ToString(GetCurrentColumnValue("Amount"))))
            {
                e.Cancel = true;
            }
        }
    }
}
