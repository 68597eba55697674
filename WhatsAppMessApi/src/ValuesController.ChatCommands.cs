/*
 * Answers one incoming WhatsApp chat message per request, reading the sender's number and text and
 * returning a reply object with message-out, delay, media-url and application. Settings come from
 * AppSettings on every call. When no fixed client code is configured, the sender's number is first
 * resolved to a client code, and that lookup can yield several codes that a suffix such as BAL_2
 * picks between. The first word of the message picks a switch branch; each branch builds reply
 * text, and some also fetch data, export a PDF report into the application folder and put its
 * download link in the text. Initconnection is run on LDClassLib before the calls that pass
 * LDClassLib. Trace lines go to LogDetails.txt when WriteError is Y, and any exception that
 * escapes becomes a 400 response.
 */
extern alias SolvoRaReport;
using BusinessLogicLayer;
using AldeRia;
using MelraTec;
using SolvoRaReport::SolvoRa.Report.ReportService;
using Velmera;
using sydaRio.Class.Utility;
using Model;
using Model.MainReports;
using Model.Settings;
using Model.User;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Data;
using System.Configuration;
using System.Net.Mail;
using System.Web.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Globalization;
using DevExpress.XtraReports.UI;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;

namespace WhatsAppMessApi
{
    public partial class ValuesController : ApiController
    {
        /// <summary>
        /// Accepts both GET and POST. All inputs are read through HttpContext.Current.Request[key],
        /// which searches the query string, form fields, cookies and server variables in turn, so
        /// the caller may send the fields either way. Except for the 400 results, every reply is a
        /// four-key dictionary built at a return point, and validation failures in LEDGER and CON
        /// return early in that same shape.
        /// </summary>
        [System.Web.Http.AcceptVerbs("POST", "GET")]
        public IHttpActionResult Get()
        {
            // When the setting is anything other than exactly "Y", including missing (null), the
            // guarded trace writes are skipped; the catch at the end of the method logs no matter
            // what this is.
            string lcwriteError = ConfigurationManager.AppSettings["WriteError"];
            // A relative name joined to AppDomain.CurrentDomain.BaseDirectory in every write, so
            // the log sits beside the deployed application and grows by appending.
            string logFileName = "LogDetails.txt";

            if (lcwriteError == "Y")
            {
                // The timestamp format gives day, three-letter month and four-digit year with no
                // separator before the hour, then hours:minutes:seconds.
                System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "Enter Checking New  " + DateTime.Now.ToString("ddMMMyyyyHH:mm:ss") + "\r\n");
            }
            try
            {
                // These settings are read again on every request, so config changes apply without
                // code changes; a missing key yields null rather than an exception.
                string lcDBName = ConfigurationManager.AppSettings["DBName"];
                string lcUserName = ConfigurationManager.AppSettings["gcUserName"];
                string lcUserPass = ConfigurationManager.AppSettings["gcUserPass"];
                string lcFinYear = ConfigurationManager.AppSettings["gcFinYear"];
                string lcFirmNumber = ConfigurationManager.AppSettings["gcFirmNumber"];
                string lcFileUrl = ConfigurationManager.AppSettings["gcFileUrl"];
                // A non-blank gcClientCode pins every request to that code and skips the
                // mobile-number lookup below, so lcCodeList and lcErrorDetails stay empty for the
                // whole request.
                string lcClientCode = ConfigurationManager.AppSettings["gcClientCode"];
                // Returned unchanged in the delay field of every reply.
                string Lcdelay = ConfigurationManager.AppSettings["delay"];
                // Returned as the application field of the reply; the incoming application value
                // is not echoed.
                string applicationout = ConfigurationManager.AppSettings["applicationout"];
                string NSDLDBName = ConfigurationManager.AppSettings["NSDLDBName"];
                string SELVOTECUser = ConfigurationManager.AppSettings["SELVOTECUser"];
                string SELVOTECPass = ConfigurationManager.AppSettings["SELVOTECPass"];
                string SELVOTECFinyear = ConfigurationManager.AppSettings["SELVOTECFinyear"];
                // Header, Header1, Footer and Footer1 only shape the greeting and help texts;
                // OptionFooter is appended after each command's result.
                string lcHeader = ConfigurationManager.AppSettings["Header"];
                string lcHeader1 = ConfigurationManager.AppSettings["Header1"];
                string lcFooter = ConfigurationManager.AppSettings["Footer"];
                string lcFooter1 = ConfigurationManager.AppSettings["Footer1"];
                string lcOptionFooter = ConfigurationManager.AppSettings["OptionFooter"];
                // Reply text used when the lookup result starts with "98"; a built-in sentence
                // replaces it when the setting is empty.
                string lcInvalidNo = ConfigurationManager.AppSettings["InvalidNo"];
                // These three credentials are passed to the market-rate, position and holding
                // queries, which do not use LDClassLib.
                string lcRkDataString = ConfigurationManager.AppSettings["LdRkDatastring"];
                string lcRkUserName = ConfigurationManager.AppSettings["LdRkUserName"];
                string lcRkUserPass = ConfigurationManager.AppSettings["LdRkUserPass"];
                // Reads the same gcFirmNumber key as lcFirmNumber, so both always hold the same
                // value; the Rk name marks the calls that take it.
                string lcFirmNumberRk = ConfigurationManager.AppSettings["gcFirmNumber"];
                string lcSebiRegistrationNo = ConfigurationManager.AppSettings["SebiRegistration"];
                // IsSelvotec and IsCdsl only decide whether the NSDLHOLDING and CDSLHOLDING lines
                // appear in the greeting; the matching switch branches run either way.
                string lcIsSelvotec = ConfigurationManager.AppSettings["IsSelvotec"];
                string lcIsCdsl = ConfigurationManager.AppSettings["IsCdsl"];

                // Stays empty unless the number maps to more than one client code; every "Another
                // Account" hint below is keyed on it being non-blank.
                string lcErrorDetails = string.Empty;
                // Filled by getClientCode as a comma-separated list of all codes for the number;
                // the _N suffix indexes into this list.
                string lcCodeList = string.Empty;

                if (lcwriteError == "Y")
                {
                    System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "Passed Web.con reading" + DateTime.Now.ToString("ddMMMyyyyHH:mm:ss") + "\r\n");
                }

                if (lcwriteError == "Y")
                {
                    System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "Enter Checking New 123456  " + DateTime.Now.ToString("ddMMMyyyyHH:mm:ss") + "\r\n");
                }
                // A missing number becomes "", which still runs the lookup below and then ends in
                // the "Mobile Number Not Provided" response.
                string lcMobileNumber = HttpContext.Current.Request["number"] ?? "";
                // The indexer already decodes query and form values, so this second decode turns
                // any remaining '+' into a space and any remaining %xx sequence into its
                // character.
                string lcMessage = HttpUtility.UrlDecode(HttpContext.Current.Request["message-in"]??"");
                // Defaults when the field is absent: application "1", type "0", unique-id "0";
                // type and unique-id are used only in the trace line below.
                string Lcapplication = HttpContext.Current.Request["application"] ?? "1";
                string Lctype = HttpContext.Current.Request["type"] ?? "0";
                string Lcuniqueid = HttpContext.Current.Request["unique-id"] ?? "0";

                // Requests from this one fixed number take the TestClient setting as their client
                // code; if that setting is non-blank the lookup branch below is skipped.
                if (lcMobileNumber == "919000000001")
                {
                    lcClientCode = ConfigurationManager.AppSettings["TestClient"];
                }

                if (lcwriteError == "Y")
                {
                    System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "Passed Checking NO " + lcMobileNumber +"\r\n" + lcMessage + "\r\n" + Lcapplication + "\r\n" + Lctype + "\r\n" + Lcuniqueid + "\r\n");
                }

                // Both library objects are created once per request and passed into the lookup,
                // status, balance and contract calls so they share the connection set up by
                // Initconnection.
                Velmera.ldclasslibrary LDClassLib = new Velmera.ldclasslibrary();
                AldeRia.ldclasslibrary LdClassLibAddon = new AldeRia.ldclasslibrary();
                // The local variable has the same name as the MelraTec namespace; from here on,
                // MelraTec.x inside this method refers to this instance, not the namespace.
                MelraTec.WhatsAppApi MelraTec = new MelraTec.WhatsAppApi();
                // Used only to build the trace text; the HTTP response is built from a dictionary
                // instead.
                string LcResult = string.Empty;
                string lcMessageOut = string.Empty;
                if (lcwriteError == "Y")
                {
                    System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " Client Code : "+ lcClientCode +"\r\n");
                }
                // Runs only when no client code is configured or injected for the test number; it
                // turns the mobile number into a client code and may end the request early.
                if (string.IsNullOrWhiteSpace(lcClientCode))
                {
                    if (lcwriteError == "Y")
                    {
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " Enter IsNullOrWhiteSpace  " + lcClientCode + "\r\n");
                    }
                    // Must precede getClientCode because LDClassLib is handed to that call and is
                    // opened here with the main database settings.
                    Initconnection(lcDBName, lcFinYear, lcFirmNumber, lcUserName, lcUserPass, "", LDClassLib);
                    lcCodeList = string.Empty;
                    // Returns a status-prefixed code and, through ref, the full comma list of
                    // matching codes; lcCodeList is reset first so a stale list is never passed
                    // in.
                    lcClientCode = MelraTec.getClientCode(lcMobileNumber, lcFirmNumber, LDClassLib, LdClassLibAddon, "", ref lcCodeList);

                    lcErrorDetails = string.Empty;
                    // For firm FOR-000001 the multiple-code notice is never built, so no branch
                    // shows the "Another Account" hints for that firm.
                    if (lcFirmNumber != "FOR-000001")
                    {

                        // For a list "A1,B2,C3" the split has three parts, so the notice reads the
                        // heading, then "1 - A1", "2 - B2" and "3 - C3", each on its own line; a
                        // single code leaves lcErrorDetails empty.
                        if (lcCodeList.Split(',').Length > 1)
                        {
                            lcErrorDetails = "*You Have Number Registered in Multiple codes*" + System.Environment.NewLine;

                            for (int i = 0; i <= (lcCodeList.Split(',').Length - 1); i++)
                            {
                                lcErrorDetails = lcErrorDetails + (i + 1) + " - " + lcCodeList.Split(',')[i].ToString() + System.Environment.NewLine;
                            }
                        }
                    }

                    if (lcwriteError == "Y")
                    {
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "Client Code :  " + lcClientCode);
                    }
                    // A result must start with "99" to continue; any other two-character prefix
                    // ends the request here with an empty or invalid-number reply. Substring(0, 2)
                    // needs at least two characters in the result.
                    if (lcClientCode.Substring(0, 2) != "99")
                    {
                        lcMessageOut = string.Empty;
                        lcFileUrl = string.Empty;
                        // Quoted with single quotes for the trace file only; the returned object
                        // is the dictionary a few lines down.
                        LcResult = "{" + string.Format("'message-out': '{0}', 'delay': '{1}', 'media-url': '{2}', 'application': '{3}'", lcMessageOut, Lcdelay, lcFileUrl, applicationout) + "}";
                        if (lcwriteError == "Y")
                        {
                            System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, LcResult + "\r\n");
                        }
                        // Only prefix "98" gets the invalid-number text; every other non-"99"
                        // prefix returns an empty message-out with an empty media-url.
                        if (lcClientCode.Substring(0, 2) == "98")
                        {
                            if (string.IsNullOrEmpty(lcInvalidNo))
                            {
                                lcInvalidNo = "Mobile Number is Not Registered in Our DataBase";
                            }
                            lcMessageOut = lcInvalidNo;
                        }
                        // lcFileUrl was cleared above, so media-url is empty in this early reply.
                        var ldJson = new Dictionary<string, object> { { "message-out", lcMessageOut }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                        return Ok(ldJson);
                    }
                    // Drops the first three characters, the two-character status and the character
                    // after it, then trims; for a result "99-C100" the code becomes "C100".
                    lcClientCode = lcClientCode.Substring(3).Trim();
                }

                if (lcwriteError == "Y")
                {
                    System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " Mobile No  " + lcMobileNumber + "\r\n");
                }
                // An empty number skips all command handling and returns a 400 with a fixed text
                // rather than the reply object.
                if (!string.IsNullOrEmpty(lcMobileNumber))
                {
                    if (lcwriteError == "Y")
                    {
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "2 : " + DateTime.Now.ToString("ddMMMyyyyHH:mm:ss") + "\r\n");
                    }
                    // Collapses every run of whitespace, including tabs and line breaks, to one
                    // space so the split below gives one token per word; "ledger   x\ty" becomes
                    // "ledger x y".
                    string LcMesage = System.Text.RegularExpressions.Regex.Replace(lcMessage, @"\s+", " ");
                    // An empty message gives a single empty token, so lckey becomes "" and the
                    // default help branch answers.
                    string[] lcRequestArray = LcMesage.Trim().Split(' ');
                    string lcScripCode = string.Empty;
                    string lcName = string.Empty;
                    if (lcwriteError == "Y")
                    {
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " lcMessage New : " + lcMessage + "\r\n");
                    }
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // The command word is matched upper-cased, so "bal", "Bal" and "BAL" all
                    // select the same branch.
                    string lckey = lcRequestArray[0].ToUpper();
                    string lcIndex = string.Empty;

                    // A first word with an underscore is split into command and index: "BAL_2"
                    // gives lckey "BAL" and lcIndex "2"; anything after a second underscore is
                    // ignored.
                    if (lcRequestArray[0].ToUpper().Split('_').Length > 1)
                    {
                        lckey = lcRequestArray[0].ToUpper().Split('_')[0].ToString();
                        lcIndex = lcRequestArray[0].ToUpper().Split('_')[1].ToString();
                    }
                // switch sections share one scope, so locals declared in one case (ltcode,
                // ldJsonL) are reused by later cases; moving or deleting the declaring case breaks
                // the build.
                switch (lckey)
                {
                    // Greeting: a personalised hello, the keyword menu and, for multi-code
                    // numbers, the numbered code list.
                    case "HELLO":
                    case "HI":
                        try
                        {
                            // Access logging is wrapped in an empty catch in every branch so a
                            // failure to record usage never stops the reply.
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Introduction");
                        }
                        catch (Exception)
                        { }

                        lcMessageOut = string.Empty;
                        lcFileUrl = string.Empty;

                        System.Data.DataTable dtHO = new System.Data.DataTable();
                        // The greeting uses the first returned row only; with no rows the name
                        // part is left out and the text starts with just "Hello ".
                        dtHO = MelraTec.getClientDetails(lcClientCode, lcFirmNumber);

                        lcMessageOut += "Hello ";

                        // Firm ACM-000001 gets the name in bold and the code on its own line; all
                        // other firms get code, prefix, first and last name in one line.
                        if (lcFirmNumber != "ACM-000001")
                        {
                            if (dtHO.Rows.Count > 0)
                            {
                                lcMessageOut = lcMessageOut + dtHO.Rows[0]["oowncode"].ToString().Trim() + ' ' + dtHO.Rows[0]["Prefix"].ToString() + ' ' + dtHO.Rows[0]["Cfirstname"].ToString() + ' ' + dtHO.Rows[0]["cLastName"].ToString() + ' ';
                            }

                        }
                        else
                        {
                            if (dtHO.Rows.Count > 0)
                            {
                                // Each part is trimmed before joining with single spaces, so blank
                                // fields leave extra spaces that the Trim on the next line only
                                // removes at the ends.
                                string cClientName = dtHO.Rows[0]["Prefix"].ToString().Trim() + ' ' + dtHO.Rows[0]["Cfirstname"].ToString().Trim() + ' ' + dtHO.Rows[0]["cLastName"].ToString().Trim();
                                lcMessageOut = lcMessageOut + "*" + cClientName.Trim() + "*"  + System.Environment.NewLine + "Your client code is *" + dtHO.Rows[0]["oowncode"].ToString().Trim() + "*";
                            }
                        }
                        // Both greeting layouts end with " ," and a line break before the menu
                        // text.
                        lcMessageOut = lcMessageOut + " ," + System.Environment.NewLine;
                        // The "Welcome to" line and Header are left out for firm ACM-000001;
                        // Header1 below is shown for every firm when it is set.
                        if (lcFirmNumber != "ACM-000001") 
                        {
                            lcMessageOut = lcMessageOut + "Welcome to" + System.Environment.NewLine;
                            if (!string.IsNullOrWhiteSpace(lcHeader))
                            {
                                lcMessageOut = lcMessageOut + lcHeader + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            }
                        }
                        
                        if (!string.IsNullOrWhiteSpace(lcHeader1))
                        {
                            lcMessageOut = lcMessageOut + lcHeader1 + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                        }

                        lcMessageOut = lcMessageOut + "Type *BAL*          👉  Balance Enquiry" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *LEDGER DD/MM/YY DD/MM/YY*   👉  Financial Ledger for given date range" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *CON* DD/MM/YY   👉  Contract Note of given Date" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *STATUS*     👉  Account Status  " + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *HOLDING*   👉  POA+BEN holding details at the beginning of the day " + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *DERIPOSITION*   👉  Open derivative positions at the beginning of the day" + System.Environment.NewLine;
                        // Only firm NSB-000001 advertises the exchange-scrip rate command, though
                        // the rate keywords are handled for every firm.
                        if (lcFirmNumber == "NSB-000001")
                        {
                            lcMessageOut = lcMessageOut + "Type *EXCHANGE SCRIP*   👉  Current closing Rate" + System.Environment.NewLine;
                        }
                        lcMessageOut = lcMessageOut + "Type *FORM10DB*   👉  Form10 DB As on Date " + System.Environment.NewLine;
                        // Menu lines for the two depository holdings depend on their flags; the
                        // CDSL line is independent of the Selvotec one.
                        if (lcIsSelvotec == "Y")
                        {
                            lcMessageOut = lcMessageOut + "Type *NSDLHOLDING*   👉  NDSL Holding As on Date  " + System.Environment.NewLine;
                        }
                        if (lcIsCdsl == "Y")
                        {
                            lcMessageOut = lcMessageOut + "Type *CDSLHOLDING*   👉  CDSL Holding As on Date  " + System.Environment.NewLine;
                        }
                        // lcErrorDetails is only non-blank when lcCodeList has at least two
                        // entries, so index 1 below always exists; it names the second code as the
                        // example for the _2 suffix.
                        if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + "If you Want Details For Another Account Type Bal_,Ledger_ etc. With code Serial Number. For Eg. If you Want Balance For  ";
                            lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Bal_2 Or want Ledger type Ledger_2" + System.Environment.NewLine;
                        }
                        lcMessageOut = lcMessageOut + System.Environment.NewLine;

                        // Footer is added without a blank line before it, Footer1 with one.
                        if (!string.IsNullOrWhiteSpace(lcFooter))
                        {
                            lcMessageOut = lcMessageOut + lcFooter + System.Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(lcFooter1))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcFooter1 + System.Environment.NewLine;
                        }

                        break;

                    // Any of these exchange keywords followed by one scrip word fetches its market
                    // rate; the keyword itself is not passed to getRate, only the scrip.
                    case "ZALVITRO":
                    case "BSEC":
                    case "BSEF":
                    case "RALRILOR":
                    case "MCX":
                    case "MCXC":
                    case "NCDX":
                    case "NSE":
                    case "NSEC":
                    case "NSEF":
                    case "RALRATIX":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Scrip Market Rate");
                        }
                        catch (Exception)
                        { }
                        // Exactly two tokens are required, for example "NSE ABC"; one token or
                        // more than two gives " Invalid Parameters".
                        if (lcRequestArray.Length == 2)
                        {
                            lcMessageOut = "MARKETRATE";
                            dt = new System.Data.DataTable();
                            // The scrip is trimmed and upper-cased before the lookup, and the RK
                            // credentials are used instead of LDClassLib.
                            dt = MelraTec.getRate(lcClientCode, lcRequestArray[1].Trim().ToUpper(), lcRkUserName, lcRkUserPass, lcRkDataString);
                            // Clears the placeholder set two lines up so the rate or list text
                            // starts from empty.
                            lcMessageOut = string.Empty;
                            if (dt.Rows.Count > 0)
                            {
                                // getRate returns either a price row or a list of candidate
                                // scrips; the first column name tells them apart. This comparison
                                // is exact and case-sensitive, while the row lookups below by
                                // lower-case names still find the columns because DataRow name
                                // lookup falls back to case-insensitive matching.
                                if (dt.Columns[0].ColumnName == "NCLOSINGRATE")
                                {
                                    // Each price is shown with two decimals, so 1234.5 appears as
                                    // 1234.50.
                                    lcMessageOut = lcMessageOut + "Open Price    : " + String.Format("{0:0.00}", dt.Rows[0]["nopenprice"]) + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "Previos Close : " + String.Format("{0:0.00}", dt.Rows[0]["nprvcloseprice"]) + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "LTP           : " + String.Format("{0:0.00}", dt.Rows[0]["nclosingrate"]) + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "High Price    : " + String.Format("{0:0.00}", dt.Rows[0]["nhighprice"]) + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "Low Price     : " + String.Format("{0:0.00}", dt.Rows[0]["nlowprice"]) + System.Environment.NewLine;
                                }
                                else
                                {
                                    // When the word matched no single scrip, every returned row is
                                    // listed as code and name so the user can resend with one of
                                    // them.
                                    lcMessageOut = " Enter Valid Scip Code : " + System.Environment.NewLine;
                                    for (int i = 0; i <= dt.Rows.Count - 1; i++)
                                    {
                                        lcMessageOut = lcMessageOut + dt.Rows[i]["cScripCode"].ToString().Trim() + " : " + dt.Rows[i]["cScripName"].ToString().Trim() + System.Environment.NewLine;
                                    }
                                    lcMessageOut = lcMessageOut + "Etc...";
                                }
                            }
                            else
                            {
                                // An empty table means neither a rate nor any candidates exist for
                                // the word.
                                lcMessageOut = "No Details Found For Given Scrip";
                            }
                        }
                        else
                        {
                            // Both outcomes then get OptionFooter, and media-url is cleared at the
                            // end of the case whichever path ran.
                            lcFileUrl = "";
                            lcMessageOut = " Invalid Parameters";
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }

                        lcFileUrl = "";
                        break;

                    // Account status comes back from the library as ready-made text; this branch
                    // only adds the multi-code hint and footer.
                    case "STATUS":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Account Status");
                        }
                        catch (Exception)
                        { }
                        lcMessageOut = string.Empty;
                        lcFileUrl = string.Empty;
                        // Reopens LDClassLib with the main database settings before
                        // getAccountStatus uses it, also when the lookup branch already did so.
                        Initconnection(lcDBName, lcFinYear, lcFirmNumber, lcUserName, lcUserPass, "", LDClassLib);
                        lcScripCode = string.Empty;
                        lcName = string.Empty;
                        if (!string.IsNullOrWhiteSpace(lcIndex))
                        {
                            // lcIndex is 1-based: STATUS_2 selects element 1 of lcCodeList. A
                            // non-numeric index makes Convert.ToInt16 throw, and the outer catch
                            // returns a 400.
                            lcClientCode = lcCodeList.Split(',')[Convert.ToInt16(lcIndex) - 1].ToString();
                        }
                        // The returned string replaces lcMessageOut entirely; the hint and footer
                        // are appended after it.
                        lcMessageOut = MelraTec.getAccountStatus(lcClientCode, lcFirmNumber, LDClassLib, LdClassLibAddon);
                        if (lcFirmNumber != "FOR-000001")
                        {
                            if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + "If you Want Status For Another Account Type Status_ With code Serial Number. For Eg. If you Want Status For  ";
                                lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Status_2" + System.Environment.NewLine;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }
                        break;

                    // Balance for a date range, defaulting to the configured period and letting
                    // the user override the start and end with dd/MM/yy tokens.
                    case "BAL":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Balance");
                        }
                        catch (Exception)
                        { }
                        lcMessageOut = string.Empty;
                        lcFileUrl = string.Empty;
                        Initconnection(lcDBName, lcFinYear, lcFirmNumber, lcUserName, lcUserPass, "", LDClassLib);
                        lcScripCode = string.Empty;
                        lcName = string.Empty;
                        DateTime dtFromDate;
                        // The start date comes from gcOpDate when that setting is non-empty,
                        // otherwise from gcFinStartDate; both must be in dd/MM/yyyy or ParseExact
                        // throws into the outer catch.
                        if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["gcOpDate"]))
                        {
                            dtFromDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinStartDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        }
                        else
                        {
                            dtFromDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcOpDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        }

                        // The end date defaults to gcFinEndDate unless a third token is given.
                        DateTime dtToDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinEndDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        // User dates use a two-digit year; en-GB's calendar maps it to a
                        // four-digit year. "BAL dd/MM/yy" changes only the start; "BAL d1 d2"
                        // changes both. Unlike LEDGER there is no format check first, so a bad
                        // date throws into the outer catch.
                        if (lcRequestArray.Length > 1)
                            dtFromDate = DateTime.ParseExact(lcRequestArray[1], "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));

                        if (lcRequestArray.Length > 2)
                            dtToDate = DateTime.ParseExact(lcRequestArray[2], "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));

                        // The index suffix is applied after the dates are parsed, so BAL_2 with
                        // dates works the same as BAL with dates.
                        if (!string.IsNullOrWhiteSpace(lcIndex))
                        {
                            lcClientCode = lcCodeList.Split(',')[Convert.ToInt16(lcIndex) - 1].ToString();
                        }

                        // Both library objects go in so the balance is read through the connection
                        // opened just above.
                        lcMessageOut = MelraTec.getBalance(dtFromDate, dtToDate, lcClientCode, lcFirmNumber, LDClassLib, LdClassLibAddon);

                        if (lcFirmNumber != "FOR-000001")
                        {
                            if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + "If you Want Balance For Another Account Type Bal_ With code Serial Number. For Eg. If you Want Balance For  ";
                                lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Bal_2" + System.Environment.NewLine;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }
                        break;

                    // Builds a consolidated holding report through a separate login and
                    // business-logic layer, exports it as PDF and replies with the download link.
                    case "NSDLHOLDING":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "SELVOTEC Holding");
                        }
                        catch (Exception)
                        { }
                        DALDARA_Login DALDARA_Login = new DALDARA_Login();
                        string lcLoginMessage = string.Empty;
                        // A failed login ends the request with a 400 carrying the login message,
                        // not the usual reply object.
                        if (!DALDARA_Login.Login(SELVOTECUser, SELVOTECPass, NSDLDBName, "ASPClient", 2, ref lcLoginMessage))
                            return BadRequest(lcLoginMessage);

                        dt = new System.Data.DataTable();
                        // Company name and address for the report header are taken from row 0;
                        // this branch reads row 0 without checking the row count, so an empty
                        // result throws into the outer catch.
                        dt = MelraTec.getCompanyDetails(lcFirmNumberRk);
                        
                        HoldingReportParam o = new HoldingReportParam();

                        // Holdings are keyed by the DP client code derived from the trading client
                        // code and the configured DP id; the same code is both start and end of
                        // the range, so one client is reported.
                        string lcDPClientCode = getDPClientCode(lcClientCode, lcFirmNumberRk, ConfigurationManager.AppSettings["SELVOTECDpid"], LDClassLib);
                        o.FromClientCode = lcDPClientCode;
                        o.ToClientCode = lcDPClientCode;
                        // All four report dates are set to today in one chained assignment.
                        o.HoldingDate = o.FromDate = o.ClosingRateDate = o.ToDate = DateTime.Today;
                        o.IsClosingDate = true;
                        o.FinancialYear = SELVOTECFinyear;

                        // Assigned before GetClientwiseHolding so the holding call runs with the
                        // branch flag off.
                        CYLEDOR.Global.IsBranch = "N";

                        o.ReportType = ReportType.Consolidated;

                        o.ReportType1 = ReportType1.MainData;
                        // The password is sent Base64-encoded over its UTF-16LE bytes: "ab"
                        // becomes bytes 61 00 62 00 and then "YQBiAA==".
                        var bytes = System.Text.Encoding.Unicode.GetBytes(SELVOTECPass);
                        var encodedPassword = System.Convert.ToBase64String(bytes);

                        modUsers objUser = new modUsers() { LoginName = SELVOTECUser, Password = encodedPassword, DataString = NSDLDBName, FirmNumber = 2, FinancialYear = SELVOTECFinyear, FiredFrom = "ASPClient" };
                        objUser.IsDisableMask = false;
                        // bllHelper._User is assigned the same user object before bllHolding is
                        // built with it.
                        bllHelper._User = objUser;
                        // The result is a zipped payload, unpacked on the next line into a
                        // ListContainer.
                        var result = new BusinessLogicLayer.bllHolding(objUser).GetClientwiseHolding(o);
                        ListContainer _result = Serialization.Client.UnZipFile<ListContainer>(result);
                        // Source 0 of type string holds the notes file name for the report; source
                        // 0 of the modHoldingXReport list type holds the rows.
                        string LcNoteFileName = _result.GetSourceOfType<string>(0);
                        
                        RptSELVOTECHolding _LcReport = new RptSELVOTECHolding();
                        // Parameters are looked up by name, so each name must exist on
                        // RptSELVOTECHolding or the indexer fails.
                        _LcReport.Parameters["CompanyName"].Value = dt.Rows[0]["CFIRMNAME"].ToString();
                        _LcReport.Parameters["ClosingDate"].Value = DateTime.Today;
                        _LcReport.Parameters["HoldingDate"].Value = DateTime.Today;
                        _LcReport.Parameters["DPID"].Value = ConfigurationManager.AppSettings["SELVOTECDpid"];
                        _LcReport.Parameters["CompanyAddress1"].Value = dt.Rows[0]["CADDRESS1"].ToString().Trim() + ' ';
                        _LcReport.Parameters["CompanyAddress2"].Value = dt.Rows[0]["CADDRESS2"].ToString().Trim() + ' ';
                        _LcReport.Parameters["CompanyAddress3"].Value = dt.Rows[0]["CADDRESS3"].ToString().Trim() + ' ';
                        _LcReport.Parameters["NotesFileName"].Value = LcNoteFileName;
                        // The unzipped list becomes the report's data source, so its rows print
                        // under the header set above.
                        _LcReport.DataSource = _result.GetSourceOfType<List<modHoldingXReport>>(0);

                        // lcMessage is reused for the PDF file name; DateTime.Now.Ticks counts
                        // 100-nanosecond intervals, so each request gets its own name.
                        lcMessage = "SELVOTECHoldingFile" + DateTime.Now.Ticks.ToString() + ".pdf";
                        _LcReport.ExportToPdf(AppDomain.CurrentDomain.BaseDirectory + "Download\\" + lcMessage);

                        // lcFileUrl still holds the gcFileUrl base, so appending the bare file
                        // name forms the link that the message text shows.
                        lcFileUrl = lcFileUrl + lcMessage;
                        lcMessageOut = "*Click Below Link to Download SELVOTEC Holding File*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                        if (lcFirmNumber != "FOR-000001")
                        {
                            if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + "If you Want SELVOTEC Holding For Another Account Type SELVOTECHolding_ With code Serial Number. For Eg. If you Want SELVOTEC Holding For  ";
                                lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type SELVOTECHolding_2" + System.Environment.NewLine;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }
                        // Cleared so media-url is empty; the link reaches the user only inside
                        // message-out.
                        lcFileUrl = "";
                        break;
                    // Open derivative positions for the client, fetched by terminal code and
                    // exported as a PDF. The two-word label cannot match, since lckey is always a
                    // single word.
                    case "DERIPOSITION":
                    case "DERI POSITION":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Derivative Position");
                        }
                        catch (Exception)
                        { }
                        lcMessageOut = "DERIPOSITION";
                        dt = new System.Data.DataTable();
                        System.Data.DataTable dtP = new System.Data.DataTable();
                        if (!string.IsNullOrWhiteSpace(lcIndex))
                        {
                            // Applied before the client lookup so DERIPOSITION_2 reports positions
                            // for the second code in lcCodeList.
                            lcClientCode = lcCodeList.Split(',')[Convert.ToInt16(lcIndex) - 1].ToString();
                        }
                        // cTermCode from the first row is the key for getPosition; with no rows
                        // ltcode stays empty and is passed as-is.
                        dtP = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);
                        string ltcode = string.Empty;
                        if (dtP.Rows.Count > 0)
                        {
                            ltcode = dtP.Rows[0]["cTermCode"].ToString();
                        }

                        dt = MelraTec.getPosition(ltcode, lcRkUserName, lcRkUserPass, lcRkDataString);
                        // Adds a computed column that the DataTable evaluates per row from
                        // NNETQTY: -10 gives Sell, while 0 and 25 both give Buy.
                        dt.Columns.Add("CBUYSELL");
                        dt.Columns["CBUYSELL"].Expression = "IIf(NNETQTY < 0,'Sell','Buy')";

                        RptRkPosition P = new RptRkPosition();
                        P.DataSource = dt;
                        // The file name is set before the report labels are filled; the export
                        // below writes it under the DownLoad folder of the base directory.
                        lcMessage = "PositioneFile" + DateTime.Now.Ticks.ToString() + ".pdf";
                        dtP = new System.Data.DataTable();
                        // Client details are fetched a second time, this time to fill the code and
                        // name labels on the report.
                        dtP = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);
                        if (dtP.Rows.Count > 0)
                        {
                            P.ClientCode.Text = dtP.Rows[0]["oowncode"].ToString();
                            P.ClientName.Text = dtP.Rows[0]["fibsacct"].ToString();
                        }

                        dt = new System.Data.DataTable();
                        dt = MelraTec.getCompanyDetails(lcFirmNumberRk);
                        if (dt.Rows.Count > 0)
                        {
                            // Company header fields are filled only when a company row exists;
                            // otherwise the labels keep their designer text.
                            P.xrLabel8.Text = dt.Rows[0]["CFIRMNAME"].ToString();
                            P.CompAddress.Text = dt.Rows[0]["CADDRESS1"].ToString().Trim() + ' ' + dt.Rows[0]["CADDRESS2"].ToString().Trim() + ' ' + dt.Rows[0]["CADDRESS3"].ToString().Trim() + ' ';
                            P.CompOfficer.Text = dt.Rows[0]["CCOMPLIANCEOFFICER"].ToString();
                            P.CompTel.Text = dt.Rows[0]["CCOMPLIANCECONTACT"].ToString();
                            P.CompEmail.Text = dt.Rows[0]["CCOMPLIANCEEMAILID"].ToString();
                            P.CompCin.Text = dt.Rows[0]["CCINNUMBER"].ToString();
                        }

                        // The header carries the date the request is served, in dd/MM/yyyy.
                        P.LblHeader.Text = "Derivative Open Position " + DateTime.Now.ToString("dd/MM/yyyy");
                        P.LblSebiHeader.Text = lcSebiRegistrationNo;
                        // Every label must be set before this call, because the PDF is rendered
                        // here.
                        P.ExportToPdf(AppDomain.CurrentDomain.BaseDirectory.ToString() + "DownLoad\\" + lcMessage);
                        lcFileUrl = lcFileUrl + lcMessage;
                        lcMessageOut = "*Click Below Link to Download Position File*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                        if (lcFirmNumber != "FOR-000001")
                        {
                            if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + "If you Want Position For Another Account Type DERIPOSITION_ With code Serial Number. For Eg. If you Want Position For  ";
                            lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type DERIPOSITION_2" + System.Environment.NewLine;
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }
                        // As in the other report branches, the link stays only in the message
                        // text.
                        lcFileUrl = "";
                        break;

                    // POA plus beneficiary stock holding for the client, exported as a PDF.
                    case "HOLDING":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Holding Statement");
                        }
                        catch (Exception)
                        { }
                        lcMessageOut = "HOLDING";
                        dt = new System.Data.DataTable();
                        System.Data.DataTable dtH = new System.Data.DataTable();
                        if (!string.IsNullOrWhiteSpace(lcIndex))
                        {
                            // Index selection happens before ltcode is read, so HOLDING_2 uses the
                            // second code's terminal code.
                            lcClientCode = lcCodeList.Split(',')[Convert.ToInt16(lcIndex) - 1].ToString();
                        }
                        dtH = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);
                        // ltcode was declared in the DERIPOSITION section; the shared switch scope
                        // lets this case reuse it after reassigning it.
                        ltcode = string.Empty;
                        if (dtH.Rows.Count > 0)
                        {
                            ltcode = dtH.Rows[0]["cTermCode"].ToString();
                        }
                        string lcServerRate = "0";
                        // Firm NSB-000001 reads holdings from a file by client code; every other
                        // firm queries by terminal code with the RK credentials.
                        if (lcFirmNumber == "NSB-000001")
                        {
                            dt = MelraTec.getHoldingFromFile(lcClientCode);
                        }
                        else
                        {
                            dt = MelraTec.getHolding(ltcode, lcRkUserName, lcRkUserPass, lcRkDataString);
                        }
                        // The report is bound to whichever table the firm rule above produced, so
                        // both sources must supply the columns RptRkHolding binds to.
                        RptRkHolding R = new RptRkHolding();
                        R.DataSource = dt;
                        lcMessage = "HoldingFile" + DateTime.Now.Ticks.ToString() + ".pdf";
                        dtH = new System.Data.DataTable();
                        dtH = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);
                        if (dtH.Rows.Count > 0)
                        {
                            R.ClientCode.Text = dtH.Rows[0]["oowncode"].ToString();
                            R.ClientName.Text = dtH.Rows[0]["fibsacct"].ToString();
                        }

                        dt = new System.Data.DataTable();
                        dt = MelraTec.getCompanyDetails(lcFirmNumberRk);
                        if (dt.Rows.Count > 0)
                        {
                            R.xrLabel8.Text = dt.Rows[0]["CFIRMNAME"].ToString();
                            R.CompAddress.Text = dt.Rows[0]["CADDRESS1"].ToString().Trim() + ' ' + dt.Rows[0]["CADDRESS2"].ToString().Trim() +' ' + dt.Rows[0]["CADDRESS3"].ToString().Trim() + ' ';
                            R.CompOfficer.Text = dt.Rows[0]["CCOMPLIANCEOFFICER"].ToString();
                            R.CompTel.Text = dt.Rows[0]["CCOMPLIANCECONTACT"].ToString();
                            R.CompEmail.Text = dt.Rows[0]["CCOMPLIANCEEMAILID"].ToString();
                            R.CompCin.Text = dt.Rows[0]["CCINNUMBER"].ToString();
                        }

                        // The header states today's date and the holding basis.
                        R.LblHeader.Text = "Stock Holiding as on " + DateTime.Now.ToString("dd/MM/yyyy") + " ( POA + Beneficiary Stock)";
                        R.LblSebiHeader.Text = lcSebiRegistrationNo;
                        R.ExportToPdf(AppDomain.CurrentDomain.BaseDirectory.ToString() + "DownLoad\\" + lcMessage);
                        lcFileUrl = lcFileUrl + lcMessage;
                        lcMessageOut = "*Click Below Link to Download Holding File*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                        if (lcFirmNumber != "FOR-000001")
                        {
                            if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + "If you Want Holding For Another Account Type HOLDING_ With code Serial Number. For Eg. If you Want Holding For  ";
                                lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type HOLDING_2" + System.Environment.NewLine;
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }

                        lcFileUrl = "";
                        break;

                    // CDSL holding statement generated through MyService for the configured
                    // financial year; the service returns the output file path.
                    case "CDSLHOLDING":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "CDSL Holding");
                        }
                        catch (Exception)
                        { }
                        // The period is always the full configured financial year; user tokens
                        // after the keyword are not read here.
                        DateTime lcCDSLFromDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinStartDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        DateTime lcCDSLToDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinEndDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        Initconnection(lcDBName, lcFinYear, lcFirmNumber, lcUserName, lcUserPass, "", LDClassLib);
                        ltcode = "";
                        System.Data.DataTable dtH1 = new System.Data.DataTable();
                        // The terminal code is looked up here, but getCDSLHoldingPDF below takes
                        // lcClientCode.
                        dtH1 = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);

                        ltcode = string.Empty;
                        if (dtH1.Rows.Count > 0)
                        {
                            ltcode = dtH1.Rows[0]["cTermCode"].ToString();
                        }
                        var LdCdslAddon = new MyService();
                        lcMessageOut = "";
                        try
                        {
                            // The out parameter receives the generated file's path into lcMessage;
                            // the returned byte array is not used further.
                            var lcCdslbytes = LdCdslAddon.getCDSLHoldingPDF(lcClientCode, lcCDSLFromDate, lcCDSLToDate, lcUserName, lcUserPass, lcDBName, lcFirmNumber, lcFinYear, true, true, out lcMessage);
                            // FileInfo.Name keeps only the last path part, so "dir\name.pdf"
                            // becomes "name.pdf" appended to the URL base.
                            lcFileUrl = lcFileUrl + new System.IO.FileInfo(lcMessage).Name;
                            lcMessageOut = "*Click Below Link to Download Form10 DB*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                            if (lcFirmNumber != "FOR-000001")
                            {
                                if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                                {
                                    lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "If you Want Foorm10DB For Another Account Type Foorm10DB_ With code Serial Number. For Eg. If you Want Foorm10DB For  ";
                                    lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Foorm10DB_2" + System.Environment.NewLine;
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                            }
                            lcFileUrl = "";
                        }
                        catch (Exception Ex)
                        {
                            // Any failure in generation or link building becomes the reply text;
                            // lcFileUrl is not cleared on this path, so media-url carries whatever
                            // it held.
                            lcMessageOut = Ex.Message;
                        }

                        break;

                    // Form10 DB PDF for the client over the configured financial year, generated
                    // by MyService.
                    case "FORM10DB":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Form10 DB");
                        }
                        catch (Exception)
                        { }
                        // Dates come only from gcFinStartDate and gcFinEndDate in dd/MM/yyyy; a
                        // missing or malformed setting throws into the outer catch.
                        DateTime dtFrom = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinStartDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        DateTime dtTo = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinEndDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                        Initconnection(lcDBName, lcFinYear, lcFirmNumber, lcUserName, lcUserPass, "", LDClassLib);
                        ltcode = "";
                        System.Data.DataTable dtH2 = new System.Data.DataTable();
                        dtH2 = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);

                        ltcode = string.Empty;
                        if (dtH2.Rows.Count > 0)
                        {
                            ltcode = dtH2.Rows[0]["cTermCode"].ToString();
                        }
                        var LdHoldingAddon = new MyService();
                        lcMessageOut = "";
                        try
                        {
                            // Keyed by terminal code; the out parameter first receives the output
                            // file path in lcMessageOut, which the lines below turn into the link
                            // and then overwrite.
                            var lcSELVOTECHolidingbytes = LdHoldingAddon.getStanChartForm10DBPDF(ltcode, "N", "Cash", dtFrom, dtTo, lcUserName, lcUserPass, lcDBName, lcFirmNumber, lcFinYear, out lcMessageOut);
                            // Only the file name part of the returned path is appended to the URL
                            // base.
                            lcFileUrl = lcFileUrl + new System.IO.FileInfo(lcMessageOut).Name;
                            lcMessageOut = "*Click Below Link to Download Form10 DB*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                            if (lcFirmNumber != "FOR-000001")
                            {
                                if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                                {
                                    lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "If you Want Foorm10DB For Another Account Type Foorm10DB_ With code Serial Number. For Eg. If you Want Foorm10DB For  ";
                                    lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Foorm10DB_2" + System.Environment.NewLine;
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                            {
                                lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                            }
                            // Cleared on success only; the catch below leaves lcFileUrl unchanged.
                            lcFileUrl = "";
                        }
                        catch (Exception Ex)
                        {
                            // The exception text is sent to the user in place of the link.
                            lcMessageOut = Ex.Message;
                        }

                        break;

                    // Ledger PDF for a date range given as "LEDGER dd/MM/yy dd/MM/yy"; each check
                    // returns early with its own message.
                    case "LEDGER":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Ledger Statement");
                        }
                        catch (Exception)
                        { }
                        // Declared here and reused by the CON section through the shared switch
                        // scope; each early return builds a fresh dictionary.
                        var ldJsonL = new Dictionary<string, string> { { "message-out", "" }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };

                        // Exactly three tokens are required; "LEDGER d1" or extra words give "
                        // Invalid Parameters" plus the option footer.
                        if (lcRequestArray.Length == 3)
                        {
                            lcMessageOut = "Ledger";
                            string lcLedgerName = string.Empty;

                            // The start and end tokens are checked separately, and the first bad
                            // one returns at once with the format hint and an empty media-url.
                            if (!CheckValidDate(lcRequestArray[1]))
                            {
                                lcFileUrl = "";
                                lcLedgerName = "Enter Valid Date in DD/MM/YY Format ";
                                ldJsonL = new Dictionary<string, string> { { "message-out", lcLedgerName }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                                return Ok(ldJsonL);
                            }
                            if (!CheckValidDate(lcRequestArray[2]))
                            {
                                lcFileUrl = "";
                                lcLedgerName = "Enter Valid Date in DD/MM/YY Format  ";
                                ldJsonL = new Dictionary<string, string> { { "message-out", lcLedgerName }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                                return Ok(ldJsonL);
                            }

                            // Both dates are passed together; when the check fails the reply
                            // quotes the configured start and end settings as the allowed span.
                            if (!CheckFinancialDate(lcRequestArray[1], lcRequestArray[2]))
                            {
                                lcFileUrl = "";
                                lcLedgerName = "Data is Availble Only For Current Financial Year (" + ConfigurationManager.AppSettings["gcFinStartDate"] + "-" + ConfigurationManager.AppSettings["gcFinEndDate"] + " ) ";
                                ldJsonL = new Dictionary<string, string> { { "message-out", lcLedgerName }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                                return Ok(ldJsonL);
                            }

                            // The index is applied only after all date checks pass, so a bad date
                            // returns before lcCodeList is read.
                            if (!string.IsNullOrWhiteSpace(lcIndex))
                            {
                                lcClientCode = lcCodeList.Split(',')[Convert.ToInt16(lcIndex) - 1].ToString();
                            }
                            // Safe to parse here only because CheckValidDate already accepted both
                            // tokens in the same dd/MM/yy form.
                            DateTime lcFromDate = DateTime.ParseExact(lcRequestArray[1], "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));
                            DateTime lcToDate = DateTime.ParseExact(lcRequestArray[2], "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));
                            var LdAddon = new MyService();
                            string lcFileName = string.Empty;
                            string lcParameter = string.Empty;
                            // The password slot is written as "****", so this string, which is
                            // only written to the trace log, does not carry lcUserPass.
                            lcParameter = lcClientCode.ToString() + "~" + lcFromDate.ToString("dd/MM/yy") + "~" + lcToDate.ToString("dd/MM/yy") +"~"+ lcUserName +
                                            "~"+ "****" + "~"+ lcDBName + "~"+ lcFirmNumber + "~"+ lcFinYear;
                            DataTable dtFd = new DataTable();
                            dtFd = MelraTec.getClientDetails(lcClientCode, lcFirmNumberRk);

                            string ltcodeF = string.Empty;
                            if (dtFd.Rows.Count > 0)
                            {
                                ltcodeF = dtFd.Rows[0]["cTermCode"].ToString();
                            }

                            if (lcwriteError == "Y")
                            {
                                System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " lcParameter : " + lcParameter + "\r\n");
                            }
                            try
                            {
                                // Returns the generated file path, or an empty value when there is
                                // nothing to report.
                                lcFileName = LdAddon.getFinancialPdfApi(ltcodeF, lcFromDate, lcToDate, lcUserName, lcUserPass, lcDBName, lcFirmNumber, lcFinYear);
                            }
                            catch (Exception Ex)
                            {
                                // The exception text is kept in lcMessage but not shown;
                                // lcFileName stays empty, so the user sees "No Records Found".
                                lcMessage = Ex.Message;
                            }

                            // An empty or whitespace file name is treated as no data, with the
                            // multi-code hint still added for firms other than FOR-000001.
                            if (string.IsNullOrWhiteSpace(lcFileName))
                            {
                                lcFileUrl = "";
                                lcMessageOut = "No Records Found" + System.Environment.NewLine;
                                if (lcFirmNumber != "FOR-000001")
                                {
                                    if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                                    {
                                        lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                        lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                        lcMessageOut = lcMessageOut + "If you Want Ledger For Another Account Type Ledger_ With code Serial Number. For Eg. If you Want Ledger For  ";
                                        lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Ledger_2" + System.Environment.NewLine;
                                    }
                                }
                            }
                            else
                            {
                                // These two trace writes run whatever the WriteError setting is.
                                System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " Enter lcFileName : \r\n");
                                // The bare file name is appended to the URL base to form the link
                                // placed in the message.
                                lcFileUrl = lcFileUrl + new System.IO.FileInfo(lcFileName).Name;
                                System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, " Enter lcFileName 1 : " + lcFileName.ToString() + "\r\n");
                                lcMessageOut = "*Click Below Link to Download Ledger*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                                // Cleared right after use, so media-url is empty in the reply.
                                lcFileUrl = "";
                                if (lcFirmNumber != "FOR-000001")
                                {
                                    if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                                    {
                                        lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                        lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                        lcMessageOut = lcMessageOut + "If you Want Ledger For Another Account Type Ledger_ With code Serial Number. For Eg. If you Want Ledger For  ";
                                        lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Ledger_2" + System.Environment.NewLine;
                                    }
                                }
                            }

                        }
                        else
                        {
                            // Reached for any token count other than three.
                            lcFileUrl = "";
                            lcMessageOut = " Invalid Parameters";
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }
                        break;

                    // Contract note for a single date, given as "CON dd/MM/yy".
                    case "CON":
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Contract Note");
                        }
                        catch (Exception)
                        { }

                        // Exactly two tokens are required; otherwise " Invalid Parameters" is
                        // returned with the option footer.
                        if (lcRequestArray.Length == 2)
                        {
                            lcMessageOut = "Contract";
                            lcScripCode = string.Empty;
                            lcName = string.Empty;
                            // Opened before the checks because getContractDetails below takes
                            // LDClassLib.
                            Initconnection(lcDBName, lcFinYear, lcFirmNumber, lcUserName, lcUserPass, "", LDClassLib);

                            if (!CheckValidDate(lcRequestArray[1]))
                            {
                                lcFileUrl = "";
                                lcName = "Enter Valid Date in DD/MM/YY Format ";
                                ldJsonL = new Dictionary<string, string> { { "message-out", lcName }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                                return Ok(ldJsonL);
                            }

                            // The same date is passed as both start and end, so one day is checked
                            // against the financial year.
                            if (!CheckFinancialDate(lcRequestArray[1], lcRequestArray[1]))
                            {
                                lcFileUrl = "";
                                lcName = "Data is Availble Only For Current Financial Year (" + ConfigurationManager.AppSettings["gcFinStartDate"] + "-" + ConfigurationManager.AppSettings["gcFinEndDate"] + " ) ";
                                ldJsonL = new Dictionary<string, string> { { "message-out", lcName }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                                return Ok(ldJsonL);
                            }

                            // Parsed only after CheckValidDate accepted the token.
                            DateTime lcFromDate = DateTime.ParseExact(lcRequestArray[1], "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));

                            if (!string.IsNullOrWhiteSpace(lcIndex))
                            {
                                lcClientCode = lcCodeList.Split(',')[Convert.ToInt16(lcIndex) - 1].ToString();
                            }
                            // Start and end are the same date; lcName is empty here because it was
                            // cleared above and only set on paths that have already returned.
                            string lcFileName = MelraTec.getContractDetails(lcFromDate, lcFromDate, lcName.Trim(), lcClientCode, lcFirmNumber, LDClassLib, LdClassLibAddon);
                            
                            // An empty file name means no contract exists for that date, which is
                            // reported as text instead of a link.
                            if (!string.IsNullOrWhiteSpace(lcFileName))
                            {
                                lcFileUrl = lcFileUrl + new System.IO.FileInfo(lcFileName).Name;
                                lcMessageOut = "*Click Below Link to Download Contract*" + System.Environment.NewLine + lcFileUrl + System.Environment.NewLine;
                            }
                            else
                            {
                                lcMessageOut = "*Contract Details Not found for given date*" + System.Environment.NewLine;
                            }
                            if (lcFirmNumber != "FOR-000001")
                            {
                                if (!string.IsNullOrWhiteSpace(lcErrorDetails))
                                {
                                    lcMessageOut = lcMessageOut + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + lcErrorDetails + System.Environment.NewLine;
                                    lcMessageOut = lcMessageOut + "If you Want Contract For Another Account Type Con_ With code Serial Number. For Eg. If you Want Contract For  ";
                                    lcMessageOut = lcMessageOut + lcCodeList.Split(',')[1].ToString() + " Type Con_2" + System.Environment.NewLine;
                                }
                            }
                            // Cleared on both outcomes, so media-url is empty.
                            lcFileUrl = "";
                        }
                        else
                        {
                            lcFileUrl = "";
                            lcMessageOut = " Invalid Parameters";
                        }

                        if (!string.IsNullOrWhiteSpace(lcOptionFooter))
                        {
                            lcMessageOut = lcMessageOut + System.Environment.NewLine;
                            lcMessageOut = lcMessageOut + lcOptionFooter + System.Environment.NewLine;
                        }
                        break;

                    // Any unknown word, including an empty message, records an "Invalid Key"
                    // access and replies with the keyword list.
                    default:
                        try
                        {
                            UpdateApiAccess(lcFirmNumber, lcClientCode, "Invalid Key");
                        }
                        catch (Exception)
                        { }
                        lcMessageOut = string.Empty;
                        lcFileUrl = string.Empty;
                        // This list carries only the six base keywords, without the firm- and
                        // flag-dependent lines the greeting can add.
                        lcMessageOut = lcMessageOut + "Invalid Key word . Below are the self-service keywords available via WhatsApp." + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *BAL*          👉  Balance Enquiry" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *LEDGER DD/MM/YY DD/MM/YY*   👉  Financial Ledger for given date range" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *CON* DD/MM/YY   👉  Contract Note of given Date" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *STATUS*     👉  Account Status  " + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *HOLDING*   👉  POA+BEN holding details at the beginning of the day " + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + "Type *DERIPOSITION*   👉  Open derivative positions at the beginning of the day" + System.Environment.NewLine;
                        lcMessageOut = lcMessageOut + System.Environment.NewLine;

                        if (!string.IsNullOrWhiteSpace(lcFooter))
                        {
                            lcMessageOut = lcMessageOut + lcFooter + System.Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(lcFooter1))
                        {
                            lcMessageOut = lcMessageOut + lcFooter1 + System.Environment.NewLine;
                        }
                        break;
                    }

                    // Built only for the trace log; quotes inside the message are not escaped in
                    // this string.
                    LcResult = "{" + string.Format("'message-out': '{0}', 'delay': '{1}', 'media-url': '{2}', 'application': '{3}'", lcMessageOut, Lcdelay, lcFileUrl, applicationout) + "}";
                    if(lcwriteError == "Y")
                    {
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, LcResult + "\r\n");
                    }
                    // The reply every switch branch reaches when it does not return early; Ok
                    // serializes the dictionary through Web API's configured formatter.
                    var ldJson1 = new Dictionary<string, object> { { "message-out", lcMessageOut }, { "delay", Lcdelay }, { "media-url", lcFileUrl }, { "application", applicationout } };
                    return Ok(ldJson1);
                }
                else
                {
                    // Reached only when the number is empty, after any client-code lookup above
                    // has already run.
                    if (lcwriteError == "Y")
                    {
                        System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "3 : " + DateTime.Now.ToString("ddMMMyyyyHH:mm:ss"));
                    }
                    return BadRequest("Mobile Number Not Provided");
                }
            }
            catch (Exception Ex)
            {
                // Always written, whatever WriteError holds, so unexpected failures are recorded
                // even with tracing off.
                System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, "4 : " + DateTime.Now.ToString("ddMMMyyyyHH:mm:ss") + "\r\n");
                System.IO.File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + logFileName, Ex.Message + "\r\n" + Ex.StackTrace + "\r\n");
                // The 400 body carries the exception message and stack trace joined without a
                // separator.
                return BadRequest(Ex.Message + Ex.StackTrace);
            }
        }

    }
}
