/*
 * Builds one of several exception-report SQL queries for a firm, picked by a numeric category,
 * runs it and returns the rows as a DataTable, with the outcome written to a ref message string.
 * Credentials are first stored on inherited connection state and checked, and only then is the SQL
 * assembled. Year-specific database names are formed from DALDARA_DefaultDPM, an underscore and
 * the financial year stripped by SqlName, while quoted filter values go through SqlValue.
 * Categories 0 to 4, plus 6 and 7 which share category 3's query, are written as inline SQL text.
 * Categories 5 and 8 to 12 are assembled from numbered StringTable messages. An unknown category,
 * a failed status check or an exception each produce an error message instead of a success
 * message.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Sealed data-access class with one public query method. It relies on inherited members for
    /// credential storage, the credential check, query execution, date quoting, DALDARA_DefaultDPM
    /// and the BranchList filter.
    /// </summary>
    public sealed class DALDARA_ExceptionalReport : DALDARA_Connection
    {
        /// <summary>
        /// Holds no setup of its own; every call to ExceptionalReport writes the credentials it
        /// needs onto this instance.
        /// </summary>
        public DALDARA_ExceptionalReport()
        {

        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so
        /// "AB'C" becomes "AB''C". A null input returns null, but every caller checks IsNullOrEmpty
        /// before calling it.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reduces a value to letters, digits and underscores so it can be spliced into a database
        /// name. For example, "A-1 B" becomes "A1B". char.IsLetterOrDigit also accepts non-ASCII
        /// letters.
        /// </summary>
        private static string SqlName(string value)
        {
            // A null year passes through as null, and C# concatenation then turns it into nothing,
            // so the database name ends in the underscore alone.
            if (value == null)
                return null;
            StringBuilder sb = new StringBuilder();
            // Any character not kept is simply dropped, not replaced, so an input made only of
            // such characters gives an empty string.
            foreach (char ch in value)
            {
                if (char.IsLetterOrDigit(ch) || ch == '_')
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the report rows for one Category, filtered by firm, dates, Amount, client type,
        /// account-open date, branch prefix and family-code range. ExceptionalReport_ErrorMessage
        /// carries the outcome. On success it holds message 205, the same text the status check
        /// below compares against. On any failure it holds an error text, or whatever
        /// CheckCredential wrote.
        /// </summary>
        public DataTable ExceptionalReport(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, bool IsAccountOpenDate, DateTime AccountOpenDate, int Category, double Amount, int ClientType, string BranchCode, string FromFamilyCode, string ToFamilyCode, string FinancialYear, string FiredFrom, ref string ExceptionalReport_ErrorMessage)
        {
            // Created before the try so that the credential-failure return and the catch block
            // both hand back a non-null table.
            DataTable _dtExcecption = new DataTable();
            // The credential check, SQL building, execution and logging all sit inside this try,
            // so any exception they raise ends in the catch below.
            try
            {
                // The three credential values are written to inherited fields of this instance
                // before the check and the query run, and they are overwritten on every call.
                DALDARA_Username = UserName;
                DALDARA_Password = Password;
                DALDARA_DataString = DataString;
                // When the check fails, the caller gets an empty table, and the message text is
                // whatever CheckCredential placed in the ref string.
                if (!CheckCredential(FiredFrom, ref ExceptionalReport_ErrorMessage))
                    return _dtExcecption;

                // strSql accumulates the query text for the chosen category. ErrMsg receives the
                // status text from ExecuteQuery.
                string strSql = string.Empty, ErrMsg = string.Empty;
                // Category picks the query shape. Cases 3, 6 and 7 share one body, and any value
                // not listed falls to default without touching the database.
                switch (Category)
                {
                    // Retained-request report. It joins the account master, holder master and
                    // holder details to the year database's SETTINGNMRRETAINED, and left-joins
                    // SETTINGSHTTABLE on request number and member code. Rows are kept when
                    // XCTN_RISE_DT lies in the date range and the quantity reaches Amount.
                    case 0:
                        strSql = "";
                        strSql += "SELECT c.CL_NO, ";
                        // HOLDER_NAME joins six optional name parts, adding ". " after each one
                        // that is not null. For example, with only FNAME "A" and LNAME "B" set,
                        // the result is "A. B. ", and it is an empty string when all six are null.
                        strSql += "(CASE WHEN C2.GURDIAN_SDG IS NOT NULL THEN C2.GURDIAN_SDG+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.GURDIAN_FNAME IS NOT NULL THEN C2.GURDIAN_FNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.GURDIAN_MNAME IS NOT NULL THEN C2.GURDIAN_MNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.GURDIAN_LNAME IS NOT NULL THEN C2.GURDIAN_LNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.BO2_FHNAME IS NOT NULL THEN C2.BO2_FHNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.BO3_FHNAME IS NOT NULL THEN C2.BO3_FHNAME+'. '  ELSE '' END) AS 'HOLDER_NAME', ";
                        // A CL_TYPE of 0 gets the first label and any other value gets 'Sister'. A
                        // missing request number is shown as an empty string instead of NULL.
                        strSql += "(CASE WHEN C.CL_TYPE = 0 THEN 'ZenvinexOwn' ELSE 'Sister' END) AS 'CL_TYPE',ISNULL(S.REQUE_NO,'') AS 'REQUEST_NO', ";
                        // REJECTED_DT is emitted as a constant NULL column in this category. MODE
                        // is the literal 'INS' on every row.
                        strSql += "S.REQUEST_DT,S.NMR_ACCEPTED_DT,S.EXECUTION_DT,NULL AS 'REJECTED_DT', ";
                        strSql += "ISNULL(S1.XCTN_NA_QTY, 0) AS 'XCTN_NA_QTY',  ";
                        strSql += "S.CREATE_BY,S.CREATE_DT,'INS' AS MODE ";
                        strSql += "FROM DP_ACCT_MSTR AS C WITH(NOLOCK) ";
                        strSql += "JOIN DP_HLDR_MSTR AS C1 WITH(NOLOCK) ON (C.DPM_ID = C1.DPM_ID AND C.BENF_ACCT_TYPE = C1.HLD_CATG) ";
                        strSql += "JOIN DP_HLDR_DTLS AS C2 WITH(NOLOCK) ON (C.DPM_ID = C2.DPM_ID AND C.CRN_NO = C2.CRN_NO) ";
                        // The year database name is DALDARA_DefaultDPM, "_" and the stripped
                        // FinancialYear. For example, a default DPM of "X" and a year of "A-1"
                        // give X_A1.dbo.SETTINGNMRRETAINED.
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.SETTINGNMRRETAINED AS S WITH(NOLOCK) ON C.BENF_ACCT_TYPE = '" + FirmNumber + "' ";
                        strSql += "LEFT JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.SETTINGSHTTABLE AS S1 WITH(NOLOCK) ON (S.REQUE_NO = S1.REQUE_NO AND S.MEMBERCODE = S1.MEMBERCODE) ";
                        // DALDARA_FormatDateWithSingleQuotes supplies the quoted date text.
                        // BETWEEN includes both FromDate and ToDate.
                        strSql += "WHERE S.XCTN_RISE_DT BETWEEN " + DALDARA_FormatDateWithSingleQuotes(FromDate) + " AND " + DALDARA_FormatDateWithSingleQuotes(ToDate) + " ";
                        // Because this WHERE test reads S1.XCTN_NA_QTY, only rows with a matching
                        // SETTINGSHTTABLE row and a quantity of at least Amount pass.
                        strSql += "AND S1.XCTN_NA_QTY >= " + Amount + " ";
                        // Fixed exclusions: holder status must be '0', account types 50, 55 and 59
                        // are left out, rows flagged 'Y' for deletion are dropped, and DEFAULT_DP
                        // must differ from the literal shown.
                        strSql += "AND C1.BO_STTUS = '0' ";
                        strSql += "AND C.BENF_ACCT_TYPE <> '50' ";
                        strSql += "AND C.BENF_ACCT_TYPE <> '55' ";
                        strSql += "AND C.BENF_ACCT_TYPE <> '59' ";
                        strSql += "AND C.DP_DLT_FLAG <> 'Y' ";
                        strSql += "AND C1.DEFAULT_DP <> '0000000000000000' ";
                        // Restricts the accounts to the requested firm number, compared as a
                        // quoted string.
                        strSql += "AND C.BENF_ACCT_TYPE = '" + FirmNumber + "' ";
                        // ClientType 0 or 1 keeps only that CL_TYPE, so 1 adds "AND C.CL_TYPE =
                        // '1'". Both 2 and 3 allow '0' and '1' together. Any other value adds no
                        // client-type condition.
                        if (ClientType == 0 || ClientType == 1)
                            strSql += "AND C.CL_TYPE = '" + ClientType + "' ";
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += "AND C.CL_TYPE IN ('0','1') ";
                        // AccountOpenDate matters only when IsAccountOpenDate is true. It then
                        // keeps accounts opened on or before that date.
                        if (IsAccountOpenDate == true)
                            strSql += "AND C.CRN_OPEN_DT <= " + DALDARA_FormatDateWithSingleQuotes(AccountOpenDate) + " ";
                        // BranchCode is used as a prefix: "AB" becomes LIKE 'AB%'. An apostrophe
                        // in it is doubled first.
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += "AND C.CL_NO LIKE '" + SqlValue(BranchCode) + "%' ";
                        // Optional inclusive lower bound on CL_NO. It is left out when
                        // FromFamilyCode is null or empty, so either bound can be used alone.
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += "AND C.CL_NO >= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(FromFamilyCode)) + " ";
                        // Optional inclusive upper bound on CL_NO, added independently of the
                        // lower bound.
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += "AND C.CL_NO <= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(ToFamilyCode)) + " ";
                        // BranchList is an inherited member, not a parameter. When it is
                        // non-empty, it pins CL_NO to exactly that value on top of every other
                        // filter.
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += "AND C.CL_NO = '" + SqlValue(BranchList) + "' ";
                        strSql += "ORDER BY 'XCTN_NA_QTY'";
                        break;
                    // Market-transaction report. It uses SETTINGMARKETXNS for the quantity and
                    // left-joins SETTINGNMRRETAINED by request number for the dates. FromDate and
                    // ToDate are not used in this category.
                    case 1:
                        strSql = "";
                        strSql += "SELECT c.CL_NO, ";
                        strSql += "(CASE WHEN C2.GURDIAN_SDG IS NOT NULL THEN C2.GURDIAN_SDG+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.GURDIAN_FNAME IS NOT NULL THEN C2.GURDIAN_FNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.GURDIAN_MNAME IS NOT NULL THEN C2.GURDIAN_MNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.GURDIAN_LNAME IS NOT NULL THEN C2.GURDIAN_LNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.BO2_FHNAME IS NOT NULL THEN C2.BO2_FHNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN C2.BO3_FHNAME IS NOT NULL THEN C2.BO3_FHNAME+'. '  ELSE '' END) AS 'HOLDER_NAME', ";
                        strSql += "(CASE WHEN C.CL_TYPE = 0 THEN 'ZenvinexOwn' ELSE 'Sister' END) AS 'CL_TYPE',ISNULL(S.REQUE_NO,'') AS 'REQUEST_NO', ";
                        // The request, acceptance, execution and rejection dates come from the
                        // left-joined SN table, so they are NULL when no retained row matches.
                        strSql += "SN.REQUEST_DT,SN.NMR_ACCEPTED_DT,SN.EXECUTION_DT,SN.REJECTED_DT,S.XCTN_QTY,S.CREATE_BY,S.CREATE_DT,'INS' AS MODE ";
                        strSql += "FROM DP_ACCT_MSTR AS C WITH(NOLOCK) ";
                        strSql += "JOIN DP_HLDR_MSTR AS C1 WITH(NOLOCK) ON (C.DPM_ID = C1.DPM_ID AND C.BENF_ACCT_TYPE = C1.HLD_CATG) ";
                        strSql += "JOIN DP_HLDR_DTLS AS C2 WITH(NOLOCK) ON (C.DPM_ID = C2.DPM_ID AND C.CRN_NO = C2.CRN_NO) ";
                        strSql += "JOIN   " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.SETTINGMARKETXNS AS S WITH(NOLOCK) ON C.BENF_ACCT_TYPE = '" + FirmNumber + "' ";
                        strSql += "LEFT JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.SETTINGNMRRETAINED AS SN WITH(NOLOCK) ON (S.REQUE_NO = SN.REQUE_NO) ";
                        // The Amount threshold applies to S.XCTN_QTY here, not to a quantity from
                        // a joined table.
                        strSql += "WHERE S.XCTN_QTY >= " + Amount + " ";
                        strSql += "AND C1.BO_STTUS = '0' ";
                        strSql += "AND C.BENF_ACCT_TYPE <> '50' ";
                        strSql += "AND C.BENF_ACCT_TYPE <> '55' ";
                        strSql += "AND C.BENF_ACCT_TYPE <> '59' ";
                        strSql += "AND C.DP_DLT_FLAG <> 'Y' ";
                        strSql += "AND C1.DEFAULT_DP <> '0000000000000000' ";
                        // Only market code '6' is kept, and only rows whose execution date equals
                        // their entry date.
                        strSql += "AND S.RMS_MKT = '6' ";
                        strSql += "AND S.EXeCUTION_DT = S.ENTRY_DT ";
                        strSql += "AND C.BENF_ACCT_TYPE = '" + FirmNumber + "' ";
                        if (ClientType == 0 || ClientType == 1)
                            strSql += "AND C.CL_TYPE = '" + ClientType + "' ";
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += "AND C.CL_TYPE IN ('0','1') ";
                        if (IsAccountOpenDate == true)
                            strSql += "AND C.CRN_OPEN_DT <= " + DALDARA_FormatDateWithSingleQuotes(AccountOpenDate) + " ";
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += "AND C.CL_NO LIKE '" + SqlValue(BranchCode) + "%' ";
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += "AND C.CL_NO >= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(FromFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += "AND C.CL_NO <= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(ToFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += "AND C.CL_NO = '" + SqlValue(BranchList) + "' ";
                        // Rows are sorted by transaction quantity in ascending order, the SQL
                        // default.
                        strSql += "ORDER BY S.XCTN_QTY";
                        break;
                    // Demat request report. It starts from DP_ACCT_MSTR as IH and inner-joins the
                    // year database's request, bag, IEPF requisition and IEPF sent tables. It then
                    // left-joins DEMATSENTSETTINGS for the quantity, and filters on the IEPF sent
                    // entry date.
                    case 2:
                        strSql = "";
                        strSql += "SELECT IH.CL_CODE, ";
                        // The same six-part HOLDER_NAME pattern as above, read from IH, so null
                        // parts add nothing and present parts add ". ".
                        strSql += "(CASE WHEN (IH.GURDIAN_SDG IS NOT NULL) THEN IH.GURDIAN_SDG+'. '  ELSE '' END)+(CASE WHEN (IH.GURDIAN_FNAME IS NOT NULL) THEN IH.GURDIAN_FNAME+'. '  ELSE '' END)+(CASE WHEN (IH.GURDIAN_MNAME IS NOT NULL) THEN IH.GURDIAN_MNAME+'. ' ELSE '' END)+(CASE WHEN (IH.GURDIAN_LNAME IS NOT NULL) THEN IH.GURDIAN_LNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN (IH.BO2_FHNAME IS NOT NULL) THEN IH.BO2_FHNAME+'. '  ELSE '' END)+(CASE WHEN (IH.BO3_FHNAME IS NOT NULL) THEN IH.BO3_FHNAME+'. '  ELSE '' END) AS 'Holder_Name', ";
                        // In this category the label comes from BENF_ACCT_TYPE, not CL_TYPE.
                        // CONVERT style 103 turns the dates into dd/mm/yyyy text.
                        strSql += "(CASE WHEN (IH.BENF_ACCT_TYPE = 0) THEN 'ZenvinexOwn' ELSE 'Sister' END) AS 'CL_TYPE', DW.WORKORDER_NO, CONVERT(VARCHAR,DW.WORKORDER_DT,103) AS 'WORK_ORDER_DT', ";
                        strSql += "CONVERT(VARCHAR,DW.SENT_DT,103) AS 'SENT_DT', DWCB.BAG_NO, CONVERT(VARCHAR,DWCB.SENT_DT,103) AS 'BAG_SENT_DT', ";
                        strSql += "I.REPORT_NO, CONVERT(VARCHAR,I.RECEIVED_DT,103) AS 'RECEIVED_DT',I.RETAIN_REASON, CONVERT(VARCHAR,I.REJECTED_DT,103) AS 'REJECTED_DT', ";
                        // ISNULL shows a missing quantity as 0, and CREATE_BY and CREATE_DT come
                        // from the IEPF sent table.
                        strSql += "ISNULL(I1.XCTN_QTY,0) AS 'XCTN_QTY',S.CREATE_BY,S.CREATE_DT,'INS' AS MODE ";
                        strSql += "FROM DP_ACCT_MSTR AS IH  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATREQUEST AS DW WITH(NOLOCK) ON DW.CL_ID = IH.CRN_NO  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATREQUESTBAG AS DWCB WITH(NOLOCK) ON DW.WORKORDER_ID = DWCB.WORKORDER_ID ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.IEPFREQUISTIONSETTINGS AS I WITH(NOLOCK) ON DW.REQUEST_ID = I.REQUEST_ID  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.IEPFSENTSETTINGS AS S with(nolock) ON S.WORKORDER_ID = DW.WORKORDER_ID ";
                        strSql += "LEFT JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATSENTSETTINGS AS I1 WITH(NOLOCK) ON  I1.REQUEST_ID = I.REQUEST_ID ";
                        // Because the threshold reads I1.XCTN_QTY, only requests with a
                        // DEMATSENTSETTINGS row whose quantity is at least Amount pass.
                        strSql += "WHERE I1.XCTN_QTY >= " + Amount + " ";
                        // Here the firm is matched on the sent table's BENF_ACCT_TYPE, and the
                        // date range uses that table's ENTRY_DT.
                        strSql += "AND S.BENF_ACCT_TYPE = '" + FirmNumber + "' ";
                        strSql += "AND S.ENTRY_DT  BETWEEN " + DALDARA_FormatDateWithSingleQuotes(FromDate) + " AND " + DALDARA_FormatDateWithSingleQuotes(ToDate) + " ";

                        // Same client-type mapping as before, applied to IH: 0 or 1 is exact, 2 or
                        // 3 allows both, and any other value adds nothing.
                        if (ClientType == 0 || ClientType == 1)
                            strSql += "AND IH.CL_TYPE = '" + ClientType + "' ";
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += "AND IH.CL_TYPE IN ('0','1') ";

                        if (IsAccountOpenDate == true)
                            strSql += "AND IH.CRN_OPEN_DT <= " + DALDARA_FormatDateWithSingleQuotes(AccountOpenDate) + " ";
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += "AND IH.CL_NO LIKE '" + SqlValue(BranchCode) + "%' ";
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += "AND IH.CL_NO >= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(FromFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += "AND IH.CL_NO <= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(ToFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += "AND IH.CL_NO = '" + SqlValue(BranchList) + "' ";
                        // Sorted by the sent quantity in ascending order.
                        strSql += "ORDER BY I1.XCTN_QTY";

                        break;
                    // Categories 3, 6 and 7 all run this rejection query. It inner-joins
                    // DEMATREJECTION and DEMATSENTSETTINGS by work order and filters on the
                    // rejection entry date.
                    case 3:
                    case 6:
                    case 7:
                        strSql = "";
                        strSql += "SELECT IH.CL_CODE, ";
                        strSql += "(CASE WHEN (IH.GURDIAN_SDG IS NOT NULL) THEN IH.GURDIAN_SDG+'. '  ELSE '' END)+(CASE WHEN (IH.GURDIAN_FNAME IS NOT NULL) THEN IH.GURDIAN_FNAME+'. '  ELSE '' END)+(CASE WHEN (IH.GURDIAN_MNAME IS NOT NULL) THEN IH.GURDIAN_MNAME+'. ' ELSE '' END)+(CASE WHEN (IH.GURDIAN_LNAME IS NOT NULL) THEN IH.GURDIAN_LNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN (IH.BO2_FHNAME IS NOT NULL) THEN IH.BO2_FHNAME+'. '  ELSE '' END)+(CASE WHEN (IH.BO3_FHNAME IS NOT NULL) THEN IH.BO3_FHNAME+'. '  ELSE '' END) AS 'Holder_Name', ";
                        strSql += "(CASE WHEN (IH.BENF_ACCT_TYPE = 0) THEN 'ZenvinexOwn' ELSE 'Sister' END) AS 'CL_TYPE', DW.WORKORDER_NO, CONVERT(VARCHAR,DW.WORKORDER_DT,103) AS 'WORK_ORDER_DT', ";
                        // Request and return dates are converted to dd/mm/yyyy text with style
                        // 103.
                        strSql += " CONVERT(VARCHAR,DW.SENT_DT,103) AS 'SENT_DT', DWCB.BAG_NO, CONVERT(VARCHAR,DWCB.SENT_DT,103) AS 'BAG_SENT_DT', DR.RTN_REQUEST_NO, CONVERT(VARCHAR,DR.RTN_REQUEST_DT,103) AS 'RTN_REQUEST_DT', CONVERT(VARCHAR,DR.ENTRY_DT,103) AS 'ENTRY_DT', ";
                        // RECEIVE_DT and REJECTED_DT are returned without conversion, unlike the
                        // styled date columns before them.
                        strSql += "DWCB.REMARK,DR.RECEIVE_DT,DR.REJECTED_DT,DR.RETURN_BY,DR.RETURN_REASON ,DR1.XCTN_QTY,DR.CREATE_DT,DR.CREATE_BY,'INS' AS MODE ";
                        strSql += "FROM DP_ACCT_MSTR IH ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".DBO.DEMATREQUEST AS DW WITH(NOLOCK) ON DW.CL_ID = IH.CRN_NO ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".DBO.DEMATREQUESTBAG AS DWCB WITH(NOLOCK) ON DW.WORKORDER_ID = DWCB.WORKORDER_ID  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".DBO.DEMATREJECTION AS DR WITH(NOLOCK) ON DR.WORKORDER_ID = DW.WORKORDER_ID ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".DBO.DEMATSENTSETTINGS AS DR1 WITH(NOLOCK) ON  DR1.WORKORDER_ID = DW.WORKORDER_ID ";
                        // Both joins are inner, so a work order needs a rejection row and a sent
                        // row with quantity at least Amount to appear.
                        strSql += "WHERE DR1.XCTN_QTY >= " + Amount + " ";
                        strSql += "AND IH.BENF_ACCT_TYPE = '" + FirmNumber + "' ";
                        strSql += "AND DR.ENTRY_DT BETWEEN " + DALDARA_FormatDateWithSingleQuotes(FromDate) + " AND " + DALDARA_FormatDateWithSingleQuotes(ToDate) + " ";
                        if (ClientType == 0 || ClientType == 1)
                            strSql += "AND IH.CL_TYPE = '" + ClientType + "' ";
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += "AND IH.CL_TYPE IN ('0','1') ";

                        if (IsAccountOpenDate == true)
                            strSql += "AND IH.CRN_OPEN_DT <= " + DALDARA_FormatDateWithSingleQuotes(AccountOpenDate) + " ";
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += "AND IH.CL_NO LIKE '" + SqlValue(BranchCode) + "%' ";
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += "AND IH.CL_NO >= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(FromFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += "AND IH.CL_NO <= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(ToFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += "AND IH.CL_NO = '" + SqlValue(BranchList) + "' ";
                        // Sorted by the sent quantity in ascending order.
                        strSql += "ORDER BY DR1.XCTN_QTY";
                        break;
                    // Uses the same four joins and filters as categories 3, 6 and 7. Its columns
                    // differ: REJECTED_DT is converted to style 103, and remark, receive and
                    // return details are left out.
                    case 4:
                        strSql = "";
                        strSql += "SELECT IH.CL_CODE, ";
                        strSql += "(CASE WHEN (IH.GURDIAN_SDG IS NOT NULL) THEN IH.GURDIAN_SDG+'. '  ELSE '' END)+(CASE WHEN (IH.GURDIAN_FNAME IS NOT NULL) THEN IH.GURDIAN_FNAME+'. '  ELSE '' END)+(CASE WHEN (IH.GURDIAN_MNAME IS NOT NULL) THEN IH.GURDIAN_MNAME+'. ' ELSE '' END)+(CASE WHEN (IH.GURDIAN_LNAME IS NOT NULL) THEN IH.GURDIAN_LNAME+'. '  ELSE '' END)+ ";
                        strSql += "(CASE WHEN (IH.BO2_FHNAME IS NOT NULL) THEN IH.BO2_FHNAME+'. '  ELSE '' END)+(CASE WHEN (IH.BO3_FHNAME IS NOT NULL) THEN IH.BO3_FHNAME+'. '  ELSE '' END) AS 'Holder_Name', ";
                        strSql += "(CASE WHEN (IH.BENF_ACCT_TYPE = 0) THEN 'ZenvinexOwn' ELSE 'Sister' END) AS 'CL_TYPE', DW.WORKORDER_NO,CONVERT(VARCHAR,DW.WORKORDER_DT,103) AS 'WORK_ORDER_DT',  ";
                        strSql += "CONVERT(VARCHAR,DW.SENT_DT,103) AS 'SENT_DT', DWCB.BAG_NO, CONVERT(VARCHAR,DWCB.SENT_DT,103) AS 'BAG_SENT_DT', DR.RTN_REQUEST_NO,CONVERT(VARCHAR,DR.RTN_REQUEST_DT,103) AS 'RTN_REQUEST_DT', CONVERT(VARCHAR,DR.ENTRY_DT,103) AS 'ENTRY_DT',  ";
                        strSql += "CONVERT(VARCHAR,DR.REJECTED_DT,103) AS 'REJECTED_DT', S.XCTN_QTY,DR.CREATE_BY,DR.CREATE_DT,'INS' AS MODE  ";
                        strSql += "FROM DP_ACCT_MSTR AS IH ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATREQUEST AS DW WITH(NOLOCK) ON DW.CL_ID = IH.CRN_NO  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATREQUESTBAG AS DWCB WITH(NOLOCK) ON DW.WORKORDER_ID = DWCB.WORKORDER_ID  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATREJECTION AS DR WITH(NOLOCK) ON DR.WORKORDER_ID = DW.WORKORDER_ID  ";
                        strSql += "JOIN " + DALDARA_DefaultDPM + "_" + SqlName(FinancialYear) + ".dbo.DEMATSENTSETTINGS AS S WITH(NOLOCK) ON  S.WORKORDER_ID = DW.WORKORDER_ID  ";
                        strSql += "WHERE S.XCTN_QTY >= " + Amount + "  ";
                        strSql += "AND IH.BENF_ACCT_TYPE = '" + FirmNumber + "'  ";
                        strSql += "AND DR.ENTRY_DT BETWEEN " + DALDARA_FormatDateWithSingleQuotes(FromDate) + " AND " + DALDARA_FormatDateWithSingleQuotes(ToDate) + " ";

                        if (ClientType == 0 || ClientType == 1)
                            strSql += "AND IH.CL_TYPE = '" + ClientType + "' ";
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += "AND IH.CL_TYPE IN ('0','1') ";

                        if (IsAccountOpenDate == true)
                            strSql += "AND IH.CRN_OPEN_DT <= " + DALDARA_FormatDateWithSingleQuotes(AccountOpenDate) + " ";
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += "AND IH.CL_NO LIKE '" + SqlValue(BranchCode) + "%' ";
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += "AND IH.CL_NO >= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(FromFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += "AND IH.CL_NO <= " + DALDARA_FormatDateWithSingleQuotes(SqlValue(ToFamilyCode)) + " ";
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += "AND IH.CL_NO = '" + SqlValue(BranchList) + "' ";
                        // Ends with the closing text held in message 425188, the same piece that
                        // ends categories 5, 8, 10, 11 and 12.
                        strSql += StringTable.GetMessage(425188);
                        break;
                    // From here on, queries are assembled from numbered StringTable messages.
                    // Dates and escaped filter values go in through string.Format placeholders,
                    // and FirmNumber is appended directly after its message.
                    case 5:
                        strSql = "";
                        strSql += StringTable.GetMessage(425575);
                        strSql += StringTable.GetMessage(421937);
                        strSql += StringTable.GetMessage(425668);
                        strSql += StringTable.GetMessage(425872);
                        strSql += StringTable.GetMessage(426076);
                        strSql += StringTable.GetMessage(426197);
                        strSql += StringTable.GetMessage(309731);
                        strSql += StringTable.GetMessage(309846);
                        strSql += StringTable.GetMessage(427398);
                        // FirmNumber is appended as its integer text immediately after the
                        // preceding message, with no quoting added here.
                        strSql += StringTable.GetMessage(85105) + FirmNumber;
                        strSql += StringTable.GetMessage(429205);
                        strSql += StringTable.GetMessage(429284);
                        strSql += StringTable.GetMessage(429343);
                        strSql += StringTable.GetMessage(429475);
                        strSql += StringTable.GetMessage(429607) + FirmNumber;
                        // FromDate and ToDate are passed as DateTime values into the message
                        // placeholders, not through DALDARA_FormatDateWithSingleQuotes.
                        strSql += string.Format(StringTable.GetMessage(429694), FromDate);
                        strSql += string.Format(StringTable.GetMessage(429815), ToDate);
                        // ClientType itself is never inserted in these categories. Values 0 and 1
                        // add the identical message, 2 and 3 add another, and any other value adds
                        // nothing.
                        if (ClientType == 0 || ClientType == 1)
                            strSql += StringTable.GetMessage(424181);
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += StringTable.GetMessage(424252);
                        // AccountOpenDate is formatted into its message only when
                        // IsAccountOpenDate is true.
                        if (IsAccountOpenDate == true)
                            strSql += string.Format(StringTable.GetMessage(424341), AccountOpenDate);
                        // Each optional filter message receives the value after SqlValue has
                        // doubled its apostrophes. Empty or null values skip the message entirely.
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += string.Format(StringTable.GetMessage(405418), SqlValue(BranchCode));
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424460), SqlValue(FromFamilyCode));
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424535), SqlValue(ToFamilyCode));
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += string.Format(StringTable.GetMessage(18757), SqlValue(BranchList));
                        // Same closing message as category 4.
                        strSql += StringTable.GetMessage(425188);
                        break;
                    // This category uses ToDate but never FromDate. FirmNumber is appended after
                    // message 175666, and the Amount threshold is formatted in only after all
                    // optional filters.
                    case 8:
                        strSql = "";
                        strSql += StringTable.GetMessage(425575);
                        strSql += StringTable.GetMessage(421937);
                        strSql += StringTable.GetMessage(425668);
                        strSql += StringTable.GetMessage(425872);
                        strSql += StringTable.GetMessage(422639);
                        strSql += StringTable.GetMessage(426951);
                        strSql += StringTable.GetMessage(427127);
                        strSql += StringTable.GetMessage(317347);
                        strSql += StringTable.GetMessage(317462);
                        strSql += StringTable.GetMessage(427283);
                        strSql += StringTable.GetMessage(309846);
                        strSql += StringTable.GetMessage(427398);
                        strSql += StringTable.GetMessage(427511);
                        strSql += StringTable.GetMessage(175666) + FirmNumber;
                        // ToDate is used twice in this category, here and in message 427976 below.
                        strSql += string.Format(StringTable.GetMessage(175819), ToDate);
                        strSql += StringTable.GetMessage(429938);
                        strSql += StringTable.GetMessage(430047);
                        strSql += StringTable.GetMessage(427713);
                        strSql += StringTable.GetMessage(427800);
                        strSql += StringTable.GetMessage(427909);
                        strSql += string.Format(StringTable.GetMessage(427976), ToDate);
                        if (ClientType == 0 || ClientType == 1)
                            strSql += StringTable.GetMessage(424181);
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += StringTable.GetMessage(424252);
                        if (IsAccountOpenDate == true)
                            strSql += string.Format(StringTable.GetMessage(424341), AccountOpenDate);
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += string.Format(StringTable.GetMessage(405418), SqlValue(BranchCode));
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424460), SqlValue(FromFamilyCode));
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424535), SqlValue(ToFamilyCode));
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += string.Format(StringTable.GetMessage(18757), SqlValue(BranchList));
                        // Message 428120 follows the optional filters and comes before the Amount
                        // condition, so the order of these three appends must be kept.
                        strSql += StringTable.GetMessage(428120);
                        // Amount is passed as a double into the placeholder of message 428534.
                        strSql += string.Format(StringTable.GetMessage(428534), Amount);
                        strSql += StringTable.GetMessage(425188);
                        break;
                    // This category has its own message set. It uses FromDate, ToDate twice,
                    // FinancialYear and FirmNumber twice, but has no account-open filter and no
                    // Amount condition.
                    case 9:
                        strSql = "";
                        strSql += StringTable.GetMessage(430126);
                        strSql += StringTable.GetMessage(430201);
                        strSql += StringTable.GetMessage(430371);
                        strSql += StringTable.GetMessage(430551);
                        strSql += StringTable.GetMessage(430729);
                        strSql += StringTable.GetMessage(430909);
                        strSql += StringTable.GetMessage(431085);
                        strSql += StringTable.GetMessage(431251);
                        strSql += StringTable.GetMessage(431417);
                        strSql += StringTable.GetMessage(431621);
                        strSql += StringTable.GetMessage(140217);
                        strSql += StringTable.GetMessage(11213) + FirmNumber;
                        strSql += StringTable.GetMessage(429205);
                        strSql += StringTable.GetMessage(428690);
                        strSql += StringTable.GetMessage(431751);
                        strSql += StringTable.GetMessage(431878);
                        strSql += StringTable.GetMessage(428999) + FirmNumber;
                        strSql += string.Format(StringTable.GetMessage(432008), FromDate);
                        strSql += string.Format(StringTable.GetMessage(432131), ToDate);
                        strSql += string.Format(StringTable.GetMessage(134664), ToDate);
                        strSql += StringTable.GetMessage(432256);
                        // FinancialYear is stripped by SqlName before it is formatted into message
                        // 236969, like the year database names in the inline queries.
                        strSql += string.Format(StringTable.GetMessage(236969), SqlName(FinancialYear));
                        // The client-type, branch and family-code messages here differ from those
                        // used by the other message-based categories.
                        if (ClientType == 0 || ClientType == 1)
                            strSql += StringTable.GetMessage(432398);
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += StringTable.GetMessage(432568);
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += string.Format(StringTable.GetMessage(432756), SqlValue(BranchCode));
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(432809), SqlValue(FromFamilyCode));
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(432971), SqlValue(ToFamilyCode));
                        // Before formatting, every occurrence of message 18780's text in the
                        // escaped BranchList is replaced with message 134473's text.
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += string.Format(StringTable.GetMessage(18757), SqlValue(BranchList).Replace(StringTable.GetMessage(18780), StringTable.GetMessage(134473)));
                        // Two closing messages end this query instead of the shared message
                        // 425188.
                        strSql += StringTable.GetMessage(433133);
                        strSql += StringTable.GetMessage(433208);
                        break;
                    // Uses FinancialYear through SqlName, FirmNumber twice and ToDate three times,
                    // but not FromDate. Amount is added near the end.
                    case 10:
                        strSql = "";
                        strSql += StringTable.GetMessage(425575);
                        strSql += StringTable.GetMessage(421937);
                        strSql += StringTable.GetMessage(425668);
                        strSql += StringTable.GetMessage(425872);
                        strSql += StringTable.GetMessage(433315);
                        strSql += StringTable.GetMessage(433465);
                        strSql += StringTable.GetMessage(433623);
                        strSql += StringTable.GetMessage(169259);
                        strSql += StringTable.GetMessage(152249) + FirmNumber;
                        // The stripped year is formatted into message 169314, and the literal name
                        // pieces stay inside the message.
                        strSql += string.Format(StringTable.GetMessage(169314), SqlName(FinancialYear));
                        strSql += string.Format(StringTable.GetMessage(433803), ToDate);
                        strSql += StringTable.GetMessage(433904);
                        strSql += StringTable.GetMessage(317347);
                        strSql += StringTable.GetMessage(317462);
                        strSql += StringTable.GetMessage(427283);
                        strSql += StringTable.GetMessage(309846);
                        strSql += StringTable.GetMessage(427398);
                        strSql += StringTable.GetMessage(433989);
                        strSql += StringTable.GetMessage(427511);
                        strSql += StringTable.GetMessage(175666) + FirmNumber;
                        strSql += string.Format(StringTable.GetMessage(175819), ToDate);
                        strSql += StringTable.GetMessage(427713);
                        strSql += StringTable.GetMessage(427800);
                        strSql += StringTable.GetMessage(427909);
                        strSql += string.Format(StringTable.GetMessage(427976), ToDate);
                        strSql += StringTable.GetMessage(434102);
                        if (ClientType == 0 || ClientType == 1)
                            strSql += StringTable.GetMessage(424181);
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += StringTable.GetMessage(424252);
                        if (IsAccountOpenDate == true)
                            strSql += string.Format(StringTable.GetMessage(424341), AccountOpenDate);
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += string.Format(StringTable.GetMessage(405418), SqlValue(BranchCode));
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424460), SqlValue(FromFamilyCode));
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424535), SqlValue(ToFamilyCode));
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += string.Format(StringTable.GetMessage(18757), SqlValue(BranchList));
                        // Two messages follow the optional filters, then Amount is formatted into
                        // message 434650 before the shared closing text.
                        strSql += StringTable.GetMessage(434179);
                        strSql += StringTable.GetMessage(434595);
                        strSql += string.Format(StringTable.GetMessage(434650), Amount);
                        strSql += StringTable.GetMessage(425188);
                        break;
                    // Uses neither FromDate, IsAccountOpenDate nor Amount. Only the firm, ToDate,
                    // client type, branch, family range and BranchList shape it.
                    case 11:
                        strSql = "";
                        strSql += StringTable.GetMessage(425575);
                        strSql += StringTable.GetMessage(421937);
                        strSql += StringTable.GetMessage(425668);
                        strSql += StringTable.GetMessage(425872);
                        strSql += StringTable.GetMessage(434882);
                        strSql += StringTable.GetMessage(435044);
                        strSql += StringTable.GetMessage(435111);
                        // Message 435253 takes two placeholders, filled in order with FirmNumber
                        // and then ToDate.
                        strSql += string.Format(StringTable.GetMessage(435253), FirmNumber, ToDate);
                        strSql += StringTable.GetMessage(435441);
                        strSql += StringTable.GetMessage(435518);
                        strSql += StringTable.GetMessage(427398);
                        strSql += StringTable.GetMessage(85105) + FirmNumber;
                        if (ClientType == 0 || ClientType == 1)
                            strSql += StringTable.GetMessage(424181);
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += StringTable.GetMessage(424252);
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += string.Format(StringTable.GetMessage(405418), SqlValue(BranchCode));
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424460), SqlValue(FromFamilyCode));
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424535), SqlValue(ToFamilyCode));
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += string.Format(StringTable.GetMessage(18757), SqlValue(BranchList));
                        strSql += StringTable.GetMessage(425188);
                        break;
                    // Follows the same message sequence and filters as category 5, except that
                    // message 435631 takes the place of 429205.
                    case 12:
                        strSql = "";
                        strSql += StringTable.GetMessage(425575);
                        strSql += StringTable.GetMessage(421937);
                        strSql += StringTable.GetMessage(425668);
                        strSql += StringTable.GetMessage(425872);
                        strSql += StringTable.GetMessage(426076);
                        strSql += StringTable.GetMessage(426197);
                        strSql += StringTable.GetMessage(309731);
                        strSql += StringTable.GetMessage(309846);
                        strSql += StringTable.GetMessage(427398);
                        strSql += StringTable.GetMessage(85105) + FirmNumber;
                        strSql += StringTable.GetMessage(435631);
                        strSql += StringTable.GetMessage(429284);
                        strSql += StringTable.GetMessage(429343);
                        strSql += StringTable.GetMessage(429475);
                        strSql += StringTable.GetMessage(429607) + FirmNumber;
                        strSql += string.Format(StringTable.GetMessage(429694), FromDate);
                        strSql += string.Format(StringTable.GetMessage(429815), ToDate);
                        if (ClientType == 0 || ClientType == 1)
                            strSql += StringTable.GetMessage(424181);
                        else if (ClientType == 2 || ClientType == 3)
                            strSql += StringTable.GetMessage(424252);
                        if (IsAccountOpenDate == true)
                            strSql += string.Format(StringTable.GetMessage(424341), AccountOpenDate);
                        if (!string.IsNullOrEmpty(BranchCode))
                            strSql += string.Format(StringTable.GetMessage(405418), SqlValue(BranchCode));
                        if (!string.IsNullOrEmpty(FromFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424460), SqlValue(FromFamilyCode));
                        if (!string.IsNullOrEmpty(ToFamilyCode))
                            strSql += string.Format(StringTable.GetMessage(424535), SqlValue(ToFamilyCode));
                        if (!string.IsNullOrEmpty(BranchList))
                            strSql += string.Format(StringTable.GetMessage(18757), SqlValue(BranchList));
                        strSql += StringTable.GetMessage(425188);
                        break;
                    // Any other Category sets error message 89717 and returns a fresh empty table,
                    // and no query is run.
                    default:
                        ExceptionalReport_ErrorMessage = StringTable.GetMessage(89717);
                        return new DataTable();
                }

                // The assembled text runs through the inherited ExecuteQuery, and its status text
                // comes back in ErrMsg.
                _dtExcecption = ExecuteQuery(strSql, ref ErrMsg);
                // Status test: ErrMsg is cut to a substring whose start and length come from
                // EmbeddedResourceReader constants. That substring is compared with message 205,
                // ignoring case when constant 16012 is non-zero, and the comparison result is
                // checked against constant 16016. If ErrMsg is too short for the substring,
                // Substring throws ArgumentOutOfRangeException, which ends in the catch block.
                if (string.Compare(ErrMsg.Substring(EmbeddedResourceReader.GetConstant(16004), EmbeddedResourceReader.GetConstant(16008)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(16012) != 0) != EmbeddedResourceReader.GetConstant(16016))
                {
                    // On a failed status, any rows read are discarded. The caller gets a new empty
                    // table and message 435702 formatted with ErrMsg and the current time.
                    ExceptionalReport_ErrorMessage = string.Format(StringTable.GetMessage(435702), ErrMsg, SingletonHolder128.GetCurrentTime());
                    return new DataTable();
                }
                // The table that passed is handed to DigestBuilder.LogInfo with message 435749
                // before the success status is set.
                DigestBuilder.LogInfo(_dtExcecption, StringTable.GetMessage(435749));
                // Success is reported with message 205, the same text the status test above
                // matches against.
                ExceptionalReport_ErrorMessage = StringTable.GetMessage(205);
                return _dtExcecption;
            }
            catch (Exception ex)
            {
                // The error text combines the exception detail, the current time and a formatted
                // call stack. The returned table is empty unless the exception came after
                // ExecuteQuery returned, for example in the Substring test or in logging, in which
                // case it still holds the fetched rows.
                ExceptionalReport_ErrorMessage = string.Format(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return _dtExcecption;
            }
        }
    }
}
