/*
 * Builds and runs Oracle SELECT queries that return address and contact rows for one firm. The
 * rows come either from off-balance accounts or from one of several party tables picked by a
 * selector number. Each method checks the process bitness and the state of the shared connection
 * on the passed Velmera.ldclasslibrary object, assembles the SQL text, binds that object's firm
 * number as :firmid and fills a new DataTable. The adapter used is stored back on the same object.
 * Results are reported through the return value and through gcErrormessage on the shared object,
 * which reads "Result N" on success; on an exception the shared connection is closed, so later
 * calls on that object fail the open check until the caller reopens it.
 */
using System;
using System.Linq;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using System.Reflection;
using Microsoft.VisualBasic;
namespace Cytarel
{
	public partial class ldclasslibrary
	{

        /// <summary>
        /// Returns the class '1' off-balance accounts of the current firm, joined to their firm
        /// row, transaction type and branch name, or null when nothing matches. tcAccountFilter is
        /// placed as raw text after "and", so it must be a complete condition on its own.
        /// </summary>
        public System.Data.DataTable getAccountaddress(int tnAngleselection, string tcMainstring, string tcSubstring, int tnOrder, Velmera.ldclasslibrary Velmera, string tcAccountFilter)
        {
            string lcSqlcmd = string.Empty;
            DataTable loData = new DataTable();

            try
            {


                // Here the bitness check runs before the connection check. A 32-bit process on a
                // 64-bit OS closes the shared connection if it is open and returns null with the
                // message set.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!(Environment.Is64BitProcess))
                    {
                        Velmera.gcErrormessage = "Non-64 bit process is being executed on 64 bit Operating System...";
                        if ((Velmera.gcConn.State == ConnectionState.Open))
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                // Nothing in this method opens the connection. The caller must open gcConn on the
                // passed object first; otherwise null is returned and no query runs.
                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    Velmera.gcErrormessage = "velmeRa Connection is not opened...";
                    return null;
                }

                // Every column is aliased, so callers read results by alias names such as
                // OTHERPARTY or ACCOUNTNO rather than by table column names.
                lcSqlcmd = " SELECT JM.FIRM_NAME OTHERPARTY, JM.BANK_NAME BANKNAME,JM.BANK_ADDRESS1 BANKADDRESS,BRANCHDETAIL.BRANCHDETAIL_NAME BRANCHNAME";
                lcSqlcmd = lcSqlcmd + " ,JM.CONTACT_PERSON CONTACTPERSON , ";
                lcSqlcmd = lcSqlcmd + " JM.EMAIL_ADDRESS EMAIL, JM.MOBILE_NO MOBILENO ,JM.ACCOUNT_NO ACCOUNTNO ,JM.DOWN_PAYMENT DOWNPAYMENT,";
                lcSqlcmd = lcSqlcmd + "JM.loanartype, JM.ACCOUNT_TYPEID TYPEID, fjm.firm_id Firm_number,";
                lcSqlcmd = lcSqlcmd + "  trntype.trntype trntype, trntype.trntypedesc description, trntype.class,  ";
                lcSqlcmd = lcSqlcmd + "'loanartype' Loanartype,fjm.Firm_no,ifsc_code IFSCCODE, account_type ACCOUNTTYPE,trim(JM.ac_description) FIRM_NAME,JM.multiple_dealer_Id ,JM.ac_description,";
                lcSqlcmd = lcSqlcmd + " trim(JM.ac_description) loanuid from firmmas fjm, offbalance_accounts jm ";
                // The outer joins keep an account row even when it has no matching trntype or
                // branch record; those columns then come back as DBNull.
                lcSqlcmd = lcSqlcmd + " Left join trntype  ON  trntype.trntype = jm.class  left outer join  BRANCHDETAIL_MASTER BRANCHDETAIL ON BRANCHDETAIL.BRANCHDETAIL_ID= JM.BRANCHDETAIL_ID";

                // Firm, company, branch and location must all match between firmmas and the
                // account row, and the firm itself comes only from the bound :firmid.
                lcSqlcmd = lcSqlcmd + " where fjm.firm_id = :firmid and fjm.branch_id = jm.branch_id and fjm.company_id = jm.company_id and fjm.location_id = jm.location_id and fjm.firm_id = jm.firm_id and jm.company_id = fjm.company_id and jm.branch_id = fjm.branch_id  and jm.location_id = fjm.location_id  and jm.firm_id = fjm.firm_id ";
                // tnOrder becomes an Oracle ordinal sort key, so a value of 2 sorts by the second
                // select column, BANKNAME. A value of 0 or one past the column count makes Oracle
                // reject the statement, which ends in the catch block.
                lcSqlcmd = lcSqlcmd + " and jm.class in('1') and " + tcAccountFilter + " order by " + tnOrder;

                Velmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, Velmera.gcConn);
                // A null gcFirmnumber is bound as DBNull. Because firm_id = NULL is never true in
                // SQL, the query then yields no rows and the method returns null.
                Velmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmid", (object)Velmera.gcFirmnumber ?? DBNull.Value));
                Velmera.moDataadapter.Fill(loData);
                // Unlike the other two methods, an empty result returns null rather than an empty
                // table, with "No Records Found" in gcErrormessage.
                if (loData.Rows.Count == 0)
                {
                    Velmera.gcErrormessage = ("No Records Found");
                    return null;
                }
                else
                {
                    Velmera.gcErrormessage = "Result " + loData.Rows.Count.ToString();
                    return loData;
                }
            }
            catch (Exception ex)
            {
                int lineNumber = 0;
                const string lineSearch = ":line ";
                if (Regex.IsMatch(ex.StackTrace, lineSearch))
                {
                    int index = Regex.Match(ex.StackTrace, lineSearch).Index;
                    if (Conversion.Val(index) > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(index + lineSearch.Length), @"^\d+").Value, out lineNumber);
                    }
                }
                // MethodBase.GetCurrentMethod() resolves to the running method, so the message
                // records getAccountaddress as the function name.
                Velmera.gcErrormessage = ("Exception occured in class IntroducermasterAccess " + ex.Message + Environment.NewLine + "Function : " + MethodBase.GetCurrentMethod().Name + ", Line No. : " + lineNumber);
                // Closing here leaves the shared connection closed for every later call on this
                // object until the caller reopens it.
                if ((Velmera.gcConn.State == ConnectionState.Open))
                {
                    Velmera.gcConn.Close();
                }
                // The user id and login address are concatenated into one logged value. lcSqlcmd
                // is still empty if the failure came before the SQL text was built.
                Velmera.WriteToErrorLog("Action Log",ex.StackTrace,Velmera.gcErrormessage,Velmera.gcFirmnumber,(Velmera.gcUserid + Velmera.gcLoginipaddress),lcSqlcmd);
                return null;
            }
        }

        /// <summary>
        /// Returns address, contact and tax-number rows from one of four party tables chosen by
        /// tnAngleselection. Every selection uses the same aliases (ACCOUNTNAME, ACCOUNTCODE,
        /// ADDRESS, COUNTRYID and the rest), so callers can bind any selection the same way. Zero
        /// rows give an empty table, not null.
        /// </summary>
        public System.Data.DataTable getIntroducermaster(int tnAngleselection, int tnDatasessionid,string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
        {
            DataTable loData = new DataTable();
            string lcSqlcmd = String.Empty;
            try
            {

                // Here the connection check comes first, so a 32-bit process with a closed
                // connection reports the connection message instead of the bitness message.
                if ((loVelmera.gcConn.State != ConnectionState.Open))
                {
                    loVelmera.gcErrormessage = "velmeRa Connection is not opened...";
                    return null;
                }

                if (Environment.Is64BitOperatingSystem)
                {
                    if (!(Environment.Is64BitProcess))
                    {
                        loVelmera.gcErrormessage = "Non-64 bit process is being executed on 64 bit Operating System...";
                        if ((loVelmera.gcConn.State == ConnectionState.Open))
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                switch (tnAngleselection)
                {
                    // Selection 1 reads REFCUSTOMER and fills ACCOUNTUID from REFCUST_ID.
                    case 1:

                        lcSqlcmd = " SELECT INTRO.REFCUST_ACNAME  ACCOUNTNAME,INTRO.REFCUST_CODE  ACCOUNTCODE,INTRO.CONTACT_PERSON CONTACTPERSON, ";
                        lcSqlcmd += " INTRO.INTRODUCER_ADDRESSONE ADDRESS, INTRO.COUNTRY_ID COUNTRYID,INTRO.STATE_NAME STATENAME,INTRO.STATE_ID STATEID,INTRO.expirts_country COUNTRYIMPORTEXPORTED, INTRO.CITY_ID CITYID, INTRO.CITY_NAME CITYNAME,INTRO.PINCODE PINCODE,INTRO.MOBILE_NO MOBILENO, ";
                        lcSqlcmd += "INTRO.EMAIL_ADDRESS EMAIL,INTRO.REFCUST_ID ACCOUNTUID ,INTRO.DOWN_PAYMENT DOWNPAYMENT, INTRO.multiple_dealer_id, INTRO.GSTIN  GSTIN, INTRO.VAT_TIN TIN, INTRO.ECC_NO ECC, INTRO.SERVICETAX_NO SERVICETAX ";
                        lcSqlcmd = lcSqlcmd + " from REFCUSTOMER INTRO";

                        lcSqlcmd = lcSqlcmd + " where INTRO.Firm_id = :firmid";

                        break;

                    // Selection 2 reads CUSTOMER and fills ACCOUNTUID from CUST_ID.
                    case 2:
                        lcSqlcmd = " SELECT INTRO.CUST_NAME  ACCOUNTNAME,INTRO.CUST_CODE  ACCOUNTCODE,INTRO.CONTACT_PERSON CONTACTPERSON, ";
                        lcSqlcmd += " INTRO.CUST_ADDRESS1 ADDRESS, INTRO.COUNTRY_ID COUNTRYID,INTRO.STATE_NAME STATENAME,INTRO.STATE_ID STATEID, INTRO.expct_to_country COUNTRYIMPORTEXPORTED, INTRO.CITY_ID CITYID, INTRO.CITY_NAME CITYNAME,INTRO.PINCODE PINCODE,INTRO.MOBILE_NO MOBILENO, ";
                        lcSqlcmd += "INTRO.EMAIL_ADDRESS EMAIL,INTRO.CUST_ID ACCOUNTUID ,INTRO.DOWN_PAYMENT DOWNPAYMENT,INTRO.multiple_dealer_id,  INTRO.GSTIN  GSTIN, INTRO.VAT_TIN TIN, INTRO.ECC_NO ECC, INTRO.SERVICETAX_NO SERVICETAX  ";
                        lcSqlcmd = lcSqlcmd + " from CUSTOMER INTRO";

                        lcSqlcmd = lcSqlcmd + " where INTRO.Firm_id = :firmid";

                        break;

                    // Selections 3 and 4 fill both ACCOUNTCODE and ACCOUNTUID from the same code
                    // column. They take COUNTRYID from a bill-country column rather than
                    // COUNTRY_ID.
                    case 3:
                        lcSqlcmd = " SELECT INTRO.CR_SUPP_NAME  ACCOUNTNAME,INTRO.CR_SUPP_CODE  ACCOUNTCODE,INTRO.CONTACT_PERSON CONTACTPERSON,";
                        lcSqlcmd += " INTRO.CR_SUPP_ADDRESS1 ADDRESS, INTRO.CR_SUPP_BILLCOUNTRY COUNTRYID,INTRO.STATE_NAME STATENAME,INTRO.STATE_ID STATEID, INTRO.expct_to_country COUNTRYIMPORTEXPORTED, INTRO.CITY_ID CITYID, INTRO.CITY_NAME CITYNAME,INTRO.PINCODE PINCODE,INTRO.MOBILE_NO MOBILENO,";
                        lcSqlcmd += "INTRO.EMAIL_ADDRESS EMAIL,INTRO.CR_SUPP_CODE ACCOUNTUID ,INTRO.DOWN_PAYMENT DOWNPAYMENT,INTRO.multiple_dealer_id,  INTRO.GSTIN  GSTIN, INTRO.VAT_TIN TIN, INTRO.ECC_NO ECC, INTRO.SERVICETAX_NO SERVICETAX   ";
                        lcSqlcmd = lcSqlcmd + " from creditors INTRO";

                        lcSqlcmd = lcSqlcmd + " where INTRO.Firm_id = :firmid";
                        break;

                    // Selection 4 has no firm condition, so it returns consignor rows for every
                    // firm.
                    case 4:

                        lcSqlcmd = " SELECT INTRO.CONSI_NAME  ACCOUNTNAME,INTRO.CONSI_CODE  ACCOUNTCODE,INTRO.CONTACT_PERSON CONTACTPERSON,";
                        lcSqlcmd += " INTRO.CONSI_ADDRESS1 ADDRESS, INTRO.CONSI_BILLCOUNTRY COUNTRYID,INTRO.STATE_NAME STATENAME,INTRO.STATE_ID STATEID, INTRO.expct_to_country COUNTRYIMPORTEXPORTED, INTRO.CITY_ID CITYID, INTRO.CITY_NAME CITYNAME,INTRO.PINCODE PINCODE,INTRO.MOBILE_NO MOBILENO,";
                        lcSqlcmd += "INTRO.EMAIL_ADDRESS EMAIL,INTRO.CONSI_CODE ACCOUNTUID,INTRO.DOWN_PAYMENT DOWNPAYMENT,INTRO.multiple_dealer_id,  INTRO.GSTIN  GSTIN, INTRO.VAT_TIN TIN, INTRO.ECC_NO ECC, INTRO.SERVICETAX_NO SERVICETAX   ";
                        lcSqlcmd = lcSqlcmd + " from consignor INTRO";
                        break;

                    default:
                        break;

                }


                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);
                // The firm parameter is bound only when the text holds the :firmid placeholder.
                // Selection 4 and the default path do not hold it.
                if (lcSqlcmd.Contains(":firmid"))
                {
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmid", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                }
                // The adapter stays on loVelmera.moDataadapter and replaces whatever adapter an
                // earlier call stored there.
                loVelmera.moDataadapter.Fill(loData);
                loVelmera.gcErrormessage = ("Result " + loData.Rows.Count.ToString());
                return loData;
            }
            catch (Exception ex)
            {
                // Uses the same line-number recovery as getAccountaddress. The Substring start
                // comes from IndexOf on the same ":line " text, so it finds the same first
                // occurrence.
                int lineNumber = 0;
                const string lineSearch = ":line ";

                if (Regex.IsMatch(ex.StackTrace, lineSearch))
                {
                    if (Regex.Match(ex.StackTrace, lineSearch).Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(lineSearch, 0) + lineSearch.Length), @"^\d+").Value, out lineNumber);
                    }
                }
                loVelmera.gcErrormessage = ("Exception occured in class IntroducermasterAccess " + ex.Message + Environment.NewLine + "Function : " + MethodBase.GetCurrentMethod().Name + ", Line No. : " + lineNumber);
                // As in the first method, the shared connection is closed on any exception, and
                // the caller has to reopen it.
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                loVelmera.WriteToErrorLog("Action Log",ex.StackTrace,loVelmera.gcErrormessage,loVelmera.gcFirmnumber,(loVelmera.gcUserid + loVelmera.gcLoginipaddress),lcSqlcmd);
                return null;
            }
        }

		/// <summary>
		/// Returns supplier basic-detail rows for the current firm, with a display name built from
		/// the custodian type. Selection 1 is the only value that builds a query, and an empty
		/// result gives an empty table rather than null.
		/// </summary>
		public System.Data.DataTable getCustodianmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary loVelmera)
		{

            string lcSqlcmd = string.Empty;
            DataTable loData = new DataTable();





            try
            {

                if ((loVelmera.gcConn.State != ConnectionState.Open))
                {
                    loVelmera.gcErrormessage = "velmeRa Connection is not opened...";
                    return null;
                }
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!(Environment.Is64BitProcess))
                    {
                        loVelmera.gcErrormessage = "Non-64 bit process is being executed on 64 bit Operating System...";
                        if ((loVelmera.gcConn.State == ConnectionState.Open))
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                switch (tnAngleselection)
                {
                    case 1:
                        // Oracle treats a NULL operand of || as empty text. A supplier with no
                        // matching custodian_type row therefore gets a full_name made of a single
                        // space followed by first_name.
                        lcSqlcmd = " SELECT basic_detail.supplier_id , custodian_type.custodian_name || ' ' ||basic_detail.first_name  full_name, basic_detail.first_name, basic_detail.middle_name,  ";
                        lcSqlcmd += " basic_detail.last_name ,basic_detail.mobile_no,basic_detail.email_address  ";

                        // The join also matches on firm_id, so a custodian type that belongs to
                        // another firm is never attached.
                        lcSqlcmd += " FROM supplier_basic_detail basic_detail LEFT OUTER JOIN custodian_type ON custodian_type.custodian_type_id = basic_detail.custodian_type_id  AND  custodian_type.firm_id = basic_detail.firm_id   ";
                        // tcMainstring is appended directly after :firmid with no separator. It
                        // must be empty or start with a space, as in " AND
                        // basic_detail.supplier_id = 5", or the placeholder and the appended text
                        // run together.
                        lcSqlcmd += " WHERE basic_detail.firm_id =  :firmid" + tcMainstring;
                        break;

                    default:
                        break;
                }
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);
                // Selection 1 always contains :firmid, so the parameter is bound whenever a query
                // was built.
                if (lcSqlcmd.Contains(":firmid"))
                {
                    loVelmera.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("firmid", (object)loVelmera.gcFirmnumber ?? DBNull.Value));
                }
                loVelmera.moDataadapter.Fill(loData);
                loVelmera.gcErrormessage =("Result " + loData.Rows.Count.ToString());
                return loData;
            }
            catch (Exception ex)
            {
                int lineNumber = 0;
                const string lineSearch = ":line ";

                if (Regex.IsMatch(ex.StackTrace, lineSearch))
                {
                    if (Regex.Match(ex.StackTrace, lineSearch).Index > 0)
                    {
                        // Parses the first ":line " digits the same way as the other two methods,
                        // leaving 0 when the trace has none.
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(lineSearch, 0) + lineSearch.Length), @"^\d+").Value, out lineNumber);
                    }
                }
                loVelmera.gcErrormessage = ("Exception occured in class IntroducermasterAccess " + ex.Message + Environment.NewLine + "Function : " + MethodBase.GetCurrentMethod().Name + ", Line No. : " + lineNumber);
                if ((loVelmera.gcConn.State == ConnectionState.Open))
                {
                    loVelmera.gcConn.Close();
                }
                loVelmera.WriteToErrorLog("Action Log",ex.StackTrace,loVelmera.gcErrormessage,loVelmera.gcFirmnumber,(loVelmera.gcUserid + loVelmera.gcLoginipaddress),lcSqlcmd);
                return null;
            }

        }
		
	}
}
