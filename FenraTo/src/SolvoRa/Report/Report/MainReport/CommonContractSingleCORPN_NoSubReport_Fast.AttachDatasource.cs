/*
 * Fills a DevExpress contract report from files in the download folder and shapes its layout from
 * report parameters. The constructors store the payment date and optional settings, then call
 * setbasicParma to apply print-info colours and the 3C grid layout. AttachDatasource is called
 * directly or from the filePath1 value handler. It switches between priced and no-price layouts,
 * reads bank settings and signer names from an XML DataSet, loads the contract list, fills labels
 * and finally calls SetGroupContent. Detail_BeforePrint filters detail rows and depends on
 * _AcceptanceBank, which AttachDatasource loads.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using BLL;
    using DevExpress.XtraReports.UI;
    using Model;
    using DevExpress.XtraReports.Parameters;
    using System.IO;
    using Model.MainReport;

    public partial class CommonContractSingleCORPN_NoSubReport_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        private int _IronSoftCompany_Pdf = 0;
        private int _GS = 0;
        string _PrintInfo = String.Empty;
        int _author = 0;
        int _copyCount = 0;

        System.Collections.Generic.List<string> mSearchStrList = new System.Collections.Generic.List<string>();
        System.Collections.Generic.List<string> mReplaceStrList = new System.Collections.Generic.List<string>();
        string _strSeach = "#";

        string _GetPrintInfo = String.Empty;
        string _SellerSignFilePath = String.Empty;
        string _firmserial = String.Empty;
        string _lang = "zh-TW";
        string _GroupText3CNotes = String.Empty;

        /// <summary>
        /// All three default to "Y" until AttachDatasource reads DTAccreditBank. _AcceptanceBank is
        /// also compared to "zh-TW", both when the row filter is hooked and inside
        /// Detail_BeforePrint.
        /// </summary>
        string _DueBankSeal = "Y";
        string _AcceptanceBank = "Y";
        string _FinalBankSeal = "Y";

        short _printType = 0;
        short _rptStyle = 0;

        /// <summary>
        /// Set only by the third constructor, from the fifth element of param.
        /// </summary>
        bool _isSpPrint = false;

        public byte[] ComponyLogo = null;
        public byte[] SignLogo = null;

        System.Collections.Generic.List<Model.ReportStatus> _reportStatusList = null;
        /// <summary>
        /// Filled in AttachDatasource from its argument or from the pDataPath file; its first
        /// element supplies paymentDate.
        /// </summary>
        System.Collections.Generic.List<Model.MainReport.CpmmonContractEntity> mClientList = null;
        System.Collections.Generic.List<Model.MainReport.CpFinanceBalance> _CpFinanceBalance = null;
        System.Collections.Generic.List<Model.WhatsApp> wAppEndu = null;
        string _multiFolder = String.Empty;

        private System.ComponentModel.IContainer components = null;

        public CommonContractSingleCORPN_NoSubReport_Fast()
        {
            InitializeComponent();

            // With this default _param, AttachDatasource's _param[0] == "Y" test fails and the
            // empty _param[1] leaves xrLabel73 unchanged.
            List<string> myList = new List<string>();
            myList.Add("zh-TW");
            myList.Add("");
            myList.Add("");
            _param = myList.ToArray();
        }

        /// <summary>
        /// Leaves _param null, so AttachDatasource skips both of its _param checks.
        /// </summary>
        public CommonContractSingleCORPN_NoSubReport_Fast(string Date, string DataPath, string vFirmNumber = "")
        {
            InitializeComponent();
            _FirmSerialNumber = vFirmNumber;

            pPaymentDate.Value = Date;

            // Runs after InitializeComponent because it reads report parameters and controls that
            // must already exist.
            setbasicParma();

            pDataPath.Value = DataPath;
            pFileList.Value = true;
        }

        string[] _param = null;

        /// <summary>
        /// param -> lang ,   username, logt ime
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="param"></param>
        public CommonContractSingleCORPN_NoSubReport_Fast(string Date, string[] param, string vFirmNumber, System.Collections.Generic.List<Model.MainReport.AdsReportImage> loAdsRpt, System.Collections.Generic.List<Model.WhatsApp> loWhatsApp, string lcMultiFold)
        {
            InitializeComponent();
            _param = param;
            _FirmSerialNumber = vFirmNumber;

            pPaymentDate.Value = Date;

            wAppEndu = loWhatsApp;
            _multiFolder = lcMultiFold;

            setbasicParma();
            pFileList.Value = true;
            // Shorter arrays leave _isSpPrint false, which avoids indexing past the end.
            if (param.Count() >= 5)
                _isSpPrint = param[4] == "Y";

        }

        public event PDFGenerated PDFGenerates;

        /// <summary>
        /// Reads pPrintInfo, applies the print-type grid layout, then the alternate style.
        /// AttachDatasource calls it a second time after its own visibility settings.
        /// </summary>
        void setbasicParma()
        {
            _GetPrintInfo = base.Parameters["pPrintInfo"].Value.ToString().Trim();

            setGridStyle();

            // Only an exact "Y", after trimming, switches the even/odd rows and xrost80 to
            // xrControlStyle1 and tints the two header labels.
            if (_GetPrintInfo == "Y")
            {
                this.EvenStyle.EvenStyleName = "xrControlStyle1";
                this.Detail.EvenStyleName = "xrControlStyle1";
                this.OddStyle.OddStyleName = "xrControlStyle1";
                this.xrost80.StyleName = "xrControlStyle1";
                this.xrLabel86.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
                this.xrLabel85.BackColor = System.Drawing.Color.FromArgb(189, 186, 243);
            }

        }

        /// <summary>
        /// Applies only when pPrintType is 1 or 2. It hides the price and extra columns, retitles
        /// headers to 3C and hooks the row filter.
        /// </summary>
        void setGridStyle()
        {
            if (System.Convert.ToInt16(Parameters["pPrintType"].Value) == 1
                 || System.Convert.ToInt16(Parameters["pPrintType"].Value) == 2)
            {
                this.xr27.Visible = false;
                this.xrLabel26.Visible = false;
                this.xrLabel25.Visible = false;
                this.xrLabel31.Visible = false;
                this.xrLabel22.Text = "3C明細";
                this.xrLabel24.Text = string.Empty;
                this.xr25.Visible = false;
                this.xr26.Visible = false;
                this.xr28.Visible = false;
                this.xr29.Visible = false;
                this.xr30.Visible = false;
                this.xr34.Visible = false;
                this.xr35.Visible = false;
                this.xrLabel28.Visible = false;
                this.xrLabel33.Visible = false;
                this.xr36.Visible = false;
                this.xrLabel30.Visible = false;
                this.xr33.Visible = false;
                this.xr38.Visible = false;
                this.xrLabel36.Visible = false;
                this.xr37.Visible = false;

                this.Detail.BeforePrint += new BeforePrintEventHandler(Detail_BeforePrint);

                // xrLabel2 is stripped first so that the text copied into xrDtRemarkNew already
                // lacks "明細類別資料" and then has "報關" replaced with "3C".
                this.xrLabel2.Text = this.xrLabel2.Text.Replace("明細類別資料", "");
                this.xrLabel2.Visible = false;
                this.xrDtRemarkNew.Visible = true;
                this.xrLabel11.Visible = true;
                this.xrLabel22.Visible = true;
                this.xrDtRemarkNew.Text = xrLabel2.Text.Replace("報關", "3C");
                // xrLabel43 loses "保證效期" and has "交貨備註及其他" renamed to "3C明細".
                this.xrLabel43.Text = xrLabel43.Text.Replace("保證效期", "");
                this.xrLabel43.Text = xrLabel43.Text.Replace("交貨備註及其他", "3C明細");

            }
        }

        /// <summary>
        /// Decides per detail row whether it prints. Setting e.Cancel to true suppresses the row.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool Cancel;
            // Drops a row only when _AcceptanceBank is "zh-TW", LotNumber is exactly "批號" and
            // IsIndirectGroup is false.
            if ((_AcceptanceBank == "zh-TW" && System.Convert.ToString(Report.GetCurrentColumnValue("LotNumber")) == "批號") && !System.Convert.ToBoolean(Report.GetCurrentColumnValue("IsIndirectGroup")))
                Cancel = true;
            else
                Cancel = false;

            if (Cancel)
                e.Cancel = true;
            else
            {
                // A product name containing "成交組" keeps the row even if DisplayCategory is blank.
                // Otherwise a blank DisplayCategory hides it, and any other row keeps whatever
                // e.Cancel already held.
                if (Report.GetCurrentColumnValue("ProductName").ToString().Contains("成交組") || Report.GetCurrentColumnValue("ProductName").ToString().Contains("成交組合"))
                    e.Cancel = false;
                else if (System.String.IsNullOrWhiteSpace(System.Convert.ToString(Report.GetCurrentColumnValue("DisplayCategory"))))
                    e.Cancel = true;

            }
        }

        /// <summary>
        /// Builds all data-driven content. Before the signature step it also deserializes the
        /// finance-balance list from the download path plus cpmmonBlsonEntitise, but only when that
        /// file exists. An 'as' cast leaves the list null if the file holds another type.
        /// </summary>
        public void AttachDatasource(string FilePath, List<Model.MainReport.CpmmonContractEntity> ClientList = null)
        {

            try
            {
                _SellerSignFilePath = System.Convert.ToString(Parameters["pSellerSign"].Value);

                // Chooses which bracketed data field name the label shows: Nation when
                // pReport3CSummaryRow is 1, otherwise OriginCountry.
                if (System.Convert.ToInt64(Parameters["pReport3CSummaryRow"].Value) == 1)
                {
                    this.xrLabel23.Text = "[Nation]";
                }
                else
                    this.xrLabel23.Text = "[OriginCountry]";

                // A style of 1 shows the no-price layout; any other value hides the no-price
                // controls and shows the priced columns.
                if (System.Convert.ToInt64(Parameters["pRptStyle"].Value) == 1) // 無價格
                {
                    this.xrOrgPriceD.Visible = false;
                    this.xrDtRemarkNew.Visible = true;
                    this.xrLabel2.Visible = false;
                    xrLabel26.Visible = true;
                    xrLabel25.Visible = true;
                    xrLabel11.Visible = false;
                }
                else
                {
                    this.xrLabel131.Visible = false;
                    xrSh1DDetailNoPrice.Visible = false;
                    this.xrLabel2.Visible = true;
                    this.xrDtRemarkNew.Visible = false;
                    xrLabel132.Visible = false;
                    xrLabel43.Visible = false;
                    xrDetailProductData2.Visible = false;
                    xrLabel11.Visible = true;
                    xrLabel26.Visible = false;
                    xrLabel25.Visible = false;
                }

                // Because this runs after the branch above, the print-type layout wins. For
                // example, with pPrintType 1 and pRptStyle 1, xrLabel25 and xrLabel26 are shown
                // above and then hidden again by setGridStyle.
                setbasicParma();

                DataSet ds = new DataSet();

                // When the file is missing the DataSet stays empty. Every ds.Tables lookup below
                // then returns null, so the bank and signature steps are skipped.
                if (System.IO.File.Exists(FilePath))
                {
                    var readres = ds.ReadXml(FilePath);
                }

                // 簽認銀行資料
                if (ds.Tables["DTAccreditBank"] != null && ds.Tables["DTAccreditBank"].Rows.Count >= 55)
                {
                    // These settings come from column 5 of fixed row positions. A field whose row
                    // is missing keeps its default "Y".
                    _DueBankSeal = System.Convert.ToString(ds.Tables["DTAccreditBank"].Rows[36][5]);// 簽認銀行

                    // With 55 rows only row 36 is read; with 58 rows row 55 is read too; with 61
                    // or more rows all three are read.
                    if (ds.Tables["DTAccreditBank"].Rows.Count > 55)
                        _AcceptanceBank = System.Convert.ToString(ds.Tables["DTAccreditBank"].Rows[55][5]);// 承兌銀行
                    if (ds.Tables["DTAccreditBank"].Rows.Count > 60)
                        _FinalBankSeal = System.Convert.ToString(ds.Tables["DTAccreditBank"].Rows[60][5]);// 最後配號銀行

                    // Hooking the handler here is what makes its "zh-TW" lot-number rule reachable
                    // when pPrintType is not 1 or 2.
                    if (_AcceptanceBank == "zh-TW")
                        Detail.BeforePrint += Detail_BeforePrint;

                }
                // 簽認銀行資料 後

                if (!System.String.IsNullOrWhiteSpace(BLL.bllBase.getDownloadPath("", false) + cpmmonBlsonEntitise.Value.ToString())
                                    && System.IO.File.Exists(BLL.bllBase.getDownloadPath("", false) + cpmmonBlsonEntitise.Value.ToString())
                                    )

                    // 發票勾稽用
                    _CpFinanceBalance = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + cpmmonBlsonEntitise.Value.ToString())) as List<CpFinanceBalance>;


                // The length check guards the _param[1] index; the text is replaced only when it
                // is non-blank.
                if (_param != null && _param.Length > 1)
                {
                    if (!String.IsNullOrWhiteSpace(_param[1]))
                        xrLabel73.Text = _param[1];
                }

                var dt = ds.Tables["DTAddSignature"];
                List<string> signList = new List<string>();

                var printForVendor = Parameters["pReportForReceiver"].Value.ToString().Trim();

                // A blank receiver parameter hides xrLabel93. No other branch sets its visibility
                // here.
                if (String.IsNullOrWhiteSpace(printForVendor))
                    xrLabel93.Visible = false;


                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        // Overwritten on every row, so the last row processed decides the Country
                        // shown.
                        if (System.Convert.ToInt64(Parameters["pRptStyle"].Value) != 1)
                            pTaiwanBan.Value = "台灣 " + BLL.bllBase.String(row.Field<string>("Country"), true).ToString();

                        // For this firm number with _param[0] set to "Y", only FirstName and
                        // SecondName of the first row are collected; the break stops the loop
                        // before aliases or later rows are read.
                        if (_param != null && _param.Count() != 0 && _param[0] == "Y" && _FirmSerialNumber == "DEC2019001")
                        {
                            if (!String.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("FirstName"), true)))
                                signList.Add(BLL.bllBase.String(row.Field<string>("FirstName"), true));
                            if (!String.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("SecondName"), true)))
                                signList.Add(BLL.bllBase.String(row.Field<string>("SecondName"), true));
                            break;
                        }

                        // In every other case, all four name fields of every row are added when
                        // non-blank.
                        if (!String.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("FirstName"), true)))
                            signList.Add(BLL.bllBase.String(row.Field<string>("FirstName"), true));
                        if (!String.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("SecondName"), true)))
                            signList.Add(BLL.bllBase.String(row.Field<string>("SecondName"), true));

                        if (!String.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("FirstNameAlias"), true)))
                            signList.Add(BLL.bllBase.String(row.Field<string>("FirstNameAlias"), true));

                        if (!String.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("SecondNameAlias"), true)))
                            signList.Add(BLL.bllBase.String(row.Field<string>("SecondNameAlias"), true));
                    }
                }

                // Distinct keeps the first occurrence order, so ["A", "B", "A"] becomes ["A",
                // "B"].
                signList = signList.Distinct().ToList();

                // The names go one per line; no signatures give an empty label.
                xrLabel55667.Text = String.Join(Environment.NewLine, signList.ToArray());

                // Keeps a copy of the joined signer text in _GroupText3CNotes.
                _GroupText3CNotes = xrLabel55667.Text;

                // The contract list is loaded, and SetGroupContent called, only when
                // pIsOverCapacity is false.
                if (!(bool)pIsOverCapacity.Value)
                {
                    mClientList = new System.Collections.Generic.List<Model.MainReport.CpmmonContractEntity>();
                    // A list passed in by the caller takes priority over the file named by
                    // pDataPath.
                    if (ClientList != null)
                        mClientList = ClientList;
                    else
                        mClientList = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + pDataPath.Value.ToString())) as System.Collections.Generic.List<Model.MainReport.CpmmonContractEntity>;

                    // The first contract's SettlementDate becomes paymentDate in yyyy/MM/dd form.
                    // An empty list throws here, which skips SetGroupContent and lands in the
                    // catch.
                    this.paymentDate.Value = Convert.ToDateTime(mClientList[0].SettlementDate).ToString("yyyy/MM/dd");


                    SetGroupContent();
                }
            }
            catch (System.Exception ex)
            {
                // Any failure stops the remaining steps and writes only the exception message to a
                // file in the download folder; nothing is rethrown to the caller.
                File.WriteAllText(string.Format("{0}{1}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        private void filePath1_GetValue(object sender, System.EventArgs e)
        {
            // Builds the full path from the download folder and the parameter's file name, and
            // passes no client list so the list is read from pDataPath.
            AttachDatasource(BLL.bllBase.getDownloadPath("", false) + filePath1.Value.ToString(), null);
        }
    }
}
