/*
 * Fills this contract report from an XML dataset at print time. Report parameters first decide
 * which seal and signature tables are visible. The XML file is then read into a DataSet whose
 * Record, PriceFee, AccountInformation, CpContract, SettlementAmount and Image tables feed labels,
 * fields, images and a subreport. A serialized liability list and, for the chart, a serialized
 * client list are loaded from files under the download path. xrLabelPrint_BeforePrint starts the
 * whole pass by calling AttachDatasource with the path taken from the XmlFilePath parameter.
 */
using DevExpress.XtraReports.UI;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using BLL;
using Serialization;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// ClientList, when supplied, is used for the curve instead of reading the client list
        /// file. SignaturePageSignDate needs a non-null value because it is converted with
        /// ToString(), and confirmationChart needs a bool because it is unboxed directly.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            try
            {
                companyCode = Convert.ToString(Parameters["CompanyCode"].Value);

                // The background panel is shown only when ImageList holds at least one item;
                // otherwise it keeps its designer visibility.
                if (ImageList != null && ImageList.Count() > 0) //显示套打背景
                {
                    panel3.Visible = true;
                }

                // Only 1 gives InvoiceYes; any other value, including a null parameter value that
                // Convert.ToInt64 turns into 0, gives InvoiceNo.
                if (Convert.ToInt64(Parameters["SelectInvoice"].Value) == 1)
                    xrLabel62.Text = "InvoiceYes";
                else
                    xrLabel62.Text = "InvoiceNo";


                // The two branches set different sets of controls (for example xrTable3 only here
                // and xrTable30 only in the else), so any control a branch does not name keeps its
                // designer visibility.
                if (Convert.ToInt64(Parameters["confirmationoptions"].Value) == 1)//如果只頒發發包人勾选
                {
                    xrTable3.Visible = false;
                    xrTableRowCompany.Visible = true;
                    xrTable5.Visible = false;
                    xrTableRowGeneralContractor.Visible = true;//总包人单位 公章
                    xrTable42.Visible = true;//单位公章 发包人
                    xrTable16.Visible = false;//单位公章 承包人
                }
                else
                {
                    xrTable30.Visible = false;
                    xrTable37.Visible = false;
                    xrTable5.Visible = true;
                    xrTableRowCompany.Visible = false;
                    xrTableRowNoGeneralContractor.Visible = false;
                    xrTable8.Visible = false;
                    xrTable32.Visible = false;
                    xrTable16.Visible = true;
                    xrTableRowGeneralContractor.Visible = false;
                    xrTable42.Visible = false;
                }
                // When the file is missing the DataSet stays empty, but the PriceFee,
                // AccountInformation and CpContract tables read below must still exist.
                DataSet ds = new DataSet();
                if (File.Exists(FilePath))
                    ds.ReadXml(FilePath);
                // At least 61 rows are required because index 60 is the highest one read; all
                // three values come from column 5 of rows 36, 55 and 60.
                if (ds.Tables["Record"] != null && ds.Tables["Record"].Rows.Count >= 61)
                {
                    txt_C = Convert.ToString(ds.Tables["Record"].Rows[36][5]);
                    txt_X = Convert.ToString(ds.Tables["Record"].Rows[55][5]);
                    txt_D = Convert.ToString(ds.Tables["Record"].Rows[60][5]);
                    // The BeforePrint handler for xrLabel126 is subscribed at run time only when
                    // the row 55 value is exactly "team".
                    if (txt_X == "team")
                        xrLabel126.BeforePrint += xrLabel126_BeforePrint;

                }
                // The file path is the download folder plus the xrLabelBilibityPath value. When
                // the file is absent, LiabilityList keeps whatever it held before, and the as cast
                // yields null if the deserialized object is not a List<CpFinanceBalance>.
                if (!string.IsNullOrWhiteSpace(bllBase.getDownloadPath("", false) + xrLabelBilibityPath.Value.ToString()) && File.Exists(bllBase.getDownloadPath("", false) + xrLabelBilibityPath.Value.ToString()))
                    LiabilityList = Server.Deserialize(System.IO.File.ReadAllBytes(bllBase.getDownloadPath("", false) + xrLabelBilibityPath.Value.ToString())) as List<CpFinanceBalance>;


                // Only the first row is read, so PriceFee must contain at least one row.
                ContractPrice = Convert.ToDouble(ds.Tables["PriceFee"].Rows[0]["ContractPrice"]); //规则来自数据库

                oneSz = Convert.ToString(ds.Tables["AccountInformation"].Rows[0]["ManagedEntityName"]);  //来自数据库
                // This is a preliminary value; it is replaced by the first client's settlement
                // date when the curve is drawn below.
                SettlementDate.Value = FilterDate.Value;
                DataTable contract = ds.Tables["CpContract"];
                // A TypeName already set by the caller wins; only an empty or whitespace value
                // falls back to the account's DefaultType.
                if (string.IsNullOrWhiteSpace(TypeName))
                    TypeName = ds.Tables["AccountInformation"].Rows[0]["DefaultType"].ToString();
                // Attachbig runs after TypeName, ContractPrice and oneSz have been assigned and
                // before any contract fields are copied.
                Attachbig();

                // Only the first CpContract row is used. With no rows, the logos, IsFile,
                // BillingStatus and the other fields keep their previous values.
                if (contract.Rows.Count > 0)  //合同下面的内容
                {
                    xrLabel180.Value = contract.Rows[0]["SignerQualifications"].ToString();

                    ChangePrincipalSignature.Value = contract.Rows[0]["ChangePrincipalSignature"].ToString();
                    ProjectName.Value = contract.Rows[0]["ProjectName"].ToString();
                    ProjectAddress.Value = contract.Rows[0]["ProjectAddress"].ToString();
                    ContractSigner.Value = contract.Rows[0]["ContractSigner"].ToString();

                    xrLabel133.Text = Convert.ToString(contract.Rows[0]["ContractManager"]) != null ? contract.Rows[0]["ContractManager"].ToString() : "";

                    ComponyLogo = bllBase.Byte(contract.Rows[0]["ComponyLogo"]);
                    SignLogo = bllBase.Byte(contract.Rows[0]["SignLogo"]);
                    OperateCode.Value = contract.Rows[0]["OperateCode"].ToString();
                    // For example, ContractNo "001" is shown as "RGHT-001".
                    lbl_hth.Value = "RGHT-" + contract.Rows[0]["ContractNo"].ToString();
                    xrLabel56.Value = contract.Rows[0]["ContractName"].ToString();
                    // Both are direct unboxing casts, so the XML columns must load as Int16 or an
                    // InvalidCastException is thrown.
                    IsFile = (short)contract.Rows[0]["IsFile"];//：1已备案， 0未备案    
                    BillingStatus = (short)contract.Rows[0]["BillingStatus"];
                    // A blank ClaimBasis leaves ContractClaimBasis unchanged rather than clearing
                    // it.
                    if (!string.IsNullOrWhiteSpace(contract.Rows[0]["ClaimBasis"].ToString()))
                        ContractClaimBasis = contract.Rows[0]["ClaimBasis"].ToString() + "(以下简称《清单》)";
                    // A DBNull "day" value formats as an empty string.
                    txtContractClaimBasis.Text = string.Format("{0}", contract.Rows[0]["day"]);

                    // These columns may be absent from the XML. The Contains check skips them
                    // instead of letting the row indexer throw ArgumentException.
                    if (contract.Columns.Contains("ContractRelationship"))
                        ContractRelationshipText.Text = !string.IsNullOrWhiteSpace(Convert.ToString(contract.Rows[0]["ContractRelationship"])) ? Convert.ToString(contract.Rows[0]["ContractRelationship"]) : "";
                    if (contract.Columns.Contains("companyName2"))
                        companyName2.Text = !string.IsNullOrWhiteSpace(Convert.ToString(contract.Rows[0]["companyName2"])) ? Convert.ToString(contract.Rows[0]["companyName2"]) : "";
                    if (contract.Columns.Contains("unitname01"))
                        unitname01.Text = !string.IsNullOrWhiteSpace(Convert.ToString(contract.Rows[0]["unitname01"])) ? Convert.ToString(contract.Rows[0]["unitname01"]) : "";
                    if (contract.Columns.Contains("unitname02"))
                        unitname02.Text = !string.IsNullOrWhiteSpace(Convert.ToString(contract.Rows[0]["unitname02"])) ? Convert.ToString(contract.Rows[0]["unitname02"]) : "";
                    if (contract.Columns.Contains("unitname03"))
                        unitname03.Text = !string.IsNullOrWhiteSpace(Convert.ToString(contract.Rows[0]["unitname03"])) ? Convert.ToString(contract.Rows[0]["unitname03"]) : "";



                }

                // The same SignLogo bytes feed two picture boxes.
                xrCompanyLogo.Image = byteArrayToImage(ComponyLogo);
                xrSignLogo.Image = byteArrayToImage(SignLogo);
                xrPictureBox6.Image = byteArrayToImage(SignLogo);
                // A non-blank second IsSing element replaces the company name label; a
                // single-element array is left alone.
                if (IsSing != null && IsSing.Length > 1 && !string.IsNullOrWhiteSpace(IsSing[1]))
                {
                    xrLabelCompanyName.Text = IsSing[1];
                }

                DataTable DealCategory = ds.Tables["SettlementAmount"];
                List<string> wzlist = new List<string>();
                // A blank signing date hides the whole signature date row.
                string signature = Parameters["SignaturePageSignDate"].Value.ToString().Trim();
                if (string.IsNullOrWhiteSpace(signature))
                    xrTableRow3.Visible = false;

                xrSubreport6.ReportSource = new ContractExchangeHelper();
                xrSubreport6.ReportSource.DataSource = DealCategory;
                Dictionary<string, string> dic = new Dictionary<string, string>();

                DataTable dt = new DataTable();
                // The Image table is optional, but when it is present it needs at least four rows.
                // Left, right, top and bottom margins are all read from the MarginLeft column of
                // rows 0 to 3 in that order.
                if (ds.Tables.Contains("Image"))
                    dt = ds.Tables["Image"];
                if (dt != null && dt.Rows.Count > 0)
                {
                    ImageMarginLeft = Convert.ToString(dt.Rows[0]["MarginLeft"]);
                    ImageMarginRight = Convert.ToString(dt.Rows[1]["MarginLeft"]);
                    ImageMarginTop = Convert.ToString(dt.Rows[2]["MarginLeft"]);
                    ImageMarginBottom = Convert.ToString(dt.Rows[3]["MarginLeft"]);
                }

                if (DealCategory != null && DealCategory.Rows.Count > 0)
                {
                    // The amount is the sum of SettlementFee, VisaSum and PriceDifference from the
                    // first row, using default double formatting; for example 1000 + 200 + 50
                    // gives "…：1250".
                    ContractAmountCapital = string.Format(@"合同工程价款金额（大写）：{0}", (Convert.ToDouble(DealCategory.Rows[0]["SettlementFee"]) + Convert.ToDouble(DealCategory.Rows[0]["VisaSum"]) + Convert.ToDouble(DealCategory.Rows[0]["PriceDifference"])));

                    // For CST and HNJZ only the two labels change. BLBS replaces the amount text
                    // built above with a different prefix over the same sum.
                    if (TypeName == "CST" || TypeName == "HNJZ")
                    {
                        xrLableWeiYueJin.Text = "调差";
                        xrLable7.Text = "调差";
                    }
                    if (TypeName == "BLBS")
                        ContractAmountCapital = string.Format(@"合同价款（大写）：{0}", (Convert.ToDouble(DealCategory.Rows[0]["SettlementFee"]) + Convert.ToDouble(DealCategory.Rows[0]["VisaSum"]) + Convert.ToDouble(DealCategory.Rows[0]["PriceDifference"])));
                    foreach (DataRow item in DealCategory.Rows)
                    {
                        // The value is overwritten on every row, so the last row's SettlementValue
                        // is what remains displayed.
                        if (Convert.ToInt64(Parameters["confirmationoptions"].Value) != 1)
                            SettlementValueText.Value = "人民币（大写）：" + bllBase.String(item.Field<string>("SettlementValue"), true);

                        // When IsSing[0] is "1" and TypeName is "0", only the first row's method
                        // and date are collected before break. Otherwise every row contributes its
                        // method, date, source and file when they are non-blank.
                        if (IsSing != null && IsSing.Length != 0 && IsSing[0] == "1" && TypeName == "0")
                        {
                            if (!string.IsNullOrWhiteSpace(bllBase.String(item.Field<string>("VerificationMethod"), true)))
                                wzlist.Add(bllBase.String(item.Field<string>("VerificationMethod"), true));

                            if (!string.IsNullOrWhiteSpace(bllBase.String(item.Field<string>("VerifyDate"), true)))
                                wzlist.Add(bllBase.String(item.Field<string>("VerifyDate"), true));
                            break;
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(bllBase.String(item.Field<string>("VerificationMethod"), true)))
                                wzlist.Add(bllBase.String(item.Field<string>("VerificationMethod"), true));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(item.Field<string>("VerifyDate"), true)))
                                wzlist.Add(bllBase.String(item.Field<string>("VerifyDate"), true));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(item.Field<string>("Source"), true)))
                                wzlist.Add(bllBase.String(item.Field<string>("Source"), true));
                            if (!string.IsNullOrWhiteSpace(bllBase.String(item.Field<string>("file"), true)))
                                wzlist.Add(bllBase.String(item.Field<string>("file"), true));
                        }
                    }
                }


                // Distinct keeps each string's first occurrence in order, so repeated verification
                // text from several rows appears once, one entry per line.
                wzlist = wzlist.Distinct().ToList();
                xrRichTextBox1.Text = string.Join(Environment.NewLine, wzlist.ToArray());
                WZLtxt = xrRichTextBox1.Text;
                xrSubreport6.Report.DataSource = ds.Tables[""];

                #region 绘制曲线

                // The curve is built only when confirmationChart is false.
                if (!(bool)confirmationChart.Value)
                {
                    ClientEntityList = new List<CpmmonContractEntity>();
                    if (ClientList != null)
                        ClientEntityList = ClientList;
                    else
                        ClientEntityList = Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("", false) + xrLabelClientListPath.Value.ToString())) as List<CpmmonContractEntity>;
                    // The client list must contain at least one entry, because its first element's
                    // settlement date is shown as a zero-padded year, month and day with Chinese
                    // unit characters.
                    SettlementDate.Value = Convert.ToDateTime(ClientEntityList[0].SettlementDate).ToString("yyyy年MM月dd日");
                    // DrawConstructionCurve runs only after ClientEntityList and SettlementDate
                    // have been set.
                    DrawConstructionCurve();
                }

                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resolves XmlFilePath against the download folder and passes null, so the client list for
        /// the curve is read from its file.
        /// </summary>
        private void xrLabelPrint_BeforePrint(object sender, EventArgs e)
        {
            AttachDatasource(bllBase.getDownloadPath("", false) + XmlFilePath.Value.ToString(), null);
        }
    }
}
