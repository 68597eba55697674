/*
 * Fills and exports a DevExpress report for the contract confirmation letter. AttachDatasource
 * reads an XML DataSet, switches table layouts by report parameters, and copies company details,
 * balance totals and matching states into controls and shared fields; on a first pass it also
 * loads the contract entity list into lstInfo and calls CommonParameterBinding.
 * report_DataSourceDemanded reruns AttachDatasource with the parameterised XML path.
 * GenerateSinglePDF binds each serialized data file in turn, exports PDFs, and zips them with
 * lstFileNames. ExportExcels appends a message to a text file in the download folder.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using BLL;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Model;
    using Model.MainReport;
    using Serialization;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// 共同取引先照合書様式1
    /// </summary>
    public partial class CommonContract : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 加载数据源,绑定报表显示的参数
        /// </summary>
        /// <param name="FilePath">报表数据源xml路径</param>
        /// <param name="ClientList">取引信息</param>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {

            // Any exception below is written to an error file and not rethrown, so the method
            // returns normally and every step after the failing one is skipped.
            try
            {
                //照合書署名ロゴ
                if (SignLogoHead12 != null && SignLogoHead12.Count() > 0)
                {
                    // Shown only when SignLogoHead12 has items; otherwise the control keeps its
                    // designer visibility.
                    xrMutiSignLogoHead2.Visible = true;
                }

                // 相殺・調整項目を報告
                if (Convert.ToInt64(Parameters["UseAdjustmentItems"].Value) == 1)
                    xrTableCell255.Text = "相殺・調整項目を報告";
                else
                    xrTableCell255.Text = "相殺・調整項目はありません";


                // AdditionalItem equal to 1 selects the layout with xrTable24, xrTable21 and
                // xrTable20; any other value shows xrTable15 and xrTable18 and hides the
                // additional-item tables and border lines.
                if (Convert.ToInt64(Parameters["AdditionalItem"].Value) == 1)
                {
                    xrBorderLine11.Visible = false;
                    xrTable24.Visible = true;
                    xrTable15.Visible = false;
                    xrTable21.Visible = true;
                    xrTable20.Visible = true;
                    xrTable18.Visible = false;
                }
                else
                {
                    xrTable28.Visible = false;
                    xrTable30.Visible = false;
                    xrTable15.Visible = true;
                    xrTable24.Visible = false;
                    xrBorderLine12.Visible = false;
                    xrBorderLine13.Visible = false;
                    xrBorderLine14.Visible = false;
                    xrTable18.Visible = true;
                    xrTable21.Visible = false;
                    xrTable20.Visible = false;
                }

                //絞込書簡不用書簡内容データテーブルを変更する
                CommonDataSet();

                // If the file is missing the DataSet stays empty, so table lookups return null and
                // the first direct row access below throws into the catch block.
                DataSet ds = new DataSet();
                if (File.Exists(FilePath))
                {
                    ds.ReadXml(FilePath);
                }
                // More than 60 rows guarantees that index 60 exists; the values come from column 5
                // of rows 36, 55 and 60.
                if (ds.Tables["会社情報"] != null && ds.Tables["会社情報"].Rows.Count > 60)
                {
                    fistHelp = Convert.ToString(ds.Tables["会社情報"].Rows[36][5]);
                    subscribefistHelp = Convert.ToString(ds.Tables["会社情報"].Rows[55][5]);
                    fistHelpmailaddress = Convert.ToString(ds.Tables["会社情報"].Rows[60][5]);
                    //お礼書簡差出人メールアドレスが存在すれば、「お礼書簡差出人メールアドレス」欄を、xml内容により書き換える。
                    if (System.Text.RegularExpressions.Regex.IsMatch(subscribefistHelp, BLL.Mail.RegexPattern.EMAIL_PATTERN)) this.xrRichText1.BeforePrint += new BeforePrintEventHandler(this.xrRichText1_BeforePrint);
                }
                // The `as` cast leaves stPendingPayment null when the deserialized object is not a
                // List<CpFinanceBalance>.
                if (!string.IsNullOrWhiteSpace(bllBase.getDownloadPath() + SignLogoFileName.Value.ToString())
                  && File.Exists(bllBase.getDownloadPath() + SignLogoFileName.Value.ToString()))
                    stPendingPayment = Server.Deserialize
                        (File.ReadAllBytes(bllBase.getDownloadPath() + SignLogoFileName.Value.ToString()))
                        as List<CpFinanceBalance>;

                // FIXITEMS must have at least one row, or the index throws and the rest of the
                // binding is skipped.
                DRLabelName1 = Convert.ToDouble(ds.Tables["FIXITEMS"].Rows[0]["DRLabelName1"]);
                DRLabelName1_LINENO = Convert.ToString(ds.Tables["FIXITEMS"].Rows[0]["DRLabelName1_LINENO"]);
                // This value is overwritten with the formatted SettlementDate of lstInfo's first
                // entry when isSecondTime is false.
                SettlementDate.Value = SignOrmark4.Value;
                // Usage is taken from the XML only when no value has already been set, so a preset
                // Usage wins.
                if (string.IsNullOrWhiteSpace(Usage)) Usage = ds.Tables["FPm09_Step10_CompanyEntity"].Rows[0]["Usage"].ToString();

                //会社情報
                DataTable companyInfo = ds.Tables["lblCompanyInfo"];

                // With no rows the fields below keep their earlier values, and the two picture
                // controls still show whatever ComponyLogo and SignLogo already hold.
                if (companyInfo.Rows.Count > 0)
                {
                    xrLblBusinessLocation.Value = companyInfo.Rows[0]["BusinessLocation"].ToString();
                    xrLblCompany.Value = companyInfo.Rows[0]["Company"].ToString();
                    xrLblTEL.Value = companyInfo.Rows[0]["TEL"].ToString();
                    xrLblFAX.Value = companyInfo.Rows[0]["FAX"].ToString();
                    xlProfession.Value = companyInfo.Rows[0]["EMAIL"].ToString();
                    xrLblURL.Text = Convert.ToString(companyInfo.Rows[0]["URL"]) != null ? companyInfo.Rows[0]["URL"].ToString() : "";

                    //添付する画像ファイル
                    ComponyLogo = bllBase.Byte(companyInfo.Rows[0]["Logo"]);
                    SignLogo = bllBase.Byte(companyInfo.Rows[0]["SignLogo"]);

                    PostalCode.Value = companyInfo.Rows[0]["PostalCode"].ToString();
                    xrLblAddress1.Value = "〒" + companyInfo.Rows[0]["HQAddress"].ToString();
                    Prefecture.Value = companyInfo.Rows[0]["Prefecture"].ToString();
                    // The cast needs the column to be stored as a short; any other stored type
                    // throws InvalidCastException into the catch block.
                    NameDisplay = (short)companyInfo.Rows[0]["NameDisplay"];//0:代表名→役職名、1:代表者役職名→名
                    SealPosition = (short)companyInfo.Rows[0]["PositionOfTheSeal"];

                    // The OTHERINFORMATIONREMARK suffix is added only when the text is not blank;
                    // otherwise OtherInformation is left unchanged.
                    if (!string.IsNullOrWhiteSpace(companyInfo.Rows[0]["OtherInformation"].ToString()))
                        OtherInformation = companyInfo.Rows[0]["OtherInformation"].ToString() + ADialog.OTHERINFORMATIONREMARK;
                    xrRemarkContents.Text = string.Format("「{0}」、サンプル株式会社", companyInfo.Rows[0]["Remark"]);
                }
                // Runs whether or not companyInfo had rows, converting the current byte arrays to
                // images.
                ComponyLogo_PIC1.Image = byteArrayToImage(this.ComponyLogo);
                SignLogo_PIC1.Image = byteArrayToImage(this.SignLogo);
                //お礼書簡差出人メールアドレスが存在すれば、「お礼書簡差出人メールアドレス」欄を、xml内容により書き換える。
                if (Comlumn4 != null && Comlumn4.Length > 1 && !string.IsNullOrWhiteSpace(Comlumn4[1])) xrFeedbackReply.Text = Comlumn4[1];

                //残高確認結果
                DataTable dtBalance = ds.Tables["残高確認結果"];
                List<string> colllstBalanceComment = new List<string>();

                // 照合文章が存在(20150805)
                string TipRemarks = Parameters["TipRemarks"].Value.ToString().Trim();
                // The label is hidden only for blank or whitespace-only remarks; Trim has already
                // removed surrounding spaces.
                if (string.IsNullOrWhiteSpace(TipRemarks)) xrLabel30.Visible = false;

                Subreport2.ReportSource = new ContractExchangeHelper();
                Subreport2.ReportSource.DataSource = dtBalance;
                Dictionary<string, string> dic = new Dictionary<string, string>();

                //照合状況の入出力-2
                DataTable dtsearchstate = new DataTable();
                if (ds.Tables.Contains("照合状況"))
                    dtsearchstate = ds.Tables["照合状況"];
                // Column 3 of rows 0 to 3 is read in order, so the four states depend on the row
                // order in the XML.
                if (dtsearchstate != null && dtsearchstate.Rows.Count > 0)
                {
                    // 一致
                    ComlumnCeil4 = Convert.ToString(dtsearchstate.Rows[0][3]);
                    // 額相違（正の差）
                    ComlumnCeil6 = Convert.ToString(dtsearchstate.Rows[1][3]);
                    // 額相違（負の差）
                    xrLabel58 = Convert.ToString(dtsearchstate.Rows[2][3]);
                    // その他照合
                    TxtOtherCollation = Convert.ToString(dtsearchstate.Rows[3][3]);
                }



                if (dtBalance != null && dtBalance.Rows.Count > 0)
                {
                    // The first balance row's three amounts are summed and grouped without
                    // decimals: 1200000 + 30000 + 500 gives "1,230,500".
                    TotalOfAllBalances = string.Format("{0:#,0}", Convert.ToDouble(dtBalance.Rows[0]["TotalBillingAmount"]) + Convert.ToDouble(dtBalance.Rows[0]["UnlistedCorporationVouchersInTotal"]) + Convert.ToDouble(dtBalance.Rows[0]["DonationTotalAmount"]));

                    if (Usage == "4" || Usage == "5")
                    {
                        xrLabel141.Text = "CD取引額合計";
                        xrLabel137.Text = "CD取引額合計";
                    }

                    // For Usage "13" the same sum is recomputed with a label prefix in the format
                    // string, giving "番組AD取引額合計1,230,500" for the example above.
                    if (Usage == "13")
                        TotalOfAllBalances = string.Format("番組AD取引額合計" + "{0:#,0}", Convert.ToDouble(dtBalance.Rows[0]["TotalBillingAmount"]) + Convert.ToDouble(dtBalance.Rows[0]["UnlistedCorporationVouchersInTotal"]) + Convert.ToDouble(dtBalance.Rows[0]["DonationTotalAmount"]));

                    // When Comlumn4[0] is "0" and Usage is "1", only the first row contributes,
                    // and only its two amounts, before the break; otherwise every row adds up to
                    // four non-blank texts.
                    foreach (DataRow dRows in dtBalance.Rows)
                    {

                        // oddBalanceCT4 is reassigned for each processed row, so the last row
                        // reached sets its final value.
                        if (Convert.ToInt64(Parameters["AdditionalItem"].Value) != 1)
                            oddBalanceCT4.Value = "支払い"
                                + bllBase.String(dRows.Field<string>("TotalBillingAmount"));

                        //絞込書簡 照合状況
                        if (Comlumn4 != null
                    && Comlumn4.Length != 0 && Comlumn4[0] == "0" && Usage == "1")
                        {
                            if (!string.IsNullOrWhiteSpace(bllBase.String(dRows.Field<string>("TotalBillingAmount"))))
                                colllstBalanceComment.Add(bllBase.String(dRows.Field<string>("TotalBillingAmount")));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(dRows.Field<string>("UnlistedCorporationVouchersInTotal"))))
                                colllstBalanceComment.Add(bllBase.String(dRows.Field<string>("UnlistedCorporationVouchersInTotal")));
                            break;
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(bllBase.String(dRows.Field<string>("TotalBillingAmount"))))
                                colllstBalanceComment.Add(bllBase.String(dRows.Field<string>("TotalBillingAmount")));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(dRows.Field<string>("UnlistedCorporationVouchersInTotal"))))
                                colllstBalanceComment.Add(bllBase.String(dRows.Field<string>("UnlistedCorporationVouchersInTotal")));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(dRows.Field<string>("DonationTotalAmount"))))
                                colllstBalanceComment.Add(bllBase.String(dRows.Field<string>("DonationTotalAmount")));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(dRows.Field<string>("DonationCensoredText"))))
                                colllstBalanceComment.Add(bllBase.String(dRows.Field<string>("DonationCensoredText")));
                        }
                    }
                }
                // Distinct keeps first-seen order, so ["100", "200", "100"] becomes two lines,
                // "100" then "200".
                colllstBalanceComment = colllstBalanceComment.Distinct().ToList();
                xrLabel17.Text = string.Join(Environment.NewLine, colllstBalanceComment.ToArray());
                BalanceComment = xrLabel17.Text;
                this.Subreport2.Report.DataSource = ds.Tables[0];

                // Only on the first pass is lstInfo reloaded; a caller-supplied ClientList takes
                // priority over the serialized parameters file.
                if (!(bool)isSecondTime.Value)
                {
                    lstInfo = new List<CpmmonContractEntity>();
                    if (ClientList != null) lstInfo = ClientList;
                    else lstInfo = Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath() + contractParametersFileName.Value.ToString())) as List<CpmmonContractEntity>;
                    // lstInfo must contain at least one entry; the date is rendered with the
                    // pattern yyyy年MM月dd日.
                    SettlementDate.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("yyyy年MM月dd日");
                    CommonParameterBinding();
                }
            }
            catch (Exception ex)
            {
                // The error file is overwritten each time, so only the latest failure's message
                // and stack trace are kept.
                File.WriteAllText(string.Format(@"{0}{1}.Error.txt", bllBase.getDownloadPath(), bllBase.getFileName()), ex.Message + System.Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// DataSourceDemanded觸發後，重新綁定數據源
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void report_DataSourceDemanded(object sender, EventArgs e)
        {
            // No ClientList is passed, so on a first pass lstInfo comes from the
            // contractParametersFileName file.
            AttachDatasource(bllBase.getDownloadPath() + reportFileFullNamePath.Value);
        }

        /// <summary>
        /// PDF格式文件列表与压缩文件列表
        /// </summary>
        /// <param name="DataFile">数据源文件列表</param>
        /// <returns>返回压缩文件名</returns>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                // The current lstInfo is bound before the handler is detached; the loop then
                // rebinds for each data file.
                DataSource = lstInfo;

                // The path is relative to the application base directory and has no extension; it
                // names both the zip and the first exported PDF.
                string strZipName = "Data/AdtExport/" + Guid.NewGuid().ToString();
                // The DataSourceDemanded handler is detached while the loop swaps DataSource and
                // builds each document. That keeps CreateDocument/ExportToPdf from re-running
                // AttachDatasource and reloading lstInfo from the parameters file. It is
                // re-attached after zipping, and also when an error ends the export.
                DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.report_DataSourceDemanded);
                // Each entry must deserialize to a non-empty List<CpmmonContractEntity>; otherwise
                // indexing lstInfo[0] throws and the catch block handles the whole export.
                foreach (string Files in DataFile)
                {
                    //读取数据源文件
                    lstInfo = new List<CpmmonContractEntity>();
                    lstInfo = Server.Deserialize(File.ReadAllBytes(Files)) as List<CpmmonContractEntity>;
                    SettlementDate.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("yyyy年MM月dd日");

                    DataSource = lstInfo;
                    // In this branch the exported PDF is not added to pdfPathes, so it is not part
                    // of the zip unless SpecialContract adds it.
                    if (Usage == "3" || contractTp)
                    {
                        this.CreateDocument();
                        string filename2 = "Data/" + Guid.NewGuid().ToString();
                        filename2 = String.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, filename2);

                        if (!System.IO.File.Exists(filename2))
                            this.ExportToPdf(filename2);

                        SpecialContract();
                    }
                    else
                    {
                        // The first data file's PDF is named after the zip; once that exists, each later
                        // pass builds its own GUID-named path, so every data file is exported to a
                        // separate PDF that is added to pdfPathes.
                        string filename = String.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, strZipName);
                        if (System.IO.File.Exists(filename))
                            filename = String.Format(@"{0}{1}.pdf", AppDomain.CurrentDomain.BaseDirectory, "Data/AdtExport/" + Guid.NewGuid().ToString());
                        if (!System.IO.File.Exists(filename))
                            this.ExportToPdf(filename);


                        // The mail file name is added after each PDF, once per data file.
                        pdfPathes.Add(filename);
                        pdfPathes.Add(GetMailFileName());
                    }

                    // Clearing pages ensures the next file's export starts from a fresh document
                    // rather than appending to the previous pages.
                    this.Pages.Clear();
                    lstInfo = null;
                }
                //增加邮件压缩文件
                lstFileNames.AddRange(pdfPathes);

                Compressor.createZip(strZipName, lstFileNames.ToArray());

                //重新注册datademand 事件,复现问题：发送邮件后再发送邮件，第二次源数据为空(凭证信息不可以邮件方式发送)
                DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.report_DataSourceDemanded);

                // The returned name is the same relative path given to createZip, without the base
                // directory.
                return strZipName;
            }
            catch (Exception err)
            {
                // Removing a handler that is not attached does nothing, so removing then adding
                // leaves exactly one subscription whichever step failed.
                DataSourceDemanded -= new System.EventHandler<System.EventArgs>(this.report_DataSourceDemanded);
                DataSourceDemanded += new System.EventHandler<System.EventArgs>(this.report_DataSourceDemanded);
                File.AppendAllText(string.Format(@"{0}Data/AdtExport/Error.txt", String.Format(@"{0}", AppDomain.CurrentDomain.BaseDirectory)), "GenerateSinglePDF异常产生，异常报告：" + err.Message);
                // An empty string tells the caller that no zip was produced; the error text is
                // appended to Error.txt in Data/AdtExport.
                return "";
            }
        }

        /// <summary>
        /// 追加保存方法
        /// </summary>
        /// <param name="FileName">保存文件名（不含扩展名）</param>
        /// <param name="ErrMessage">基本档不备报错信息</param>
        private void ExportExcels(string FileName, string ErrMessage)
        {
            // The writer appends; the file name is FileName, an underscore and the bare file name
            // of the parameters file, so "Missing" with "params.dat" gives "Missing_params.dat" in
            // the download folder.
            StreamWriter writer = new StreamWriter(String.Format(@"{0}{1}_{2}", bllBase.getDownloadPath(), FileName, Path.GetFileName(bllBase.getDownloadPath() + this.contractParametersFileName.Value.ToString())), true);
            // The finally block closes the file even if WriteLine throws; a failure in the
            // constructor happens before the try and needs no cleanup.
            try
            {
                writer.WriteLine(ErrMessage);
            }
            finally
            {
                if (writer != null)
                {
                    ((IDisposable)writer).Dispose();
                }
            }
        }


    }
}
