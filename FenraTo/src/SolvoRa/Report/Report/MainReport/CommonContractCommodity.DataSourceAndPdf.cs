/*
 * Fills a DevExpress contract report from an XML data set and serialized entity lists, and exports
 * contracts to PDF in batches. AttachDatasource does the filling: it picks the title and which
 * sections show from report parameters, reads the XML file, copies party, amount, logo and term
 * data into controls and fields, and loads the entity list that becomes the detail data. It runs
 * when the report raises DataSourceDemanded, and file names under the download directory are
 * resolved by GetDownloadFilePath, which throws for a resolved path outside its root.
 * GenerateSinglePDF detaches that handler, renders one PDF per serialized data file, zips the
 * collected files under the returned name, and reattaches the handler whether it succeeds or
 * fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using Model;
using DevExpress.XtraReports.UI;
using System.Drawing;
using Console = System.Console;
using DevExpress.XtraReports.Parameters;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Web.UI.WebControls;
using System.Web;
using Model.MainReport;
using BLL;
using System.Data.SqlClient;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCommodity : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Reads the XML at FilePath into a DataSet and binds it to the report; ClientList, when
        /// given, replaces the entity list that would otherwise be deserialized from the file named
        /// by a parameter.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {

            // Convert.ToInt64 turns a null parameter value into 0, so only an explicit 1 selects
            // the first title.
            if (Convert.ToInt64(Parameters["PurchType"].Value) == 1)
            {
                this.xrContractTitle.Text = "现货购销合同";

            }
            else
            {
                this.xrContractTitle.Text = "现代粮油流动资金融通合同";
            }

            // The two branches show and hide complementary controls; the five controls hidden in
            // the else branch keep their designer state when redeemContract is 1.
            if (Convert.ToInt64(Parameters["redeemContract"].Value) == 1)
            {
                this.c0ffadf7cb516adc7d1badfa4206146ec.Visible = false;

                this.c633768996f10963cadc37f31551f5d99.Visible = true;
                this.cd8c1148fd8a7db47028e06f9481b331c.Visible = true;

                this.c9b9990379486f664417555c579d1e665.Visible = false;
            }
            else
            {
                this.c662d2b1016e4e6a07fff3811bfdb8381.Visible = false;
                this.c3f9f082adb76220247869595e66f2228.Visible = false;
                this.c402177aaf3b682f38e236835fa079889.Visible = false;
                this.xrTermsAndConditions.Visible = false;
                this.c2e03dbd76285545cc481426e4c8ffc30.Visible = false;

                this.c9b9990379486f664417555c579d1e665.Visible = true;

                this.c633768996f10963cadc37f31551f5d99.Visible = false;
                this.cd8c1148fd8a7db47028e06f9481b331c.Visible = false;
            }
            // Runs before the XML is read, so it cannot depend on anything this method loads
            // below.
            BindContractInfoAndAttach(); //合同附加信息绑定




            DataSet dataSet = new DataSet();
            // A missing file leaves the DataSet empty, and the unguarded table lookups further
            // down then fail.
            if (File.Exists(FilePath))
            {
                dataSet.ReadXml(FilePath);
            }

            if (dataSet.Tables["CPMSS_OFFMARKET_CONTRACT"] != null)
            {
                // The count must exceed 60 so that row index 60, the highest one read here,
                // exists.
                if (dataSet.Tables["CPMSS_OFFMARKET_CONTRACT"].Rows.Count > 60)
                {
                    ca66405c977e8bc481e9ff5863b0c8a8d = Convert.ToString(dataSet.Tables["CPMSS_OFFMARKET_CONTRACT"].Rows[36][5]);
                    c48433bd22168f51e905915a7bb755202 = Convert.ToString(dataSet.Tables["CPMSS_OFFMARKET_CONTRACT"].Rows[55][5]);
                    c806089392f6f7b4229cf3e1ca1170e05 = Convert.ToString(dataSet.Tables["CPMSS_OFFMARKET_CONTRACT"].Rows[60][5]);
                    if (c48433bd22168f51e905915a7bb755202 == "是")
                        this.c4b82b39e0ac4d80787e09667f6c66622.BeforePrint += new BeforePrintEventHandler(this.xrTable2_BeforePrint);
                }
            }


            if (!string.IsNullOrWhiteSpace(bllBase.getDownloadPath() + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString()))
                if (File.Exists(bllBase.getDownloadPath() + c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString()))
                    cpFinanceBalances = Serialization.Server.Deserialize(File.ReadAllBytes(GetDownloadFilePath(c0d7f1801fd04e22f566a4dae29ce0bd9.Value.ToString()))) as List<CpFinanceBalance>;

            // This table, REPORT_CONTRACT_EXRATE, VIEW_CONTRACT (when firmNo is blank) and
            // REPORT_PARTY_EXCHANGE are indexed without null checks, so the XML must contain them,
            // each with a first row where one is read.
            c8fbbc0ebd505a2af3a20d435ea8eabb1 = Convert.ToDouble(dataSet.Tables["REPORT_SIGNER_DATE"].Rows[0]["TOTAL_SETTLEPRICE"]);//合同总额


            c0645d60316ea7736aab7451be4dd2b5a = Convert.ToString(dataSet.Tables["REPORT_CONTRACT_EXRATE"].Rows[0]["EXRATE"]);
            this.cfdd32a9a731f223efff44ed7ac782fe9.Value = this.c7ddf0de92368c40cdf09c40c077aec11.Value;
            DataTable rexchange = dataSet.Tables["REPORT_PARTY_EXCHANGE"];

            // A firmNo already set before this call is kept; only a blank value is taken from the
            // buyer field of the first VIEW_CONTRACT row.
            if (string.IsNullOrWhiteSpace(firmNo))
            {
                firmNo = dataSet.Tables["VIEW_CONTRACT"].Rows[0]["BUYER_WAY"].ToString();
            }

            if (rexchange.Rows.Count > 0)
            {
                this.cfef709b3fff7284d3dbb7ea3e812b08d.Value = rexchange.Rows[0]["CONTRACT_NO"].ToString();
                this.c8be319807f5d0e708173c79d9f6be457.Value = rexchange.Rows[0]["SELLER_NAME"].ToString();
                this.c69b4a17f4aa1379414f911977df8a538.Value = rexchange.Rows[0]["SELLER_ADDRESS"].ToString();
                this.cd910902cb7c9b5361d6420c8a7082dd6.Value = rexchange.Rows[0]["CN_SETTLEAMT"].ToString();
                this.c63da21d577da6f68b449cb6a71b46781.Value = rexchange.Rows[0]["BUYER_NAME"].ToString();
                ComponyLogo = bllBase.Byte(rexchange.Rows[0]["COMPANY_LOGO_FILES"]);
                SignLogo = bllBase.Byte(rexchange.Rows[0]["SIGNATURE_LOGO_FILES"]);
                this.c4a35be37bdd6d9da2bfda72d0f6efcde.Value = rexchange.Rows[0]["BUYER_BANK"].ToString();
                this.c0ca94ad1c78628cc4914bacb9d6bc90a.Value = "账号：" + rexchange.Rows[0]["BUYER_ACCOUNT"].ToString();
                this.ca9a5ee00c308f5ff8db92d4fa990ca35.Value = rexchange.Rows[0]["BUYER_LEGALPERSON"].ToString();
                // These casts unbox, so the columns must hold Int16 values; any other type, or
                // DBNull, throws InvalidCastException.
                this.c3cf9e1df5d48753d5e90892e6045ea70 = (short)rexchange.Rows[0]["SEAL_LOGO_FILES"];
                this.usePanAsPassword = (short)rexchange.Rows[0]["IS_NEW_LOGO"];
                // The margin text is set only for a non-blank value, with the 元 suffix appended;
                // otherwise the field keeps whatever it held before.
                if (!string.IsNullOrWhiteSpace(rexchange.Rows[0]["MARGIN_AMOUNT"].ToString()))
                    this.c8ade9df384f518c8b93dc42a8ce00c31 = rexchange.Rows[0]["MARGIN_AMOUNT"].ToString() + "元";

                this.c113da7e12eb7132e4bf86f6ce9ccd24e.Text = $"采购方（买方）（章）：{rexchange.Rows[0]["BUYER_NAME"]}";
            }

            // The images are assigned even when REPORT_PARTY_EXCHANGE has no rows, in which case
            // the logo fields keep their earlier values.
            c07a17986bec284dd3efbf8894f18419c.Image = byteArrayToImage(ComponyLogo);
            c88cceeb509bc1b3f2167ffbb57b0bd4d.Image = byteArrayToImage(SignLogo);

            // A second non-blank report argument replaces this label's text.
            if (reportArgs != null && reportArgs.Length > 1 && !string.IsNullOrWhiteSpace(reportArgs[1]))
                cc348ffdabd77dc9ceeae6b5d6c78a47c.Text = reportArgs[1];
            c1f873a68f610673aecfc630823be6e78 = dataSet.Tables["CPNS_SEC_REPORT_CONSTRUCTION"]; //交易所信息

            #region 格式化代码
            List<string> shareCompanyLst = new List<string>();

            string constructiontype = (Parameters["contructiontype"].Value).ToString().Trim();
            // A new subreport source is created on every call and fed the exchange table read just
            // above.
            xrContractExchangeSubreport.ReportSource = new ContractExchangeHelper();
            xrContractExchangeSubreport.ReportSource.DataSource = c1f873a68f610673aecfc630823be6e78;

            // 详情单
            Dictionary<string, string> driValuesList = new Dictionary<string, string>();
            DataTable table = new DataTable();
            if (dataSet.Tables.Contains("REPORT_DRI_FINANCE_INFO"))
            {
                table = dataSet.Tables["REPORT_DRI_FINANCE_INFO"];
            }
            // A non-empty table has rows 0 through 3 read, so it needs at least four rows or the
            // indexing throws.
            if (table != null && table.Rows.Count > 0)
            {
                this.gstHeader1 = Convert.ToString(table.Rows[0]["TEAM"]);
                this.gstHeader2 = Convert.ToString(table.Rows[1]["TEAM"]);
                this.gstHeader3 = Convert.ToString(table.Rows[2]["TEAM"]);
                this.gstHeader4 = Convert.ToString(table.Rows[3]["TEAM"]);
            }

            if (c1f873a68f610673aecfc630823be6e78 != null && c1f873a68f610673aecfc630823be6e78.Rows.Count > 0)
            {
                // The label is "^" followed by the sum of three fee columns from the first row;
                // for example 100 + 20 + 5 gives "^125".
                this.serviceTaxLabel = string.Format("^{0}", (Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["TON_SIZE"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["TOTAL_FEE"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["UNACCRUED_FEE"])));

                // When firmNo is "是" the same sum is shown twice in markup with N0 formatting,
                // rounded to a whole number with culture-dependent group separators, so 1234.5
                // becomes "$<b>1,235</b>-<br style='font-size:0.2mm'/> ¥<b>1,235</b>" under a
                // comma-grouping culture.
                if (firmNo == "是")
                    serviceTaxLabel = string.Format("$<b>{0:N0}</b>-<br style='font-size:0.2mm'/> ¥<b>{0:N0}</b>", ((Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["TON_SIZE"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["TOTAL_FEE"]) + Convert.ToDouble(c1f873a68f610673aecfc630823be6e78.Rows[0]["UNACCRUED_FEE"]))));

                // Each row adds its non-blank parameter texts to the list, and the redeem-fix
                // value below is overwritten per row, so the last row's value is the one kept.
                foreach (DataRow rdr in c1f873a68f610673aecfc630823be6e78.Rows)
                {
                    //详情单
                    if (!(Convert.ToInt64(Parameters["redeemContract"].Value) == 1))
                        cda7b57c6d2f7fb66839c5acff31d7dcc.Value = "^" + bllBase.String(rdr.Field<string>("GOODS_PARAMS_REDEEM_FIX"), true).ToString();

                    // With first argument "3858" and firmNo "第三方", only the first row is used and
                    // only two of its fields are added before the loop stops.
                    if (reportArgs != null && reportArgs.Length > 0 && reportArgs[0] == "3858" && firmNo == "第三方")
                    {
                        if (!string.IsNullOrWhiteSpace(bllBase.String(rdr.Field<string>("GOODS_PARAMS"), true)))
                            shareCompanyLst.Add(bllBase.String(rdr.Field<string>("GOODS_PARAMS"), true));

                        if (!string.IsNullOrWhiteSpace(bllBase.String(rdr.Field<string>("GOODS_PARAMS_RESULT"), true)))
                            shareCompanyLst.Add(bllBase.String(rdr.Field<string>("GOODS_PARAMS_RESULT"), true));


                        break;
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(bllBase.String(rdr.Field<string>("GOODS_PARAMS"), true)))
                            shareCompanyLst.Add(bllBase.String(rdr.Field<string>("GOODS_PARAMS"), true));

                        if (!string.IsNullOrWhiteSpace(bllBase.String(rdr.Field<string>("GOODS_PARAMS_RESULT"), true)))
                            shareCompanyLst.Add(bllBase.String(rdr.Field<string>("GOODS_PARAMS_RESULT"), true));

                        if (!string.IsNullOrWhiteSpace(bllBase.String(rdr.Field<string>("ADDITIONAL_CHARGES"), true)))
                            shareCompanyLst.Add(bllBase.String(rdr.Field<string>("ADDITIONAL_CHARGES"), true));

                        if (!string.IsNullOrWhiteSpace(bllBase.String(rdr.Field<string>("WAREHOUSE_STANDARD"), true)))
                            shareCompanyLst.Add(bllBase.String(rdr.Field<string>("WAREHOUSE_STANDARD"), true));
                    }
                }
            }

            // Duplicate texts from several rows are dropped before the list is joined one per line
            // into the label.
            shareCompanyLst = shareCompanyLst.Distinct().ToList(); //去重
            this.c55eee3006c686dd2e9b83cfa6bcff120.Text = string.Join(Environment.NewLine, shareCompanyLst.ToArray());

            // The joined text is also kept in a field, so later code can read it without going
            // through the label.
            this.ce86742156e4a13b3ca5b6afb129c0131 = c55eee3006c686dd2e9b83cfa6bcff120.Text;

            this.xrContractExchangeSubreport.Report.DataSource = dataSet.Tables[""];
            // The parameter value is cast straight to bool, so it must hold a boolean; a false
            // value loads the entity list and the detail section.
            if (!(bool)c1e85d6bfa52fcc59cf60d1105cc7ef89.Value)
            {
                lstInfo = new List<CpmmonContractEntity>();
                if (ClientList != null)
                    lstInfo = ClientList;
                else
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(GetDownloadFilePath(cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString()))) as List<CpmmonContractEntity>;
                // Needs a non-empty list: the first entry's SettlementDate is formatted as year,
                // month and day without leading zeros, joined by 年, 月 and 日.
                cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("yyyy年M月d日");

                InitializeReportDetails();
            }
            #endregion
        }

        /// <summary>
        /// 合同打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommonContractCommodity_DataSourceDemanded(object sender, EventArgs e)
        {
            // Passes null for the client list, so AttachDatasource deserializes the entity list
            // from the file named by its parameter.
            AttachDatasource(GetDownloadFilePath(c91f75730363828451b72c15574e10220.Value.ToString()), null);
        }

        /// <summary>
        /// 拼接下载目录下的文件路径，路径必须位于下载目录之内
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetDownloadFilePath(string fileName)
        {
            // An empty base path is treated as the current directory, and the root is the base
            // itself when it ends with a separator, otherwise its parent directory.
            string basePath = bllBase.getDownloadPath();
            string separator = Path.DirectorySeparatorChar.ToString();
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." + separator : basePath);
            string root = fullBase.EndsWith(separator) ? fullBase : Path.GetDirectoryName(fullBase) + separator;
            // The name is appended to the raw base path, then resolved, so ".." segments are
            // collapsed before the root check; with base "D:\dl\" the name "..\x" resolves to
            // "D:\x" and throws.
            string fullPath = Path.GetFullPath(basePath + fileName);
            if (!fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException(fileName);
            return fullPath;
        }

        /// <summary>
        /// 批量打印合同
        /// </summary>
        /// <param name="DataFile">批量合同业务文件</param>
        /// <returns>批量打印出来的pdf文件名</returns>
        public string GenerateSinglePDF(List<string> DataFile, out string PdfFileName)
        {
            PdfFileName = string.Empty;
            try
            {
                // This name is both the prefix of each non-party contract PDF name and the name of
                // the returned archive.
                string tempFilePath = "报表测试" + Guid.NewGuid().ToString();
                // The entity list from the last AttachDatasource call is the data source until the
                // first data file replaces it.
                this.DataSource = lstInfo;//数据源
                DataSourceDemanded -= CommonContractCommodity_DataSourceDemanded; //解除绑定，否则循环中会重新加载数据源
                string pdfFileName1;
                //批量处理                 
                foreach (var dataforder in DataFile)
                {
                    lstInfo = new List<CpmmonContractEntity>();
                    lstInfo = Serialization.Server.Deserialize(File.ReadAllBytes(dataforder)) as List<CpmmonContractEntity>;//重要
                    cfdd32a9a731f223efff44ed7ac782fe9.Value = Convert.ToDateTime(lstInfo[0].SettlementDate).ToString("yyyy年M月d日");//生成交割时间
                    DataSource = lstInfo;

                    // Party-signed contracts, or those with duplexPrinting set,
                    // get their own PDF with a new Guid name and the exchange seal.
                    if (firmNo == "买卖双方" || firmNo == "买方" || firmNo == "卖方" || duplexPrinting)                   
                    {
                        // Only this branch calls CreateDocument before export; the other one
                        // leaves document creation to ExportToPdf.
                        CreateDocument();
                        string pdfFileName = "weldevel" + Guid.NewGuid().ToString();
                        PdfFileName = pdfFileName1 = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, pdfFileName);
                        pdfFileName1 = PdfFileName;
                        if (!File.Exists(pdfFileName1))
                            ExportToPdf(pdfFileName1, null);

                        addExchangeImageWaterMarker(); //加交易所资质章
                    }
                    else
                    {
                        // Non-party files get the archive name plus a fresh Guid inside the
                        // application base directory, so each name in a batch is distinct.
                        PdfFileName = pdfFileName1 = string.Format("{0}{1}{2}", AppDomain.CurrentDomain.BaseDirectory, tempFilePath, Guid.NewGuid().ToString());                        
                        string pdfFileName = pdfFileName1;
                        if (!File.Exists(pdfFileName))
                            ExportToPdf(pdfFileName, null);

                        //单个PDF放入集合
                        generatedFileList.Add(pdfFileName);
                        // Whatever LoggerDist returns is packed next to each PDF.
                        generatedFileList.Add(LoggerDist());
                    }                   
                    // Clears the rendered pages so the next file's document is not built on top of
                    // this one.
                    Pages.Clear();
                    lstInfo = null;
                }
                zipFileList.AddRange(generatedFileList);


                //压缩批量pdf文件
                clsZipFile entity = Compressor.createZip(tempFilePath, zipFileList.ToArray());

                // Reattaching restores normal on-demand loading once the batch is done.
                DataSourceDemanded += CommonContractCommodity_DataSourceDemanded;

                return tempFilePath; //返回压缩后的文件
            }
            catch (Exception ex)
            {
                // Removing before adding leaves exactly one subscription, because removing a
                // handler that is not attached does nothing.
                DataSourceDemanded -= CommonContractCommodity_DataSourceDemanded;
                DataSourceDemanded += CommonContractCommodity_DataSourceDemanded;
                // Only the exception message goes to log.txt in the application base directory;
                // callers see failure as the empty return value.
                File.AppendAllText($@"{string.Format(@"{0}log.txt", AppDomain.CurrentDomain.BaseDirectory)}", "【发生异常：" + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// 写入中间文件数据，先创建文件夹，再创建文件
        /// </summary>
        /// <param name="fileFolder"></param>
        /// <param name="data"></param>
        private void WriteStringToFile(string fileFolder, string data)
        {
            // Appends to temp/{fileFolder}/{file name of the parameter value} under the download
            // path; StreamWriter does not create directories, so that folder must already exist.
            StreamWriter sw = new StreamWriter(string.Format(@"{0}/temp/{1}/{2}", bllBase.getDownloadPath(), fileFolder, Path.GetFileName(bllBase.getDownloadPath() + cc7f51ebc3dcf2afecd295e8ffd02a326.Value.ToString())), true);
            using (sw)
            {
                sw.WriteLine(data);
            }
        }
    }
}
