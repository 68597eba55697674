/*
 * Answers client queries by reading an Oracle back office. It maps a mobile number to client codes
 * and formats account status and ledger balances as text, with key values wrapped in asterisks. It
 * also returns positions, holdings, rates, client details and firm details as DataTables. Methods
 * that take a Velmera.ldclasslibrary run on its shared gcConn and store their adapter in its
 * moDataadapter; on failure they set gcErrormessage, write the error log and close gcConn. Other
 * methods open connections from AppSettings or caller-supplied credentials, or read a CSV file.
 * Contract notes flow from getContractDetails through FillDigitalContract into DigtalContract,
 * which writes and unzips stored archives and returns a file path.
 */
using Chilkat;
using AldeRia;
using Velmera;
using LDRakshakDll.Apex.LDRakshak.Dll;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
 using Oracle.ManagedDataAccess.Client;
namespace MelraTec
{
    public class WhatsAppApi
    {
        /// <summary>
        /// Resolves a mobile number to client codes. It returns "99~" plus the lowest matching
        /// oowncode, "98~..." when nothing matches, or "01~..." on any exception. The full match
        /// list goes back through lcClientlist, which is appended to rather than replaced, so
        /// callers should pass it in empty. The firm number comes from the gcFirmNumber app
        /// setting, not from loVelmera.gcFirmnumber as in the other methods.
        /// </summary>
        public string getClientCode(string tcMobileNo, string tcFirmFilter, Velmera.ldclasslibrary loVelmera, AldeRia.ldclasslibrary loLdAddon, string lcClientCode, ref string lcClientlist)
        {
            string lcSql = string.Empty;
            string lcErrormesg = string.Empty;
            DataTable loDataTable = new DataTable();
            try
            {
                string lcFirmnumber = System.Configuration.ConfigurationManager.AppSettings["gcFirmNumber"];
                // Keeps only the last ten characters. For a 13-character input such as
                // "0012345678901", it keeps "2345678901". Input shorter than ten characters makes
                // Substring throw, so the catch block returns the "01~" string.
                string lcMobileno = tcMobileNo.Substring(tcMobileNo.Length - 10);
                lcSql = "";
                lcSql += "\tSelect ldfibs.oowncode as oowncode , ldfibs.fibsacct as fibsacct";
                lcSql += "\t  from ldfibs, Accountaddressdetail";
                // The bind value is wrapped in '%' on both sides, so the stored mobile only has to
                // contain the ten digits. A number stored with an extra prefix in front still
                // matches.
                lcSql = lcSql + "\t Where Accountaddressdetail.Mobile like '%' || :pMobile || '%'";
                lcSql += "\t   and Accountaddressdetail.Oowncode = ldfibs.oowncode";
                lcSql = lcSql + "\t   and Accountaddressdetail.Firmnumber = ldfibs.Firmnumber and Accountaddressdetail.Firmnumber = :pFirm";
                // Only these two exact filter values change the query. "FOR-000001" adds a fixed
                // Coraefincode condition, and "NBS-000001" keeps only ldfibs codes whose first two
                // characters are 'In'. Any other value, including null, adds no extra condition.
                if (tcFirmFilter == "FOR-000001")
                {
                    lcSql += "\t   and Accountaddressdetail.Coraefincode = 416001    ";
                }
                if (tcFirmFilter == "NBS-000001")
                {
                    lcSql += "\t and Substr(ldfibs.code,1,2) = 'In' ";
                }
                // Ordering by oowncode makes row 0 the lowest code, and that is the code returned
                // after "99~".
                lcSql += " Order By ldfibs.oowncode ";
                string logFileName = "Dlllog.txt";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                // Parameters are matched to :pMobile and :pFirm by name. Without BindByName the
                // provider binds by position, and the order of the Add calls would then have to
                // follow the placeholder order.
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pMobile", lcMobileno);
                loCommand.Parameters.Add("pFirm", lcFirmnumber);
                // The adapter replaces whatever moDataadapter held before. Fill opens gcConn
                // itself if it is closed and closes it again afterwards.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDataTable);
                if (loDataTable.Rows.Count > 0)
                {
                    // With "FOR-000001" only the first code is reported. Every other filter
                    // reports all matches as a comma-separated list.
                    if (tcFirmFilter == "FOR-000001")
                    {
                        lcClientlist = loDataTable.Rows[0]["oowncode"].ToString();
                    }
                    else
                    {
                        for (int i = 0; i <= loDataTable.Rows.Count - 1; i++)
                        {
                            // Each code is followed by a comma. For codes A1 and B2 the list
                            // becomes "A1,B2," before the trailing comma is cut off below.
                            lcClientlist = lcClientlist + loDataTable.Rows[i]["oowncode"].ToString() + ",";
                        }
                        if (lcClientlist.Trim().Length > 0)
                        {
                            // Cuts the string to its trimmed length minus one, which drops the
                            // final comma. "A1,B2," becomes "A1,B2".
                            lcClientlist = lcClientlist.Substring(0, lcClientlist.Trim().Length - 1);
                        }
                    }
                    return "99~" + loDataTable.Rows[0]["oowncode"].ToString();
                }
                else
                {
                    return "98~Mobile Number is Not Regisered";
                }
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                // The ":line " marker appears only when line information is available for the
                // stack trace. The extracted text is everything after the first marker, which is
                // the line number plus the rest of the trace.
                if (Regex.IsMatch(loErr.StackTrace, ":line"))
                {
                    if (Regex.Match(loErr.StackTrace, ":line").Index > 0)
                    {
                        lcLinenoStr = Convert.ToString(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                // The detailed text goes onto the shared object and into the error log. The return
                // value below carries only the "01~" prefix and a label.
                loVelmera.gcErrormessage = "01~Error Description : " + loErr.Message + System.Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcLinenoStr;
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loErr.StackTrace, loVelmera.gcErrormessage, "", " ", lcSql);
                // Closing the shared connection after a failure keeps it from staying open. The
                // next Fill on gcConn reopens it.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return "01~Error Description :";
            }
        }
        /// <summary>
        /// Reads the status text for one client and firm and returns it inside a greeting message.
        /// It returns a fixed "No Details Found" text when no row exists, and null on exception.
        /// Only the first row's first column is used.
        /// </summary>
        public string getAccountStatus(string tcClientcode, string tcFirmFilter, Velmera.ldclasslibrary loVelmera, AldeRia.ldclasslibrary loLdAddon)
        {
            string lcSql = string.Empty;
            string lcErrormesg = string.Empty;
            DataTable loDataTable = new DataTable();
            try
            {
                lcSql = "  Select cStatus from Accountgensplit Where FirmNumber = :pFirm and OownCode = :pClient ";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", loVelmera.gcFirmnumber);
                loCommand.Parameters.Add("pClient", tcClientcode);
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDataTable);
                if (loDataTable.Rows.Count > 0)
                {
                    string lcMessage = string.Empty;
                    lcMessage = lcMessage + "Dear Client " + System.Environment.NewLine;
                    lcMessage = lcMessage + "Your Current Account Status is *" + loDataTable.Rows[0][0].ToString().Trim() + "*" + System.Environment.NewLine;
                    return lcMessage;
                }
                else
                {
                    return "No Details Found for given Code";
                }
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                if (Regex.IsMatch(loErr.StackTrace, ":line"))
                {
                    if (Regex.Match(loErr.StackTrace, ":line").Index > 0)
                    {
                        lcLinenoStr = Convert.ToString(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + loErr.Message + System.Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcLinenoStr;
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loErr.StackTrace, loVelmera.gcErrormessage, "", " ", lcSql);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }
       
        /// <summary>
        /// Builds a text balance report in two queries. The first finds the client's margin account
        /// code. The second totals the ledger for the client and, when a margin code exists, for
        /// that account too, joined with UNION ALL. Row 0 is reported as the client's own ledger
        /// and row 1 as the margin account. The method returns null on exception.
        /// </summary>
        public string getBalance(DateTime tdStartdate, DateTime tdEnddate, string tcClientcode, string tcFirmFilter, Velmera.ldclasslibrary loVelmera, AldeRia.ldclasslibrary loLdAddon)
        {
            string lcSql = string.Empty;
            string lcErrormesg = string.Empty;
            DataTable loDataTable = new DataTable();
            try
            {
                lcSql = " Select clifomarac from accountgensub ";
                lcSql = lcSql + " Where accountgensub.Oowncode = :pClient";
                lcSql = lcSql + "\t\t and accountgensub.Firmnumber = :pFirm";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pClient", tcClientcode);
                loCommand.Parameters.Add("pFirm", loVelmera.gcFirmnumber);
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDataTable);
                string lcFoClientCode = string.Empty;
                if (loDataTable.Rows.Count > 0)
                {
                    // Only the first clifomarac value is used. An empty or blank value leaves
                    // lcFoClientCode blank, and that drops the UNION ALL branch and its :pFoClient
                    // parameter below.
                    lcFoClientCode = loDataTable.Rows[0]["clifomarac"].ToString();
                }

                lcSql = "";
                loDataTable = new DataTable();
                // Per client, nTillUnrelamt sums the credit amounts of vouchers starting 'RE'
                // whose Bankreco is 0. nTillFinamt sums debit minus credit. The last two columns
                // take the latest 'RE' and 'PY' transaction dates. For example, debits of 500 and
                // credits of 800 give nTillFinamt = -300.
                lcSql += "\t\tSelect Ledger.Oowncode as cClientcode,";
                lcSql += "\t\t\tSum(Case ";
                lcSql += "\t\t\t     When Substr(Ledger.Voucher,1,2)='RE' then ";
                lcSql += "\t\t\t\t  Case ";
                lcSql += "\t\t\t\t     When Ledger.Bankreco=0   then ";
                lcSql += "\t\t\t\t\t  Ledger.Camount ";
                lcSql += "\t\t\t\t     else ";
                lcSql += "\t\t\t\t\t  0 ";
                lcSql += "\t\t\t\t  end ";
                lcSql += "\t\t\t     else ";
                lcSql += "\t\t\t\t  0 ";
                lcSql += "\t\t\t  end) as nTillUnrelamt, ";
                lcSql += "\t\t      Sum(Ledger.Damount - Ledger.Camount) as nTillFinamt, ";
                lcSql += "\t\t      Max(Case ";
                lcSql += "\t\t\t     When Substr(Ledger.Voucher,1,2)='RE' then ";
                lcSql += "\t\t\t\t  Ledger.Dtoftran ";
                lcSql += "\t\t\t     else ";
                lcSql += "\t\t\t\t  null ";
                lcSql += "\t\t\t  end) as dLastreceiptdate, ";
                lcSql += "\t\t      Max(Case ";
                lcSql += "\t\t\t     When Substr(Ledger.Voucher,1,2)='PY' then ";
                lcSql += "\t\t\t\t  Ledger.Dtoftran ";
                lcSql += "\t\t\t     else ";
                lcSql += "\t\t\t\t  null ";
                lcSql += "\t\t\t  end) as dLastpaymentdate ";
                lcSql += "\t\tFrom Ledger Ledger ";
                // The inner join drops ledger rows that have no matching product for the same
                // firm, so they never count toward any total.
                lcSql += "\t\t     Inner Join tblProduct tblProduct ";
                lcSql += "\t\t\tOn Ledger.Firmnumber = tblProduct.cFirmnumber ";
                lcSql += "\t\t       and Ledger.nProductcode = tblProduct.nProductcode";
                lcSql = lcSql + "\t\t and Ledger.Firmnumber = :pFirm";
                lcSql = lcSql + "\t\t     and Ledger.Oowncode = :pClient";
                // The dates are written into the SQL as text and read back by to_date with a
                // matching day/month/year mask, so the two formats must change together. Each
                // bound is midnight of the given date, since no time part is included.
                lcSql = lcSql + "\t\t     and Ledger.Dtoftran>=to_date('"+ tdStartdate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
                lcSql = lcSql + "\t\t     and Ledger.Dtoftran<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
                lcSql += "\t\tgroup by ";
                lcSql += "\t\t      Ledger.Oowncode  ";
                if (!string.IsNullOrWhiteSpace(lcFoClientCode))
                {
                    lcSql += "\tUnion All ";
                    lcSql += "\t\tSelect Ledger.Oowncode as cClientcode,";
                    lcSql += "\t\t\tSum(Case ";
                    lcSql += "\t\t\t     When Substr(Ledger.Voucher,1,2)='RE' then ";
                    lcSql += "\t\t\t\t  Case ";
                    lcSql += "\t\t\t\t     When Ledger.Bankreco=0   then ";
                    lcSql += "\t\t\t\t\t  Ledger.Camount ";
                    lcSql += "\t\t\t\t     else ";
                    lcSql += "\t\t\t\t\t  0 ";
                    lcSql += "\t\t\t\t  end ";
                    lcSql += "\t\t\t     else ";
                    lcSql += "\t\t\t\t  0 ";
                    lcSql += "\t\t\t  end) as nTillUnrelamt, ";
                    lcSql += "\t\t      Sum(Ledger.Damount - Ledger.Camount) as nTillFinamt, ";
                    lcSql += "\t\t      Max(Case ";
                    lcSql += "\t\t\t     When Substr(Ledger.Voucher,1,2)='RE' then ";
                    lcSql += "\t\t\t\t  Ledger.Dtoftran ";
                    lcSql += "\t\t\t     else ";
                    lcSql += "\t\t\t\t  null ";
                    lcSql += "\t\t\t  end) as dLastreceiptdate, ";
                    lcSql += "\t\t      Max(Case ";
                    lcSql += "\t\t\t     When Substr(Ledger.Voucher,1,2)='PY' then ";
                    lcSql += "\t\t\t\t  Ledger.Dtoftran ";
                    lcSql += "\t\t\t     else ";
                    lcSql += "\t\t\t\t  null ";
                    lcSql += "\t\t\t  end) as dLastpaymentdate ";
                    lcSql += "\t\tFrom Ledger Ledger ";
                    lcSql += "\t\t     Inner Join tblProduct tblProduct ";
                    lcSql += "\t\t\tOn Ledger.Firmnumber = tblProduct.cFirmnumber ";
                    lcSql += "\t\t       and Ledger.nProductcode = tblProduct.nProductcode";
                    lcSql = lcSql + "\t\t and Ledger.Firmnumber = :pFirm";
                    lcSql = lcSql + "\t\t     and Ledger.Oowncode = :pFoClient";
                    lcSql = lcSql + "\t\t     and Ledger.Dtoftran>=to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
                    lcSql = lcSql + "\t\t     and Ledger.Dtoftran<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
                    lcSql += "\t\tgroup by ";
                    lcSql += "\t\t      Ledger.Oowncode  ";
                }
                // Every call appends the full SQL text to Bal.txt in the application base
                // directory.
                File.AppendAllText(System.AppDomain.CurrentDomain.BaseDirectory + "Bal.txt", " lcParameter : " + lcSql + "\r\n");
                loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", loVelmera.gcFirmnumber);
                loCommand.Parameters.Add("pClient", tcClientcode);
                // :pFoClient is added only when the union branch that uses it was built. This
                // keeps the bound names matched to the placeholders in the text.
                if (!string.IsNullOrWhiteSpace(lcFoClientCode))
                {
                    loCommand.Parameters.Add("pFoClient", lcFoClientCode);
                }
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDataTable);
                string lcMessage = string.Empty;
                // A missing or blank ShowUnClear setting counts as "Y". Any other value hides the
                // unclear-balance line.
                string lcShowUnClear = System.Configuration.ConfigurationManager.AppSettings["ShowUnClear"];
                if (string.IsNullOrWhiteSpace(lcShowUnClear))
                {
                    lcShowUnClear = "Y";
                }
                // When only the margin account returned a row, a zero row is placed first so
                // row 0 stays the client's own ledger.
                if (loDataTable.Rows.Count > 0 && Convert.ToString(loDataTable.Rows[0]["CCLIENTCODE"]).Trim() != Convert.ToString(tcClientcode).Trim())
                {
                    // The inserted row sets only the two amount columns the message reads. Its
                    // client code and date columns stay null.
                    DataRow loOwnRow = loDataTable.NewRow();
                    loOwnRow["NTILLFINAMT"] = 0;
                    loOwnRow["NTILLUNRELAMT"] = 0;
                    loDataTable.Rows.InsertAt(loOwnRow, 0);
                }
                if (loDataTable.Rows.Count > 0)
                {
                    lcMessage = "";
                    // The absolute amount is printed with a suffix. A negative total prints " Cr "
                    // and zero or positive prints " Dr ", so -1250.5 prints as "1250.5 Cr" and 0
                    // prints as "0 Dr".
                    lcMessage = lcMessage + "Your *Current Ledger* Balance is " + Math.Abs(Convert.ToDouble(loDataTable.Rows[0]["NTILLFINAMT"])) + (Convert.ToDouble(loDataTable.Rows[0]["NTILLFINAMT"]) < 0 ? " Cr " : " Dr ") + System.Environment.NewLine;
                    if (lcShowUnClear == "Y")
                    {
                        lcMessage = lcMessage + "*Unclear Balance* " + Math.Abs(Convert.ToDouble(loDataTable.Rows[0]["NTILLUNRELAMT"])) + (Convert.ToDouble(loDataTable.Rows[0]["NTILLUNRELAMT"]) < 0 ? " Cr " : " Dr ") + System.Environment.NewLine;
                    }
                    // A second row exists only when the margin branch returned data or a zero row
                    // was inserted above. Its nTillFinamt becomes the margin line.
                    if (loDataTable.Rows.Count > 1)
                    {
                        lcMessage = lcMessage + " and *Margin A/c Balance* " + Math.Abs(Convert.ToDouble(loDataTable.Rows[1]["NTILLFINAMT"])) + (Convert.ToDouble(loDataTable.Rows[1]["NTILLFINAMT"]) < 0 ? " Cr " : " Dr ") + System.Environment.NewLine;
                    }
                    return lcMessage;
                }
                else
                {
                    // With no ledger rows at all, fixed zero lines are returned. The unclear and
                    // margin lines appear only when ShowUnClear is "Y".
                    lcMessage += "Your *Current Ledger* Balance is " + System.Environment.NewLine;
                    lcMessage += "*Clear Balance*  0 " + System.Environment.NewLine;
                    if (lcShowUnClear == "Y")
                    {
                        lcMessage += "*Unclear Balance*  0 " + System.Environment.NewLine;
                        lcMessage += "*Margin A/c Balance* 0 " + System.Environment.NewLine;
                    }
                    return lcMessage;
                }
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                if (Regex.IsMatch(loErr.StackTrace, ":line"))
                {
                    if (Regex.Match(loErr.StackTrace, ":line").Index > 0)
                    {
                        lcLinenoStr = Convert.ToString(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + loErr.Message + System.Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcLinenoStr;
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loErr.StackTrace, loVelmera.gcErrormessage, "", " ", lcSql);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }
        /// <summary>
        /// Returns the client's open net positions. It first picks a trade date: today, or the
        /// database's last trading date when today is a weekend or listed in tblrkholidaymaster. It
        /// then calls the position SDK for that date and removes rows with zero net quantity or
        /// other exchanges. Any exception gives an empty table.
        /// </summary>
        public DataTable getPosition(string tcClientCode, string p_RkUser, string p_RkPass, string p_RkDataString)
        {
            try
            {
                clsClientScripNetPosition loRakSdk = new LDRakshakDll.Apex.LDRakshak.Dll.clsClientScripNetPosition();
                string lcConnect = string.Empty;
                string lcScript = string.Empty;
                string lcErrormesg = string.Empty;
                DataTable loDataSetGroup = new DataTable();

                // Connection string built from the caller's credentials. Pooling is off, so each
                // adapter below opens its own physical session.
                string lcConn = string.Format("User Id={0};Password={1};Data Source={2};Pooling=FALSE;", p_RkUser, p_RkPass, p_RkDataString);
                string lcSql;
                DateTime ldDate = DateTime.Now;
                DataTable dataTable = new DataTable();
                // The weekday test uses the server's local clock, so the weekend is judged by the
                // server's time zone.
                if (ldDate.DayOfWeek == DayOfWeek.Saturday || ldDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // Ldbo.Fn_Rklasttradedate runs in the database, and the adapter opens and
                    // closes the connection around Fill. A null dDate makes Field<DateTime> throw,
                    // which ends in the empty-table catch.
                    lcSql = "Select Ldbo.Fn_Rklasttradedate(Trunc(SYSDATE), 1,2) as dDate  from dual  ";
                    OracleDataAdapter loAdp = new OracleDataAdapter(lcSql, lcConn);
                    loAdp.Fill(dataTable);
                    ldDate = dataTable.Rows[0].Field<DateTime>("dDate");

                }
                else
                {
                    DataTable dt = new DataTable();
                    // The holiday date is passed as text in day / abbreviated-month /
                    // four-digit-year form. The match depends on Oracle converting that text to a
                    // date under the session's date settings.
                    lcSql = "Select dHoliday from tblrkholidaymaster Where dHoliday = '" + ldDate.ToString("ddMMMyyyy") + "'";
                    OracleDataAdapter loAdp = new OracleDataAdapter(lcSql, lcConn);
                    loAdp.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        lcSql = "Select Ldbo.Fn_Rklasttradedate(Trunc(SYSDATE), 1,2) as dDate  from dual  ";
                        loAdp = new OracleDataAdapter(lcSql, lcConn);
                        loAdp.Fill(dataTable);
                        ldDate = dataTable.Rows[0].Field<DateTime>("dDate");
                    }
                }
                // The resolved trade date and tcClientCode go to the SDK, and the remaining
                // arguments are fixed values. The result is a table keyed by client and scrip.
                System.Data.DataTable loDt = loRakSdk.ClientScripNetPosition(p_RkUser, p_RkPass, p_RkDataString + "~forgetme", ldDate, AppDomain.CurrentDomain.BaseDirectory, "YOUR_POSITION_WRITE_KEY", "", true, "", "Clientwise-Scripwise", true, "", Environment.MachineName, "All", "", "", "", false, tcClientCode);

                int liL;
                DataRow[] loDr1;
                // Matching rows are collected with Select first and removed afterwards. Removing
                // rows while looping over Rows directly would change the collection
                // mid-enumeration.
                loDr1 = loDt.Select("NNETQTY = 0 ");
                for (liL = 0; liL < loDr1.Length; liL++)
                    loDt.Rows.Remove(loDr1[liL]);
                loDt.AcceptChanges();

                // Keeps only the five exchange codes listed. Rows from any other CEXCHCODE are
                // removed the same way as the zero-quantity rows.
                loDr1 = loDt.Select("CEXCHCODE Not in ('NSEF','BSEF','BSEC','MCXC','NSEC')");
                for (liL = 0; liL < loDr1.Length; liL++)
                    loDt.Rows.Remove(loDr1[liL]);
                loDt.AcceptChanges();

                return loDt;
            }
            catch (Exception loErr)
            {
                // The error text is kept only in a local variable. A failure therefore looks the
                // same to the caller as having no positions.
                string lcLinenoStr = string.Empty;
                lcLinenoStr = loErr.Message;
                return new System.Data.DataTable();
            }
        }
        /// <summary>
        /// Returns today's NSE EQ market row for the scrip. If there is none, it returns the scrips
        /// whose code starts with the first four characters of tcScripCode. The two results have
        /// different columns, so callers tell a rate from a suggestion list by which columns are
        /// present. Any exception gives an empty table.
        /// </summary>
        public DataTable getRate(string tcClientCode, string tcScripCode, string p_RkUser, string p_RkPass, string p_RkDataString)
        {
            try
            {
                string lcConn = string.Format("User Id={0};Password={1};Data Source={2};Pooling=FALSE;", p_RkUser, p_RkPass, p_RkDataString);
                string lcSql;
                DateTime ldDate = DateTime.Now;
                DataTable dataTable = new DataTable();
                lcSql = "Select Ldbo.Fn_Rklasttradedate(Trunc(SYSDATE), 1,2) as dDate  from dual  ";
                lcSql = "   Select nclosingrate,";
                lcSql += "          nprvcloseprice,";
                lcSql += "          nhighprice,";
                lcSql += "          nlowprice,";
                lcSql += "          nopenprice,";
                lcSql += "          nvoltradedtoday";
                lcSql += "     from tblrkmarket";
                lcSql += "    Where cExchCode = 'NSE'";
                lcSql += "      and cScripSeries = 'EQ'";
                lcSql = lcSql + "      and cScripCode = :pScrip";
                lcSql += "      and dTransactionDate = trunc(Sysdate)";
                // The connection is created unopened, and Fill opens and closes it.
                // dTransactionDate must equal trunc(Sysdate), so only rows dated today on the
                // database clock match.
                OracleCommand loCommand = new OracleCommand(lcSql, new OracleConnection(lcConn));
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pScrip", tcScripCode);
                OracleDataAdapter loAdp = new OracleDataAdapter(loCommand);
                loAdp.Fill(dataTable);
                if (dataTable.Rows.Count==0)
                {
                    dataTable = new DataTable();
                    string lcScripPrefix = tcScripCode.Trim();
                    // Math.Min keeps short codes intact. "ABCDEFG" becomes "ABCD", while "AB"
                    // stays "AB".
                    lcScripPrefix = lcScripPrefix.Substring(0, Math.Min(4, lcScripPrefix.Length));
                    lcSql = "    Select cScripCode,cScripName from tblrkscrip ";
                    lcSql+= "    where cExchCode = 'NSE'";
                    lcSql+= "    and cScripSeries = 'EQ'";
                    lcSql = lcSql + "    and cScripCode like :pScripPrefix || '%'";
                    lcSql +="    Order By 1";
                    loCommand = new OracleCommand(lcSql, new OracleConnection(lcConn));
                    loCommand.BindByName = true;
                    loCommand.Parameters.Add("pScripPrefix", lcScripPrefix);
                    loAdp = new OracleDataAdapter(loCommand);
                    loAdp.Fill(dataTable);
                }
                return dataTable;
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                lcLinenoStr = loErr.Message;
                return new System.Data.DataTable();
            }
        }
        /// <summary>
        /// Returns the "Table4" table from the SDK's client snapshot for today. The DataSet indexer
        /// returns null when no table has that name, so the result can be null rather than empty.
        /// Exceptions give an empty table.
        /// </summary>
        public DataTable getHolding(string tcClientCode, string p_RkUser, string p_RkPass, string p_RkDataString)
        {
            try
            {
                ClsClientSnapShot loRakSdk = new LDRakshakDll.Apex.LDRakshak.Dll.ClsClientSnapShot();
                string lcConnect = string.Empty;
                string lcScript = string.Empty;
                string lcErrormesg = string.Empty;
                DataTable loDataTable = new DataTable();
                DateTime ldDate = DateTime.Now;
                DataSet _ds = new DataSet();
                _ds = loRakSdk.ClientSnapShot(p_RkUser, p_RkPass, p_RkDataString + "~forgetme", ldDate, tcClientCode, AppDomain.CurrentDomain.BaseDirectory, "YOUR_SNAPSHOT_WRITE_KEY", "", Environment.MachineName, true, true, -1, false);
                loDataTable = _ds.Tables["Table4"];
                return loDataTable;
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                lcLinenoStr = loErr.Message;
                return new System.Data.DataTable();
            }
        }
        /// <summary>
        /// Loads Files\Holding_Full.csv from the base directory into an eleven-column table and
        /// returns the rows for one client code. A client with no rows gets a table with no
        /// columns. Any read or parse error gives an empty table.
        /// </summary>
        public DataTable getHoldingFromFile(string tcClientCode)
        {
            try
            {
                DataTable loDataTableHolding = new DataTable();
                loDataTableHolding.Columns.Add("Client Code");
                loDataTableHolding.Columns.Add("Terminal Code");
                loDataTableHolding.Columns.Add("Client Name");
                loDataTableHolding.Columns.Add("Scrip Code");
                loDataTableHolding.Columns.Add("CSCRIPNAME");
                loDataTableHolding.Columns.Add("ISIN Code");
                loDataTableHolding.Columns.Add("Margin Qty");
                loDataTableHolding.Columns.Add("Net Stock");
                loDataTableHolding.Columns.Add("Total Stock");
                loDataTableHolding.Columns.Add("Market Rt");
                loDataTableHolding.Columns.Add("Market Value");
                string[] values = System.IO.File.ReadAllLines(System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Files\\Holding_Full.csv");
                // Lines are split on every comma, and quoted fields are not handled. A line with
                // more than eleven fields makes Rows.Add throw, and one with fewer leaves the
                // remaining columns empty. A header line is loaded as data but drops out in the
                // filter unless its first field matches.
                List<string[]> value = values.Select(x => x.Split(',')).ToList();
                value.ForEach(row => loDataTableHolding.Rows.Add(row));
                string logData = string.Empty;
                DataTable loDtMain = new DataTable();
                // Single quotes are doubled so the code stays a string literal in the row filter.
                // For example, O'X becomes 'O''X'. A null code filters on the empty string.
                string lcFilter = "[Client Code] ='" + (tcClientCode ?? string.Empty).Replace("'", "''") + "'";
                // CopyToDataTable throws on an empty set of rows, so the count is checked first.
                // The filter is run twice.
                if (loDataTableHolding.Select(lcFilter).Count() > 0)
                {
                    loDtMain = loDataTableHolding.Select(lcFilter).CopyToDataTable();
                }
                return loDtMain;
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                lcLinenoStr = loErr.Message;
                return new DataTable();
            }
        }
        /// <summary>
        /// Reads ldfibs and address details for one client and firm over a connection built from
        /// the gcUserName, gcUserPass and DBName settings. Name fields that are missing or all
        /// blank come back as a single space because of nvl(Trim(...), ' '). No rows, or any
        /// exception, gives an empty table.
        /// </summary>
        public DataTable getClientDetails(string tcCLientCode, string tcFirmFilter)
        {
            string lcSql = string.Empty;
            string lcErrormesg = string.Empty;
            DataTable loDataTable = new DataTable();
            try
            {
                string lcFirmnumber = System.Configuration.ConfigurationManager.AppSettings["gcFirmNumber"];
                // Each fragment starts with a tab, which keeps tokens apart once the fragments are
                // concatenated. Without it, words would run together, such as "oowncodefrom".
                lcSql += "\tSelect ldfibs.oowncode as oowncode,";
                lcSql += "\tldfibs.fibsacct as fibsacct,";
                lcSql += "\tnvl(Trim(Accountaddressdetail.Prefix), ' ') as Prefix,";
                lcSql += "\tnvl(Trim(Accountaddressdetail.Cfirstname), ' ') as Cfirstname,";
                lcSql += "\tnvl(Trim(Accountaddressdetail.cSecondName), ' ') as cSecondName,";
                lcSql += "\tnvl(Trim(Accountaddressdetail.cLastName), ' ') as cLastName,";
                lcSql += "\tldfibs.cTermcode  as  cTermcode ";
                lcSql += "\tfrom ldfibs, Accountaddressdetail";
                lcSql = lcSql + "\tWhere ldfibs.Oowncode = :pClient";
                lcSql = lcSql + "\tand ldfibs.Firmnumber = :pFirm";
                lcSql += "\t   and ldfibs.Oowncode = Accountaddressdetail.Oowncode";
                lcSql += "\tand ldfibs.Firmnumber = Accountaddressdetail.Firmnumber";
                string lcConn2 = string.Empty;
                string lcUsername2 = System.Configuration.ConfigurationManager.AppSettings["gcUserName"];
                string lcUserpassword2 = System.Configuration.ConfigurationManager.AppSettings["gcUserPass"];
                string pcDBName2 = System.Configuration.ConfigurationManager.AppSettings["DBName"];
                lcConn2 = string.Format("User Id={0};Password={1};Data Source={2};Pooling=FALSE;", lcUsername2, lcUserpassword2, pcDBName2);
                OracleCommand loCommand = new OracleCommand(lcSql, new OracleConnection(lcConn2));
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pClient", tcCLientCode);
                loCommand.Parameters.Add("pFirm", lcFirmnumber);
                OracleDataAdapter inst2 = new OracleDataAdapter(loCommand);
                inst2.Fill(loDataTable);
                if (loDataTable.Rows.Count > 0)
                {
                    return loDataTable;
                }
                else
                {
                    return new DataTable();
                }
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                if (Regex.IsMatch(loErr.StackTrace, ":line"))
                {
                    if (Regex.Match(loErr.StackTrace, ":line").Index > 0)
                    {
                        lcLinenoStr = Convert.ToString(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                return new DataTable();
            }
        }
        /// <summary>
        /// Reads the firm's TBLFIRMCREATION row together with its CIN number from
        /// tblsetupparameters. The row is chosen by firm number and a financial year split from the
        /// gcFinYear setting. No row, or any exception, gives an empty table.
        /// </summary>
        public DataTable getCompanyDetails(string tcFirmFilter)
        {
            string lcSql = string.Empty;
            string lcErrormesg = string.Empty;
            DataTable loDataTable = new DataTable();
            try
            {
                string lcFirmnumber = System.Configuration.ConfigurationManager.AppSettings["gcFirmNumber"];
                string lcFinancialyear = System.Configuration.ConfigurationManager.AppSettings["gcFinYear"];
                lcSql += "\tSelect TBLFIRMCREATION.CFIRMCODE              as CFIRMCODE,";
                lcSql += "\t       TBLFIRMCREATION.CFIRMNAME              as CFIRMNAME,";
                lcSql += "\t       TBLFIRMCREATION.CUSERFIRMCODE          as CUSERFIRMCODE,";
                lcSql += "\t       TBLFIRMCREATION.CADDRESS1              as CADDRESS1,";
                lcSql += "\t       TBLFIRMCREATION.CADDRESS2              as CADDRESS2,";
                lcSql += "\t       TBLFIRMCREATION.CADDRESS3              as CADDRESS3,";
                lcSql += "\t       TBLFIRMCREATION.CBACKUPREMINDER        as CBACKUPREMINDER,";
                lcSql += "\t       TBLFIRMCREATION.CSTARTFINANCIALYEAR    as CSTARTFINANCIALYEAR,";
                lcSql += "\t       TBLFIRMCREATION.CENDFINANCIALYEAR      as CENDFINANCIALYEAR,";
                lcSql += "\t       TBLFIRMCREATION.CDATADRIVE             as CDATADRIVE,";
                lcSql += "\t       TBLFIRMCREATION.CDATADIRECTORY         as CDATADIRECTORY,";
                lcSql += "\t       TBLFIRMCREATION.CCONNECTION            as CCONNECTION,";
                lcSql += "\t       TBLFIRMCREATION.CDATASOURCENAME        as CDATASOURCENAME,";
                lcSql += "\t       TBLFIRMCREATION.CDATASTORE             as CDATASTORE,";
                lcSql += "\t       TBLFIRMCREATION.CSHORTNAME             as CSHORTNAME,";
                lcSql += "\t       TBLFIRMCREATION.CREGADDRESS1           as CREGADDRESS1,";
                lcSql += "\t       TBLFIRMCREATION.CREGADDRESS2           as CREGADDRESS2,";
                lcSql += "\t       TBLFIRMCREATION.CREGADDRESS3           as CREGADDRESS3,";
                lcSql += "\t       TBLFIRMCREATION.NCOMMODITY             as NCOMMODITY,";
                lcSql += "\t       TBLFIRMCREATION.CEMAILID               as CEMAILID,";
                lcSql += "\t       TBLFIRMCREATION.CFAXNUMBER             as CFAXNUMBER,";
                lcSql += "\t       TBLFIRMCREATION.CTELEPHONENUMBER       as CTELEPHONENUMBER,";
                lcSql += "\t       TBLFIRMCREATION.NIGNORERISKTRADE       as NIGNORERISKTRADE,";
                lcSql += "\t       TBLFIRMCREATION.NIGNORERISKFINANCIAL   as NIGNORERISKFINANCIAL,";
                lcSql += "\t       TBLFIRMCREATION.NIGNORERISKBENEFICIARY as NIGNORERISKBENEFICIARY,";
                lcSql += "\t       TBLFIRMCREATION.NIGNOREMASTERPICKUP    as NIGNOREMASTERPICKUP,";
                lcSql += "\t       TBLFIRMCREATION.CCOMPLIANCEOFFICER     as CCOMPLIANCEOFFICER,";
                lcSql += "\t       TBLFIRMCREATION.CCOMPLIANCEEMAILID     as CCOMPLIANCEEMAILID,";
                lcSql += "\t       TBLFIRMCREATION.CCOMPLIANCECONTACT     as CCOMPLIANCECONTACT,";
                lcSql += "\t       TBLFIRMCREATION.NNBFCFIRM              as NNBFCFIRM,";
                lcSql += "\t       TBLFIRMCREATION.CTECHTELNUMBER         as CTECHTELNUMBER,";
                lcSql += "\t       TBLFIRMCREATION.CTECHEMAILID           as CTECHEMAILID,";
                lcSql += "\t       TBLFIRMCREATION.CCUSTTELNUMBER         as CCUSTTELNUMBER,";
                lcSql += "\t       TBLFIRMCREATION.CCUSTEMAILID           as CCUSTEMAILID,";
                lcSql += "\t       TBLFIRMCREATION.NCLIENTLEVEL           as NCLIENTLEVEL,";
                lcSql += "\t       TBLFIRMCREATION.NIGNORETERMINALPICKUP  as NIGNORETERMINALPICKUP, ";
                lcSql += "\t       tblsetupparameters.ccinnumber          as CCINNUMBER ";
                lcSql += "\t  From TBLFIRMCREATION TBLFIRMCREATION  , tblsetupparameters tblsetupparameters ";
                lcSql = lcSql + "\t Where TBLFIRMCREATION.CUSERFIRMCODE = :pFirm";
                // The comma join with this condition pairs each firm row with the setup row of the
                // same firm number. A firm with no setup row returns nothing.
                lcSql += "\t and TBLFIRMCREATION.CUSERFIRMCODE = tblsetupparameters.cfirmnumber ";
                lcSql = lcSql + "\t   and TBLFIRMCREATION.CSTARTFINANCIALYEAR = :pStartYear";
                lcSql = lcSql + "\t   and TBLFIRMCREATION.CENDFINANCIALYEAR = :pEndYear";
                string lcConn2 = string.Empty;
                string lcUsername2 = System.Configuration.ConfigurationManager.AppSettings["gcUserName"];
                string lcUserpassword2 = System.Configuration.ConfigurationManager.AppSettings["gcUserPass"];
                string pcDBName2 = System.Configuration.ConfigurationManager.AppSettings["DBName"];
                lcConn2 = string.Format("User Id={0};Password={1};Data Source={2};Pooling=FALSE;", lcUsername2, lcUserpassword2, pcDBName2);
                OracleCommand loCommand = new OracleCommand(lcSql, new OracleConnection(lcConn2));
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", lcFirmnumber);
                // The first four characters give the start year and everything after the fifth
                // gives the end year. "1111-2222" yields "1111" and "2222". A setting shorter than
                // five characters makes Substring throw, and the catch returns an empty table.
                loCommand.Parameters.Add("pStartYear", lcFinancialyear.Substring(0, 4));
                loCommand.Parameters.Add("pEndYear", lcFinancialyear.Substring(5));
                OracleDataAdapter inst2 = new OracleDataAdapter(loCommand);
                inst2.Fill(loDataTable);
                if (loDataTable.Rows.Count > 0)
                {
                    return loDataTable;
                }
                else
                {
                    return new DataTable();
                }
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                if (Regex.IsMatch(loErr.StackTrace, ":line"))
                {
                    if (Regex.Match(loErr.StackTrace, ":line").Index > 0)
                    {
                        lcLinenoStr = Convert.ToString(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                return new DataTable();
            }
        }

        /// <summary>
        /// Selects the client's distinct contracts in the date range for the current financial
        /// year, optionally for one exchange, skipping contract values that start with '-'. It
        /// passes them on to download and unzip the stored notes, and returns the resulting file
        /// path. Exceptions thrown inside DigtalContract land in this catch, so their message is
        /// logged and the caller gets null.
        /// </summary>
        public string getContractDetails(DateTime tdStartdate, DateTime tdEnddate, string tcExchangecode, string tcClientcode, string tcFirmFilter, Velmera.ldclasslibrary loVelmera, AldeRia.ldclasslibrary loLdAddon)
        {
            string lcSql = string.Empty;
            string lcErrormesg = string.Empty;
            DataTable loDataTable = new DataTable();
            try
            {
                lcSql += "Select Distinct Contract.Exchange              as Exchange,";
                lcSql += "                Exgroup.Booktype               as Booktype,";
                lcSql += "                Contract.Vallan                as Settle,";
                lcSql += "                Contract.Contract              as Contract,";
                lcSql += "                Contract.ContractDate          as ContDate,";
                lcSql += "                Tblproduct.Cproductdescription as PRODDESCRIPTION,";
                lcSql += "                Tblproduct.NPRODUCTCODE        as PRODUCT,";
                lcSql += "                Contract.Code                  as Clientcode";
                lcSql += "  From Exgroup, Contract, Tblproduct";
                lcSql = lcSql + " where Contract.Firmnumber = :pFirm";
                lcSql = lcSql + "   and Contract.Code = :pClient";
                lcSql = lcSql + "   and Contract.Contractdate >= to_date('" + tdStartdate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
                // :pYear is bound to the first four characters of gcFinancialyear, so
                // Contract.nFinancialyear must hold that four-character start value.
                lcSql = lcSql + "   and Contract.nFinancialyear = :pYear ";
                lcSql = lcSql + "   and Contract.Contractdate <= to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "', 'dd/mm/yyyy')";
                lcSql += "   and Tblproduct.cFirmnumber = Contract.Firmnumber";
                lcSql += "   and Contract.Nproductcode = Tblproduct.NPRODUCTCODE";
                lcSql += "   and Contract.Exchange = Exgroup.Code";
                lcSql += "   and Contract.Egroup = Exgroup.Groupcode";
                // The exchange condition and its parameter are added under the same null-or-empty
                // test. The placeholder and the bound value therefore appear together or not at
                // all.
                if (!string.IsNullOrEmpty(tcExchangecode))
                {
                    lcSql = lcSql + "   and Contract.Exchange = :pExchange";
                }
                lcSql += "   and substr(Contract, 1, 1) <> '-'";
                lcSql += " Order By ContDate";
                OracleCommand loCommand = new OracleCommand(lcSql, loVelmera.gcConn);
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", loVelmera.gcFirmnumber);
                loCommand.Parameters.Add("pClient", tcClientcode);
                loCommand.Parameters.Add("pYear", loVelmera.gcFinancialyear.Substring(0, 4));
                if (!string.IsNullOrEmpty(tcExchangecode))
                {
                    loCommand.Parameters.Add("pExchange", tcExchangecode.Trim());
                }
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDataTable);
                List<DigitalContract> _DigitalContract = FillDigitalContract(loDataTable);
                List<string> lcFiles = new List<string>();
                // tcFirmFilter is passed as the firm number for the scanned-image table. Files are
                // written under the Download folder of the base directory.
                return DigtalContract(_DigitalContract, System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "\\Download", tcFirmFilter);
            }
            catch (Exception loErr)
            {
                string lcLinenoStr = string.Empty;
                if (Regex.IsMatch(loErr.StackTrace, ":line"))
                {
                    if (Regex.Match(loErr.StackTrace, ":line").Index > 0)
                    {
                        lcLinenoStr = Convert.ToString(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(":line ", 0) + 6));
                    }
                }
                loVelmera.gcErrormessage = "01~Error Description : " + loErr.Message + System.Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line No : " + lcLinenoStr;
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loErr.StackTrace, loVelmera.gcErrormessage, "", " ", lcSql);
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }
        /// <summary>
        /// Opens a CLLVL session on the LDDigtalDataString data source. The password comes from
        /// gcCllvlPass, with a fixed default. The method builds one OR-ed filename condition set
        /// per contract, writes every matching blob to tcFileLocation and unzips it. It returns the
        /// last row's path with .ZIP replaced by the PdfExt extension. No matching row throws, and
        /// the finally block closes the connection.
        /// </summary>
        public string DigtalContract(List<DigitalContract> _DigCont, string tcFileLocation,string p_firmnumber)
        {
            OracleConnection loScannedConn = null;
            try
            {
                var lcConnectionString = (string)null;
                loScannedConn = new OracleConnection();
                var lcPassword = "CLLVL_PASSWORD";
                if (System.Configuration.ConfigurationManager.AppSettings["gcCllvlPass"] != null && !string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["gcCllvlPass"]))
                    lcPassword = System.Configuration.ConfigurationManager.AppSettings["gcCllvlPass"];
                string pcDBName2 = System.Configuration.ConfigurationManager.AppSettings["DBName"];
                if (string.IsNullOrEmpty(pcDBName2))
                    pcDBName2 = System.Configuration.ConfigurationManager.AppSettings["DBName"];
                // If LDDigtalDataString is missing or blank, the connection string stays null and
                // Open throws. That exception passes through to the caller after the finally block
                // runs.
                if (System.Configuration.ConfigurationManager.AppSettings["LDDigtalDataString"] != null && !string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["LDDigtalDataString"]))
                    lcConnectionString = "Data Source=" + System.Configuration.ConfigurationManager.AppSettings["LDDigtalDataString"] + ";User Id=CLLVL;Password=" + lcPassword + ";Enlist=false;Pooling=TRUE;";
                loScannedConn = new OracleConnection(lcConnectionString);
                loScannedConn.Open();
                string lcQry = string.Empty;
                lcQry += "Select Pscannedimage,CFilename From tblscannedimage tblscannedimage Where  cFirmnumber = :pFirm ";
                lcQry += "And cClientcode = :pClient ";
                lcQry += "And (";
                List<string> loPatterns = new List<string>();
                foreach (var p in _DigCont)
                {
                    // MCX futures get a single LIKE pattern. Other contracts get three patterns:
                    // an exact archive name, a "%MER%" LIKE pattern, and a LIKE pattern with
                    // client code and date in swapped order. String.Format ignores the extra
                    // arguments that a format does not reference.
                    if (p.Exchange.Trim()=="MCX" && p.BookType=="FUTURES")
                    {
                        // Parameter names are numbered from the current pattern count, so pNameN
                        // always matches loPatterns[N]. For example, two non-MCX contracts produce
                        // pName0 to pName5.
                        lcQry += "cFilename like :pName" + loPatterns.Count + " Or ";
                        loPatterns.Add(string.Format("CN_{0}_{1}_{2}%", p.Clientcode.Trim(), p.ContDate.ToString("yyyyMMdd"), p.Exchange.Trim(), p.Contract, p.Product));
                    }
                    else
                    {
                        lcQry += string.Format("cFilename = :pName{0} Or  cFilename like :pName{1}  Or cFilename like :pName{2} Or ", loPatterns.Count, loPatterns.Count + 1, loPatterns.Count + 2);
                        // Contract is a double and prints without decimals for whole values.
                        // Contract 1234 with product 7 gives a name ending in "1234_7.zip". Under
                        // LIKE, each '_' in a pattern matches any single character, not only an
                        // underscore.
                        loPatterns.Add(string.Format("CN_{0}_{1}_{2}{3}_{4}.zip", p.ContDate.ToString("yyyyMMdd"), p.Clientcode.Trim(), p.Exchange.Trim(), p.Contract, p.Product));
                        loPatterns.Add(string.Format("CN_{0}_{1}_%MER%", p.ContDate.ToString("yyyyMMdd"), p.Clientcode.Trim(), p.Exchange.Trim(), p.Contract, p.Product));
                        loPatterns.Add(string.Format("CN_{1}_{0}_{2}%", p.ContDate.ToString("yyyyMMdd"), p.Clientcode.Trim(), p.Exchange.Trim(), p.Contract, p.Product));
                    }

                }
                // Removes the trailing "Or " left by the last contract and closes the parenthesis
                // opened by "And (".
                lcQry = lcQry.Substring(0, lcQry.Length - 3) + ")";
                OracleCommand loCommand = new OracleCommand(lcQry, loScannedConn);
                loCommand.BindByName = true;
                loCommand.Parameters.Add("pFirm", p_firmnumber);
                // Every contract came from a query filtered to one client code, so the first
                // contract's code stands for all of them.
                loCommand.Parameters.Add("pClient", _DigCont[0].Clientcode);
                for (int liIndex = 0; liIndex < loPatterns.Count; liIndex++)
                {
                    loCommand.Parameters.Add("pName" + liIndex, loPatterns[liIndex]);
                }
                OracleDataAdapter loDataAdapter = new OracleDataAdapter(loCommand);
                DataTable loDt = new DataTable();
                loDataAdapter.Fill(loDt);
                // The thrown message carries the "01~" prefix. getContractDetails writes it into
                // gcErrormessage and returns null.
                if (loDt.Rows.Count < 1) throw new Exception("01~Digital Contract has not been saved in Database");
                string lcFile = string.Empty;
                foreach (DataRow dr in loDt.Rows)
                {
                    // FileMode.Create overwrites an existing file with the same name. The name
                    // comes straight from the cFilename column.
                    FileStream fp = new FileStream(tcFileLocation + @"\" + dr["cFilename"], FileMode.Create, FileAccess.ReadWrite);
                    Zip zip = new Zip();
                    zip.UnlockComponent("CHILKAT_UNLOCK_CODE");
                    // The blob is cast to byte[]. A null image makes the cast throw outside the
                    // inner try, which ends the whole method.
                    byte[] btImage = (byte[])dr["pscannedimage"];
                    fp.Write(btImage, 0, btImage.Length);
                    fp.Close();
                    fp = null;
                    // Unzip errors are swallowed. lcFile is set before OpenZip, so a failed unzip
                    // leaves it as the .zip path with no extension swap.
                    try
                    {
                        // lcFile is set to this row's path, so with several rows the last one
                        // is returned.
                        lcFile = tcFileLocation + @"\" + dr["cFilename"];
                        zip.OpenZip(lcFile);
                        zip.Unzip(tcFileLocation);
                        zip.CloseZip();
                        var externsion = ConfigurationManager.AppSettings["PdfExt"];
                        if (string.IsNullOrWhiteSpace(externsion))
                        {
                            externsion = ".Pdf";
                        }
                        // The whole path is uppercased and ".ZIP" is replaced with the configured
                        // extension. "...\cn_a.zip" becomes "...\CN_A.Pdf". The returned name is
                        // derived from the archive name, not from the entries inside the archive.
                        lcFile = lcFile.ToUpper().Replace(".ZIP", externsion);
                    }
                    catch (Exception)
                    {

                    }

                }
                return lcFile;
            }
            finally
            {
                loScannedConn.Close();
                loScannedConn = null;
            }
        }
        public List<DigitalContract> FillDigitalContract(DataTable vdataTable)
        {
            List<DigitalContract> _DigitalContract = null;
            _DigitalContract = (from DataRow Dr in vdataTable.Rows
                                select new DigitalContract()
                                {
                                    Clientcode = Convert.ToString(Dr["CLIENTCODE"]),
                                    Exchange = Convert.ToString(Dr["EXCHANGE"]),
                                    BookType = Convert.ToString(Dr["BOOKTYPE"]),
                                    Settle = Convert.ToInt32(Dr["SETTLE"]),
                                    Contract = Convert.ToDouble(Dr["CONTRACT"]),
                                    ContDate = Convert.ToDateTime(Dr["CONTDATE"]),
                                    Product = Convert.ToInt32(Dr["PRODUCT"]),
                                    ProdDescription = Convert.ToString(Dr["PRODDESCRIPTION"])
                                }).ToList();
            return _DigitalContract;
        }

        /// <summary>
        /// Inserts one access record into tblOptionaccess for the firm, user and option, tagged
        /// with the requesting IP address. The IP comes from HttpContext.Current, so the method
        /// needs an active web request. A null IP is stored as a single space through nvl.
        /// </summary>
        private void UpdateApiAccess(string tcFirmNumber, string tcUserName, string tcOptionName)
        {
            string lcIpAddrss = HttpContext.Current.Request.UserHostAddress;
            string pcDBName2 = System.Configuration.ConfigurationManager.AppSettings["DBName"];
            string lcUsername2 = System.Configuration.ConfigurationManager.AppSettings["gcUserName"];
            string lcUserpassword2 = System.Configuration.ConfigurationManager.AppSettings["gcUserPass"];
            string lcSql;
            lcSql = "Insert into tblOptionaccess (cFirmnumber,cOperator,cMenuLevelname,cMenuname,nAspuniqueid,cLoginComputer,nAccessedfrom) values ";
            lcSql = lcSql + "(:pFirm,:pUser,' ',:pOption,1,nvl(:pIp,' '),10)";
            string conn = string.Format("Data Source={0};User Id={1};Password={2};Pooling=False;", pcDBName2, lcUsername2, lcUserpassword2);
            OracleConnection connection = new OracleConnection(conn);
            // A newly created connection is always Closed, so this opens it every time. It uses
            // the same DBName and user settings as the detail queries, in a different key order.
            if (connection.State == System.Data.ConnectionState.Closed)
                connection.Open();
            OracleCommand command = connection.CreateCommand();
            command.CommandText = lcSql;
            command.Connection = connection;
            command.BindByName = true;
            command.Parameters.Add("pFirm", tcFirmNumber);
            command.Parameters.Add("pUser", tcUserName);
            command.Parameters.Add("pOption", tcOptionName);
            command.Parameters.Add("pIp", lcIpAddrss);
            command.ExecuteNonQuery();
            connection.Close();
        }
    }
}
