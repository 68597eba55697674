/*
 * Helpers for the controller's API actions: they open the back-office database through a
 * Velmera.ldclasslibrary instance, resolve branches and financial years, check dd/MM/yy dates
 * against a configured financial window, build PDF reports, look up depository client codes and
 * record API use. After each library call the code reads gcErrormessage and passes it to HasError,
 * which counts only a message starting with "99" as success. Initconnection runs before the
 * Ld_Datatable queries of CheckFinancialYear, on the same LDClassLib instance. Connection names,
 * users, firm numbers and year windows come from ConfigurationManager.AppSettings.
 */
extern alias SolvoRaReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using SolvoRaReport::SolvoRa.Report.ReportService;
using DevExpress.XtraReports.UI;
using System.Configuration;



namespace WhatsAppMessApi
{
    public partial class ValuesController : ApiController
    {

        //===============================================
        //      PRIVATE METHODS
        //-----------------------------------------------

        bool HasError(String vErrDetails)
        {
            // Success needs a message whose first two characters are "99". Null, empty or
            // whitespace messages count as errors, and a one-character message makes Substring
            // throw.
            if (!String.IsNullOrWhiteSpace(vErrDetails) && vErrDetails.Substring(0, 2) == "99")
                return false;
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive membership in a fixed list of firm numbers; any other value, null
        /// included, returns false.
        /// </summary>
        bool FirmCheck(String FirmNumber)
        {
            if (FirmNumber == "MCS-000001" ||
                FirmNumber == "MCL-000001" ||
                FirmNumber == "MAG-000001" ||
                FirmNumber == "GEPL-00001" ||
                FirmNumber == "FOR-000001" ||
                FirmNumber == "NBS-000001" ||
                FirmNumber == "NSB-000001" ||
                FirmNumber == "PCS-000001" ||
                FirmNumber == "BPL-000004" ||
                FirmNumber == "BEB-000001" ||
                FirmNumber == "ACML-00001" ||
                FirmNumber == "ACM-000001" ||
                FirmNumber == "SRS-000001" ||
                FirmNumber == "SRC-000001" ||
                FirmNumber == "HEMB-00001" ||
                FirmNumber == "HEMN-00001" ||
                FirmNumber == "BMC-000001" ||
                FirmNumber == "BSS-000001" ||
                FirmNumber == "IND-000001" ||
                FirmNumber == "REN-000001" ||
                FirmNumber == "ASK-000001" ||
                FirmNumber == "SSL-000001" ||
                FirmNumber == "GSI-000001" ||
                FirmNumber == "SFSPL-0001" ||
                FirmNumber == "SAM-000001" ||
                FirmNumber == "IFC-000001" ||
                FirmNumber == "IFC-000002" ||
                FirmNumber == "NMV-000001" ||
                FirmNumber == "KNV-000001" ||
                FirmNumber == "ANS-000001" ||
                FirmNumber == "ANC-000001" ||
                FirmNumber == "FRRSS-0001")
                return true;
            return false;
        }

        /// <summary>
        /// Connects through LDClassLib, checks the firm, then tries to find a branch and reconnect
        /// with it. It returns the branch code when one is found, otherwise the string returned by
        /// the last LDClassLib.Initconnection call. The branch starts empty, so the first
        /// connection is made without a branch.
        /// </summary>
        String Initconnection(String DataString, String FinancialYear, String FirmNumber, String tcuserid, String tcuserpassword, String tcClientcode, Velmera.ldclasslibrary LDClassLib)
        {
            try
            {
                String tcoperator = tcuserid; String tcopassword = tcuserpassword;
                string tcpassword = "";
                string lnConnStr = string.Empty;

                string tcdepository = "";
                short tniauth = 0;
                bool tbcdsl = false;
                string tcBranch = String.Empty;
                string tcserver = "";
                DateTime ldapppwdexpdate = System.DateTime.Today;
                int tniBlockNubmer = 0;


                // The "LDBO" operator gets its branch only from the client record, while other
                // operators first try their own branch.
                if (tcoperator == "LDBO")
                {
                    lnConnStr = LDClassLib.Initconnection(DataString, tcoperator, tcopassword,
                        FirmNumber, FinancialYear, tcpassword, tcdepository, (int)tniauth,
                        ldapppwdexpdate, tcBranch, tbcdsl, tcserver, tniBlockNubmer);
                    // The connection error is checked before the firm, so a failed connection
                    // reports the library's own message, not the rights message.
                    if (HasError(LDClassLib.gcErrormessage))
                        throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);


                    // FirmNumber is put into the later SQL text unescaped; by this point it must
                    // be one of the values FirmCheck accepts.
                    if (!FirmCheck(FirmNumber))
                        throw new System.ServiceModel.FaultException("Rights details does not exist");

                    // With no client code, the "LDBO" path returns the connection string from the
                    // first connect.
                    if (!String.IsNullOrWhiteSpace(tcClientcode))
                    {
                        DataTable lcTable;
                        // Quotes in the client code are doubled so the value stays inside the SQL
                        // string literal; only the first row's Brcode is used.
                        lcTable = LDClassLib.Ld_Datatable("Select Brcode From Ldfibs Where Firmnumber='" + FirmNumber + "' and Oowncode='" + tcClientcode.ToUpper().Replace("'", "''") + "'");
                        if (lcTable != null && lcTable.Rows.Count > 0)
                        {
                            tcBranch = lcTable.Rows[0][0].ToString();
                            // Reconnecting with the found branch replaces the branch-less
                            // connection opened above.
                            lnConnStr = LDClassLib.Initconnection(DataString, tcoperator, tcopassword,
                                               FirmNumber, FinancialYear, tcpassword, tcdepository, (int)tniauth,
                                               ldapppwdexpdate, tcBranch, tbcdsl, tcserver, tniBlockNubmer);
                            if (HasError(LDClassLib.gcErrormessage))
                                throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);


                            // The branch code is returned here in place of the connection string.
                            return tcBranch;
                        }
                    }

                }
                else
                {
                    // Non-"LDBO" operators follow the same connect, error check and firm check as
                    // above.
                    lnConnStr = LDClassLib.Initconnection(DataString, tcoperator, tcopassword,
                        FirmNumber, FinancialYear, tcpassword, tcdepository, (int)tniauth,
                        ldapppwdexpdate, tcBranch, tbcdsl, tcserver, tniBlockNubmer);
                    if (HasError(LDClassLib.gcErrormessage))
                        throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);

                    if (!FirmCheck(FirmNumber))
                        throw new System.ServiceModel.FaultException("Rights details does not exist");

                    DataTable lcTable;
                    // Looks up the branch assigned to the operator; the operator name is
                    // upper-cased and its quotes doubled before it goes into the query.
                    lcTable = LDClassLib.Ld_Datatable("Select tbliebranch.cBranchcode From tbliebranch "
                        + "Where cFirmnumber='" + FirmNumber + "' and cOperator='" + tcoperator.ToUpper().Replace("'", "''") + "' ");
                    // An operator branch wins over any client code, because the method returns
                    // before the client lookup below.
                    if (lcTable != null && lcTable.Rows.Count > 0)
                    {
                        tcBranch = lcTable.Rows[0][0].ToString();
                        lnConnStr = LDClassLib.Initconnection(DataString, tcoperator, tcopassword,
                               FirmNumber, FinancialYear, tcpassword, tcdepository, (int)tniauth,
                               ldapppwdexpdate, tcBranch, tbcdsl, tcserver, tniBlockNubmer);
                        if (HasError(LDClassLib.gcErrormessage))
                            throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);

                        return tcBranch;
                    }
                    // With no operator branch, the connection is opened again with the still-empty
                    // branch before the client-code lookup.
                    lnConnStr = LDClassLib.Initconnection(DataString, tcoperator, tcopassword,
                        FirmNumber, FinancialYear, tcpassword, tcdepository, (int)tniauth,
                        ldapppwdexpdate, tcBranch, tbcdsl, tcserver, tniBlockNubmer);
                    // Same client-branch lookup as the "LDBO" path, reached only when the operator
                    // has no branch of its own.
                    if (!String.IsNullOrWhiteSpace(tcClientcode))
                    {
                        DataTable lcTable1;
                        lcTable1 = LDClassLib.Ld_Datatable("Select Brcode From Ldfibs Where Firmnumber='" + FirmNumber + "' and Oowncode='" + tcClientcode.ToUpper().Replace("'", "''") + "'");
                        if (lcTable1 != null && lcTable1.Rows.Count > 0)
                        {
                            tcBranch = lcTable1.Rows[0][0].ToString();
                            lnConnStr = LDClassLib.Initconnection(DataString, tcoperator, tcopassword,
                                               FirmNumber, FinancialYear, tcpassword, tcdepository, (int)tniauth,
                                               ldapppwdexpdate, tcBranch, tbcdsl, tcserver, tniBlockNubmer);
                            if (HasError(LDClassLib.gcErrormessage))
                                throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);


                            return tcBranch;
                        }
                    }
                }
                // Reached when no branch was found; the caller gets the connection string, not a
                // branch code.
                return lnConnStr;
            }
            catch (Exception ex)
            {
                // Every failure, the FaultExceptions raised above included, is rethrown as a new
                // FaultException that carries only the message text.
                throw new System.ServiceModel.FaultException(ex.Message);
            }
        }

        /// <summary>
        /// True only when the text parses as two-digit day, month and year with "/" separators, for
        /// example "05/11/24"; "5/11/24" or "05/11/2024" returns false.
        /// </summary>
        Boolean CheckValidDate(string p_date)
        {
            try
            {
                DateTime lcDate = DateTime.ParseExact(p_date, "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //--For Checking validate date as well as fetch the correct database name 
        Boolean CheckValidDateNew(string p_date, ref string lcDbName, ref string lcfinYEar)
        {
            // Returns false on an unparsable date or window setting; otherwise it sets lcDbName,
            // and sets lcfinYEar only for dates outside the window.
            try
            {
                // ParseExact fixes the layout, so the month is always at index 3 and the year at
                // index 6 in the substrings below.
                DateTime lcDate = DateTime.ParseExact(p_date, "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));

                // The configured window settings use a four-digit year, unlike the two-digit input
                // date.
                DateTime lcFinStartDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinStartDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                DateTime lcFinEndtDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinEndDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                string key = string.Empty;
                string key1 = string.Empty;


                // Both window bounds are inclusive, so a date equal to gcFinStartDate or
                // gcFinEndDate counts as inside.
                if (!((lcDate >= lcFinStartDate) && (lcDate <= lcFinEndtDate)))
                {
                    // Months 01 to 03 belong to the financial year that began in the previous
                    // calendar year.
                    if ((p_date.Substring(3, 2) == "01") || (p_date.Substring(3, 2) == "02") || (p_date.Substring(3, 2) == "03"))
                    {
                        // Outside the configured window the setting keys are built from the
                        // two-digit year in the date. January to March uses the year before it, so
                        // "15/02/25" reads DBName2024 and gcFinYear2024. April to December uses it
                        // as it stands, so "15/07/24" reads DBName2024 and gcFinYear2024.
                        key = "DBName" + (2000 + Convert.ToInt16(p_date.Substring(6, 2)) - 1).ToString();
                        key1 = "gcFinYear" + (2000 + Convert.ToInt16(p_date.Substring(6, 2)) - 1).ToString();
                    }
                    else
                    {
                        // The year text is appended as it stands, so "15/07/24" yields
                        // "DBName2024".
                        key = "DBName20" + p_date.Substring(6, 2);
                        key1 = "gcFinYear20" + p_date.Substring(6, 2);
                    }

                    // When no year-specific setting exists, the default DBName and gcFinYear
                    // settings are used.
                    lcDbName = ConfigurationManager.AppSettings[key];
                    if (String.IsNullOrEmpty(lcDbName))
                        lcDbName = ConfigurationManager.AppSettings["DBName"];

                    lcfinYEar = ConfigurationManager.AppSettings[key1];
                    if (String.IsNullOrEmpty(lcfinYEar))
                        lcfinYEar = ConfigurationManager.AppSettings["gcFinYear"];

                }
                else
                {
                    // Inside the window only the default database name is set, and lcfinYEar keeps
                    // the value the caller passed in.
                    key = "DBName";
                    lcDbName = ConfigurationManager.AppSettings[key];
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Resolves which financial year to use for the configured firm and operator, then reads
        /// that year's start, end and global start dates. On failure it returns false with
        /// lcErrMessage set; the date and year outputs are written only on success.
        /// </summary>
        Boolean CheckFinancialYear(string p_finYear,
            ref DateTime p_FinStartDate, ref DateTime p_FinEndDate, ref DateTime p_GlobalDAte, ref string p_ldFinYear, ref string lcErrMessage, Velmera.ldclasslibrary LDClassLib)
        {


            try
            {
                //--Initially Open With Setup Database
                string lcWebDbName = ConfigurationManager.AppSettings["DBName"];
                // The setup database, user and firm all come from configuration, not from the
                // request.
                string lcWebUserName = ConfigurationManager.AppSettings["gcUserName"];
                string lcWebUserPass = ConfigurationManager.AppSettings["gcUserPass"];

                // An empty financial year falls back to gcFinYear only for the first connection;
                // the year finally used is looked up below.
                String lcWebFinYear = p_finYear;
                if (string.IsNullOrWhiteSpace(lcWebFinYear))
                {
                    lcWebFinYear = ConfigurationManager.AppSettings["gcFinYear"];
                }

                String lcWebFirmFilter = ConfigurationManager.AppSettings["gcFirmNumber"];

                // An empty client code keeps Initconnection from doing the client-branch lookup.
                Initconnection(lcWebDbName, lcWebFinYear, lcWebFirmFilter, lcWebUserName, lcWebUserPass, "", LDClassLib);

                string tcWebFinYear = string.Empty;
                string sqlc = string.Empty;
                DataTable lcTable;
                // With no year given, the highest cLdfy on record for the firm and operator is
                // taken.
                if (string.IsNullOrWhiteSpace(p_finYear))
                {
                    sqlc = "";
                    sqlc = string.Empty;
                    sqlc = "  Select max(cLdfy) as cLdfy from Tblfirmoper";
                    sqlc = sqlc + " Where cFirmNumber = '" + lcWebFirmFilter + "' ";
                    sqlc = sqlc + " and cOperator = '" + lcWebUserName + "'";

                    lcTable = new DataTable();
                    lcTable = LDClassLib.Ld_Datatable(sqlc);
                    if (HasError(LDClassLib.gcErrormessage))
                        throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);

                    // Aggregate MAX returns one row even when nothing matches, so the resulting
                    // year text can be empty.
                    tcWebFinYear = lcTable.Rows[0]["cLdfy"].ToString();
                }
                else
                {
                    sqlc = string.Empty;
                    sqlc = "  Select cLdfy from Tblfirmoper";
                    sqlc = sqlc + " Where cFirmNumber = '" + lcWebFirmFilter + "' ";
                    sqlc = sqlc + " and cOperator = '" + lcWebUserName + "'";
                    // A supplied year is trimmed and has its quotes doubled, and it must match a
                    // cLdfy row exactly.
                    sqlc = sqlc + " and cLdfy = '" + p_finYear.Trim().Replace("'", "''") + "'";

                    lcTable = new DataTable();
                    lcTable = LDClassLib.Ld_Datatable(sqlc);
                    if (HasError(LDClassLib.gcErrormessage))
                        throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);

                    // An unknown year builds a message that lists every year available to the
                    // operator, each wrapped in asterisks on its own line.
                    if (lcTable.Rows.Count == 0)
                    {
                        lcErrMessage = "*Invalid Financial Year*. Enter financial year in *YYYY-YYYY* format. For eg.If you want ";
                        lcErrMessage = lcErrMessage + "details for previous Year , enter  financial year as 2019-2020." + Environment.NewLine;
                        // The setup connection is opened again before the list query runs.
                        Initconnection(lcWebDbName, lcWebFinYear, lcWebFirmFilter, lcWebUserName, lcWebUserPass, "", LDClassLib);

                        sqlc = string.Empty;
                        sqlc += "  select cLdfy  from Tblfirmoper ";
                        sqlc = sqlc + "Where cOperator = '" + lcWebUserName + "' ";
                        sqlc = sqlc + "and cFirmNumber = '" + lcWebFirmFilter + "' ";

                        lcTable = new DataTable();
                        lcTable = LDClassLib.Ld_Datatable(sqlc);
                        if (HasError(LDClassLib.gcErrormessage))
                            throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);

                        // When no year exists at all, the message keeps only the format hint.
                        if (lcTable.Rows.Count > 0)
                        {
                            lcErrMessage = lcErrMessage + "Data is available for below finanfial years." + Environment.NewLine;
                            for (int i = 0; i <= lcTable.Rows.Count - 1; i++)
                                lcErrMessage += "*" + lcTable.Rows[i]["cLdfy"].ToString().Trim() + "*" + Environment.NewLine;
                        }

                        // The outputs are left unchanged here; only lcErrMessage carries the
                        // result.
                        return false;
                    }

                    tcWebFinYear = lcTable.Rows[0]["cLdfy"].ToString();

                }

                //===========================================================
                sqlc = "";
                lcTable = new DataTable();
                // Reconnects with the resolved year, because tblsetupparameters is read per
                // financial year.
                Initconnection(lcWebDbName, tcWebFinYear, lcWebFirmFilter, lcWebUserName, lcWebUserPass, "", LDClassLib);

                // Oracle Trunc drops the time part, so the three values come back as whole dates.
                sqlc = "  Select "
                + "  Trunc(dfinancialStartDate) as dfinancialStartDate,"
                + "  Trunc(dFinancialEndDate) as dFinancialEndDate ,"
                + "  Trunc(dglobalstartdate) as dglobalstartdate from tblsetupparameters";
                sqlc = sqlc + "  Where cFirmNumber= '" + lcWebFirmFilter + "' ";
                sqlc = sqlc + "  and cfayear = '" + tcWebFinYear + "'";

                lcTable = new DataTable();
                lcTable = LDClassLib.Ld_Datatable(sqlc);
                if (HasError(LDClassLib.gcErrormessage))
                    throw new System.ServiceModel.FaultException(LDClassLib.gcErrormessage);

                // Missing setup parameters for the year end the check with a message and no dates.
                if (lcTable.Rows.Count == 0)
                {
                    lcErrMessage = "Financial Parameter Not Set  ";
                    return false;
                }

                if (lcTable.Rows.Count > 0)
                {
                    // The first row is used; Field<DateTime> throws on a null column, and that is
                    // caught below.
                    p_ldFinYear = tcWebFinYear;
                    p_FinStartDate = lcTable.Rows[0].Field<DateTime>("dfinancialStartDate");
                    p_FinEndDate = lcTable.Rows[0].Field<DateTime>("dFinancialEndDate");
                    p_GlobalDAte = lcTable.Rows[0].Field<DateTime>("dglobalstartdate");
                }
                else
                {
                    lcErrMessage = "Financial Date Not Found   ";
                    return false;


                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, FaultExceptions from the library checks included, becomes a false
                // result with the exception text.
                lcErrMessage = ex.Message;
                return false;
            }
        }


        /// <summary>
        /// True when the from-date is on or after gcFinStartDate and the to-date is on or before
        /// gcFinEndDate; from and to are not compared with each other. With a window of 01/04/2024
        /// to 31/03/2025, "15/05/24" to "10/03/25" passes and "15/03/24" fails.
        /// </summary>
        Boolean CheckFinancialDate(string p_Fromdate, string p_Todate)
        {
            try
            {
                DateTime lcFDate = DateTime.ParseExact(p_Fromdate, "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));
                DateTime lcTDate = DateTime.ParseExact(p_Todate, "dd/MM/yy", new System.Globalization.CultureInfo("en-GB"));
                DateTime lcFinStartDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinStartDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                DateTime lcFinEndtDate = DateTime.ParseExact(ConfigurationManager.AppSettings["gcFinEndDate"], "dd/MM/yyyy", new System.Globalization.CultureInfo("en-GB"));
                // A parse failure in any of the four dates also returns false, through the catch.
                if (lcFDate < lcFinStartDate || lcTDate > lcFinEndtDate)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a derivative open-position PDF for a fixed client from the MelraTec.WhatsAppApi
        /// data, with firm and compliance details in its header. Nothing is returned, and any
        /// exception ends the method silently.
        /// </summary>
        void CheckDataPosition()
        {
            try
            {
                // Position data comes from the connection named by the LdRk settings, while client
                // and company details use the firm number from gcFirmNumber.
                MelraTec.WhatsAppApi lMsgApi = new MelraTec.WhatsAppApi();
                string lcRkToDataString = ConfigurationManager.AppSettings["LdRkDatastring"];
                string lcRkToUserName = ConfigurationManager.AppSettings["LdRkUserName"];
                string lcRkToUserPass = ConfigurationManager.AppSettings["LdRkUserPass"];
                string lcWebFirmNumber = ConfigurationManager.AppSettings["gcFirmNumber"];
                string lcSebiReg = ConfigurationManager.AppSettings["SebiRegistration"];

                DataTable lcTable = new DataTable();
                // The position query and the client-details query below use different fixed codes
                // as they stand.
                lcTable = lMsgApi.getPosition("A106918", lcRkToUserName, lcRkToUserPass, lcRkToDataString);
                // The added column is computed by a DataColumn expression, so it follows NBFQTY:
                // -50 gives "Sell", while 0 or 50 gives "Buy".
                lcTable.Columns.Add("CBUYSELL");
                lcTable.Columns["CBUYSELL"].Expression = "IIf(NBFQTY < 0,'Sell','Buy')";

                RptRkPosition oRpt = new RptRkPosition();
                oRpt.DataSource = lcTable;
                // The tick count makes each file name differ from call to call, so earlier PDFs
                // are not overwritten.
                string lcFileName = "PositioneFile" + System.DateTime.Now.Ticks.ToString() + ".pdf";
                DataTable lcTable1 = lMsgApi.getClientDetails("101R051", lcWebFirmNumber);
                // Without a client row, the client labels keep their report defaults.
                if (lcTable1.Rows.Count > 0)
                {
                    oRpt.ClientCode.Text = lcTable1.Rows[0]["oowncode"].ToString();
                    oRpt.ClientName.Text = lcTable1.Rows[0]["fibsacct"].ToString();
                }

                DataTable lcTable2 = lMsgApi.getCompanyDetails(lcWebFirmNumber);
                if (lcTable2.Rows.Count > 0)
                {
                    oRpt.xrLabel8.Text = lcTable2.Rows[0]["CFIRMNAME"].ToString();
                    // The three address lines are trimmed and joined with single spaces, ending in
                    // a trailing space.
                    oRpt.CompAddress.Text = lcTable2.Rows[0]["CADDRESS1"].ToString().Trim() + ' '
                        + lcTable2.Rows[0]["CADDRESS2"].ToString().Trim() + ' ' + lcTable2.Rows[0]["CADDRESS3"].ToString().Trim() + ' ';

                    oRpt.CompOfficer.Text = lcTable2.Rows[0]["CCOMPLIANCEOFFICER"].ToString();
                    oRpt.CompTel.Text = lcTable2.Rows[0]["CCOMPLIANCECONTACT"].ToString();
                    oRpt.CompEmail.Text = lcTable2.Rows[0]["CCOMPLIANCEEMAILID"].ToString();
                    oRpt.CompCin.Text = lcTable2.Rows[0]["CCINNUMBER"].ToString();

                }


                oRpt.LblHeader.Text = "Derivative Open Position " + System.DateTime.Now.ToString("dd/MM/yyyy");
                oRpt.LblSebiHeader.Text = lcSebiReg;


                // The PDF goes to the DownLoad folder under the application base directory, which
                // must already exist.
                oRpt.ExportToPdf(AppDomain.CurrentDomain.BaseDirectory.ToString() + "DownLoad\\" + lcFileName);



            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Builds a live stock-holding PDF for a fixed client in the same way as CheckDataPosition,
        /// including the same silent exception handling.
        /// </summary>
        void CheckDataHolding()
        {
            try
            {
                MelraTec.WhatsAppApi lMsgApi = new MelraTec.WhatsAppApi();
                string lcRkToDataString = ConfigurationManager.AppSettings["LdRkDatastring"];
                string lcRkToUserName = ConfigurationManager.AppSettings["LdRkUserName"];
                string lcRkToUserPass = ConfigurationManager.AppSettings["LdRkUserPass"];
                string lcWebFirmNumber = ConfigurationManager.AppSettings["gcFirmNumber"];
                string lcSebiReg = ConfigurationManager.AppSettings["SebiRegistration"];

                DataTable lcTable = new DataTable();
                // The NSE rate passed to the report is fixed at "0".
                string lcNseRate = "0";
                // The holding query and the client-details query use different fixed codes as they
                // stand.
                lcTable = lMsgApi.getHolding("R89556", lcRkToUserName, lcRkToUserPass, lcRkToDataString);

                RptRkHolding oRpt = new RptRkHolding();
                (oRpt as RptRkHolding).p_nserate = lcNseRate;
                oRpt.DataSource = lcTable;
                // The tick-based name gives each export a separate file.
                string lcFileName = "HoldingFile" + System.DateTime.Now.Ticks.ToString() + ".pdf";
                DataTable lcTable1 = lMsgApi.getClientDetails("013C338", lcWebFirmNumber);
                if (lcTable1.Rows.Count > 0)
                {
                    oRpt.ClientCode.Text = lcTable1.Rows[0]["oowncode"].ToString();
                    oRpt.ClientName.Text = lcTable1.Rows[0]["fibsacct"].ToString();
                }

                DataTable lcTable2 = lMsgApi.getCompanyDetails(lcWebFirmNumber);
                if (lcTable2.Rows.Count > 0)
                {
                    oRpt.xrLabel8.Text = lcTable2.Rows[0]["CFIRMNAME"].ToString();
                    oRpt.CompAddress.Text = lcTable2.Rows[0]["CADDRESS1"].ToString().Trim() + ' '
                        + lcTable2.Rows[0]["CADDRESS2"].ToString().Trim() + ' ' + lcTable2.Rows[0]["CADDRESS3"].ToString().Trim() + ' ';

                    oRpt.CompOfficer.Text = lcTable2.Rows[0]["CCOMPLIANCEOFFICER"].ToString();
                    oRpt.CompTel.Text = lcTable2.Rows[0]["CCOMPLIANCECONTACT"].ToString();
                    oRpt.CompEmail.Text = lcTable2.Rows[0]["CCOMPLIANCEEMAILID"].ToString();
                    oRpt.CompCin.Text = lcTable2.Rows[0]["CCINNUMBER"].ToString();

                }


                // No SEBI header is set on this report, unlike the position report.
                oRpt.LblHeader.Text = "Live Stock Holding as on " + System.DateTime.Now.ToString("dd/MM/yyyy") + " ( POA + Beneficiary Stock)";

                oRpt.ExportToPdf(AppDomain.CurrentDomain.BaseDirectory.ToString() + "DownLoad\\" + lcFileName);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Maps a client code to its cClientBoid in tblclmast on the NSDLDBName database. The firm
        /// and DP id parameters are not used in the lookup, and the firm number in the query is
        /// fixed at 2.
        /// </summary>
        public string getDPClientCode(string cClientCode, string p_FirmNumber, string lcDPId, Velmera.ldclasslibrary LDClassLib)
        {
            DataTable lcTable = new DataTable();
            try
            {
                string lcQry = string.Empty;
                lcQry += "     Select cClientBoid from tblclmast ";
                lcQry += "     Where nFirmnumber = 2";
                // A bind variable carries the client code, and a null code is sent as DBNull.
                lcQry += "     and  cLdClientCode = :pClientCode";
                string loConStr = "";

                // Pooling=False makes each call open its own physical connection.
                loConStr = string.Format("Data Source={0};User Id={1};Password={2};Pooling=False;",
                ConfigurationManager.AppSettings["NSDLDBName"], ConfigurationManager.AppSettings["SELVOTECUser"], ConfigurationManager.AppSettings["SELVOTECPass"]);

                OracleDataAdapter loAdapter = new OracleDataAdapter(lcQry, loConStr);
                loAdapter.SelectCommand.Parameters.Add(new OracleParameter("pClientCode", (object)cClientCode ?? DBNull.Value));
                // The adapter is also stored on the library instance before Fill runs.
                LDClassLib.moDataadapter = loAdapter;
                LDClassLib.moDataadapter.Fill(lcTable);

                string lcRetVal = LDClassLib.gcErrormessage;
                // Only the first column of the first row is returned when several rows match.
                if (lcTable.Rows.Count > 0)
                {
                    if (lcTable != null && lcTable.Rows.Count > 0)
                        return Convert.ToString(lcTable.Rows[0][0]);

                    throw new Exception("Client code does not exist in Master");

                }
                else
                {
                    throw new Exception("Client code does not exist in Master");
                }

            }
            catch (Exception Ex)
            {
                // Failures come back as "2-" + message + "^" instead of being thrown;
                // GetSelvotecHolding checks for this shape. For example, a missing client gives
                // "2-Client code does not exist in Master^".
                return "2-" + Ex.Message + "^";
            }

        }

        /// <summary>
        /// Sends a GET request to the URL-shortening service with the lowercased address in the
        /// query string and returns the whole response body as the short link.
        /// </summary>
        private string CreateShortlink(string p_url)
        {
            // The address is appended as it stands, without URL encoding.
            string url = "http://tinyurl.com/api-create.php?url=" + p_url.ToLower();
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            var response = (HttpWebResponse)request.GetResponse();

            var objReader = new System.IO.StreamReader(response.GetResponseStream());
            string sLine = objReader.ReadToEnd();
            // The reader and response are closed before the body is returned.
            objReader.Close(); response.Close(); request.Abort();

            return sLine;
        }

        /// <summary>
        /// Writes one row to tblOptionaccess that records the firm, user, option and caller IP of
        /// an API call.
        /// </summary>
        private void UpdateApiAccess(string tcFirmNumber, string tcUserName, string tcOptionName)
        {
            string lcMsg;
            // HttpContext.Current is used, so this has to run inside an HTTP request.
            string lcIPAddress = HttpContext.Current.Request.UserHostAddress;

            String lcWebDbName = ConfigurationManager.AppSettings["DBName"];
            String lcWebUserName = ConfigurationManager.AppSettings["gcUserName"];
            String lcWebUserPass = ConfigurationManager.AppSettings["gcUserPass"];

            lcMsg = "Insert into tblOptionaccess (cFirmnumber,cOperator,cMenuLevelname,cMenuname,nAspuniqueid,cLoginComputer,nAccessedfrom) values ";
            // The menu level, unique id and access source are fixed literals; nvl stores a space
            // when the IP is null.
            lcMsg = lcMsg + "(:pFirmNumber,:pUserName,' ',:pOptionName,1,nvl(:pIPAddress,' '),10)";

            // Connects with the setup database credentials from configuration, using a fresh
            // unpooled connection.
            string loConStr = string.Format("Data Source={0};User Id={1};Password={2};Pooling=False;", lcWebDbName, lcWebUserName, lcWebUserPass);
            OracleConnection con = new OracleConnection(loConStr);
            if (con.State == ConnectionState.Closed)
            {
                con.Open();
            }
            OracleCommand cmd = con.CreateCommand();
            cmd.CommandText = lcMsg;
            cmd.Parameters.Add(new OracleParameter("pFirmNumber", (object)tcFirmNumber ?? DBNull.Value));
            cmd.Parameters.Add(new OracleParameter("pUserName", (object)tcUserName ?? DBNull.Value));
            cmd.Parameters.Add(new OracleParameter("pOptionName", (object)tcOptionName ?? DBNull.Value));
            cmd.Parameters.Add(new OracleParameter("pIPAddress", (object)lcIPAddress ?? DBNull.Value));
            cmd.Connection = con;
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// Produces a SELVOTEC holding PDF for one client and stores its full path in lcFileName.
        /// Any string other than "99~Succedss" is an error text, and lcFileName is left unchanged
        /// in those cases.
        /// </summary>
        string GetSelvotecHolding(string p_ClientCode, ref string lcFileName)
        {

            string CYLEDORWebDataString = ConfigurationManager.AppSettings["NSDLDBName"];
            string CYLEDORWebLoginName = ConfigurationManager.AppSettings["SELVOTECUser"];
            string CYLEDORWebPassword = ConfigurationManager.AppSettings["SELVOTECPass"];
            string CYLEDORWebFinYear = ConfigurationManager.AppSettings["SELVOTECFinyear"];
            string CYLEDORFirmNumber = ConfigurationManager.AppSettings["gcFirmNumber"];
            Velmera.ldclasslibrary LDClassLib = new Velmera.ldclasslibrary();

            sydaRio.Class.Utility.DALDARA_Login loD = new sydaRio.Class.Utility.DALDARA_Login();
            string lcErrMessage = string.Empty;

            // A failed DALDARA login returns the login's own error text.
            if (!loD.Login(CYLEDORWebLoginName, CYLEDORWebPassword, CYLEDORWebDataString, "ASPClient", 2, ref lcErrMessage))
                return lcErrMessage;

            DataTable loDT = new DataTable();
            MelraTec.WhatsAppApi lMsgApi = new MelraTec.WhatsAppApi();
            loDT = lMsgApi.getCompanyDetails(CYLEDORFirmNumber);

            Model.MainReports.HoldingReportParam replist = new Model.MainReports.HoldingReportParam();

            string clnsdlclientCode, locDPID;
            locDPID = ConfigurationManager.AppSettings["SELVOTECDpid"];
            // The LDClassLib created above is used here only as a carrier for getDPClientCode's
            // data adapter.
            clnsdlclientCode = getDPClientCode(p_ClientCode, CYLEDORFirmNumber, locDPID, LDClassLib);
            // Matches the "2-...^" failure shape from getDPClientCode; an empty result is also
            // treated as not found.
            if (String.IsNullOrWhiteSpace(clnsdlclientCode) || (clnsdlclientCode.StartsWith("2-") && clnsdlclientCode.EndsWith("^")))
            {
                return "SELVOTEC Client Not Found";
            }

            replist.FromClientCode = clnsdlclientCode;
            replist.ToClientCode = clnsdlclientCode;
            // Every report date is today, so the holding is always as of the current day.
            replist.FromDate = replist.ToDate = replist.HoldingDate = System.DateTime.Today;
            replist.ClosingRateDate = System.DateTime.Today;

            replist.IsClosingDate = true;
            replist.FinancialYear = CYLEDORWebFinYear;

            replist.ReportType = Model.Settings.ReportType.Client;
            replist.ReportType1 = Model.Settings.ReportType1.Detailed;

            // IsBranch is set on the CYLEDOR.Global type before the business layer runs.
            CYLEDOR.Global.IsBranch = "N";
            // The user object gets the password as UTF-16 bytes in Base64, while the login above
            // takes it in plain text.
            byte[] encode = System.Text.Encoding.Unicode.GetBytes(CYLEDORWebPassword);
            String loPassword = Convert.ToBase64String(encode);

            var user = new Model.User.modUsers
            {
                LoginName = CYLEDORWebLoginName,
                Password = loPassword,
                DataString = CYLEDORWebDataString,
                FirmNumber = 2,
                FinancialYear = CYLEDORWebFinYear,
                FiredFrom = "ASPClient"
            };
            user.IsDisableMask = false;
            // The same user object goes to bllHelper and to the bllHolding constructor.
            BusinessLogicLayer.bllHelper._User = user;
            Model.Settings.modZipClass loZip = null;
            try
            {
                BusinessLogicLayer.bllHolding OBJ = new BusinessLogicLayer.bllHolding(user);
                // Any failure inside the holding query becomes the "SELVOTEC Holding Not Found"
                // text.
                loZip = OBJ.GetClientwiseHolding(replist);
            }
            catch (Exception)
            {
                return "SELVOTEC Holding Not Found";
            }

            // The result is unpacked into a container; index 0 of the string sources gives the
            // notes file name, and index 0 of the list sources gives the report rows.
            var loEntity = Serialization.Client.UnZipFile<Model.ListContainer>(loZip);

            string Notes = loEntity.GetSourceOfType<string>(0);

            RptSELVOTECHolding xrep = new RptSELVOTECHolding();

            // Company details are read from the first row without a row-count check, so an empty
            // result throws out of this method.
            xrep.Parameters["CompanyName"].Value = loDT.Rows[0]["CFIRMNAME"].ToString();
            xrep.Parameters["ClosingDate"].Value = System.DateTime.Today;
            xrep.Parameters["HoldingDate"].Value = System.DateTime.Today;
            xrep.Parameters["DPID"].Value = System.Configuration.ConfigurationManager.AppSettings["SELVOTECDpid"];
            xrep.Parameters["CompanyAddress1"].Value = loDT.Rows[0]["CADDRESS1"].ToString().Trim() + ' ';
            xrep.Parameters["CompanyAddress2"].Value = loDT.Rows[0]["CADDRESS2"].ToString().Trim() + ' ';
            xrep.Parameters["CompanyAddress3"].Value = loDT.Rows[0]["CADDRESS3"].ToString().Trim() + ' ';
            xrep.Parameters["NotesFileName"].Value = Notes;
            // The logo is looked up as Logo\<DP id>.jpg under the application base directory.
            xrep.CompanyLogo.ImageUrl = string.Format("{0}Logo\\{1}.jpg", AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["SELVOTECDpid"]);


            xrep.DataSource = loEntity.GetSourceOfType<List<Model.MainReports.modHoldingXReport>>(0);


            String lcFileFileName = string.Empty;
            lcFileFileName = "SELVOTECHoldingFile" + System.DateTime.Now.Ticks.ToString() + ".pdf";
            // Written to the Download folder under the base directory with a tick-based name, so
            // each call produces a new file.
            xrep.ExportToPdf(AppDomain.CurrentDomain.BaseDirectory + @"Download\" +
            lcFileFileName);

            // The caller receives the full path, not just the file name.
            lcFileName = AppDomain.CurrentDomain.BaseDirectory + @"Download\" + lcFileFileName;

            // The result starts with "99", the same prefix HasError treats as success.
            return "99~Succedss";

        }


    }

}
