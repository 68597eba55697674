/*
 * Two JSON web-GET endpoints turn URL-encoded credentials, encrypted client codes and dd/MM/yyyy
 * date text into a report file by way of MyService, and answer with text that starts with "~".
 * Each builds the shared mod_User field with BuildModUser first, because the payment check, the
 * SQL lookups and MyService all read it afterwards. getGlobalReport may get several paths joined
 * by "~" back from MyService and keeps only those that exist on disk, as bare file names.
 * getUltimateDeliveryPDFFile first resolves the client's name and address, unless the menu name
 * names the ultimate-delivery option, writes an option history entry, and returns one file name.
 * Errors are caught and returned as text behind the same "~" prefix.
 */
using System;
using System.Web;
using System.IO;
using Model;
using System.Data;
using System.Globalization;
using System.Web.Script.Serialization;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;


namespace SolvoRa.Report.ReportService
{
    public partial class LDMobClientService : ILDMobClientService
    {
        #region Public Methods..
      
        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getGlobalReport(string tcExchangeCode, string tcBooktypeCode, int tnStartsettlement, int tnEndsettlement, string tcProduct, string tcClientcode, string tcStartdate, string tcEnddate, string OptionType, bool IncludeCharges, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, string lcBranchId, string tcFOStartdate, string tcFOEnddate, bool tlGlobal, string FileExt, string tcCashmarketdate = "", string tcFoMarketdate = "", bool tlPickUpLTP = true, string tcScripFilter = "", int nAccessFrom = 12, int tnConsolidateTrades = 0, int lnShowPendingTrades = 0, string lcProductFilter = "", int tnStrikeprice = 0, string tcOptiontype = "", string tcSortorder = "", int tnAscdesc = 0, string tcFirmFilter = "", int tnOnlySummary = 0)
        {
            #region Variables...
            // A bare "~" is what the caller gets when no file name could be added below.
            String lcReturnString = "~";
            string tcClientCodes = string.Empty;
            #endregion
            try
            {
                // Each date is now unless its text is given; given text must match dd/MM/yyyy
                // exactly, or ParseExact throws and the catch returns the message.
                DateTime loCashMktDate = DateTime.Now;
                DateTime loFoMktDate = DateTime.Now;
                DateTime loStartDate = DateTime.Now;
                DateTime loEndDate = DateTime.Now;
                DateTime loFOStartDate = DateTime.Now;
                DateTime loFOEndDate = DateTime.Now;




                // Client codes arrive encrypted; the decrypted text feeds both the payment check
                // and the report call.
                tcClientCodes = CommonDecrypt(tcClientcode);

                if (!(String.IsNullOrWhiteSpace(tcStartdate)))
                    loStartDate = DateTime.ParseExact(tcStartdate, "dd/MM/yyyy", new CultureInfo("en-IN"));

                if (!(String.IsNullOrWhiteSpace(tcEnddate)))
                    loEndDate = DateTime.ParseExact(tcEnddate, "dd/MM/yyyy", new CultureInfo("en-IN"));

                if (!(String.IsNullOrWhiteSpace(tcFOStartdate)))
                    loFOStartDate = DateTime.ParseExact(tcFOStartdate, "dd/MM/yyyy", new CultureInfo("en-IN"));

                if (!(String.IsNullOrWhiteSpace(tcFOEnddate)))
                    loFOEndDate = DateTime.ParseExact(tcFOEnddate, "dd/MM/yyyy", new CultureInfo("en-IN"));
                
                if (!(String.IsNullOrWhiteSpace(tcCashmarketdate)))
                    loCashMktDate = DateTime.ParseExact(tcCashmarketdate, "dd/MM/yyyy", new CultureInfo("en-IN"));

                if (!(String.IsNullOrWhiteSpace(tcFoMarketdate)))
                    loFoMktDate = DateTime.ParseExact(tcFoMarketdate, "dd/MM/yyyy", new CultureInfo("en-IN"));


                string lcUserName = HttpUtility.UrlDecode(p_UserName);
                string lcPassword = HttpUtility.UrlDecode(p_Password);
                string ld_Data = CommonDecrypt(p_DataString);

                // The firm number is cut to at most ten characters, e.g. "ABCDEFGHIJKL" gives
                // "ABCDEFGHIJ"; getNeedPayment and MyService still get the full value.
                mod_User = this.BuildModUser(lcUserName, lcPassword, ld_Data, p_FirmNumber.Substring(0, Math.Min(10, p_FirmNumber.Length)), p_FinancialYear, lcBranchId);

                bool tlNeedPayment = this.getNeedPayment(mod_User, nAccessFrom.ToString(), p_FirmNumber, tcClientCodes);
               
                // Quotes in the firm code are doubled so they stay inside the SQL literal; only
                // the first matching row is read, and with no row the user keeps the company
                // values BuildModUser set.
                System.Data.DataTable tcCompanyDetails = new BLL.bllLDClassLibrary(mod_User).LD_DataTable("Select  CompanyName, Address1, Address2 from a_Clientmaster Where Companycode ='" + p_FirmNumber.Substring(0, Math.Min(10, p_FirmNumber.Length)).Replace("'", "''") + "' and TradingFlag = 1");
                if(tcCompanyDetails != null && tcCompanyDetails.Rows.Count > 0)
                {
                   this.mod_User.CompanyName = Convert.ToString(tcCompanyDetails.Rows[0][0]);
                   this.mod_User.CompanyAddress1 = Convert.ToString(tcCompanyDetails.Rows[0][1]);
                   this.mod_User.CompanyAddress2 = Convert.ToString(tcCompanyDetails.Rows[0][2]);
                }

                MyService we = new MyService(this.mod_User);
                // An empty FileExt leaves MyService's own extension in place.
                if (!String.IsNullOrWhiteSpace(FileExt))
                    we.FileExt = FileExt.ToUpper();
               
                string lcReturnFilePath = we.getGlobalReport(tcExchangeCode, tcBooktypeCode, tnStartsettlement, tnEndsettlement, tcClientCodes, loStartDate, loEndDate, loFOStartDate, loFOEndDate, OptionType, IncludeCharges, tlGlobal, mod_User.UserName, mod_User.Password, ld_Data, p_FirmNumber, p_FinancialYear, tcScripFilter, tnStrikeprice, tcOptiontype, tcSortorder, tnAscdesc, loCashMktDate, loFoMktDate, tlPickUpLTP, tnConsolidateTrades, lnShowPendingTrades, lcProductFilter, tcFirmFilter, tnOnlySummary, nAccessFrom);
              
                // A "~" in the result means several paths joined by "~"; leading or trailing
                // separators give empty parts, which the checks below skip.
                if (lcReturnFilePath.Contains("~"))
                {
                    string[] _lstFilePaths = lcReturnFilePath.Split(new string[] { "~" }, StringSplitOptions.None);
                    if (_lstFilePaths != null && _lstFilePaths.Length > 0)
                    {
                        string lcFilePath = "~";
                        foreach (string item in _lstFilePaths)
                        {
                            // A part with a backslash is checked as a full path, any other part
                            // inside the download folder; either way only its file name is kept.
                            if (item.Contains("\\") && !String.IsNullOrWhiteSpace(item) && File.Exists(item))
                                lcFilePath = lcFilePath + Path.GetFileName(item) + "~";
                            else if (!String.IsNullOrWhiteSpace(item) && File.Exists(BLL.bllBase.getDownloadPath("", false) + item))
                                lcFilePath = lcFilePath + Path.GetFileName(item) + "~";
                            
                        }
                        // lcFilePath always starts and ends with "~", so length above 3 means a
                        // name of at least two characters was added; "~ab~" becomes "~ab" once the
                        // trailing "~" is cut.
                        if (lcFilePath.Length > 3)
                            lcReturnString = lcFilePath.Substring(0, lcFilePath.Length - 1);
                    }


                }
                else
                {
                    // A single path is returned as its file name only when the file exists.
                    if (!String.IsNullOrWhiteSpace(lcReturnFilePath) && File.Exists(lcReturnFilePath))
                        lcReturnString = "~" + Path.GetFileName(lcReturnFilePath);

                    // For BASE64 the whole value MyService returned follows the "~", replacing any
                    // file name set above.
                    if (OptionType == "BASE64")
                        lcReturnString = "~" + lcReturnFilePath;
                }


            }
            catch (System.Exception ex)
            {
                // The error text carries the same "~" prefix as a success, followed by the message
                // and stack trace.
                return "~" + ex.Message + Environment.NewLine + ex.StackTrace;
            }
            return lcReturnString;
        }

        [WebGet(ResponseFormat = WebMessageFormat.Json)]
        public string getUltimateDeliveryPDFFile(string tcPOA,string ClientCode, string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, string lcBranchId, string FileExt="",int nAccessFrom=12, String lcMenuname = "")
        {
            #region Variables...
            string lcReturnString = "~";
            string tcClientCodes = string.Empty;
            #endregion
            try
            {
                string lcReturnFilePath = string.Empty;
                string tcClientName = string.Empty;
                string tcAddress1 = string.Empty;
                string tcAddress2 = string.Empty;
                DateTime loStartDate = DateTime.Now;
               
                // tcPOA is date text in dd/MM/yyyy; when empty the report date is now.
                if (!String.IsNullOrWhiteSpace(tcPOA))
                    loStartDate = DateTime.ParseExact(tcPOA,"dd/MM/yyyy",new CultureInfo("en-IN"));
               
                string lcUserName = HttpUtility.UrlDecode(p_UserName);
                string lcPassword = HttpUtility.UrlDecode(p_Password);
                string ld_Data = CommonDecrypt(p_DataString);
                tcClientCodes = CommonDecrypt(ClientCode);
                // Unlike getGlobalReport, the firm number goes to BuildModUser uncut.
                mod_User = this.BuildModUser(lcUserName, lcPassword, ld_Data, ld_FirmNumber, p_FinancialYear, lcBranchId);

                bool tlNeedPayment = this.getNeedPayment(mod_User, nAccessFrom.ToString(), ld_FirmNumber, tcClientCodes);

              	
                // Outside the ultimate-delivery option the client must exist in
                // vw_POA_Ultimatedelivery: the input matches AliasName when an alias is set,
                // otherwise ClientCode, and the first row's ClientCode replaces the input, so an
                // alias becomes the real code.
                if (!lcMenuname.ToUpper().Contains(BLL.Options.OptionUDPDF.OPTION_NAME))
                {
                    string lcFirmFilter = (mod_User.FirmNumber ?? string.Empty).Replace("'", "''");
                    string lcClientFilter = (tcClientCodes ?? string.Empty).Replace("'", "''");
                    System.Data.DataTable tcDetails = new BLL.bllLDClassLibrary(mod_User).LD_DataTable("Select ClientCode, ClientName, Address1, Address2, Address3,Memberfilter,TradingCode from  vw_POA_Ultimatedelivery Where FirmNumber = '" + lcFirmFilter + "' AND ((AliasName IS NOT NULL AND AliasName <> '' AND AliasName ='" + lcClientFilter + "') OR (ISNULL(AliasName, '') = '' AND ClientCode ='" + lcClientFilter + "'))");
                    // A missing client ends in the catch below, which returns "~Client Code not
                    // found".
                    if (tcDetails == null || tcDetails.Rows.Count == 0) throw new Exception("Client Code not found");
                    tcClientName = Convert.ToString(tcDetails.Rows[0][1]);
                    tcAddress1 = Convert.ToString(tcDetails.Rows[0][2]);
                    tcAddress2 = Convert.ToString(tcDetails.Rows[0][3]);
                    tcClientCodes = Convert.ToString(tcDetails.Rows[0][0]);
                }


                // The history entry searches by the resolved client code, or by the option name
                // when the menu names that option.
                string tcSearchText = !lcMenuname.ToUpper().Contains(BLL.Options.OptionUDPDF.OPTION_NAME) ? tcClientCodes : BLL.Options.OptionUDPDF.OPTION_NAME;
                string tcPageName = "WebFrmMobilePOA";
                int tnActionCode = 1007;
                // For access source 5 the client code is set on the user before the history entry
                // and the report use it.
                if (nAccessFrom == 5) mod_User.ClientCode = tcClientCodes;
                


                new BLL.bllLDClassLibrary(mod_User).OptionHistory(tcPageName, tcSearchText, tnActionCode, "OPTIONS", "", "", 0, true, nAccessFrom);

                
                MyService we = new MyService(this.mod_User);
                // The generated path comes back through the out parameter, not as a return value.
                we.getUltimateDeliveryPDFFile(loStartDate, tcClientCodes, tcClientName, tcAddress1, tcAddress2, mod_User.UserName, mod_User.Password, ld_Data, ld_FirmNumber, p_FinancialYear, out lcReturnFilePath, FileExt);

              
                // The caller gets only the file name, and only when that file exists.
                if (!String.IsNullOrWhiteSpace(lcReturnFilePath) && File.Exists(lcReturnFilePath))
                    lcReturnString = "~" + Path.GetFileName(lcReturnFilePath);

               

            }
            catch (System.Exception ex)
            {
                // This method logs the error and returns just its message, without the stack trace
                // getGlobalReport sends back.
                BLL.bllBase.WriteLog("LDMobClientService.cs", ex.Message + Environment.NewLine + ex.StackTrace, "ReportService", true, true);
                return "~" + ex.Message;
            }
            return lcReturnString;
        }
        #endregion
    }
}
