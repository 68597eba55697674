/*
 * Sets up a DevExpress contract report from an XML data file and from serialized side files, all
 * found through the download path. AttachDatasource first switches labels and tables on or off
 * from report parameters. It then reads the XML into a DataSet and copies values from fixed rows
 * and columns into fields and report parameters. It fills the company header and builds the footer
 * text. Unless IsNewApp is set, it also loads the client list. Any exception ends the method early
 * and is written to a text file. XtraReport_BeforePrintClient calls it with the path built from
 * the XmlDataFile parameter.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using Model.MainReport;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport {

        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null) {
            try {
                // Makes DevExpress format values with the current thread's culture.
                DevExpress.Utils.FormatInfo.AlwaysUseThreadFormat = true;

                xrBarCode1.SizeF = new SizeF(150, 150);

                // xrAdsImages is only ever switched on here, never off, so without logo bytes it
                // keeps whatever visibility it already had.
                if (QRCodeLogo != null && QRCodeLogo.Count() > 0) {
                    xrAdsImages.Visible = true;
                }

                ContInvoice = Convert.ToString(Parameters["ContInvoice"].Value);
                // Convert.ToInt64 throws on a non-numeric parameter value, which jumps straight to
                // the catch and skips all later setup.
                if (Convert.ToInt64(Parameters["InvoicePL"].Value) == 1) xrLabel1.Text = "Warunki wystawiania faktury";
                else xrLabel1.Text = "Conditions of issuing an invoice";

                // Lang is read here as it stands, before the fallback from the Settings table
                // further down. With XMLFlag 1, only the RU and RU_INT languages show xrLabel11
                // instead of xrLabel111.
                if (Convert.ToInt64(Parameters["XMLFlag"].Value) == 1) {
                    xrLabel114.Visible = false;
                    if (!(Lang == "RU" || Lang == "RU_INT")) {
                        xrLabel111.Visible = true;
                        xrLabel11.Visible = false;
                    } else {
                        xrLabel111.Visible = false;
                        xrLabel11.Visible = true;
                    }
                    
                    xrLabel113.Visible = false;
                    xrLabel112.Visible = true;
                    xrLabel10.Visible = true;
                    xrLabel115.Visible = false;
                } else {
                    xrTable4.Visible = false;
                    xrTable5.Visible = false;
                    xrLabel113.Visible = true;
                    xrLabel111.Visible = false;
                    xrLabel11.Visible = false;
                    xrTable6.Visible = false;
                    xrTable7.Visible = false;
                    xrTable8.Visible = false;
                    xrLabel115.Visible = true;
                    xrLabel112.Visible = false;
                    xrLabel10.Visible = false;
                }

                BindXRTableData();

                DataSet docFile = new DataSet();
                // If the file is missing, docFile stays empty. The later read of the cedinfon
                // table then throws, and the catch ends the method.
                if (File.Exists(FilePath))
                    docFile.ReadXml(FilePath);

                // Needs at least 55 rows. Index 55 is only read with 56 or more rows, and index 60
                // with 61 or more. For example, 58 rows set the serial number and the WIBOR value,
                // while _EuroClauseRate keeps its previous value.
                if (docFile.Tables["ssosingi"] != null && docFile.Tables["ssosingi"].Rows.Count >= 55) {
                    _strSerialNumber = Convert.ToString(docFile.Tables["ssosingi"].Rows[36][5]);
                    if (docFile.Tables["ssosingi"].Rows.Count > 55)
                        _WIBORForShowRate = Convert.ToString(docFile.Tables["ssosingi"].Rows[55][5]); ;
                    if (docFile.Tables["ssosingi"].Rows.Count > 60)
                        _EuroClauseRate = Convert.ToString(docFile.Tables["ssosingi"].Rows[60][5]);
                    // Each call that finds "WIBOR" subscribes the handler to xrLabel502 once more.
                    if (_WIBORForShowRate == "WIBOR")
                        xrLabel502.BeforePrint += new BeforePrintEventHandler(BalanceCertificateTable_BeforePrint);
                }
                // The path is the download path plus the FooterDataFile value. The `as` cast
                // leaves reportDataBase null if the bytes hold a different type.
                if (!string.IsNullOrWhiteSpace(bllBase.getDownloadPath("") + FooterDataFile.Value.ToString()))
                    if (File.Exists(bllBase.getDownloadPath("") + FooterDataFile.Value.ToString()))
                        reportDataBase = Serialization.Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("") + FooterDataFile.Value.ToString())) as List<Model.MainReport.CpFinanceBalance>;


                // Takes the first row of each table. A missing table or row throws and ends the
                // method through the catch.
                _EurAvgRate = Convert.ToDouble(docFile.Tables["cedinfon"].Rows[0]["FC"]);
                _AEurDay = Convert.ToString(docFile.Tables["cedinfon1"].Rows[0]["AEURDay1"]);
                // This value is replaced by the first client's settlement date below when IsNewApp
                // is false.
                ExchangeRateDate.Value = ExchangeRateDate2.Value;

                DataTable dt = docFile.Tables["HeaderAndFooter"];

                // The Settings language is used only when no language was set before this call.
                if (string.IsNullOrWhiteSpace(Lang)) Lang = docFile.Tables["Settings"].Rows[0]["Language"].ToString();

                if (Lang == "UA") {
                    xrLabel112.Font = new Font("Arial", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    xrLabel112.Text = "Contract conditions";
                    xrLabel10.Text = "";
                }

                // Runs once Lang is final and before the header values are copied in.
                XtraReport_BeforePrintCOMMON();

                if (dt.Rows.Count > 0) {
                    CompanyName.Value = dt.Rows[0]["CompanyName"].ToString();
                    CompanyAddress.Value = dt.Rows[0]["CompanyAddress"].ToString();
                    CompanyPhone.Value = dt.Rows[0]["CompanyPhone"].ToString();
                    CompanyEmail.Value = dt.Rows[0]["CompanyEmail"].ToString();
                    CompanyWebsite.Value = dt.Rows[0]["Website"].ToString();
                    xrHeaderText.Text = Convert.ToString(dt.Rows[0]["HeaderText"]) != null ? dt.Rows[0]["HeaderText"].ToString() : "";
                    ComponyLogo = bllBase.Byte(dt.Rows[0]["CompanyLogo"]);
                    SignLogo = bllBase.Byte(dt.Rows[0]["SignLogo"]);
                    CompanyNip.Value = dt.Rows[0]["NIP"].ToString();
                    CompanyRegistration.Value = "Reg. No: " + dt.Rows[0]["RegistrationNo"].ToString();
                    BankAccount.Value = dt.Rows[0]["BankAccount"].ToString();
                    // The unboxing casts require the columns to hold Int16 values. Any other type
                    // throws InvalidCastException and ends the method.
                    _headerHeight = (short)dt.Rows[0]["HeaderHeight"];
                    _footerHeight = (short)dt.Rows[0]["FooterHeight"];
                    // A blank note leaves _footerNote unchanged. Otherwise the note gets ", "
                    // appended.
                    if (!string.IsNullOrWhiteSpace(dt.Rows[0]["FooterNote"].ToString()))
                        _footerNote = dt.Rows[0]["FooterNote"].ToString() + ", ";
                    xrCountryLabel.Text = string.Format("{0}", dt.Rows[0]["Country"]);
                }

                // Runs even when the header table has no rows, using whatever bytes the logo
                // fields already held.
                xrPictureBoxLogo.Image = byteArrayToImage(ComponyLogo);
                xrPictureBoxSign.Image = byteArrayToImage(SignLogo);

                // Element 1 of LongDescZero is the long description. Element 0 is compared with
                // "pl" in the footer loop below.
                if (LongDescZero != null && LongDescZero.Length > 1 && !string.IsNullOrWhiteSpace(LongDescZero[1]))
                    xrLongDesc.Text = LongDescZero[1];

                DataTable footerTable = docFile.Tables["Footer"];
                var testlist = new List<string>();

                string language = Parameters["language"].Value.ToString().Trim();

                // A blank language parameter hides the Footer band but does not stop the rest of
                // the setup.
                if (string.IsNullOrWhiteSpace(language)) Footer.Visible = false;

                ReportFooter.ReportSource = new ContractExchangeHelper();
                ReportFooter.ReportSource.DataSource = footerTable;

                DataTable Docs = new DataTable();
                if (docFile.Tables.Contains("Docs"))
                    Docs = docFile.Tables["Docs"];
                // Rows 0 to 3 of Docs each give one field from their FooterTextLn2 column. With
                // fewer rows, the remaining fields keep their previous values.
                if (Docs != null && Docs.Rows.Count > 0) {
                    _language = Convert.ToString(Docs.Rows[0]["FooterTextLn2"]);
                    if (Docs.Rows.Count > 1) _footerLeff = Convert.ToString(Docs.Rows[1]["FooterTextLn2"]);
                    if (Docs.Rows.Count > 2) _footerCenter = Convert.ToString(Docs.Rows[2]["FooterTextLn2"]);
                    if (Docs.Rows.Count > 3) _InvoiceDueDate = Convert.ToString(Docs.Rows[3]["FooterTextLn2"]);

                }
                if (footerTable != null && footerTable.Rows.Count > 0) {
                    // Sums the three fees and shows two decimals with culture-specific separators.
                    // For example, 10 + 5.5 + 0 gives "15.50".
                    InspectionExchangeRates = string.Format("{0:N2}", Convert.ToDouble(footerTable.Rows[0]["PickUpFee"]) + Convert.ToDouble(footerTable.Rows[0]["CarWashFee"]) + Convert.ToDouble(footerTable.Rows[0]["OtherFees"]));

                    if (Lang == "RU_SET" || Lang == "RU_SET_INT") {
                        xrLabel12.Text = "8";
                        xrLabel13.Text = "8";
                    }

                    if (Lang == "EN")
                        InspectionExchangeRates = string.Format("{0:N2}", (Convert.ToDouble(footerTable.Rows[0]["PickUpFee"]) + Convert.ToDouble(footerTable.Rows[0]["CarWashFee"]) + Convert.ToDouble(footerTable.Rows[0]["OtherFees"])));

                    foreach (DataRow dr in footerTable.Rows) {
                        if (Convert.ToInt64(Parameters["XMLFlag"].Value) != 1)
                            _Cost0.Value = "(Płatność wyłącznie w formie GOTÓWKI " + BLL.bllBase.String(dr.Field<string>("total_costText"), true).ToString();

                        if (LongDescZero != null && LongDescZero.Length > 0 && LongDescZero[0] == "pl" && Lang == "PL") {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("FooterTextLn1"), true)))
                                testlist.Add(BLL.bllBase.String(dr.Field<string>("FooterTextLn1"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("FooterTextLn2"), true)))
                                testlist.Add(BLL.bllBase.String(dr.Field<string>("FooterTextLn2"), true));
                            break;

                        } else {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("FooterTextLn1"), true)))
                                testlist.Add(BLL.bllBase.String(dr.Field<string>("FooterTextLn1"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("FooterTextLn2"), true)))
                                testlist.Add(BLL.bllBase.String(dr.Field<string>("FooterTextLn2"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("FooterTextLn3"), true)))
                                testlist.Add(BLL.bllBase.String(dr.Field<string>("FooterTextLn3"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("FooterTextLn4"), true)))
                                testlist.Add(BLL.bllBase.String(dr.Field<string>("FooterTextLn4"), true));
                        }
                    }
                }
                // Drops lines repeated across rows before joining them one per line.
                testlist = testlist.Distinct().ToList();
                ToCXRLabel.Text = string.Join(Environment.NewLine, testlist.ToArray());

                // ToC keeps the same joined text as the label.
                ToC = ToCXRLabel.Text;

                ReportFooter.Report.DataSource = docFile.Tables[""];

                // A caller-supplied ClientList takes precedence over the file named by the
                // ClientFile parameter.
                if (!(bool)IsNewApp.Value) {
                    reportClients = new List<Model.MainReport.CpmmonContractEntity>();

                    if (ClientList != null) reportClients = ClientList;
                    else reportClients = Serialization.Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("") + ClientFile.Value.ToString())) as List<Model.MainReport.CpmmonContractEntity>;

                    // Indexing [0] throws on an empty list, which ends the method. The date is
                    // shown as month/day/year with slashes.
                    ExchangeRateDate.Value = Convert.ToDateTime(reportClients[0].SettlementDate).ToString("MM/dd/yyyy");



                    LastRowSetBindingExpression();
                }
            }
            catch (Exception ex) {
                // The exception is not rethrown. The message and stack trace go to a
                // ReportActivity text file in the download path, and the report keeps whatever
                // state was set before the failure.
                File.WriteAllText(String.Format("{0}/ReportActivity-{1}.txt", bllBase.getDownloadPath(""), bllBase.getFileName()), ex.Message + "\r\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Passes a null client list, so when IsNewApp is false the clients come from the
        /// ClientFile parameter.
        /// </summary>
        void XtraReport_BeforePrintClient(object sender, EventArgs e) {
            AttachDatasource(bllBase.getDownloadPath("") + XmlDataFile.Value.ToString(), null);
        }

    }
}
