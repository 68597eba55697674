/*
 * Loads a contract report's data from an XML DataSet file and two serialized lists, and pushes the
 * values into DevExpress report controls and fields. Parameters are read first and decide the
 * header text and which customised or standard labels show. The XML tables are then read in a
 * fixed order: party rows, sales manager signing, company details, terms rows for the subreport
 * and rights, and optional text rows. Client entities come from the caller or a file only when the
 * ValidLogo parameter is false. Everything runs inside one try block, so the first missing table
 * or bad value stops the rest.
 */
using System;
using System.Linq;
using System.Data;
using Serialization;
using System.Drawing;
using System.Web.UI;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Web.UI.WebControls;
using Model.MainReport;
using BLL;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractSingleCORPN : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fills the contract report from the XML file at FilePath. ClientList, when given, is used
        /// instead of the serialized client list on disk. Any exception is written to a log in the
        /// download folder, so a failure part-way leaves the report with only the fields set before it.
        /// </summary>
        public void AttachDatasource(string FilePath, List<CpmmonContractEntity> ClientList = null)
        {
            try
            {
                // UserName is taken from the report parameter before any file is read.
                UserName = Convert.ToString(Parameters["UserName"].Value);

                // The print image box is only ever switched on here, never off, so it keeps its
                // designer visibility when the list is null or empty.
                if (lstAdsReportImage != null && lstAdsReportImage.Count() > 0)
                {
                    xrPictureBoxDBP_PrintImage.Visible = true;
                }

                // Agreement types 1, 2 and 5 get the masterbrand header and every other value gets
                // the content partner header. A parameter value that cannot be converted to a long
                // throws and ends up in the catch block.
                if (Convert.ToInt64(Parameters["AgremntType"].Value) == 1 || Convert.ToInt64(Parameters["AgremntType"].Value) == 2 || Convert.ToInt64(Parameters["AgremntType"].Value) == 5)
                    xrHeaderText.Text = "Global Masterbrand Licensing Agreement";
                else
                    xrHeaderText.Text = "Digital Platform Content Partner Licensing Agreement";

                // Customised contracts show the key letter rich text and the remittance row. The
                // standard branch hides more labels than the customised branch re-shows, so in
                // customised mode xlblFinalLetterDate, xlblKeyLetterDate, xlblEffectiveDate,
                // xlblFinaltext and xrLabel45 keep whatever visibility the designer gave them.
                if (Convert.ToInt64(Parameters["IsCustomised"].Value) == 1)
                {
                    xlblFinalLetterDatestrp.Visible = false;
                    xrRTKeyLetter.Visible = true;
                    xlblAfterSignOff.Visible = false;
                    xrTableCellCommon.Visible = true;
                    xrTableRowRemCreDet.Visible = true;
                    xlblEffectiveDate1.Visible = false;
                }
                else
                {
                    xlblFinalLetterDate.Visible = false;
                    xlblKeyLetterDate.Visible = false;
                    xlblEffectiveDate.Visible = false;
                    xlblFinaltext.Visible = false;
                    xrLabel45.Visible = false;
                    xrRTKeyLetter.Visible = false;
                    xlblAfterSignOff.Visible = true;
                    xrTableCellCommon.Visible = false;
                    xrTableRowRemCreDet.Visible = false;
                    xlblEffectiveDate1.Visible = true;
                }

                // A missing file leaves the DataSet with no tables. The Table2 read below then
                // fails on a null table, and control passes to the catch block.
                DataSet dsAcr = new DataSet();
                if (File.Exists(FilePath))
                    dsAcr.ReadXml(FilePath);

                #region Show/Hide Party image Designers
                // Rows 36, 55 and 60 of column index 5 are read, so more than 60 rows are
                // required. With exactly 60 rows, index 60 would be out of range. The BeforePrint
                // handler is added on every call where the value at row 55 is empty, so calling
                // this method twice attaches it twice.
                if (dsAcr.Tables["Table1"] != null && dsAcr.Tables["Table1"].Rows.Count > 60)
                {
                    str_DGFQ1 = Convert.ToString(dsAcr.Tables["Table1"].Rows[36][5]);
                    str_DGFQ2 = Convert.ToString(dsAcr.Tables["Table1"].Rows[55][5]);
                    str_CompanyP2 = Convert.ToString(dsAcr.Tables["Table1"].Rows[60][5]);

                    if (str_DGFQ2 == "") xrPictureDGFQ1.BeforePrint += new BeforePrintEventHandler(xrPictureDGFQ1_BeforePrint);
                }
                #endregion

                // The full path is the download folder joined to the attachment parameter's value.
                // Because the cast uses as, bytes of a different type leave lstCpFinanceBalance
                // null instead of throwing.
                if (!string.IsNullOrWhiteSpace(bllBase.getDownloadPath("", false) + dbAttchMent.Value.ToString()) && File.Exists(bllBase.getDownloadPath("", false) + dbAttchMent.Value.ToString()))
                    lstCpFinanceBalance = Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("", false) + dbAttchMent.Value.ToString())) as List<CpFinanceBalance>;

                #region Sales Manager Signed Name
                Sales_ManagerSigned = Convert.ToDouble(dsAcr.Tables["Table2"].Rows[0]["Sales_ManagerSigned"]);

                SalesManagerSignedBy = Convert.ToString(dsAcr.Tables["Table2"].Rows[0]["SalesManagerSigned_User_By"]);
                #endregion

                // The final letter date starts as the effective date. It is replaced by the first
                // client's settlement date further down when ValidLogo is false.
                lblFinalLetterDate.Value = lblEffectiveDate.Value;
                DataTable dtCompanyInfo = dsAcr.Tables["Table"];

                // An already set CountryCurrencyCode wins. Only a blank one is filled from the
                // Commonsetting table, and that happens before ParameterSet runs.
                if (string.IsNullOrWhiteSpace(CountryCurrencyCode)) CountryCurrencyCode = dsAcr.Tables["Commonsetting"].Rows[0]["CountryCurrencyCode"].ToString();

                ParameterSet();

                // If the Table table is absent, dtCompanyInfo is null and this Rows access throws.
                // Zero rows skips every company field, and the logo arrays keep their earlier
                // values.
                if (dtCompanyInfo.Rows.Count > 0)
                {

                    lblcvrAddress1.Value = dtCompanyInfo.Rows[0]["addressLine_1"].ToString();
                    lblcvrAddress2.Value = dtCompanyInfo.Rows[0]["addressLine_2"].ToString();
                    lblcvrAddress3.Value = dtCompanyInfo.Rows[0]["addressLine_3"].ToString();
                    lblcvrAddress4.Value = dtCompanyInfo.Rows[0]["addressLine_4"].ToString();
                    lblCompanyname.Value = dtCompanyInfo.Rows[0]["CompanyName"].ToString();
                    // CountryCurrencyCode is compared with the enum member's name as text. The two
                    // ifs are complementary: on a mismatch the key letter link is cleared and the
                    // shorter texts without the contact line are used.
                    if (CountryCurrencyCode != CommonContractLetterEnum.OnlySalesManagerSigned.ToString())
                    {
                        xrlblStaticKeyLetter.NavigateUrl = "";
                        xrlblStaticKeyLetter.Text = "";
                    }
                    if (CountryCurrencyCode == CommonContractLetterEnum.OnlySalesManagerSigned.ToString())
                    {
                        XrLabel56.Text = "before signing, please contact your Sales Manager for details." + System.Environment.NewLine + "" + System.Environment.NewLine + "Legal Entity Name (where the rights will be granted pursuant to this agreement)" + System.Environment.NewLine + "Full postal address" + System.Environment.NewLine + "Contact Name";
                        xrLabel50.Text = "before signing, please contact your Sales Manager for details." + System.Environment.NewLine + "" + System.Environment.NewLine + "Legal Entity Name (where the rights will be granted pursuant to this agreement)" + System.Environment.NewLine + "Full postal address" + System.Environment.NewLine + "Contact Name";
                        xrLabel4.Text = "before signing, please contact your Sales Manager for details." + System.Environment.NewLine + "" + System.Environment.NewLine + "Legal Entity Name (where the rights will be granted pursuant to this agreement)" + System.Environment.NewLine + "Full postal address" + System.Environment.NewLine + "Contact Name";
                    }
                    else
                    {
                        XrLabel56.Text = "before signing, please contact your Sales Manager for details." + System.Environment.NewLine + "" + System.Environment.NewLine + "Legal Entity Name (where the rights will be granted pursuant to this agreement)" + System.Environment.NewLine + "Full postal address";
                        xrLabel50.Text = "before signing, please contact your Sales Manager for details." + System.Environment.NewLine + "" + System.Environment.NewLine + "Legal Entity Name (where the rights will be granted pursuant to this agreement)" + System.Environment.NewLine + "Full postal address";
                        xrLabel4.Text = "before signing, please contact your Sales Manager for details." + System.Environment.NewLine + "" + System.Environment.NewLine + "Legal Entity Name (where the rights will be granted pursuant to this agreement)" + System.Environment.NewLine + "Full postal address";
                    }
                    xrLblSignedBy.Text = dtCompanyInfo.Rows[0]["ContactName"] != null ? dtCompanyInfo.Rows[0]["ContactName"].ToString() : "";
                    // Company logo and signatory image bytes are stored in fields so the picture
                    // boxes below can be filled after this block, even when the block is skipped.
                    ComponyLogo = bllBase.Byte(dtCompanyInfo.Rows[0]["CompanyLogo"]);
                    SignLogo = bllBase.Byte(dtCompanyInfo.Rows[0]["SignatoryImage"]);

                    lblSignedBy.Value=dtCompanyInfo.Rows[0]["SignatoryImageFileName"].ToString();
                    // The stored countryDomain gets a web scheme and a www prefix placed before
                    // it.
                    lblCountryName.Value = "http://www." + dtCompanyInfo.Rows[0]["countryDomain"].ToString();
                    lblDesignation.Value = dtCompanyInfo.Rows[0]["designation"].ToString();

                    // Convert.ToInt16 throws on a DBNull value, so both columns must hold numbers.
                    CurDeciamlPlace = Convert.ToInt16(dtCompanyInfo.Rows[0]["DecimalPlace"]);
                    CurToWord = Convert.ToInt16(dtCompanyInfo.Rows[0]["ToWord"]);

                    // The minimum amount text is only set when the column is non-blank, for
                    // example 500 becomes 500, a space, then str_CurrencyCode.
                    if (!string.IsNullOrWhiteSpace(dtCompanyInfo.Rows[0]["MinAmmountVal"].ToString())) MinimumAmountText = dtCompanyInfo.Rows[0]["MinAmmountVal"].ToString() + " " + str_CurrencyCode;

                    xlblMinimumAmnt.Text = string.Format("As from the First Advance Due Date, Licensee shall pay Licensor the Minimum Annual Guarantee (as set out in Money & Payments below) towards Licensor's ongoing costs of providing the Licensed Properties, and in consideration for Licensee's entitlement to reduced Revenue Share. The Minimum Annual Guarantee is exclusive of Content Partner's bank charges, which are the responsibility of the Content Partner.", dtCompanyInfo.Rows[0]["customText"]);
                    // Each message column is checked before it is read, so tables without these
                    // columns leave the matching fields unchanged instead of throwing.
                    if (dtCompanyInfo.Columns.Contains("KeyLicensingLetterMsg1"))
                        lcGalvetroContMsg1 = Convert.ToString(dtCompanyInfo.Rows[0]["KeyLicensingLetterMsg1"]);
                    if (dtCompanyInfo.Columns.Contains("KeyLicensingLetterMsg2"))
                        lcGalvetroContMsg2 = Convert.ToString(dtCompanyInfo.Rows[0]["KeyLicensingLetterMsg2"]);
                    if (dtCompanyInfo.Columns.Contains("KeyLicensingLetterMsg3"))
                        lcGalvetroContMsg3 = Convert.ToString(dtCompanyInfo.Rows[0]["KeyLicensingLetterMsg3"]);
                    if (dtCompanyInfo.Columns.Contains("KeyLicensingLetterMsg4"))
                        lcGalvetroContMsg4 = Convert.ToString(dtCompanyInfo.Rows[0]["KeyLicensingLetterMsg4"]);
                    if (dtCompanyInfo.Columns.Contains("KeyLicensingLetterMsg5"))
                        lcGalvetroContMsg5 = Convert.ToString(dtCompanyInfo.Rows[0]["KeyLicensingLetterMsg5"]);
                }

                // The same signatory bytes fill all three signature boxes.
                xrPictureBoxCompanyLogo.Image = byteArrayToImage(ComponyLogo);
                xrPictureBoxSign.Image = byteArrayToImage(SignLogo);
                xrPictureBoxSign2.Image = byteArrayToImage(SignLogo);
                xrPictureBoxSign3.Image = byteArrayToImage(SignLogo);

                // Element 1 of strEntityAddress is the addendum text. Element 0 is compared with
                // 15 in the rights loop.
                if (strEntityAddress != null && strEntityAddress.Length > 1 &&  !string.IsNullOrWhiteSpace(strEntityAddress[1]))
                    xrRTAddendumLicChnage.Text = strEntityAddress[1];


                DataTable ds1 = dsAcr.Tables["Table4"];

                List<string> Rights = new List<string>();

                // ServiceEmail is split on the literal token ContractEmailSeprate: A, then the
                // token, then B gives A as the sales email and B as MyGalvetro_SalesEmail. A null
                // parameter becomes an empty string, which yields one empty part and hides
                // xrLabel107.
                string[] strEmailAdd = Convert.ToString(Parameters["ServiceEmail"].Value).Split(new string[] { "ContractEmailSeprate" }, StringSplitOptions.None);
                string sallesEmail = strEmailAdd[0];
                xrlblStaticKeyLetteremail.Text = strEmailAdd[0];
                xrlblStaticKeyLetteremail_2.Text = strEmailAdd[0];
                xrlblEmailAdd3.Text = strEmailAdd[0];



                if (strEmailAdd.Length > 1) MyGalvetro_SalesEmail = strEmailAdd[1];

                if (string.IsNullOrWhiteSpace(sallesEmail)) xrLabel107.Visible = false;

                // Table4 feeds both the terms subreport, through a new ContractExchangeHelper, and
                // the rights list built below.
                xrSubreportTermCondntion.ReportSource = new ContractExchangeHelper();
                ((ContractExchangeHelper)xrSubreportTermCondntion.ReportSource).DataSource = ds1;

                Dictionary<string, string> orderedlist = new Dictionary<string, string>();

                DataTable dtMyGalvetro = new DataTable();


                // dtMyGalvetro stays an empty table when Table5 is absent. Otherwise up to four
                // FullText rows fill strMyGalvetro1 to 4 in row order.
                if (dsAcr.Tables.Contains("Table5")) dtMyGalvetro = dsAcr.Tables["Table5"];

                if (dtMyGalvetro != null && dtMyGalvetro.Rows.Count > 0)
                {
                    strMyGalvetro1 = Convert.ToString(dtMyGalvetro.Rows[0]["FullText"]);
                    if (dtMyGalvetro.Rows.Count > 1) strMyGalvetro2 = Convert.ToString(dtMyGalvetro.Rows[1]["FullText"]);
                    if (dtMyGalvetro.Rows.Count > 2) strMyGalvetro3 = Convert.ToString(dtMyGalvetro.Rows[2]["FullText"]);
                    if (dtMyGalvetro.Rows.Count > 3) strMyGalvetro4 = Convert.ToString(dtMyGalvetro.Rows[3]["FullText"]);
                }

                if (ds1 != null && ds1.Rows.Count > 0)
                {
                    // The total is the sum of the first row's three amounts, formatted with the
                    // current culture, for example 100 + 250.5 + 0 gives 350.5. Any DBNull amount
                    // throws.
                    TotalAmountText = string.Format("{0}", Convert.ToDouble(ds1.Rows[0]["Amount1"]) + Convert.ToDouble(ds1.Rows[0]["Amount2"]) + Convert.ToDouble(ds1.Rows[0]["Amount3"]));
                    if (CountryCurrencyCode == "CurrencyCode1" || CountryCurrencyCode == "CurrencyCode2")
                    {
                        xrLabelCurrencyNote1.Text = "CurrencyNote";
                        xrLabelCurrencyNote2.Text = "CurrencyNote";
                    }
                    if (CountryCurrencyCode == "CurrencyCode3") TotalAmountText = string.Format("{0}", Convert.ToDouble(ds1.Rows[0]["Amount1"]) + Convert.ToDouble(ds1.Rows[0]["Amount2"]) + Convert.ToDouble(ds1.Rows[0]["Amount3"]));

                    // For standard contracts lblLicensedRights is overwritten on each row, so the
                    // last row's RightsText wins. With entity code 15 and USD, only the first
                    // row's Value7 and Value8 are taken before the break. Otherwise every row adds
                    // its non-blank Value7, Value8, Value3 and Value5.
                    foreach (DataRow dataRow in ds1.Rows)
                    {
                        if (Convert.ToInt64(Parameters["IsCustomised"].Value) != 1) lblLicensedRights.Value = "" + BLL.bllBase.String(dataRow.Field<string>("RightsText"), true).ToString();

                        if (strEntityAddress != null && strEntityAddress.Length != 0 && strEntityAddress[0] == "15" && CountryCurrencyCode == "USD")
                        {
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dataRow.Field<string>("Value7"), true))) Rights.Add(BLL.bllBase.String(dataRow.Field<string>("Value7"), true));
                            if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dataRow.Field<string>("Value8"), true))) Rights.Add(BLL.bllBase.String(dataRow.Field<string>("Value8"), true));
                            break;
                        }

                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dataRow.Field<string>("Value7"), true))) Rights.Add(BLL.bllBase.String(dataRow.Field<string>("Value7"), true));
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dataRow.Field<string>("Value8"), true))) Rights.Add(BLL.bllBase.String(dataRow.Field<string>("Value8"), true));
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dataRow.Field<string>("Value3"), true))) Rights.Add(BLL.bllBase.String(dataRow.Field<string>("Value3"), true));
                        if (!string.IsNullOrWhiteSpace(BLL.bllBase.String(dataRow.Field<string>("Value5"), true))) Rights.Add(BLL.bllBase.String(dataRow.Field<string>("Value5"), true));
                    }
                }

                // Duplicates are removed before joining. For example, rows giving A, B and then A,
                // C produce the three lines A, B, C, and that same text is kept in RightsGranted.
                Rights = Rights.Distinct().ToList();
                xrLabel86.Text = string.Join(Environment.NewLine, Rights.ToArray()); ;
                RightsGranted = xrLabel86.Text;

                xrSubreportTermCondntion.Report.DataSource = dsAcr.Tables[""];

                // ValidLogo must hold a bool, since the cast throws otherwise. A caller-supplied
                // ClientList takes precedence over the serialized file named by
                // dbCpmmonContractEntity.
                if (!(bool)ValidLogo.Value)
                {
                    lstCpmmonContractEntity = new List<CpmmonContractEntity>();
                    if (ClientList != null)
                        lstCpmmonContractEntity = ClientList;
                    else
                        lstCpmmonContractEntity = Server.Deserialize(File.ReadAllBytes(bllBase.getDownloadPath("", false) + dbCpmmonContractEntity.Value.ToString())) as List<CpmmonContractEntity>;

                    // The list must have at least one entry, because index 0 is read. Day 5 of
                    // month 3 formats as 05, 03, then the four-digit year.
                    lblFinalLetterDate.Value = Convert.ToDateTime(lstCpmmonContractEntity[0].SettlementDate).ToString("dd, MM, yyyy");

                    // BindUsaSettingData runs only on this path, after the client list is loaded.
                    BindUsaSettingData();
                }
            }
            catch (Exception ex)
            {
                // The log goes to the download folder as the generated file name followed by
                // log.txt. It holds the message and stack trace and replaces any earlier content.
                // An exception raised while writing it is not caught.
                System.IO.File.WriteAllText(string.Format(@"{0}\{1}log.txt", BLL.bllBase.getDownloadPath(), BLL.bllBase.getFileName()), ex.Message + "\r\n" + ex.StackTrace);
            }
        }

    }
}
