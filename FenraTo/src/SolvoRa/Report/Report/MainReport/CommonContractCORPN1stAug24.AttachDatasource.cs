/*
 * Loads an XML dataset from a file and uses it to fill and configure a contract report before it
 * prints. The BeforePrint handler builds the file path from the download folder and the xrV1
 * parameter, then calls AttachDatasource. That method sets control visibility and text from the
 * RptReportMode and IsRenewalDetails parameters and from the report type. It then copies values
 * from several numbered tables into fields, parameters and labels, and builds a distinct contact
 * list. Unless the report is summary-only, it also loads the client list, either from the argument
 * or from a serialized file. Any exception is written to an error log file instead of being
 * thrown.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using BLL;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using Model.MainReport;
    using System.Web.UI;
    using Serialization;

    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// FilePath points to the XML dataset. When ClientList is null and the report is not
        /// summary-only, the list is deserialized from the file named by the xrData1 parameter.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            // A missing table, column or row, or a failed cast, stops the method at that point and
            // goes to the catch. Controls already changed keep their new state.
            try
            {
                // With this set, DevExpress formats values using the current thread's culture.
                DevExpress.Utils.FormatInfo.AlwaysUseThreadFormat = true;
                xrpcofircontract1.SizeF = new System.Drawing.SizeF(150, 150);
                // The table is shown only when AdsImage is non-null and has items; otherwise its
                // designed visibility is left alone.
                if (AdsImage != null && AdsImage.Count() > 0)
                {
                    xrTablecommhealth1.Visible = true;
                }

                // Replace changes every occurrence. The new word does not contain the old one, so
                // repeated calls from BeforePrint leave the text unchanged after the first call.
                xrLabel48073.Text = xrLabel48073.Text.Replace("শ্রমভাতা", "বেতন");
                xrl_944.Text = xrl_944.Text.Replace("শ্রমভাতা", "বেতন");
                xrLabelbonus.Text = xrLabelbonus.Text.Replace("শ্রমভাতা", "বেতন");

                parameter = Convert.ToString(Parameters["ClientLogo"].Value);
                // Modes 1, 2 and 5 get the first label. Any other value gets the second, including
                // 0, which Convert.ToInt64 returns for a null value.
                if (Convert.ToInt64(Parameters["RptReportMode"].Value) == 1 || Convert.ToInt64(Parameters["RptReportMode"].Value) == 2 || Convert.ToInt64(Parameters["RptReportMode"].Value) == 5)
                {
                    xrLabel56.Text = "কারখানার রেজিস্ট্রেশন নম্বর";
                }
                else
                {
                    xrLabel56.Text = "কারখান ট্রেড লাইসেন্স";
                }

                // A value of 1 selects the renewal layout. Any other value selects the
                // first-contract layout, which also hides the bonus title, table and columns.
                if (Convert.ToInt64(Parameters["IsRenewalDetails"].Value) == 1)
                {
                    xrTable.Visible = false;
                    // On a first call Reporttype1 may still be empty here. The choice is made
                    // again after Reporttype1 is read from Table16.
                    if (Reporttype1 == "CorpNT" || Reporttype1 == "19- Nikson New Year Color full JPG")
                    {
                        xrLabelbonus.Visible = true;
                        xrLabel48073.Visible = false;
                    }
                    else
                    {
                        xrLabel48073.Visible = true;
                        xrLabelbonus.Visible = false;
                    }

                    xrrpfirst.Visible = false;
                    xrgrowth.Visible = true;
                    xrrenewallettertitle.Visible = true;
                    xrLabelrenewalletter.Visible = false;

                }
                else
                {
                    xrLabelbonustitle.Visible = false;
                    xrLabelbonus.Visible = false;
                    xtablebonus.Visible = false;
                    xrc015.Visible = false;
                    xrc016.Visible = false;
                    xrc017.Visible = false;
                    xrLabelrenewalletter.Visible = true;
                    xrLabel48073.Visible = false;
                    xrrenewallettertitle.Visible = false;
                    xrrpfirst.Visible = true;
                    xrgrowth.Visible = false;
                }

                DataSet ds = new DataSet();

                // If the file does not exist, ds stays empty, and the Table15 read below then
                // fails into the catch.
                if (System.IO.File.Exists(FilePath))
                {
                    ds.ReadXml(FilePath);
                }


                // Requiring more than 60 rows ensures that rows 36, 55 and 60 all exist; column 5
                // is read from each. With exactly 60 rows the block is skipped and the fields keep
                // their earlier values.
                if (ds.Tables["Table1"] != null && ds.Tables["Table1"].Rows.Count > 60)
                {
                    compnyname = Convert.ToString(ds.Tables["Table1"].Rows[36][5]);
                    comapnyaddress = Convert.ToString(ds.Tables["Table1"].Rows[55][5]);
                    compnyheadoffice = Convert.ToString(ds.Tables["Table1"].Rows[60][5]);
                    if (comapnyaddress == "নিশ্চিত করা হয়নি")
                        xrl_203.BeforePrint += Xrl_203_BeforePrint;
                }



                // The image list path is the download folder plus the xrData value. The "as" cast
                // gives null if the deserialized object is not that list type.
                if (!string.IsNullOrWhiteSpace(BLL.bllBase.getDownloadPath("", false) + xrData.Value.ToString()) &&
                    System.IO.File.Exists(BLL.bllBase.getDownloadPath("", false) + xrData.Value.ToString()))
                    _imageList = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + xrData.Value.ToString())) as List<CpFinanceBalance>;


                // Only the first row of Table15 is read; a missing table or an empty one throws.
                dblBalanceAmount = Convert.ToDouble(ds.Tables["Table15"].Rows[0]["KgSummaryLastBalance"]);




                balance = Convert.ToString(ds.Tables["Table13"].Rows[0]["PrintDate"]);



                // This is a default. When the report is not summary-only, margsn is overwritten
                // with the first client's settlement date further down.
                margsn.Value = Date.Value;

                DataTable dt1 = ds.Tables["Table16"];

                // A report type set before this call takes precedence; Table16 only supplies one
                // when none is set.
                if (string.IsNullOrWhiteSpace(Reporttype1))
                    Reporttype1 = ds.Tables["Table16"].Rows[0]["ReportType"].ToString();  // Set report type after reading the xml file.

                // Repeats the bonus-label choice now that Reporttype1 has its final value.
                if (Convert.ToInt64(Parameters["IsRenewalDetails"].Value) == 1)
                {
                    bool showBonus = Reporttype1 == "CorpNT" || Reporttype1 == "19- Nikson New Year Color full JPG";
                    xrLabelbonus.Visible = showBonus;
                    xrLabel48073.Visible = !showBonus;
                }

                // BasicFillParam is called only after Reporttype1 has been settled.
                BasicFillParam();


                // This format replaces the growth label's font and text and blanks the renewal
                // title.
                if (Reporttype1 == "Special Format")
                {

                    xrgrowth.Font = new Font("Vrinda", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

                    xrgrowth.Text = "This Employer will receive the following amount after providing the last service date";

                    xrrenewallettertitle.Text = "";
                }


                if (Reporttype1 == "CorpNT")
                {

                    xrLabel48073.Text = "আসন্ন বোনাসের জন্য নিম্নবর্ণিত বিষয় শ্রমিকদের স্মরণ করিয়ে দেওয়া কর্তব্য।";
                }

                FillDocumentlist();

                // When Table16 has no rows, ComponyLogo and SignLogo keep their previous values,
                // and those values are still turned into images below.
                if (dt1.Rows.Count > 0)
                {
                    ComponyName.Value = dt1.Rows[0]["ClientName"].ToString();
                    ComponyAddress.Value = dt1.Rows[0]["Address"].ToString();
                    ComponyAddress2.Value = dt1.Rows[0]["Address2"].ToString();
                    SignName.Value = dt1.Rows[0]["SignNameEN"].ToString();
                    SignTitle.Value = dt1.Rows[0]["SignTitleEN"].ToString();
                    xrl588.Text = Convert.ToString(dt1.Rows[0]["WomenCLID"]) != null ? dt1.Rows[0]["WomenCLID"].ToString() : "";

                    ComponyLogo = BLL.bllBase.Byte(dt1.Rows[0]["CompanyLogo"]);
                    SignLogo = BLL.bllBase.Byte(dt1.Rows[0]["SignatureLogo"]);

                    ClientId.Value = dt1.Rows[0]["ClientID"].ToString();
                    ClientInternalId.Value = "শ্রম ভাতা অভ্যন্তরীণ আইডি: " + dt1.Rows[0]["ClAlternetNo"].ToString();
                    txtclientAlternetNo.Value = dt1.Rows[0]["ClAlternetNo"].ToString();
                    // The (short) unboxing casts succeed only when the column holds Int16 values;
                    // any other type throws InvalidCastException.
                    rptPaymentTo = (short)dt1.Rows[0]["RptPaymentTo"];
                    WorkerStartYear = (short)dt1.Rows[0]["WorkerStartYear"];
                    // A trailing "; " is appended as a separator.
                    if (!string.IsNullOrWhiteSpace(dt1.Rows[0]["RestrictionMBMSEmail"].ToString()))
                        RestrictionMBMSEmail = dt1.Rows[0]["RestrictionMBMSEmail"].ToString() + "; ";

                    xrMonath.Text = String.Format("নিরীক্ষার সময়কাল: {0}", dt1.Rows[0]["FiscalYear"]);

                }

                imagecomponyLogoImage.Image = byteArrayToImage(ComponyLogo);
                xrPictureBox5.Image = byteArrayToImage(SignLogo);

                if (Workeraddress != null)
                {
                    // Element 1 is used only when the array has at least two entries and that
                    // entry is not blank.
                    if (Workeraddress.Length > 1 && !string.IsNullOrWhiteSpace(Workeraddress[1]))
                        Totalworkeraddress.Text = Workeraddress[1];
                }

                DataTable dtClient = ds.Tables["Table2"];


                List<string> EmailList = new List<string>();

                // Calling ToString on a null parameter value throws. A value that is empty after
                // Trim hides the xrp121 control.
                string ClientList1 = Parameters["xrp121"].Value.ToString().Trim();

                if (string.IsNullOrWhiteSpace(ClientList1))
                    xrp121.Visible = false;




                // Each call creates a new subreport instance, bound to Table2, or to null if that
                // table is missing.
                xrSubreport1.ReportSource = new ContractExchangeHelper();

                xrSubreport1.ReportSource.DataSource = dtClient;



                DataTable dtCO = new DataTable();

                // Checking Contains first means dtCO stays an empty table rather than null when
                // Table18 is absent.
                if (ds.Tables.Contains("Table18"))
                    dtCO = ds.Tables["Table18"];

                // At least four rows are needed. The ClientID column of rows 0 to 3 goes into four
                // separate fields.
                if (dtCO != null && dtCO.Rows.Count > 3)
                {
                    IntCLIDCO = Convert.ToString(dtCO.Rows[0]["ClientID"]);
                    IntCOIDCO = Convert.ToString(dtCO.Rows[1]["ClientID"]);
                    Indclient_Industry_Group_Type_ENCO = Convert.ToString(dtCO.Rows[2]["ClientID"]);
                    ClWorkerNumberCO = Convert.ToString(dtCO.Rows[3]["ClientID"]);
                }

                if (dtClient != null && dtClient.Rows.Count > 0)
                {
                    // The three worker counts are summed and formatted with group separators. For
                    // example, 1200 + 800 + 34 gives "2,034", and all zeros give "0".
                    populateMembers = string.Format("{0:#,#0}", (Convert.ToDouble(dtClient.Rows[0]["WorkerMaleNumber"])
                        + Convert.ToDouble(dtClient.Rows[0]["WorkerFemaleNumber"]) + Convert.ToDouble(dtClient.Rows[0]["WorkerUndefinedNumber"])));

                    if (Reporttype1 == "CorpNT" || Reporttype1 == "CorpNT Noor")
                    {
                        txtmember.Text = "Bonus Report";
                        txtmember1.Text = "Bonus Report";
                    }

                    if (Reporttype1 == "Omera Foundation")
                        populateMembers = string.Format("{0:#,#0}", (Convert.ToDouble(dtClient.Rows[0]["WorkerMaleNumber"])
                           + Convert.ToDouble(dtClient.Rows[0]["WorkerFemaleNumber"]) + Convert.ToDouble(dtClient.Rows[0]["WorkerUndefinedNumber"])));

                    // When the report is not a renewal, rptEmailTo is overwritten on each row, so
                    // the last row's EmailTo wins.
                    foreach (DataRow dr in dtClient.Rows)
                    {
                        if (!(Convert.ToInt64(Parameters["IsRenewalDetails"].Value) == 1))
                            rptEmailTo.Value = string.Format("কপিঃ {0}", BLL.bllBase.String(dr.Field<string>("EmailTo"), true).ToString());


                        // For a corporate letter of this report type, only the two address columns
                        // of the first row are added, and the loop ends.
                        if (Workeraddress != null && Workeraddress.Length > 0 && Workeraddress[0] == "CorporateLetter" && Reporttype1 == "AudioVisual")
                        {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("ClientAddress"), true)))
                                EmailList.Add(BLL.bllBase.String(dr.Field<string>("ClientAddress"), true));

                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("ClientAddress2"), true)))
                                EmailList.Add(BLL.bllBase.String(dr.Field<string>("ClientAddress2"), true));

                            break;
                        }

                        // Otherwise each row adds up to four non-blank values in this order:
                        // address, second address, email, mobile.
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("ClientAddress"), true)))
                            EmailList.Add(BLL.bllBase.String(dr.Field<string>("ClientAddress"), true));

                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("ClientAddress2"), true)))
                            EmailList.Add(BLL.bllBase.String(dr.Field<string>("ClientAddress2"), true));

                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("EmailAddress"), true)))
                            EmailList.Add(BLL.bllBase.String(dr.Field<string>("EmailAddress"), true));

                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dr.Field<string>("PersonMobile"), true)))
                            EmailList.Add(BLL.bllBase.String(dr.Field<string>("PersonMobile"), true));

                    }

                }

                // Distinct keeps the first occurrence in its original position. For example, two
                // rows sharing one address give a single line.
                EmailList = EmailList.Distinct().ToList();
                xrLabel110.Text = string.Join(Environment.NewLine, EmailList.ToArray());



                EmialList = xrLabel110.Text;

                ((XRSubreport)xrSubreport1).Report.DataSource = ds.Tables[""];
                // The (bool) cast throws unless the parameter holds a boolean.
                if (!(bool)IsOnlySummaryOnly.Value)
                {
                    resultClientList = new List<CpmmonContractEntity>();
                    if (ClientList != null)
                        resultClientList = ClientList;
                    else
                        resultClientList = Serialization.Server.Deserialize(System.IO.File.ReadAllBytes(BLL.bllBase.getDownloadPath("", false) + xrData1.Value.ToString())) as List<CpmmonContractEntity>;

                    // The first client's SettlementDate is shown as a two-digit day, abbreviated
                    // month and four-digit year. An empty list throws here.
                    margsn.Value = Convert.ToDateTime(resultClientList[0].SettlementDate).ToString("dd MMM yyyy");

                    FillUdentifyDetails();
                }
            }
            catch (Exception ex)
            {
                System.IO.File.WriteAllText(string.Format("{0}{1}errolog.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs when the report is about to print. It passes no client list, so the list is read
        /// from the xrData1 file when needed.
        /// </summary>
        private void CommonContractCORPN1stAug24_BeforePrint(object sender, System.EventArgs e)
        {
            AttachDatasource(BLL.bllBase.getDownloadPath("", false) + xrV1.Value.ToString());
        }
    }
}
