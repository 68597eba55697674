/*
 * Fills this contract print template from an XML-serialized DataSet whose path is built from the
 * download folder and a report parameter, and then sets the visibility, captions and values of its
 * labels, pictures and parameters. AttachDatasource first switches controls by the IsUpPrintPrice
 * and companyId parameters and calls InitializeLayout. It then reads fixed-position settings rows,
 * company data from the first contract row and land rows, which become a de-duplicated multi-line
 * text and the data of a ContractExchangeHelper subreport. Unless the template flag is set, it
 * loads the contract list and calls SettingParameters. Any exception is written to a file instead
 * of being rethrown, and the report keeps whatever was set before the failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using BLL;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using Serialization;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 合同打印模板，带印花税信息。
        /// </summary>
        /// <param name="FilePath"></param>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            //报表设置图片
            try
            {
                // Makes DevExpress value formatting follow the current thread's culture settings.
                FormatInfo.AlwaysUseThreadFormat = true;
                xrPictureBox2.SizeF = new System.Drawing.SizeF(150, 150);
                // Bringing the stamp and signature pictures to the front lets them draw over any
                // controls they overlap.
                xrPictureBox2.BringToFront();
                signPictureBox.BringToFront();

                // The extra picture is only shown when _model11 holds at least one item; otherwise
                // its visibility is left as designed.
                if (_model11 != null && _model11.Count() > 0)
                {
                    xrPictureBox5.Visible = true;
                }

                {
                    //金额中文大写的打印方式

                    isMoneyHaveUpperOne = Convert.ToString(Parameters["isMoneyHaveUpperOne"].Value);
                    // Any IsUpPrintPrice value other than 1, 2 or 5 gets the first signature
                    // caption; for example, 3 gets "签名或盖章：" and 5 gets "签名（盖章）：".
                    if (Convert.ToInt64(Parameters["IsUpPrintPrice"].Value) != 1 && Convert.ToInt64(Parameters["IsUpPrintPrice"].Value) != 2 && Convert.ToInt64(Parameters["IsUpPrintPrice"].Value) != 5)
                    {
                        xrLabel3.Text = "签名或盖章：";
                    }
                    else
                    {
                        xrLabel3.Text = "签名（盖章）：";
                    }
                    // companyId 1 shows one set of signature and stamp controls, and every other
                    // id shows the other set.
                    if (Convert.ToInt64(Parameters["companyId"].Value) == 1)
                    {
                        xrLabel79.Visible = false;
                        // contractTypeText is read here before it may be filled from the dataset
                        // further down, so this test sees the field's value at the time of the
                        // call.
                        if (contractTypeText == "1" || contractTypeText == "3")
                        {
                            xrLabel43.Visible = true;
                            xrPictureBox6.Visible = false;
                        }
                        else
                        {
                            xrPictureBox6.Visible = true;
                            xrLabel43.Visible = false;
                        }
                        xrLabel1.Visible = false;
                        xrLabel116.Visible = true;
                        xrPictureBox4.Visible = true;
                        xrLabel81.Visible = false;
                    }
                    else
                    {
                        xrLabel36.Visible = false;
                        xrLabel35.Visible = false;
                        xrLabel1.Visible = true;
                        xrPictureBox6.Visible = false;
                        xrLabel43.Visible = false;
                        xrLabel55.Visible = false;
                        xrLabel74.Visible = false;
                        xrLabel77.Visible = false;
                        xrLabel81.Visible = true;
                        xrLabel116.Visible = false;
                        xrPictureBox4.Visible = false;
                    }
                }
                // Runs after the visibility switches above and before any data is read.
                InitializeLayout();

                DataSet ds = new DataSet();//创建set
                // If the file does not exist, the DataSet stays empty, table lookups by name
                // return null, and the first access to a table's Rows throws into the catch block.
                if (File.Exists(FilePath))
                {
                    XmlReadMode readMode = ds.ReadXml(FilePath);
                }

                // More than 60 rows are required so that the fixed indexes 36, 55 and 60 all
                // exist; 61 rows is the smallest count that passes, with index 60 as the last row.
                if (ds.Tables["other"] != null && ds.Tables["other"].Rows.Count > 60)
                {
                    shengmingguizhangformoney = Convert.ToString(ds.Tables["other"].Rows[36][5]);
                    isNotHaveSingleNumberLineUpperCase = Convert.ToString(ds.Tables["other"].Rows[55][5]);
                    isGetAddress = Convert.ToString(ds.Tables["other"].Rows[60][5]);
                    // The extra BeforePrint handler for xrLabel94 is only attached when the
                    // settings cell equals the literal "是".
                    if (isNotHaveSingleNumberLineUpperCase == "是") this.xrLabel94.BeforePrint += new BeforePrintEventHandler(xrLabel94_BeforePrint);
                }
                //参数
                if (!string.IsNullOrWhiteSpace(BLL.bllBase.getDownloadPath("") + CpfinanceParameters.Value.ToString()) && File.Exists(BLL.bllBase.getDownloadPath("") + CpfinanceParameters.Value.ToString()))
                    cpFinanceBalanceList = Serialization.Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + CpfinanceParameters.Value.ToString())) as List<CpFinanceBalance>;


                // Converting DBNull or a missing first row here throws, which ends the setup in
                // the catch block.
                ContractMoney = Convert.ToDouble(ds.Tables["P_cpmmoncontract"].Rows[0]["contractMoney"]);
                //filepath
                PQR_FilePathNew = Convert.ToString(ds.Tables["P_REPORTFILE"].Rows[0]["filepath"]);
                subjectName.Value = cpmmoncontractSubjectName.Value;
                DataTable drCurrent = ds.Tables["P_CpMmonContract"];

                //列表
                if (string.IsNullOrWhiteSpace(contractTypeText))
                    contractTypeText = ds.Tables["contractTypeText"].Rows[0]["contractSymbol"].ToString();
                // This contract type rewrites captions, alignment, font, padding and background
                // colors for the signing area and hides the stamp picture and the note.
                if (contractTypeText == "代收财务章/印花税")
                {
                    this.xrPictureBox6.Text = "法定代表人授权代理人签字(签章)：";
                    titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    titleLabel.Text = this.titleLabel.Text.ToUpper();
                    //代收
                    xrLabel36.Text = string.Format("甲方或授权代理机构名称(盖章)：");
                    xrLabel116.Text = "签章：";
                    xrPictureBox4.Visible = false;
                    noteLabel.Visible = false;
                    xrLabel116.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular);
                    // PaddingInfo takes left, right, top, bottom and dpi, so this gives 40 units
                    // of right padding at 100 dpi.
                    xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 40, 0, 0, 100F);

                    xrLabel116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrLabel75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(243)))));
                    xrLabel48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(243)))));
                    xrLabel205.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(243)))));
                    xrLabel110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(243)))));
                }
                else if (contractTypeText == "无章")
                {
                    xrLabel116.Font = new System.Drawing.Font("宋体", 6.75F, System.Drawing.FontStyle.Bold);
                    xrLabel116.Text = "（如果对账单正确无误，请电邮 finance@company.example 与项目会签或拍照微信发送给王晓 13800000000）";
                    xrPictureBox4.Text = "";
                }
                // Called once contractTypeText has its final value and before the company fields
                // are filled.
                CheckIT();
                // With no contract row, the company parameters keep their earlier values, and the
                // logo fields passed to byteArrayToImage stay as they were.
                if (drCurrent.Rows.Count > 0)
                {
                    tel.Value = drCurrent.Rows[0]["CompanyTel"].ToString();
                    email.Value = drCurrent.Rows[0]["CompanyEmail"].ToString();
                    adress.Value = drCurrent.Rows[0]["mailingAddress"].ToString();
                    leader.Value = drCurrent.Rows[0]["CompanyHead"].ToString();
                    longcompanyname.Value = drCurrent.Rows[0]["CompanyName"].ToString();
                    // A DBNull cell gives an empty string through ToString.
                    shortCompanyName.Text = drCurrent.Rows[0]["shortCompanyName"] != null ? drCurrent.Rows[0]["shortCompanyName"].ToString() : "";
                    ComponyLogo = bllBase.Byte(drCurrent.Rows[0]["operateName"]);
                    SignLogo = bllBase.Byte(drCurrent.Rows[0]["name"]);

                    companytitle.Value = drCurrent.Rows[0]["CompanyRelation"].ToString();
                    telandemail.Value = "电话传真:" + drCurrent.Rows[0]["CompanyFax"].ToString();


                    guozhongruzhi.Value = drCurrent.Rows[0]["guozhongruzhi"].ToString();
                    // Unboxing with (short) only succeeds when the cell holds an Int16; any other
                    // stored type throws InvalidCastException.
                    Pqr_Indentify = (short)drCurrent.Rows[0]["Pqr_Indentify"];
                    Pqr_BeingStamp = (short)drCurrent.Rows[0]["Pqr_BeingStamp"];
                    if (!string.IsNullOrWhiteSpace(drCurrent.Rows[0]["customerText"].ToString()))
                        customeriicos = drCurrent.Rows[0]["customerText"].ToString() + "}";
                    // Formatting a DBNull cell with "{0}" yields an empty string.
                    xrLabel113.Text = string.Format("{0}", drCurrent.Rows[0]["category"]);
                }
                //公章
                xrPictureBox3.Image = byteArrayToImage(ComponyLogo);
                //清陪公章
                signPictureBox.Image = byteArrayToImage(SignLogo);
                //盖章
                if (customericos != null && customericos.Length > 1 && !string.IsNullOrWhiteSpace(customericos[1]))
                    xrLabel105.Text = customericos[1];

                //土地根据地块分
                DataTable dt = ds.Tables["P_stageLandAndBuilding"];
                List<string> landList = new List<string>();

                string idCollection = (Parameters["idCollection"].Value).ToString().Trim();
                // An empty or whitespace idCollection hides xrPictureBox9.
                if (string.IsNullOrWhiteSpace(idCollection)) xrPictureBox9.Visible = false;

                // Each call creates a new helper subreport bound to the land-and-building table,
                // which may be null if the table is absent.
                xrSubreport3.ReportSource = new ContractExchangeHelper();
                ((ContractExchangeHelper)xrSubreport3.ReportSource).DataSource = dt;

                DataTable dtHelper = new DataTable();
                if (ds.Tables.Contains("P_ContractOther")) dtHelper = ds.Tables["P_ContractOther"];
                // The four settings are taken by position from rows 0 to 3 of P_ContractOther.
                if (dtHelper != null && dtHelper.Rows.Count > 0)
                {
                    tuijianfufu = Convert.ToString(dtHelper.Rows[0]["configContent"]);
                    fufu = Convert.ToString(dtHelper.Rows[1]["configContent"]);
                    zhexiananai = Convert.ToString(dtHelper.Rows[2]["configContent"]);
                    tiyi = Convert.ToString(dtHelper.Rows[3]["configContent"]);
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    //土地款
                    totalLandPriceText = string.Format("￥{0}", Convert.ToDouble(dt.Rows[0]["contractMoney"]) + Convert.ToDouble(dt.Rows[0]["BuildFee"]) + Convert.ToDouble(dt.Rows[0]["contractProjectFund"]));
                    if (contractTypeText == "邦泰萧"
                        || contractTypeText == "邦泰宝"
                        )

                    {
                        xrLabel37.Text = "2022.11";
                        xrLabel40.Text = "2022.11";
                    }
                    // For this contract type the same sum gets the "万" suffix, so the example
                    // gives "￥125万".
                    if (contractTypeText == "无章") totalLandPriceText = string.Format("￥{0}万", Convert.ToDouble(dt.Rows[0]["contractMoney"]) + Convert.ToDouble(dt.Rows[0]["BuildFee"]) + Convert.ToDouble(dt.Rows[0]["contractProjectFund"]));
                    // For companies other than 1, xrLabel16 is rewritten on each row, so the last
                    // row's amount in words is what prints.
                    foreach (DataRow row in dt.Rows)
                    {
                        //显示总价
                        if (!(Convert.ToInt64(Parameters["companyId"].Value) == 1))
                            xrLabel16.Value = "金额为人民币" + bllBase.String(row.Field<string>("AmountInWords"), true).ToString();

                        //显示地块信息
                        if (customericos != null && customericos.Length > 0 && customericos[0] == "1" && contractTypeText == "合并地块")
                        {
                            if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("Landdescription"), true)))
                                landList.Add(bllBase.String(row.Field<string>("Landdescription"), true));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("Landaddress"), true)))
                                landList.Add(bllBase.String(row.Field<string>("Landaddress"), true));
                            break;
                        }
                        // Every other row adds its non-blank description, address, barcode number
                        // and multi-land description, in that order.
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("Landdescription"), true)))
                            landList.Add(bllBase.String(row.Field<string>("Landdescription"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("Landaddress"), true)))
                            landList.Add(bllBase.String(row.Field<string>("Landaddress"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("BarCodeNo"), true)))
                            landList.Add(bllBase.String(row.Field<string>("BarCodeNo"), true));
                        if (!string.IsNullOrWhiteSpace(bllBase.String(row.Field<string>("multiLandDescription"), true)))
                            landList.Add(bllBase.String(row.Field<string>("multiLandDescription"), true));
                    }
                }


                {
                    // Distinct keeps the first occurrence of each line in its original order, so
                    // text repeated across rows prints once.
                    landList = landList.Distinct().ToList();
                    // An empty list yields an empty label.
                    xrLabel24.Text = string.Join(Environment.NewLine, landList.ToArray());
                    // The joined text is also kept in pqrMultiLandDescription for use outside this
                    // label.
                    pqrMultiLandDescription = xrLabel24.Text;
                }

                xrSubreport3.Report.DataSource = ds.Tables[""];
                // The unboxing cast requires the parameter value to be a bool; when it is true,
                // loading the contract list and SettingParameters are skipped.
                if (!(bool)xrlabelTemplate.Value)
                {
                    CpmmonContractList = new List<CpmmonContractEntity>();
                    if (ClientList != null)
                    {
                        // A list passed in by the caller is used as given instead of being read
                        // from disk.
                        CpmmonContractList = ClientList;
                    }
                    else
                    {CpmmonContractList = Serialization.Server.Deserialize(File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + ContractCollection.Value.ToString())) as List<CpmmonContractEntity>;}
                    // Uses only the first contract's settlement date, formatted as year, month and
                    // day in Chinese; an empty list throws here.
                    subjectName.Value = Convert.ToDateTime(CpmmonContractList[0].SettlementDate).ToString("yyyy年MM月dd日");

                    SettingParameters();
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace go to a file named by getFileName in the download
                // folder, and nothing is rethrown.
                File.WriteAllText(string.Format("{0}{1}", BLL.bllBase.getDownloadPath(""), BLL.bllBase.getFileName()), ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        private void XrLabel10_BeforePrint(object sender, EventArgs e)
        {
            // Runs the whole setup when XrLabel10 is about to print, with the path built from the
            // download folder and FListCollectionPath and with no client list, so the contracts
            // come from the serialized file.
            AttachDatasource(BLL.bllBase.getDownloadPath("") + FListCollectionPath.Value.ToString());
        }
    }
}
