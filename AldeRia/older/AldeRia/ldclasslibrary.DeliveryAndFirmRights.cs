/*
 * Builds and runs Oracle queries against the connection held by the passed Velmera object: a
 * delivery listing whose filters depend on the selection code, exchange, book type, value range
 * and the user's branch rights, and a hierarchical lookup of operator rights. A private routine
 * maps a string character by character through two lookup strings and turns four specific results
 * into fixed words. The public query methods require the Velmera connection to be open already,
 * refuse to run in a 32-bit process on a 64-bit OS, and report the row count through
 * gcErrormessage. On failure each method closes the connection, writes to the Velmera error log
 * and returns null.
 */
using System;
using System.Reflection;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Microsoft.VisualBasic;
using System.Text.RegularExpressions;
using Chilkat;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns a DataTable of delivered rows from LDSD.ACTUALS1 (both delivery dates set, firm
        /// from gcFirmnumber), with the column set and filters chosen by tnAngleselection. It
        /// assembles the WHERE text from condition fragments and registers named bind parameters
        /// alongside. On success gcErrormessage holds "Records Found(s): n"; on any failure it
        /// returns null. tnDatasessionid, tcBackend and tcDbfalias are not read here.
        /// </summary>
        public DataTable getActualdeliverydetails(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartvallan, int tnEndvallan, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, Velmera.ldclasslibrary loVelmera)
        {
            string mcasciiqry = string.Empty;
            string lcexchcondition;
            string lcbooktypecond;
            string lcvalcondition;
            DataTable loDatatable;
            OracleCommand loCommand;
            string lcbranchwise;
            // Holds the line number parsed from the stack trace in the catch block; it stays 0 if
            // none is found.
            int LOERROR = 0;
            try
            {
                // Nothing is opened here: the caller must open gcConn beforehand, or the method
                // stops with "Connection Not Created".
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Connection Not Created";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected; the connection is closed before
                // returning null, so the caller must reopen it.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        // 32-bit
                        loVelmera.gcErrormessage = "Please use the LDLrdp32bit.exe, Since this is a 64bit operating system it is not compactible with our software.";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                lcexchcondition = string.Empty;
                lcbooktypecond = string.Empty;
                lcvalcondition = string.Empty;
                loDatatable = new DataTable();
                loCommand = new OracleCommand();
                // Named binding is needed because parameters are added in a different order from
                // where they appear in the SQL; ":firmno" is near the start but is added last.
                loCommand.BindByName = true;

                //Entire Exchange
                if (tnEntireexchange == 0)
                {
                     lcexchcondition = " AND EXCHCODE=:exchcode";
                }
                else
                {
                    lcexchcondition = "";
                }
                // The book type filter applies only when both flags are 0, so a specific book type
                // always goes with a specific exchange.
                if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                {
                    lcbooktypecond = " AND BOOKTYPE=:booktype";
                }
                else
                {
                    lcbooktypecond = " ";
                }
                //Entire Booktype


                //Set Val Range

                if (tnAngleselection != 1001)
                {
                    // E.g. start 5 and end 5 give " AND ACTUALVALLAN = 5 ", while 3 and 7 give "
                    // AND ACTUALVALLAN BETWEEN 3 AND 7". The numbers are inserted as literals, not
                    // bound.
                    if (tnStartvallan == tnEndvallan)
                    {
                        lcvalcondition = " AND ACTUALVALLAN = " + tnStartvallan + " ";
                    }
                    else
                    {
                        lcvalcondition = " AND ACTUALVALLAN BETWEEN " + tnStartvallan + " AND " + tnEndvallan + "";
                    }
                }
                else
                {
                    lcvalcondition = tcMainstring;
                }
                lcbranchwise = "";

                //DataPartitioning
                if (loVelmera.gcBranchid.Substring(0, 1) == "1")
                {
                    if (loVelmera.gcBranchid != loVelmera.IntOther)
                    {
                        // With gnSubho = 1 the user covers several branches; otherwise the query
                        // is limited to the single gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            int row = 0;
                            // Up to 75 entries, or any count for an individual login, become an
                            // inline IN list of bind parameters. Larger lists are resolved by the
                            // sub-query on BRANCHRIGHTS for the user.
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcbranchwise = " AND BRANCH IN (" ;
                                // The list stops at the first blank entry. E.g. {"A","B",""}
                                // yields " AND BRANCH IN (:branch0,:branch1)" with branch0="A" and
                                // branch1="B", and the loop breaks at row 1.
                                for (row = 0; row <= loVelmera.gaSubbranchho.Length - 1; row++)
                                {
                                    lcbranchwise = lcbranchwise + ":branch" + row;
                                    loCommand.Parameters.Add("branch" + row, loVelmera.gaSubbranchho[row]);

                                    // On the last entry there is no next element, so no separator
                                    // is written; the check after the loop closes the bracket.
                                    if (row + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchho[row + 1].Trim() != string.Empty)
                                        {
                                            lcbranchwise = lcbranchwise + ",";
                                        }
                                        else
                                        {
                                            lcbranchwise = lcbranchwise + ")";
                                            break;
                                        }
                                    }
                                }
                                // An empty array leaves " AND BRANCH IN (", which becomes "IN
                                // (NULL)" and matches no rows.
                                if (loVelmera.gaSubbranchho.Length == 0)
                                {
                                    lcbranchwise = lcbranchwise + "NULL";
                                }
                                // Closes the list when the loop ran to the end without hitting a
                                // blank entry, e.g. a single-entry array gives "IN (:branch0)".
                                if (!lcbranchwise.EndsWith(")"))
                                {
                                    lcbranchwise = lcbranchwise + ")";
                                }
                            }
                            else
                            {
                                // The firm number is concatenated into the schema name, and the
                                // user id is bound as ":userid".
                                lcbranchwise = " AND BRANCH IN (SELECT BRANCHID FROM LDSM" + loVelmera.gcFirmnumber + ".BRANCHRIGHTS WHERE USERID=:userid)";
                                loCommand.Parameters.Add("userid", loVelmera.gcUserid);
                                lcbranchwise = lcbranchwise + " ";
                            }
                        }
                        else
                        {
                            // ":branchcode" is bound to gcBranchcode, not to gcBranchid, which is
                            // tested above.
                            lcbranchwise = " AND BRANCH=:branchcode";
                            loCommand.Parameters.Add("branchcode", loVelmera.gcBranchcode);
                        }
                    }
                }
                // Abs lets -1 take this branch too. Here exchange and book type are always
                // filtered and bound whatever the entire flags say, only the start value is
                // matched, and tcMainstring is appended after the branch filter.
                if (System.Math.Abs(tnAngleselection) == 1)
                {
                    mcasciiqry = "SELECT sal.ACTUALDELVDATE \"2.DEL.Date\", sal.SACTUALDELVDATE  \"2.DEL.Date\", ";
                    mcasciiqry = mcasciiqry + "chr(34) ||a.ISSUERNAME||chr(34) \"Issuer Name\", trim(ILNO) \"ILNO\", ";
                    mcasciiqry = mcasciiqry + "ACTUALCOUNT DELVQTY, BU.ACTUALWEIGHT DELVWEIGHT, CU.ACTUALC2ATY DELC2ATY, DU.ACTUALPRICE ACTDELVPRICE, EU.ACTUALDPRICE ACTDDELVPRICE, FU.ACTUALP2ICE ACTP2DELVPRICE, a.ISSUEREDATE \"IR DATE\", a.ISSUERENO \"IR ENUM\",  ";
                    mcasciiqry = mcasciiqry + "trim(b.EXCHDESC) \"Exchange\", trim(c.BOOKTYPEDESC) \"BookType\", trim(g.CENTREDESC) \"CENTRE\", GUARANIS \"Guaranis\", sal.GUARENO \"GUARENO\" ";
                    mcasciiqry = mcasciiqry + "FROM LDSD.ACTUALS1 sal ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.ISSUER_VIEW a ON sal.ISSUERCODE=a.ISSUERCODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.EXCHANGE_VIEW b ON sal.EXCHCODE=b.EXCHCODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.BOOKTYPE_VIEW c ON sal.BOOKTYPE =c.BOOKTYPECODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DELVBASICS du ON sal.EXCHCODE=du.EXCHCODE AND sal.ACTUALSBASICID =du.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.SACTUALS_VIEW g ON sal.SALECODE=g.SALECODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.COUNT_VIEW bu ON sal.BOOKTYPE=bu.BOOKTYPE AND sal.EXCHCODE=bu.EXCHCODE AND sal.ACTUALSBASICID=bu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DCOUNT_VIEW cu ON sal.BOOKTYPE=cu.BOOKTYPE AND sal.EXCHCODE=cu.EXCHCODE AND sal.ACTUALSBASICID=cu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DPRICE_VIEW eu ON sal.EXCHCODE=eu.EXCHCODE AND sal.ACTUALSBASICID=eu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.PCOUNT_VIEW fu ON sal.BOOKTYPE=fu.BOOKTYPE AND sal.EXCHCODE=fu.EXCHCODE AND sal.ACTUALSBASICID=fu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "WHERE sal.ACTUALDELVDATE IS NOT NULL and SACTUALDELVDATE IS not null ";
                    mcasciiqry = mcasciiqry + " AND sal.FIRMNO=:firmno";
                    mcasciiqry = mcasciiqry + " AND sal.EXCHCODE=:exchcode";
                    loCommand.Parameters.Add("exchcode", tcExchangecode);
                    mcasciiqry = mcasciiqry + " AND sal.BOOKTYPE=:booktype";
                    loCommand.Parameters.Add("booktype", tcBooktypecode);
                    mcasciiqry = mcasciiqry + " AND sal.ACTUALVALLAN = " + tnStartvallan + " ";
                    // lcbranchwise either is empty or begins with a space, so this concatenation
                    // keeps valid spacing before tcMainstring.
                    mcasciiqry = mcasciiqry + " " + lcbranchwise + tcMainstring;
                }
                else if (System.Math.Abs(tnAngleselection) == 1001)
                {
                    mcasciiqry = "SELECT sal.ACTUALDELVDATE \"2.DEL.Date\", sal.SACTUALDELVDATE  \"2.DEL.Date\", ";
                    mcasciiqry = mcasciiqry + "chr(34) ||a.ISSUERNAME||chr(34) \"Issuer Name\", ILNO \"ILNO\", ";
                    mcasciiqry = mcasciiqry + "ACTUALCOUNT DELVQTY, BU.ACTUALWEIGHT DELVWEIGHT, CU.ACTUALC2ATY DELC2ATY, DU.ACTUALPRICE ACTDELVPRICE, EU.ACTUALDPRICE ACTDDELVPRICE, FU.ACTUALP2ICE ACTP2DELVPRICE, a.ISSUEREDATE \"IR DATE\", a.ISSUERENO \"IR ENUM\",  ";
                    mcasciiqry = mcasciiqry + "b.EXCHDESC \"Exchange\", c.BOOKTYPEDESC \"BookType\", g.CENTREDESC \"CENTRE\", GUARANIS \"Guaranis\", sal.GUARENO \"GUARENO\", SACTUALNO \"S2.PaymtNO\", SALENO \"S2.SAL3.NO\", ";
                    mcasciiqry = mcasciiqry + "GROUPINGNO \"GroupingNO\", GROUPINGLOT \"GroupingLOT\", GROUPINGLOTNO \"GroupingLOTNO\" ";
                    mcasciiqry = mcasciiqry + "FROM LDSD.ACTUALS1 sal ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.ISSUER_VIEW a ON sal.ISSUERCODE=a.ISSUERCODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.EXCHANGE_VIEW b ON sal.EXCHCODE=b.EXCHCODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.BOOKTYPE_VIEW c ON sal.BOOKTYPE =c.BOOKTYPECODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DELVBASICS du ON sal.EXCHCODE=du.EXCHCODE AND sal.ACTUALSBASICID =du.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.SACTUALS_VIEW g ON sal.SALECODE=g.SALECODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.COUNT_VIEW bu ON sal.BOOKTYPE=bu.BOOKTYPE AND sal.EXCHCODE=bu.EXCHCODE AND sal.ACTUALSBASICID=bu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DCOUNT_VIEW cu ON sal.BOOKTYPE=cu.BOOKTYPE AND sal.EXCHCODE=cu.EXCHCODE AND sal.ACTUALSBASICID=cu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DPRICE_VIEW eu ON sal.EXCHCODE=eu.EXCHCODE AND sal.ACTUALSBASICID=eu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.PCOUNT_VIEW fu ON sal.BOOKTYPE=fu.BOOKTYPE AND sal.EXCHCODE=fu.EXCHCODE AND sal.ACTUALSBASICID=fu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "WHERE sal.ACTUALDELVDATE IS NOT NULL AND sal.SACTUALDELVDATE IS NOT NULL";
                    mcasciiqry = mcasciiqry + " AND sal.FIRMNO=:firmno";
                    // lcvalcondition is appended without a leading space, so a tcMainstring used
                    // here must supply its own leading " AND".
                    mcasciiqry = mcasciiqry + " " + lcvalcondition;
                    mcasciiqry = mcasciiqry + lcbranchwise;
                }
                else
                {
                    // Any other selection code returns the shorter column set without descriptive
                    // joins and applies all optional fragments built above.
                    mcasciiqry = "SELECT sal.ACTUALDELVDATE \"2.DEL.Date\", sal.SACTUALDELVDATE  \"2.DEL.Date\", ";
                    mcasciiqry = mcasciiqry + "chr(34) ||a.ISSUERNAME||chr(34) \"Issuer Name\", ILNO \"ILNO\", ";
                    mcasciiqry = mcasciiqry + "ACTUALCOUNT DELVQTY, BU.ACTUALWEIGHT DELVWEIGHT, CU.ACTUALC2ATY DELC2ATY, DU.ACTUALPRICE ACTDELVPRICE, EU.ACTUALDPRICE ACTDDELVPRICE, FU.ACTUALP2ICE ACTP2DELVPRICE ";
                    mcasciiqry = mcasciiqry + "FROM LDSD.ACTUALS1 sal ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSM.ISSUER_VIEW a ON sal.ISSUERCODE=a.ISSUERCODE ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DELVBASICS du ON sal.EXCHCODE=du.EXCHCODE AND sal.ACTUALSBASICID =du.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.COUNT_VIEW bu ON sal.BOOKTYPE=bu.BOOKTYPE AND sal.EXCHCODE=bu.EXCHCODE AND sal.ACTUALSBASICID=bu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DCOUNT_VIEW cu ON sal.BOOKTYPE=cu.BOOKTYPE AND sal.EXCHCODE=cu.EXCHCODE AND sal.ACTUALSBASICID=cu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.DPRICE_VIEW eu ON sal.EXCHCODE=eu.EXCHCODE AND sal.ACTUALSBASICID=eu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "LEFT JOIN LDSD.PCOUNT_VIEW fu ON sal.BOOKTYPE=fu.BOOKTYPE AND sal.EXCHCODE=fu.EXCHCODE AND sal.ACTUALSBASICID=fu.ACTUALSBASICID ";
                    mcasciiqry = mcasciiqry + "WHERE sal.ACTUALDELVDATE IS NOT NULL AND sal.SACTUALDELVDATE IS NOT NULL";
                    mcasciiqry = mcasciiqry + " AND sal.FIRMNO=:firmno";
                    mcasciiqry = mcasciiqry + " " + lcexchcondition;
                    // Binding mirrors the fragment conditions exactly; a ":exchcode" in the text
                    // without a bound value would make execution fail.
                    if (tnEntireexchange == 0)
                    {
                        loCommand.Parameters.Add("exchcode", tcExchangecode);
                    }
                    mcasciiqry = mcasciiqry + lcbooktypecond;
                    if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                    {
                        loCommand.Parameters.Add("booktype", tcBooktypecode);
                    }
                    // lcvalcondition here is always the ACTUALVALLAN condition, because 1001 never
                    // reaches this branch.
                    mcasciiqry = mcasciiqry + lcvalcondition;
                    mcasciiqry = mcasciiqry + lcbranchwise + tcMainstring;
                }
                // ":firmno" appears in every branch, so it is bound once here for all of them.
                loCommand.Parameters.Add("firmno", loVelmera.gcFirmnumber);
                loCommand.CommandText = mcasciiqry;
                loCommand.Connection = loVelmera.gcConn;
                // The adapter is stored on the shared Velmera object, replacing any previous one.
                loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                loVelmera.moDataadapter.Fill(loDatatable);
                loVelmera.gcErrormessage = "Records Found(s): " + loDatatable.Rows.Count.ToString();
                return loDatatable;

            }
            catch (Exception exp)
            {
                LOERROR = 0;
                // Takes the number following "line " in the stack trace. If there is none,
                // TryParse gets an empty string and LOERROR stays 0.
                if (Regex.IsMatch(exp.StackTrace, "([0-9]+)"))
                {
                    if (Regex.Match(exp.StackTrace, "([0-9]+)").Index > 0)
                    {
                        int.TryParse(Regex.Match(exp.StackTrace, "line ([0-9]+)").Groups[1].Value, out LOERROR);
                    }
                }
                loVelmera.gcErrormessage = "Error Message: " + exp.Message + Environment.NewLine + "Function Name: " + MethodBase.GetCurrentMethod().Name + " ,Error At line: " + LOERROR;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The log entry includes the SQL text built so far, which is empty if the failure
                // came before any branch ran.
                loVelmera.WriteToErrorLog("AddOn", exp.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, mcasciiqry);
                return null;
            }
        }
        #region Change 20230414
        /// <summary>
        /// Returns OPERATORRIGHT_VIEW rows reached by following AUTHOPERATOR links upward from an
        /// operator, keeping rows with RIGHTID 1001. Selection 1 starts from the logged-in
        /// gcUserid, and 2 starts from tcOperator. Any other code runs a fixed query on
        /// SAUTHORISATION. The connection checks, row-count message and null-on-error behaviour
        /// match getActualdeliverydetails.
        /// </summary>
        public System.Data.DataTable getFirmrights(int tnAngleselection, string tcOperator, Velmera.ldclasslibrary Velmera)
        {
            DataTable loDatatable = new DataTable();
            string lcqry = string.Empty;
            OracleCommand loCommand = new OracleCommand();
            loCommand.BindByName = true;
            try
            {
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = "Connection Not Created";
                    return null;
                }
                //checking OS Bits
                if (Environment.Is64BitOperatingSystem)
                {
                    if (Environment.Is64BitProcess == false)
                    {
                        // 32-bit
                        Velmera.gcErrormessage = "Please use the LDLrdp32bit.exe, Since this is a 64bit operating system it is not compactible with our software.";
                        if (Velmera.gcConn.State == ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                if (tnAngleselection == 1)
                {
                    lcqry = " SELECT * FROM ";
                    lcqry = lcqry + " (";
                    lcqry = lcqry + " SELECT * FROM ( ";
                    lcqry = lcqry + " SELECT * FROM LDSM.OPERATORRIGHT_VIEW ) V0 ";
                    // START WITH binds the starting operator, and CONNECT BY NOCYCLE walks PRIOR
                    // AUTHOPERATOR links, stopping at cycles instead of raising an error.
                    lcqry = lcqry + " START WITH OPERATORCODE =:operatorcode";
                    loCommand.Parameters.Add("operatorcode", Velmera.gcUserid);
                    lcqry = lcqry + " CONNECT BY NOCYCLE OPERATORCODE = PRIOR AUTHOPERATOR  ";
                    lcqry = lcqry + " ) V1 ";
                    // The RIGHTID test sits outside the hierarchy, so the full chain is walked
                    // first and only then filtered.
                    lcqry = lcqry + " WHERE RIGHTID = 1001 ";
                }
                else if (tnAngleselection == 2)
                {
                    lcqry = " SELECT * FROM ";
                    lcqry = lcqry + " ( ";
                    lcqry = lcqry + " SELECT * FROM LDSM.OPERATORRIGHT_VIEW ";
                    lcqry = lcqry + " START WITH OPERATORCODE =:operatorcode";
                    loCommand.Parameters.Add("operatorcode", tcOperator);
                    lcqry = lcqry + " CONNECT BY NOCYCLE OPERATORCODE = PRIOR AUTHOPERATOR ";
                    lcqry = lcqry + " ) V1 ";
                    lcqry = lcqry + " WHERE RIGHTID = 1001 ";
                }
                else
                {
                    // Here RIGHTID = 1001 is part of CONNECT BY, so it limits which links are
                    // followed; the starting rows are returned whatever their RIGHTID. The
                    // starting code is a literal and no parameter is bound.
                    lcqry = " SELECT * FROM ";
                    lcqry = lcqry + " ( ";
                    lcqry = lcqry + " SELECT AUTHOPERATOR, RIGHTID FROM SAUTHORISATION ";
                    lcqry = lcqry + " START WITH OPERATORCODE = 'IXNOFEN' ";
                    lcqry = lcqry + " CONNECT BY NOCYCLE OPERATORCODE = PRIOR AUTHOPERATOR AND RIGHTID = 1001 ";
                    lcqry = lcqry + " ) V1 ";
                }
                loCommand.CommandText = lcqry;
                loCommand.Connection = Velmera.gcConn;
                Velmera.moDataadapter = new OracleDataAdapter(loCommand);
                // Fill's return value is not used; the message reads the count from the table.
                int rowCount = Velmera.moDataadapter.Fill(loDatatable);
                Velmera.gcErrormessage = "Records Found(s): " + loDatatable.Rows.Count.ToString();
                return loDatatable;
            }
            catch (Exception exp)
            {
                string mcLineNo = string.Empty;
                // The reported "line" is the rest of the stack trace from six characters past the
                // first digit, so it is free text, not a parsed number.
                if (Regex.IsMatch(exp.StackTrace, "([0-9]+)"))
                {
                    if (Regex.Match(exp.StackTrace, "([0-9]+)").Index > 0)
                    {
                        mcLineNo = exp.StackTrace.Substring(Regex.Match(exp.StackTrace, "([0-9]+)").Index + 6);
                    }
                }
                Velmera.gcErrormessage = "Error Message: " + exp.Message + Environment.NewLine + "Function Name: " + MethodBase.GetCurrentMethod().Name + " ,Error At line: " + mcLineNo;
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                Velmera.WriteToErrorLog("AddOn", exp.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcqry);
                return null;
            }
        }
        #endregion Change 20230414
        #region CHANGE 20231108
        /// <summary>
        /// Maps tcValue to a new string. Its first character picks a starting point in an alphabet
        /// string, and each remaining character is looked up in a second string and replaced by the
        /// alphabet character at the same position. Four specific results are then replaced by
        /// fixed words. It returns null on any exception, including an empty tcValue, where
        /// Substring(0, 1) throws.
        /// </summary>
        private string generatechar(string tcValue, int tnFirmno, Velmera.ldclasslibrary Velmera)
        {
            string result = null;
            string firststr;
            string secondstr;
            int startpos;
            int counter;
            string val;
            int position;
            string letter;
            int loc;
            string chhh;
            int loErr;

            try
            {
                result = null;
                firststr = null;
                secondstr = null;
                startpos = 0;
                counter = 0;
                position = 0;
                val = null;
                letter = null;
                loc = 0;
                chhh = null;
                firststr = "QWERTYUIOPASDFGHJKLZXCVBNM";
                secondstr = "E88FB9D77B74C0B646DF8D1C696F3F5E53E494B42DC011F65EB3116408F06289E2B438DEFC8B2DC24C021B0273830306F695BF1BA77C03F05985398E0E5221F5908CFF7CBB7B2DC3917DF419C6AB36F7E400AD1E190FEADCC11E595E173F4F8F43123B201A308EC3DFD18F8ECE7B0091F2B696C39806172059C72A18F42A6D49F2A030FA119DDE893F7693651525080C63A071A5F93F532E2C3BB213ACC6F790D05B75EC7F92EAB2D9BCCBEED841A7E9C210534A43CC8F775ACD083770A1D5AE7E720BB98F63B396DDAB87A862A8742CF0C6297E88FB9D77B74C0B646DF8D1C696F3F5E53E494B42DC011F65EB3116408F06289E2B438DEFC8B2DC24C021B0273830306F695BF1BA77C03F05985398E0E5221F5908CFF7CBB7B2DC3917DF419C6AB36F7E400AD1E190FEADCC11E595E173F4F8F43123B201A308EC3DFD18F8ECE7B0091F2B696C39806172059C72A18F42A6D49F2A030FA119DDE893F7693651525080C63A071A5F93F532E2C3BB213ACC6F790D05B75EC7F92EAB2D9BCCBEED841A7E9C210534A43CC8F775ACD083770A1D5AE7E720BB98F63B396DDAB87A862A8742CF0C6297";
                // InStr is 1-based and returns 0 when the character is not found. The comparison
                // is binary, so a lowercase first letter is not found.
                startpos = Microsoft.VisualBasic.Strings.InStr(firststr, tcValue.Substring(0, 1), Microsoft.VisualBasic.CompareMethod.Binary);
                // The alphabet is doubled so a window starting partway through can wrap around to
                // the beginning.
                firststr = firststr + firststr;
                if (startpos > 0)
                {
                    // When the first character is not found, firststr stays as the full doubled
                    // alphabet of 52 characters.
                    firststr = firststr.Substring(startpos - 1, 59);
                }
                val = "";
                // Loops over positions 1 to length-1 with 0-based Substring, so the first
                // character only chooses the offset and is never written to the output.
                counter = Microsoft.VisualBasic.Strings.Len(tcValue) - 1;
                for (position = 1; position <= counter; position++)
                {
                    // Each character is upper-cased before lookup, so input case does not affect
                    // which characters match.
                    letter = Microsoft.VisualBasic.Strings.UCase(tcValue.Substring(position, 1));
                    loc = Microsoft.VisualBasic.Strings.InStr(secondstr, letter, Microsoft.VisualBasic.CompareMethod.Binary);
                    if (loc != 0)
                    {
                        chhh = firststr.Substring((loc - 1), 1);
                    }
                    else
                    {
                        // Characters not found in the lookup string pass through unchanged,
                        // upper-cased.
                        chhh = letter;
                    }
                    val = val + chhh;
                }
                // The trimmed result is compared, so surrounding spaces do not block a match. The
                // replacement words have no surrounding spaces.
                if ((Microsoft.VisualBasic.Strings.Trim(val) == "RENLALIX" || Microsoft.VisualBasic.Strings.Trim(val) == "SELNERO" || Microsoft.VisualBasic.Strings.Trim(val) == "FENLATRO" || Microsoft.VisualBasic.Strings.Trim(val) == "TALTADEX"))
                {
                    switch (val.Trim())
                    {
                        case "RENLALIX":
                            val = "DEVELOPMENT";
                            break;
                        case "SELNERO":
                            val = "SOFTWARE";
                            break;
                        case "FENLATRO":
                            val = "SAMPLE";
                            break;
                        case "TALTADEX":
                            val = "MSTSAMPLE";
                            break;
                        default:
                            val = val ?? "";
                            break;
                    }
                }
                else
                {
                    // Results other than the four listed are returned as built, untrimmed.
                    return val;
                }
                result = val;
            }
            catch (Exception exp)
            {
                loErr = 0;
                if (Regex.IsMatch(exp.StackTrace, "([0-9]+)"))
                {
                    if (Regex.Match(exp.StackTrace, "([0-9]+)").Index > 0)
                    {
                        // Reads the digits found six characters after the first "ln" in the stack
                        // trace; without a match loErr stays 0.
                        int.TryParse(Regex.Match(exp.StackTrace.Substring(exp.StackTrace.IndexOf("ln", 0) + 6), @"^\s*\d+").Value, out loErr);
                    }
                }
                Velmera.gcErrormessage = "Error Message: " + exp.Message + Environment.NewLine + "Function Name: " + MethodBase.GetCurrentMethod().Name + " ,Error At line: " + loErr;
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                Velmera.WriteToErrorLog("AGAADDIT-GET-", exp.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, "");
                // As in the public methods, a failure here also closes the shared connection, so
                // the caller must reopen it before the next query.
                return null;
            }
            return result;
        }
        #endregion CHANGE 20231108
    }
}
