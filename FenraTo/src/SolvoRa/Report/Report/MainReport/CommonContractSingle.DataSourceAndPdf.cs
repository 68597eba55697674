/*
 * Fills this contract report from an XML DataSet file and serialized client lists, then exports
 * one or more documents to PDF and zips them. AttachDatasource sets control visibility from the
 * Sign_Copy parameter, reads fixed tables and row positions from the XML, and copies the values
 * into report parameters, fields and images. topMarginBand1_BeforePrint is the DataSourceDemanded
 * handler that calls AttachDatasource with the XmlDataFile path. GenerateSinglePDF detaches that
 * handler while it loops over serialized files, exports each document, and re-attaches it on both
 * exit paths. ClientList, ContractType, AddFileTicks and FileTicks are class state shared by these
 * methods.
 */
using Model;
using Model.MainReport;
using Serialization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingle : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The steps run in a fixed order: visibility toggles, ProcessDataExchange, the XML read,
        /// and then the table lookups. The ClientList argument is used only when IncludePriceValue
        /// is false; if it is null, the list is read from the DataFile path instead.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            // Any exception below ends the method and is traced, so every assignment after the failing
            // step is skipped and the report prints with whatever was already set.
            try
            {
                // Only a non-empty aoAdsRpt changes xrPictureBox8; otherwise its visibility stays
                // as it was.
                if (aoAdsRpt != null && aoAdsRpt.Count() > 0)
                {
                    xrPictureBox8.Visible = true;
                }

                // Sign_Copy is converted to Int64 and compared with 1, so 1 picks the first label
                // text and any other number picks the second. A value that cannot be converted
                // throws and goes to the catch.
                if (Convert.ToInt64(this.Parameters[ContractParaEnum.Sign_Copy.ToString()].Value) == 1)
                    xrLabel48.Text = "合同編號：";
                else
                    xrLabel48.Text = "訂單編號：";

                // Each branch sets only some controls. A control named in just one branch, such as
                // xrTable2 or xrSubreport9, keeps its previous visibility in the other branch.
                if (Convert.ToInt64(this.Parameters[ContractParaEnum.Sign_Copy.ToString()].Value) == 1)
                {
                    xrSubreport1.Visible = false;
                    xrSubreport2.Visible = true;
                    xrSubreport4.Visible = false;
                    xrSubreport5.Visible = true;
                    xrLine5.Visible = true;
                    xrSubreport6.Visible = false;
                }
                else
                {
                    xrTable2.Visible = false;
                    xrSubreport7.Visible = false;
                    xrSubreport4.Visible = true;
                    xrSubreport9.Visible = false;
                    xrSubreport10.Visible = false;
                    xrSubreport13.Visible = false;
                    xrSubreport6.Visible = true;
                    xrSubreport2.Visible = false;
                    xrSubreport5.Visible = false;
                    xrLine5.Visible = false;
                }

                //處理轉檔匹配
                ProcessDataExchange();

                // If the file is missing, the DataSet has no tables, so the Table17 read below
                // throws and only the settings above take effect.
                System.Data.DataSet DataSet = new DataSet();
                if (File.Exists(FilePath))
                {
                    var a = DataSet.ReadXml(FilePath);
                }

                // Values are read by fixed positions in column 5 at rows 36, 55 and 60. The Count
                // > 60 test guarantees row 60 exists; for example, 61 rows pass and row 60 is the
                // last one.
                if (DataSet.Tables["Table7"] != null && DataSet.Tables["Table7"].Rows.Count > 60)
                {
                    BankAccountName = Convert.ToString(DataSet.Tables["Table7"].Rows[36][5]);
                    ShippingType = Convert.ToString(DataSet.Tables["Table7"].Rows[55][5]);
                    PaymentName = Convert.ToString(DataSet.Tables["Table7"].Rows[60][5]);

                    // The handler is added each time this condition holds on a call, and it is
                    // never removed here.
                    if (ShippingType == "客運宅配")
                        xrLabel35.BeforePrint += XrSubreport206_BeforePrint;
                }


                // The file path is the download path joined directly with the CreditFilePath
                // value. The "as" cast leaves cpFinanceBalances null if the bytes deserialize to
                // another type.
                if (!string.IsNullOrWhiteSpace(BLL.bllBase.getDownloadPath("") + this.CreditFilePath.Value.ToString()) &&
         System.IO.File.Exists(BLL.bllBase.getDownloadPath("") + this.CreditFilePath.Value.ToString()))
                    cpFinanceBalances = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + this.CreditFilePath.Value.ToString()))
                            as List<CpFinanceBalance>;

                // Row 0 of both Table17 and Table4 must exist; a missing table or row throws and
                // ends the method.
                TotalAmount = Convert.ToDouble(DataSet.Tables["Table17"].Rows[0]["TotalAmount"]);
                DataExchange = Convert.ToString(DataSet.Tables["Table4"].Rows[0]["DataExchange"]);

                // This value is temporary; it is overwritten with the formatted settlement date
                // when IncludePriceValue is false.
                this.SettlementDate.Value = this.ContractName.Value;

                DataTable dt = DataSet.Tables["Table5"];


                // Table2 is read only when ContractType is still blank, so a value set earlier
                // wins.
                if (string.IsNullOrWhiteSpace(ContractType))
                    ContractType = DataSet.Tables["Table2"].Rows[0]["ContractCode"].ToString();

                // With no rows in Table5, the seller, buyer, currency and logo fields keep their
                // previous values.
                if (dt.Rows.Count > 0)
                {
                    this.Seller.Value = dt.Rows[0]["ClientName"].ToString();
                    this.SupplierCompanyAddress.Value = dt.Rows[0]["ClientAddress"].ToString();
                    this.BuyerName.Value = dt.Rows[0]["ClientPersonName"].ToString();
                    this.BuyerPhone.Value = dt.Rows[0]["ClientPersonPhone"].ToString();
                    this.BuyerCName.Value = dt.Rows[0]["ClientPersonCName"].ToString();
                    xrLabel41.Text = dt.Rows[0]["ClientPersonMobile"] == null ? "" : dt.Rows[0]["ClientPersonMobile"].ToString();

                    ComponyLogo = BLL.bllBase.Byte(dt.Rows[0]["ClientLogo"]);
                    SignLogo = BLL.bllBase.Byte(dt.Rows[0]["ClientSignLogo"]);
                    CurrencyType.Value = dt.Rows[0]["CurrencyType"].ToString();

                    this.CurrencyName.Value = "幣別: " + dt.Rows[0]["CurrencyName"].ToString();
                    this.ExchangeRate.Value = dt.Rows[0]["ExchangeRate"].ToString();
                    // The cast unboxes the cell, so the column must hold Int16 values; any other
                    // stored type throws InvalidCastException.
                    Taxrate = (short)dt.Rows[0]["Taxrate"];
                    DecimalBit = (short)dt.Rows[0]["DecimalBits"];

                    // BaseCurrencyLab changes only when ChangeRate is non-blank.
                    if (!string.IsNullOrWhiteSpace(dt.Rows[0]["ChangeRate"].ToString()))
                        BaseCurrencyLab = dt.Rows[0]["ChangeRate"].ToString() + " 元以上";

                    this.SupplierTel.Text = string.Format("電話： {0}", dt.Rows[0]["ClientTel"]);
                }

                this.xrPictureBox1.Image = this.xrPictureBox6.Image = byteArrayToImage(this.ComponyLogo);
                xrPictureBox7.Image = byteArrayToImage(SignLogo);
                xrPictureBox3.Image = byteArrayToImage(SignLogo);

                // Index 1 of the remark list supplies label text, while index 0 is read below as a
                // "True" flag.
                if (ContractSingleRemarkList != null && ContractSingleRemarkList.Length > 1 && !string.IsNullOrWhiteSpace(ContractSingleRemarkList[1]))
                    this.xrLabel37.Text = ContractSingleRemarkList[1];

                DataTable dtH = DataSet.Tables["Table6"];

                List<string> Emails = new List<string>();

                // Only the trimmed SupplierRemark parameter decides whether xrLabel94 is shown.
                string DataExchangeTemp = this.Parameters["SupplierRemark"].Value.ToString().Trim();

                if (string.IsNullOrWhiteSpace(DataExchangeTemp))
                    this.xrLabel94.Visible = false;

                this.xrSubreport3.ReportSource = new ContractExchangeHelper();
                this.xrSubreport3.ReportSource.DataSource = dtH;

                Dictionary<string, string> Dictionary = new System.Collections.Generic.Dictionary<string, string>();

                DataTable Table8 = new DataTable();
                // Table8 defaults to an empty table, so a DataSet without it skips the block
                // below.
                if (DataSet.Tables.Contains("Table8"))
                    Table8 = DataSet.Tables["Table8"];
                //契約封面資訊(CommonContractSingle(契約封面))
                if (Table8 != null && Table8.Rows.Count > 0)
                {
                    //Table8
                    PlaceLocation = Convert.ToString(Table8.Rows[0]["Value"]);
                    // Rows 1 to 3 are read under the same Count > 0 test, so a Table8 with one to
                    // three rows throws here.
                    SellerFax = Convert.ToString(Table8.Rows[1]["Value"]);
                    SellerContactName = Convert.ToString(Table8.Rows[2]["Value"]);
                    SellerContactTel = Convert.ToString(Table8.Rows[3]["Value"]);
                }

                if (dtH != null && dtH.Rows.Count > 0)
                {
                    this.Total = string.Format("{0}", Convert.ToDouble(dtH.Rows[0]["TotalAmountExcludeTax"])
                        + Convert.ToDouble(dtH.Rows[0]["TotalAmount"]) + Convert.ToDouble(dtH.Rows[0]["VATAmount"]));

                    if (this.ContractType == "VC" || this.ContractType == "VU")
                    {
                        xrLabel114.Text = "費用匯款資訊";
                        xrLabel93.Text = "費用匯款資訊";
                    }

                    if (this.ContractType == "PO")
                        this.Total = string.Format("{0}", Convert.ToDouble(dtH.Rows[0]["TotalAmountExcludeTax"])
                            + Convert.ToDouble(dtH.Rows[0]["TotalAmount"]) + Convert.ToDouble(dtH.Rows[0]["VATAmount"]));


                    // xrInstrument1.Value is overwritten on each pass, so the last row visited
                    // sets its final text.
                    foreach (DataRow row in dtH.Rows)
                    {
                        if (Convert.ToInt64(this.Parameters["Sign_Copy"].Value) != 1)
                            this.xrInstrument1.Value = "每次報關加收" + BLL.bllBase.String(row.Field<string>("DataExchangeValue"), true).ToString();

                        // When remark flag 0 is "True" for an SO contract, only the first row's
                        // two description fields are collected before the break. Otherwise, all
                        // four fields of every row are collected.
                        if (ContractSingleRemarkList != null && ContractSingleRemarkList.Length > 0 && ContractSingleRemarkList[0] == "True"
&& this.ContractType == "SO")
                        {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("IDescriptionC"), true)))
                                Emails.Add(BLL.bllBase.String(row.Field<string>("IDescriptionC"), true));

                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("IDescriptionE"), true)))
                                Emails.Add(BLL.bllBase.String(row.Field<string>("IDescriptionE"), true));


                            break;
                        }
                        else
                        {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("IDescriptionC"), true)))
                                Emails.Add(BLL.bllBase.String(row.Field<string>("IDescriptionC"), true));

                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("IDescriptionE"), true)))
                                Emails.Add(BLL.bllBase.String(row.Field<string>("IDescriptionE"), true));

                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("IModelC"), true)))
                                Emails.Add(BLL.bllBase.String(row.Field<string>("IModelC"), true));

                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(row.Field<string>("IModelE"), true)))
                                Emails.Add(BLL.bllBase.String(row.Field<string>("IModelE"), true));
                        }

                    }
                }

                // Distinct keeps the first occurrence of each value in order. For example, A, B, A
                // joins to two lines: A and B.
                Emails = Emails.Distinct().ToList();
                this.xrLabel130.Text = string.Join(Environment.NewLine, Emails.ToArray());

                Remark = xrLabel130.Text;


                this.xrSubreport3.Report.DataSource = DataSet.Tables[""];

                // IncludePriceValue must hold a bool, or the cast throws. ClientList must end up
                // non-null with at least one item, because element 0 supplies the settlement date
                // before RefreshParaValue runs.
                if (!(bool)this.IncludePriceValue.Value)
                {
                    this.ClientList = new System.Collections.Generic.List<CpmmonContractEntity>();
                    if (ClientList != null)
                        this.ClientList = ClientList;
                    else
                        this.ClientList = Serialization.Server.Deserialize(
                            System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("") + this.DataFile.Value.ToString()))
                             as List<CpmmonContractEntity>;

                    this.SettlementDate.Value = Convert.ToDateTime(this.ClientList[0].SettlementDate).ToString("yyyy/MM/dd");

                    RefreshParaValue();
                }
            }
            catch (Exception E)
            {
                System.Diagnostics.Trace.TraceError("AttachDatasource: " + E);
            }
        }

        /// <summary>
        /// Despite its name, this handler is attached to DataSourceDemanded, as the -= and += in
        /// GenerateSinglePDF show.
        /// </summary>
        private void topMarginBand1_BeforePrint(object sender, EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("") + this.XmlDataFile.Value.ToString());
        }


        /// <summary>
        /// Each path in DataFile is deserialized into ClientList and rendered as its own document.
        /// The return value is the shared name passed to createZip, or an empty string after any
        /// exception.
        /// </summary>
        public string GenerateSinglePDF(List<string> DataFile)
        {
            try
            {
                this.DataSource = ClientList;
                // The same name is used as the prefix of each shared PDF and for the zip archive.
                var ticks = "merge" + Guid.NewGuid().ToString();
                // While the handler is detached, AttachDatasource does not run for the documents
                // built in this loop.
                this.DataSourceDemanded -= topMarginBand1_BeforePrint;
                foreach (string file in DataFile)
                {
                    // If the bytes do not deserialize to the list type, the cast gives null and
                    // the [0] access below throws into the catch.
                    this.ClientList = new System.Collections.Generic.List<CpmmonContractEntity>();
                    ////xreport datasource
                    this.ClientList = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(file)) as List<CpmmonContractEntity>;
                    this.SettlementDate.Value = Convert.ToDateTime(this.ClientList[0].SettlementDate).ToString("yyyy/MM/dd");

                    this.DataSource = this.ClientList;

                    // PO documents and separate exports each get a PDF under a new name and their
                    // pages are appended; every other type exports to its own path under the shared name.
                    if (ContractType == ContractTypeEnum.PO.ToString() || SeparateExport)
                    {
                        // This branch adds nothing to AddFileTicks; its pages are passed on
                        // through AppendCurrentPages.
                        this.CreateDocument();

                        var FileLocal = "guid" + Guid.NewGuid().ToString();
                        FileLocal = $@"{AppDomain.CurrentDomain.BaseDirectory}\{FileLocal}";
                        if (!File.Exists(FileLocal))
                            this.ExportToPdf($@"{FileLocal}");
                        AppendCurrentPages();
                    }
                    else
                    {
                        // Files in this branch share the ticks prefix followed by a new GUID, and
                        // none has an extension.
                        var FileLocal = $@"{AppDomain.CurrentDomain.BaseDirectory}\{ticks}{Guid.NewGuid()}";
                        // Each document in a batch writes its own file.
                        if (!File.Exists(FileLocal))
                            this.ExportToPdf(FileLocal);
                        // Entries are added in pairs: the exported path first, then the contract
                        // file name.
                        AddFileTicks.Add(FileLocal);
                        AddFileTicks.Add(GetContractFileName());
                    }

                    // Clearing the pages and ClientList lets the next file start from an empty
                    // document.
                    this.Pages.Clear();


                    this.ClientList = null;
                }



                // Neither list is cleared in this method, so entries from earlier calls stay in
                // FileTicks.
                FileTicks.AddRange(AddFileTicks);
                Model.clsZipFile result = BLL.Compressor.createZip(ticks, FileTicks.ToArray());

                // The catch path re-attaches the handler as well.
                this.DataSourceDemanded += topMarginBand1_BeforePrint;
                return ticks;
            }
            catch (Exception ex)
            {
                this.DataSourceDemanded -= topMarginBand1_BeforePrint;
                this.DataSourceDemanded += topMarginBand1_BeforePrint;
                // The Log folder must already exist under the base directory; otherwise, this
                // write throws out of the catch.
                File.AppendAllText(string.Format(@"{0}\Log\GenerateSinglePDF.txt", AppDomain.CurrentDomain.BaseDirectory), "EEE" + ex.Message);
                return "";
            }
        }


        /// <summary>
        /// Appends GUID as a line to a file under Temp\path named after the DataFile's file name.
        /// For example, a DataFile of a\b.dat writes to Temp\path\b.dat. The append flag creates
        /// the file if it is missing, but the folder must exist.
        /// </summary>
        private void GenerateSinglePDF(string path, string GUID)
        {
            using (StreamWriter allText = new StreamWriter(
                String.Format(@"{0}Temp\{1}\{2}", BLL.bllBase.getDownloadPath(""), path,
                Path.GetFileName(BLL.bllBase.getDownloadPath("") + this.DataFile.Value.ToString()))
                , true))
            {
                allText.WriteLine(GUID);
            }
        }
    }
}
