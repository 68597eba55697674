/*
 * Loads a saved XML DataSet export and copies its values into the report's labels, images,
 * parameters and exchange subreport. First it switches label visibility and title text from the
 * ContractType and _CommonEngine_ parameters. It then reads the XML and, when its file exists, a
 * serialized balance list, and copies row 0 of med_Business_Ex into parameters and fields. Next it
 * builds a distinct list of names from med_Exchange_Num and, unless ISREFERENCE is set, loads the
 * client list and calls BindClientList. The load shares fields such as ContractEngine,
 * ComponyLogo, SignLogo, emnCountText and theSites with the rest of the partial class, and an
 * exception stops it at the failing step.
 */
using System;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using Serialization;
using BLL;
using Model.MainReport;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast01082024 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Loads the saved XML export at FilePath and fills every label, image and parameter of the
        /// confirmation from it. ClientList, when given, is used instead of reading the serialized
        /// client file. Any exception is written to an error log in the download folder, so a
        /// missing table or column leaves the report only partly filled.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            try
            {
                commonEngine = Convert.ToString(Parameters["Engine"].Value);
                // xrLabel12 is only ever made visible here, when adsReportImages holds at least
                // one item; otherwise it keeps its designer setting.
                if (adsReportImages != null && adsReportImages.Count() > 0)
                {
                    xrLabel12.Visible = true;
                }
                // A value of 1 selects the first title text; any other number selects the second.
                if (Convert.ToInt64(Parameters["_CommonEngine_"].Value) == 1)
                    xrLabel9.Text = "身份证附附确认书";
                else
                    xrLabel9.Text = "合作金额确认函";

                // ContractType 1 and every other value select opposite label sets; the else branch
                // also hides xrLabel26, 17 and 36 to 38, which the first branch leaves as they
                // are.
                if (Convert.ToInt64(Parameters["ContractType"].Value) == 1)
                {
                    xrLabel1.Visible = false;
                    xrLabel53.Visible = true;
                    xrLabel72.Visible = false;
                    xrLabel89.Visible = true;
                    xrLabel90.Visible = true;
                    xrLabel35.Visible = false;
                }
                else
                {
                    xrLabel26.Visible = false;
                    xrLabel17.Visible = false;
                    xrLabel72.Visible = true;
                    xrLabel53.Visible = false;
                    xrLabel36.Visible = false;
                    xrLabel37.Visible = false;
                    xrLabel38.Visible = false;
                    xrLabel35.Visible = true;
                    xrLabel89.Visible = false;
                    xrLabel90.Visible = false;
                }

                InitToolTip();

                // When FilePath does not exist the DataSet stays empty, so the lookup of
                // med_Services_Ex further down throws and the catch logs it; nothing after that
                // point is filled.
                DataSet ds = new DataSet();

                if (File.Exists(FilePath))
                {
                    ds.ReadXml(FilePath);
                }

                // The count check guards index 60. The three values are read by position from
                // column 5 of rows 36, 55 and 60, so the export must keep that row order.
                if (ds.Tables["FrmQuotationItem0"] != null && ds.Tables["FrmQuotationItem0"].Rows.Count > 60)
                {
                    calculationMethod = Convert.ToString(ds.Tables["FrmQuotationItem0"].Rows[36][5]);
                    pGPriceType = Convert.ToString(ds.Tables["FrmQuotationItem0"].Rows[55][5]);
                    pGPrice = Convert.ToString(ds.Tables["FrmQuotationItem0"].Rows[60][5]);
                    if (pGPriceType == "单价")
                        xrLabelDanJia.BeforePrint += new BeforePrintEventHandler(XrLabelDanJia_BeforePrint);
                }

                // The balance file name is the id parameter appended to the download path; when
                // that file is absent, cpFinanceBalanceList keeps whatever value it already had.
                if (!string.IsNullOrWhiteSpace(BLL.bllBase.getDownloadPath("") + id.Value.ToString()) && File.Exists(BLL.bllBase.getDownloadPath("") + id.Value.ToString()))
                    cpFinanceBalanceList = Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + id.Value.ToString())) as List<CpFinanceBalance>;

                // DateText is first given the AmountsMoney value; it is replaced with the
                // settlement date only when the client list is loaded below.
                money = Convert.ToDouble(ds.Tables["med_Services_Ex"].Rows[0]["money"]);
                calculationRule = Convert.ToString(ds.Tables["CommonEngineContractModel"].Rows[0]["CalculationRule"]);
                DateText.Value = AmountsMoney.Value;

                DataTable dt = ds.Tables["med_Business_Ex"];

                // A ContractEngine value set before this call is kept; only a blank one is taken
                // from the export.
                if (string.IsNullOrWhiteSpace(ContractEngine))
                    ContractEngine = ds.Tables["CommonEngineContractModel"].Rows[0]["ContractEngine"].ToString();

                // Only the first row is used. corSid and cSid are unboxed as short, so those
                // columns must hold Int16 values or the cast throws and the remaining assignments
                // are skipped.
                if (dt.Rows.Count > 0)
                {
                    signedTime.Value = dt.Rows[0]["signedTime"].ToString();
                    cpmm_Sid.Value = dt.Rows[0]["cpmm_Sid"].ToString();
                    cpmm_Name.Value = dt.Rows[0]["cpmm_Name"].ToString();
                    cpmm_SignAddr.Value = dt.Rows[0]["cpmm_SignAddr"].ToString();
                    cpmm_MainName.Value = dt.Rows[0]["cpmm_MainName"].ToString();
                    xrLabel52.Text = dt.Rows[0]["cmpm_mainBan"] != null ? dt.Rows[0]["cmpm_mainBan"].ToString() : "";
                    ComponyLogo = BLL.bllBase.Byte(dt.Rows[0]["ComponyLogo"]);
                    SignLogo = BLL.bllBase.Byte(dt.Rows[0]["SignLogo"]);
                    cpmm_SidLinkPhone.Value = dt.Rows[0]["cpmm_SidLinkPhone"].ToString();
                    cpmm_SidLink.Value = "联系人：" + dt.Rows[0]["cpmm_SidLink"].ToString();
                    pdf_Sid.Value = dt.Rows[0]["pdf_Sid"].ToString();
                    corSid = (short)dt.Rows[0]["corSid"];
                    cSid = (short)dt.Rows[0]["cSid"];
                    // A slash is appended only to non-blank watermark text; blank text leaves
                    // pdfWaterMarkText unchanged.
                    if (!string.IsNullOrWhiteSpace(dt.Rows[0]["pdf_WaterMarkText"].ToString()))
                        pdfWaterMarkText = dt.Rows[0]["pdf_WaterMarkText"].ToString() + "/";

                    xrLabel63.Text = string.Format("发布时间：{0}", dt.Rows[0]["UploadContractStorage"]);

                    // These five columns are optional: when one is missing its label keeps its
                    // current text, and when it is present but blank the label is cleared.
                    if (dt.Columns.Contains("PfMarkText"))
                        xrLabel95.Text = !string.IsNullOrWhiteSpace(Convert.ToString(dt.Rows[0]["PfMarkText"])) ? Convert.ToString(dt.Rows[0]["PfMarkText"]) : "";

                    if (dt.Columns.Contains("AccountingClosingOneWorld"))
                        xrLabel94.Text = !string.IsNullOrWhiteSpace(Convert.ToString(dt.Rows[0]["AccountingClosingOneWorld"])) ? Convert.ToString(dt.Rows[0]["AccountingClosingOneWorld"]) : "";

                    if (dt.Columns.Contains("DisclaimerContent"))
                        xrLabel93.Text = !string.IsNullOrWhiteSpace(Convert.ToString(dt.Rows[0]["DisclaimerContent"])) ? Convert.ToString(dt.Rows[0]["DisclaimerContent"]) : "";

                    if (dt.Columns.Contains("PostscriptContent"))
                        xrLabel92.Text = !string.IsNullOrWhiteSpace(Convert.ToString(dt.Rows[0]["PostscriptContent"])) ? Convert.ToString(dt.Rows[0]["PostscriptContent"]) : "";

                    if (dt.Columns.Contains("ConfidentialityImpactAssessmentContent"))
                        xrLabel91.Text = !string.IsNullOrWhiteSpace(Convert.ToString(dt.Rows[0]["ConfidentialityImpactAssessmentContent"])) ? Convert.ToString(dt.Rows[0]["ConfidentialityImpactAssessmentContent"]) : "";
                }

                // The images are built from ComponyLogo and SignLogo even when med_Business_Ex had
                // no rows, in which case those fields keep their earlier values.
                xrLabelCompany.Image = xrPictureBoxCompany.Image = byteArrayToImage(ComponyLogo);

                xrPictureBox4.Image = byteArrayToImage(SignLogo);

                pictureBoxSign.Image = byteArrayToImage(SignLogo);

                // The second entry of signPesron, when present and not blank, becomes the printed
                // signer name.
                if (signPesron != null && signPesron.Length > 1 && !string.IsNullOrWhiteSpace(signPesron[1]))
                {
                    labelSignName.Text = signPesron[1];
                }

                DataTable emnNameList = ds.Tables["med_Exchange_Num"];

                List<string> dd = new List<string>();

                string str = Parameters["optionPersonNameMerging"].Value.ToString().Trim();
                if (string.IsNullOrWhiteSpace(str))
                    xrLabelPersonNameMerging.Visible = false;

                // A new ContractExchangeHelper is bound to med_Exchange_Num, which is null when
                // the export has no such table.
                subRepEmnExchanges.ReportSource = new ContractExchangeHelper();

                subRepEmnExchanges.ReportSource.DataSource = emnNameList;

                // Starting from an empty table makes the row check below false when the export has
                // no CpProtocol table.
                DataTable cpProtocol = new DataTable();

                if (ds.Tables.Contains("CpProtocol"))
                    cpProtocol = ds.Tables["CpProtocol"];


                if (cpProtocol != null && cpProtocol.Rows.Count > 0)
                {
                    // The four signatory names are taken by position from rows 0 to 3 of
                    // CpProtocol.
                    serviceClientSign = Convert.ToString(cpProtocol.Rows[0]["SignatoryName"]);
                    dukongEntrustedOneself = Convert.ToString(cpProtocol.Rows[1]["SignatoryName"]);
                    dukongCompanyName = Convert.ToString(cpProtocol.Rows[2]["SignatoryName"]);
                    unUkKongCompanyName = Convert.ToString(cpProtocol.Rows[3]["SignatoryName"]);
                }

                if (emnNameList != null && emnNameList.Rows.Count > 0)
                {
                    // The three counts are summed as doubles; for example 3 + 2 + 1 formats as 6.
                    emnCountText = string.Format("自有人员{0}名。", (
                        Convert.ToDouble(emnNameList.Rows[0]["FootworkCount"])
                        + Convert.ToDouble(emnNameList.Rows[0]["PLEmnNameCount"])
                        + Convert.ToDouble(emnNameList.Rows[0]["ZPEmnNameCount"])
                        ));

                    if (ContractEngine == "7规则" || ContractEngine == "8规则")
                    {
                        xrLabel65.Text = "";
                        xrLabel76.Text = "";
                    }
                    if (ContractEngine == "3规则")
                        emnCountText = string.Format("自有人员{0}名。", (
                            Convert.ToDouble(emnNameList.Rows[0]["FootworkCount"])
                            + Convert.ToDouble(emnNameList.Rows[0]["PLEmnNameCount"])
                            + Convert.ToDouble(emnNameList.Rows[0]["ZPEmnNameCount"])));

                    // For every ContractType other than 1, each row overwrites
                    // xrLabelLabelServicesSearial, so the last row processed decides its value.
                    foreach (DataRow theSiteDataRecord in emnNameList.Rows)
                    {
                        if (!(Convert.ToInt64(Parameters["ContractType"].Value) == 1))
                            xrLabelLabelServicesSearial.Value = "，固定资产清单附后。共" + BLL.bllBase.String(theSiteDataRecord.Field<String>("LiMingProveCount"), true).ToString();

                        string names1 = BLL.bllBase.String(theSiteDataRecord.Field<String>("NameList1"), true);
                        string names2 = BLL.bllBase.String(theSiteDataRecord.Field<String>("NameList2"), true);

                        // In merge mode only NameList1 and NameList2 of the first row are
                        // collected, and the loop then stops.
                        if (signPesron != null && signPesron.Length != 0 && signPesron[0] == "SIGN_MERGE" && ContractEngine == "RULE_MERGE")
                        {
                            if (!string.IsNullOrWhiteSpace(names1))
                                dd.Add(names1);
                            if (!string.IsNullOrWhiteSpace(names2))
                                dd.Add(names2);
                            break;
                        }

                        string names3 = BLL.bllBase.String(theSiteDataRecord.Field<String>("NameList3"), true);
                        string names4 = BLL.bllBase.String(theSiteDataRecord.Field<String>("NameList4"), true);

                        // Otherwise up to four non-blank name lists are collected from every row.
                        if (!string.IsNullOrWhiteSpace(names1))
                            dd.Add(names1);
                        if (!string.IsNullOrWhiteSpace(names2))
                            dd.Add(names2);
                        if (!string.IsNullOrWhiteSpace(names3))
                            dd.Add(names3);
                        if (!string.IsNullOrWhiteSpace(names4))
                            dd.Add(names4);
                    }
                }

                // Distinct keeps each name's first position, so A, B, A becomes two lines, A then
                // B; emnNamesText keeps a copy of the joined text.
                dd = dd.Distinct().ToList();
                xrLabelEmnNames.Text = string.Join(Environment.NewLine, dd.ToArray());
                emnNamesText = xrLabelEmnNames.Text;

                subRepEmnExchanges.Report.DataSource = ds.Tables[""];

                // When ISREFERENCE is true the client list is not loaded, and DateText keeps the
                // AmountsMoney value.
                if (!(bool)ISREFERENCE.Value)
                {
                    theSites = new List<CpmmonContractEntity>();


                    // A list passed in by the caller takes precedence; otherwise the file named by
                    // the clients parameter is deserialized.
                    if (ClientList != null)
                        theSites = ClientList;
                    else
                        theSites = Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + clients.Value.ToString())) as List<CpmmonContractEntity>;

                    // The first client's settlement date is shown as month and day, so month 3,
                    // day 5 gives 03月05日; this needs at least one client in the list.
                    DateText.Value = Convert.ToDateTime(theSites[0].SettlementDate).ToString("MM月dd日");

                    // Called only after theSites and DateText have been set for this load.
                    BindClientList();
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is written, and WriteAllText replaces any earlier log
                // with the same name.
                System.IO.File.WriteAllText(string.Format(@"{0}\{1}_ErrLog.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        private void XrPictureBox18_PrintOnPage(object sender, EventArgs e)
        {
            // Runs the whole load again, using the file named by mailFileUri in the download
            // folder and the serialized client file.
            AttachDatasource(BLL.bllBase.getDownloadPath("") + mailFileUri.Value.ToString(), null);
        }
    }
}
