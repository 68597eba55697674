/*
 * Builds downloadable report files. Each of the two web methods rebuilds the user context into the
 * field c4d0ff5ecbfc7bbf79a3dea8615a014f2, then fetches a DataTable through the business layer and
 * writes it to an XML file with its schema. It passes that file's name, the company details and a
 * logo stream to a report object, which exports to PDF or XLS. The shared field is overwritten at
 * the start of each call and then handed to every business-layer constructor in that call, so it
 * must be set before any of them run. PrepareExchangeOption is a separate static helper that turns
 * a delimited exchange list into one SQL OR condition. Errors in the web methods are logged to a
 * file and rethrown.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Web;
using System.Data;
using System.ServiceModel.Web;
using BLL;
using Model;
using FenraTo.Web.Reports;
using System.Globalization;
using System.ServiceModel.Activation;

namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        #region BreakUps
        /// <summary>
        /// Splits vExchangeDetails on ';' into entries and each entry on '-' into parts. For each
        /// entry that qualifies, it appends one clause comparing vAlias with the entry's first two
        /// trimmed, escaped parts, followed by " OR". Which entries qualify depends on vOptionType
        /// and on vAlias compared case-insensitively: "I" and "B" share rules, "P" has its own, and
        /// any other type yields an empty string. The result is both returned and placed in
        /// vQueryString. A null vExchangeDetails throws before any work.
        /// </summary>
        public static string PrepareExchangeOption(string vAlias, string vExchangeDetails, string vOptionType, out string vQueryString)
        {
            // Starts empty so that when no entry qualifies the method returns an empty string.
            vQueryString = string.Empty;

            string[] lExchangeValues = vExchangeDetails.Split(';');

            // String.Split always returns at least one element, so this block runs for any
            // non-null input. An empty string gives one empty entry, which the length check below
            // skips.
            if (lExchangeValues.Length > 0)
            {
                string[] lExInfo;

                foreach (string lExVal in lExchangeValues)
                {
                    lExInfo = lExVal.Split('-');

                    // Entries need a third part to be used: for example "A-B" is skipped while
                    // "A-B-C" is considered.
                    if (lExInfo.Length > 2)
                    {
                        if (vOptionType == "I" || vOptionType == "B")
                        {
                            // For this alias value, an entry is added only when its second part is
                            // none of the four listed codes.
                            if (vAlias.ToUpperInvariant() == "ZALVITRO")
                            {
                                if (lExInfo[1].Trim() != "NSE" && lExInfo[1].Trim() != "NSX" && lExInfo[1].Trim() != "ZALVITRO" && lExInfo[1].Trim() != "EXCH")
                                    vQueryString += string.Format(" ( ( {0} = '{1}' AND {2} = '{3}' AND {4} >= '2010-04-26' ) ) OR", vAlias, EscapeSqlLiteral(lExInfo[0].Trim()), vAlias, EscapeSqlLiteral(lExInfo[1].Trim()), vAlias, EscapeSqlLiteral(lExInfo[2]));
                            }
                            else if (vAlias.ToUpperInvariant() == "NSE")
                            {
                                // Under this alias this branch adds entries whose second part is
                                // outside its four codes, and the else branch below adds those
                                // inside them, so together every three-part entry is added.
                                if (lExInfo[1].Trim() != "NSE" && lExInfo[1].Trim() != "NSX" && lExInfo[1].Trim() != "CM" && lExInfo[1].Trim() != "EXCH")
                                    vQueryString += string.Format(" ( ( {0} = '{1}' AND {2} = '{3}' AND {4} >= '2010-04-26' ) ) OR", vAlias, EscapeSqlLiteral(lExInfo[0].Trim()), vAlias, EscapeSqlLiteral(lExInfo[1].Trim()), vAlias, EscapeSqlLiteral(lExInfo[2]));
                                else
                                {
                                    if (lExInfo[1].Trim() == "NSE" || lExInfo[1].Trim() == "NSX" || lExInfo[1].Trim() == "CM" || lExInfo[1].Trim() == "EXCH")
                                        vQueryString += string.Format(" ( ( {0} = '{1}' AND {2} = '{3}' AND {4} >= '2010-04-26' ) ) OR", vAlias, EscapeSqlLiteral(lExInfo[0].Trim()), vAlias, EscapeSqlLiteral(lExInfo[1].Trim()), vAlias, EscapeSqlLiteral(lExInfo[2]));
                                }
                            }
                            else
                            {
                                // For any other alias, only entries whose second part is one of
                                // the four listed codes are added.
                                if (lExInfo[1].Trim() == "NSE" || lExInfo[1].Trim() == "NSX" || lExInfo[1].Trim() == "ZALVITRO" || lExInfo[1].Trim() == "EXCH")
                                    vQueryString += string.Format(" ( ( {0} = '{1}' AND {2} = '{3}' AND {4} >= '2010-04-26' ) ) OR", vAlias, EscapeSqlLiteral(lExInfo[0].Trim()), vAlias, EscapeSqlLiteral(lExInfo[1].Trim()), vAlias, EscapeSqlLiteral(lExInfo[2]));
                            }
                        }
                        else if (vOptionType == "P")
                        {
                            // With option "P", this alias value excludes the listed codes and
                            // every other alias includes only them. The first alias value from the
                            // "I"/"B" branch has no case of its own here and falls to the else
                            // branch.
                            if (vAlias.ToUpperInvariant() == "NSE")
                            {
                                if (lExInfo[1].Trim() != "NSE" && lExInfo[1].Trim() != "NSX" && lExInfo[1].Trim() != "ZALVITRO" && lExInfo[1].Trim() != "EXCH")
                                    vQueryString += string.Format(" ( ( {0} = '{1}' AND {2} = '{3}' AND {4} >= '2010-04-26' ) ) OR", vAlias, EscapeSqlLiteral(lExInfo[0].Trim()), vAlias, EscapeSqlLiteral(lExInfo[1].Trim()), vAlias, EscapeSqlLiteral(lExInfo[2]));
                            }
                            else
                            {
                                if (lExInfo[1].Trim() == "NSE" || lExInfo[1].Trim() == "NSX" || lExInfo[1].Trim() == "ZALVITRO" || lExInfo[1].Trim() == "EXCH")
                                    vQueryString += string.Format(" ( ( {0} = '{1}' AND {2} = '{3}' AND {4} >= '2010-04-26' ) ) OR", vAlias, EscapeSqlLiteral(lExInfo[0].Trim()), vAlias, EscapeSqlLiteral(lExInfo[1].Trim()), vAlias, EscapeSqlLiteral(lExInfo[2]));
                            }
                        }
                    }
                }

                // Drops the last two characters, the trailing "OR". For example, two qualifying
                // entries give " ( ( … ) ) OR ( ( … ) ) OR", which becomes " ( ( … ) ) OR ( ( … )
                // ) " with a trailing space.
                if (vQueryString.Length > 0)
                    vQueryString = vQueryString.Substring(0, vQueryString.Length - 2);
            }

            return vQueryString;
        }
        #endregion BreakUps

        /// <summary>
        /// Throws ArgumentException when the fragment contains any character the platform forbids
        /// in file names. Null or empty fragments pass, so optional parameters left at their
        /// default are accepted.
        /// </summary>
        private static void ValidateFileNamePart(string vPart)
        {
            if (!string.IsNullOrEmpty(vPart) && vPart.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Invalid file name");
        }

        /// <summary>
        /// This method is used for getting illiquid scrips for client
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getIlliquidScrip(string tcStartdate, string tcEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string tcDefaultFileName = "", string FileExt = "")
        {
            // Builds the illiquid scrip report for the date range and returns where it was
            // written. The result is "temp\" plus the file name, relative to the application
            // folder, when no default name is given, otherwise the full path under the download
            // folder. Data is requested with the code "I", which is also set as the report's
            // exchange parameter.
            try
            {
                // Both name parts are checked before use because they become part of the output
                // file path.
                ValidateFileNamePart(tcDefaultFileName);
                ValidateFileNamePart(FileExt);
                // The text must match two-digit day, three-letter English month abbreviation and
                // four-digit year exactly; anything else throws FormatException and reaches the
                // catch block.
                DateTime ldTempStartdate = DateTime.ParseExact(tcStartdate, "dd-MMM-yyyy", new CultureInfo("en-US"));
                DateTime ldTempEnddate = DateTime.ParseExact(tcEnddate, "dd-MMM-yyyy", new CultureInfo("en-US"));
                // Here the credentials are URL-decoded and the data string decrypted before
                // BuildModUser. getStockAcrossCategories passes them as received.
                string lcUserName = HttpUtility.UrlDecode(p_UserName);
                string lcPassword = HttpUtility.UrlDecode(p_Password);
                string lcTempDataString = GetDecryptStringWeb(p_DataString);
                // Must run before any business-layer object is created, since each one is
                // constructed with this field.
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(lcUserName, lcPassword, lcTempDataString, p_FirmNumber, p_FinancialYear, lcBranchId);
                // Get Illiqid Scrip Data
                DataTable ldtSource = new bllTransactionBook(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getIllquidScripAPI(ldTempStartdate, ldTempEnddate, "I");
                // An empty result is treated as an error, so the caller gets an exception rather
                // than an empty report.
                if (ldtSource == null || ldtSource.Rows.Count == 0)
                    throw new Exception("No orders available for the criteria provided");

                ldtSource.TableName = "SpanMarginReport";

                // The new GUID in the name keeps concurrent calls from writing to the same XML
                // file.
                string lcTempReportFileName = string.Format("SpanMarginReport" + Guid.NewGuid().ToString());
                // The XML folder is the download path with its "\Temp\" segment replaced by
                // "\TempXml\". A path without that segment is used unchanged.
                string lcXmlFilePath = string.Format(@"{0}\", bllBase.getDownloadPath("").Replace(@"\Temp\", @"\TempXml\"));
                // WriteSchema stores the column types along with the rows. Only the file name, not
                // this folder, is passed to the report below.
                ldtSource.WriteXml(lcXmlFilePath + @"\" + lcTempReportFileName + ".xml", XmlWriteMode.WriteSchema);

                // Company name and address lines come from the first matching row. With no row,
                // the user object keeps whatever values it already had.
                DataTable ldtCoDetails = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("SELECT CONTR_NAME,CONTR_ADD1,CONTR_ADDRESS2 FROM CONTR_INFO WITH (NOLOCK) WHERE CONTR_CATEG = '" + EscapeSqlLiteral(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "'");

                if (ldtCoDetails != null && ldtCoDetails.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = ldtCoDetails.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = ldtCoDetails.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = ldtCoDetails.Rows[0][2].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.lcLicVal = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                }

                string lcFileName = string.Empty;
                // Loads the firm's logo for the financial year as the stream the report
                // constructor takes.
                MemoryStream lDataMemoryStream = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcFileName);

                // The temporary name joins the generated part from getFileName with FileExt. An
                // empty FileExt leaves a name ending in a dot, and the export below then writes
                // PDF.
                string lcTempLogofile = "SpanMarginReport" + BLL.bllBase.getFileName() + "." + FileExt;

                string lcLogoPath = string.Format(@"{0}temp\{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcTempLogofile);

                // A supplied default name replaces the temporary path with one in the download
                // folder.
                if (!(string.IsNullOrWhiteSpace(tcDefaultFileName)))
                    lcLogoPath = bllBase.getDownloadPath("") + tcDefaultFileName + "." + FileExt;

                SpanMarginClientRpt lRpt = new SpanMarginClientRpt(lDataMemoryStream, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                lRpt.Parameters["strFullFilePath"].Value = lcTempReportFileName + ".xml";
                lRpt.Parameters["paFromDate"].Value = ldTempStartdate.ToString("dd-MMM-yyyy");
                lRpt.Parameters["paToDate"].Value = ldTempEnddate.ToString("dd-MMM-yyyy");
                lRpt.Parameters["paExchange"].Value = "I";

                // Removes any existing file at the target before the export writes it.
                if (File.Exists(lcLogoPath))
                    File.Delete(lcLogoPath);

                // The check is case-insensitive through ToUpper, and anything other than "XLS"
                // exports PDF. A null FileExt throws here.
                if (FileExt.ToUpper() == "XLS")
                    lRpt.ExportToXls(lcLogoPath);
                else
                    lRpt.ExportToPdf(lcLogoPath);
                return string.IsNullOrWhiteSpace(tcDefaultFileName) ? "temp\\" + lcTempLogofile : lcLogoPath;
            }
            catch (Exception ex)
            {
                // Logs the message and stack trace, then rethrows so the caller still sees the
                // failure.
                XmlFileWriter.FileWrite("SpanMarginReport", ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// This method is used for getting the Stock Across Categories report for DrariTec
        /// </summary>
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getStockAcrossCategories(string tcClientCode, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string tcDefaultFileName = "", string FileExt = "")
        {
            // Builds the stock-across-categories report for one client code and returns the full
            // path of the written file. That path always ends in ".pdf", whatever FileExt is.
            try
            {
                // Only the default name is checked; in this method FileExt is used only in the
                // format comparison, not in the path.
                ValidateFileNamePart(tcDefaultFileName);
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear, lcBranchId);

                DataTable ldtSource = new bllBeneficiaryPOAStock(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getStockAcrossCategoriesAPI(tdStartdate, tdEnddate, tcClientCode);

                if (ldtSource == null || ldtSource.Rows.Count == 0)
                    throw new Exception("No Scrip details for the criteria provided");

                // When this query returns a row, tdStartdate is replaced by the row's first column
                // converted to DateTime, and that value becomes the entity's StartDate below. A
                // value that does not convert throws and reaches the catch block.
                DataTable ldtStartDate = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("SELECT CONTR_NAME,CONTR_ADD1,CONTR_ADDRESS2 FROM CONTR_INFO WITH (NOLOCK) WHERE CONTR_CATEG = '" + EscapeSqlLiteral(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "'");
                if (ldtStartDate != null && ldtStartDate.Rows.Count > 0)
                    tdStartdate = Convert.ToDateTime(ldtStartDate.Rows[0][0]);

                ldtSource.TableName = "SpanMarginReport";

                string lcTempReportFileName = string.Format("SpanMarginReport" + Guid.NewGuid().ToString());
                // Unlike getIlliquidScrip, the XML here goes straight into the download path, not
                // a TempXml folder.
                string lcXmlFilePath = string.Format(@"{0}\", bllBase.getDownloadPath(""));
                ldtSource.WriteXml(lcXmlFilePath + @"\" + lcTempReportFileName + ".xml", XmlWriteMode.WriteSchema);

                DataTable ldtCoDetails = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2).LD_DataTable("SELECT CONTR_NAME,CONTR_ADD1,CONTR_ADDRESS2 FROM CONTR_INFO WITH (NOLOCK) WHERE CONTR_CATEG = '" + EscapeSqlLiteral(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber) + "'");

                if (ldtCoDetails != null && ldtCoDetails.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = ldtCoDetails.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = ldtCoDetails.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = ldtCoDetails.Rows[0][2].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.lcLicVal = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber;
                }

                // Builds the selection entity that the report receives in serialized form. The
                // client code fills the start, end, from and to client fields. tdEnddate fills the
                // end, illiquid, market rate and POA dates.
                BeneficiaryPOAStockEntity lStockEntity = new BeneficiaryPOAStockEntity();
                lStockEntity.AlphabeticalSelect = 0;
                lStockEntity.CompanySelected = "";
                lStockEntity.DematString = "";
                lStockEntity.DPCode = "";
                lStockEntity.DPID = "";
                lStockEntity.EndCode = "";
                lStockEntity.EndDate = tdEnddate;
                lStockEntity.EntireClients = 0;
                lStockEntity.EntireCompanies = 1;
                lStockEntity.EntireDate = 0;
                lStockEntity.EntireDP = 1;
                lStockEntity.EntireExchange = 1;
                lStockEntity.ExchangeName = "";
                lStockEntity.FromClient = tcClientCode;
                lStockEntity.IlliquidCriteria = 0;
                lStockEntity.IlliquidDate = tdEnddate;
                lStockEntity.LASClients = 0;
                lStockEntity.LASValuations = 0;
                lStockEntity.MarketRateDate = tdEnddate;
                lStockEntity.OrderBy = "ORDER_BY";
                lStockEntity.OrderData = 1;
                lStockEntity.PerPOAString = "";
                lStockEntity.POADate = tdEnddate;
                lStockEntity.POAString = "";
                lStockEntity.ProductCode = "";
                lStockEntity.ProductName = 0;
                lStockEntity.ProductSelected = 1;
                lStockEntity.Range = 0;
                lStockEntity.SendOptionTo = "SEND_OPTION";
                lStockEntity.StartCode = tcClientCode;
                lStockEntity.StartDate = tdStartdate;
                lStockEntity.tcEndscripcode = "";
                lStockEntity.tcStartscripcode = "";
                lStockEntity.tnEntirescrips = 1;
                lStockEntity.tnSebimtfclients = 0;
                lStockEntity.ToClient = tcClientCode;
                lStockEntity.UDS = 0;

                string lcFileName = string.Empty;
                MemoryStream lDataMemoryStream = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref lcFileName);

                // The extension is fixed to ".pdf" even when FileExt selects XLS export.
                string lcTempLogofile = "SpanMarginReport" + BLL.bllBase.getFileName() + ".pdf";

                string lcLogoPath = string.Format(@"{0}temp\{1}", System.AppDomain.CurrentDomain.BaseDirectory, lcTempLogofile);

                if (!(string.IsNullOrWhiteSpace(tcDefaultFileName)))
                    lcLogoPath = bllBase.getDownloadPath("") + tcDefaultFileName + ".pdf";

                BeneficiaryPOAStocksReport ldRpt = new BeneficiaryPOAStocksReport(lDataMemoryStream, c4d0ff5ecbfc7bbf79a3dea8615a014f2);

                // Header parameters come from the company details loaded above, so with no
                // CONTR_INFO row they carry the user object's earlier values.
                ldRpt.Parameters["paAddress"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
                ldRpt.Parameters["paAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;
                ldRpt.Parameters["paTitle"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                ldRpt.Parameters["paFinancialYear"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear;
                ldRpt.Parameters["paReportId"].Value = 402;

                // The entity is passed as a Base64 string of its serialized bytes.
                byte[] lSerializedEntity = Serialization.Server.Serialize(lStockEntity);
                ldRpt.Parameters["paEntity"].Value = Convert.ToBase64String(lSerializedEntity);
                // As in getIlliquidScrip, only the XML file name, not its folder, is passed.
                ldRpt.Parameters["xmlData"].Value = lcTempReportFileName + ".xml";

                // The report is first exported as PDF. That file is then deleted and the report
                // exported again in the format FileExt selects, so the file left at lcLogoPath
                // comes from the second export.
                ldRpt.ExportToPdf(lcLogoPath);

                if (File.Exists(lcLogoPath))
                    File.Delete(lcLogoPath);

                // Same case-insensitive check as in getIlliquidScrip. A null FileExt throws here,
                // after the first PDF has been written and deleted.
                if (FileExt.ToUpper() == "XLS")
                    ldRpt.ExportToXls(lcLogoPath);
                else
                    ldRpt.ExportToPdf(lcLogoPath);
                return lcLogoPath;
            }
            catch (Exception ex)
            {
                // Logs under the same name as getIlliquidScrip, so entries from both methods share
                // one log key.
                XmlFileWriter.FileWrite("SpanMarginReport", ex.Message + "\n" + ex.StackTrace);
                throw ex;
            }
        }
    }
}
