/*
 * Searches the client master records of one firm for a piece of text in a chosen field, and
 * returns the matching rows as a DataTable. ClientQueryFinder stores the credentials and the
 * search text on the inherited connection base and asks MethodCheck whether it may go on. It then
 * builds one SELECT from a category number between 0 and 12, adds an optional active-only filter
 * and a contains or not-contains test bound to :DALDARA_Data, and sorts by client code. The
 * statement runs through the inherited ExecuteQuery, whose status text decides whether the rows or
 * an empty table come back. Each outcome is also reported through the ref message.
 */
using System;
using System.Data;

using sydaRio.Class.Utility;

namespace sydaRio.Class.Masters
{
    /// <summary>
    /// Implementation of Client Query Finder class of LDAS.
    /// </summary>
    public sealed class DALDARA_ClientQueryFinder : DALDARA_Connection
    {
        /// <summary>
        /// Constructor for initializing DALDARA_ClientQueryFinder 
        /// class object.
        /// </summary>
        public DALDARA_ClientQueryFinder()
        {
        }

        /// <summary>
        /// Fetches data From From Master Forms
        /// </summary>
        /// <param name="UserName">UserName required to open
        /// the connection with LDAS</param>
        /// <param name="Password">Password required to open
        /// the connection with LDAS</param>
        /// <param name="Category">Parameter is a value which 
        /// contains Search Category(Firm Name,Client Name,
        /// Client Code,PAN Number,Trade Name,Bank Account Number, 
        /// Address,Group Code,Client Query, Bank Acc Numbers,
        /// And DP Client ID)</param>
        /// <param name="DataString">string to be searched</param>
        /// <param name="Negation">Boolean to check whether Conatains or 
        /// Not On Contains</param>
        /// <param name="ActiveClientsOnly">Boolan to Check Whether Only Active 
        /// Clients Or all Clients</param>
        /// <param name="ClientQueryFinder_ErrorMessage">Returns Exception message, 
        /// if any, in case of failure</param>
        /// <returns>Returns a DataTable with it's statu,Succeeded
        /// with Positive values And/or Failed with negative 
        /// values.</returns>
        public DataTable ClientQueryFinder
                        (
                            string UserName,
                            string Password,
                            string DataString,
                            int Category,
                            bool Negation,
                            bool ActiveClientsOnly,
                            int FirmNumber,
                            string FiredFrom,
                            ref string ClientQueryFinder_ErrorMessage
                        )
        {
            // All the work sits inside this try, so results reach callers only through the
            // returned table and the ref message. The message is "Succeeded" after a normal run,
            // starts with "Failed" after a query or runtime failure, holds the wrong-category text
            // for an unknown Category, or holds whatever MethodCheck wrote when it refuses.
            // Callers should read the message rather than the row count, because a search with no
            // matches and a failure can both give zero rows.
            try
            {
                // This instance is what the early exits hand back. Once the query runs, it is
                // replaced by whatever ExecuteQuery returns, so only the exits before execution
                // return this particular table.
                DataTable objdtStatus = new DataTable();
                // The statement is built in pieces. Each case writes the shared SELECT with the
                // firm filter, then appends the optional active filter and the match test. The
                // ORDER BY is added after the switch.
                string SqlSelectStatement = string.Empty;
                // Bucket starts empty and is passed by reference to ExecuteQuery, which writes
                // into it the status text read after the call. Only its first nine characters
                // decide success.
                string Bucket = string.Empty;

                //Establishing connection with LDAS
                base.OraUserName = UserName;
                // These values live in inherited state on this object rather than being passed to
                // each call, so MethodCheck and ExecuteQuery work with whatever was assigned last.
                // A second search on the same instance overwrites all three.
                base.OraPassword = Password;
                // DataString is passed through DALDARA_Data, and every query below refers to it as
                // :DALDARA_Data rather than putting the text into the SQL. It must be set before
                // ExecuteQuery runs.
                base.OraDataString = DataString;

                // The user name and password must be assigned before this call. If it fails, the
                // handler has already filled the error message and the method returns an empty
                // table with no columns.
                bool CanOpenConnectionWithLDAS = base.MethodCheck(FiredFrom, ref ClientQueryFinder_ErrorMessage);

                // FiredFrom is used only as an argument to MethodCheck and is not read anywhere
                // else in this method. When the check fails, none of the SQL is built.
                if(!CanOpenConnectionWithLDAS)
                {
                    // This exit skips the line that sets "Succeeded", so the message keeps the
                    // text MethodCheck put there.
                    return objdtStatus;
                }

                // Each category picks the column or columns searched for DataString. Only values 0
                // through 12 are valid; any other value falls to the default case. Every branch
                // returns the same sixteen columns, so callers can bind the result without knowing
                // which category was used.
                switch(Category)
                {
                    // Category 0 searches the client code CD_CLNT on the master row. The negated
                    // form has no IS NULL clause, so a row whose CD_CLNT is null is dropped in
                    // both modes.
                    case 0:
                        
                        // Each case clears the statement before writing its own SELECT, so the
                        // text starts from nothing in every branch. FirmNumber is an int and is
                        // appended as decimal text. For FirmNumber 7 the clause reads IDN_FIRM =
                        // 7, and only that firm's master rows are searched.
                        SqlSelectStatement = "";
                        // The inner join keeps only clients that have an address row matching on
                        // firm, client code and group. The two left joins keep clients even when
                        // they have no bank row, and in that case CLIENTBANK and CDSLCLIENTBANK
                        // come back null. CLIENTNAME is built by joining first, middle and last
                        // name with single spaces, and TRIM only strips the ends. For example,
                        // "RAM", a null middle name and "SHARMA" give "RAM  SHARMA" with two
                        // spaces between the names. The match is a case-insensitive substring
                        // test, so "ab12" matches "XAB123".
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                    LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE, 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                              FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                        ON LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                            LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                         AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                         AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                            LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                         LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                        ON  LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                         LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                        ON  LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                        AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // Adding this makes the search return only rows whose FLG_DPM_ACTIVE is
                        // exactly 'Y'. Rows that are null or hold any other value are dropped.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Negation swaps LIKE for NOT LIKE on the same pattern. DataString goes
                        // between two percent signs without escaping, so a % or _ in the text acts
                        // as a wildcard; for example, "A_1" matches "XA91". Because UPPER is
                        // applied to both sides, "ab" matches "AB". NOT LIKE against a null value
                        // gives unknown in SQL, which is why null codes fall out of both modes
                        // here.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT) 
                                                                             Not LIKE UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT) LIKE 
                                                                                    UPPER('%' ||:DALDARA_Data ||'%') ";

                        // Control leaves the switch here and goes on to the shared ORDER BY, the
                        // execution and the status check. Cases 0 to 12 all end this way.
                        break;



                        // Category 1 searches CD_COUNTRY. Unlike case 0, its negated form also
                        // keeps rows where that column is null, so between them the two modes
                        // cover every client that passes the firm and active filters.
                        case 1:
                        
                        // The SELECT written here has the same joins, columns and firm filter as
                        // case 0. Only the match test appended below is different.
                        SqlSelectStatement = "";
                        // This searches CD_COUNTRY on the address row, with the same joins and
                        // columns as the client code search.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                  TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                              FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                                 AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                                 AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                         LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                    ON  
                                                                      LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK 
                                                      AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                         LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                    ON  
                                                                      LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                      AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                 CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // When ActiveClientsOnly is false nothing is added, so clients whose flag
                        // is 'N', null or any other value are all searched. The active test and
                        // the match test are joined with AND, so their order does not change which
                        // rows come back.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // The negated test is wrapped in parentheses because it contains an OR.
                        // AND binds tighter than OR, so without them the IS NULL branch would
                        // stand on its own and bring in rows with a null country from every firm.
                        // Example: a null CD_COUNTRY makes NOT LIKE unknown, but IS NULL is true,
                        // so the row is kept.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND (UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_COUNTRY) 
                                                                                                    NOT LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                                                OR LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_COUNTRY IS NULL) ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_COUNTRY) LIKE UPPER('%' ||:DALDARA_Data ||'%') ";

                        // The plain form is a single condition, so it needs no parentheses to stay
                        // inside the AND chain.
                        break;

                        // Category 2 searches CD_TRD_EXEC. Like case 1, it treats a null value as
                        // not containing the text when Negation is true.
                        case 2:
                        
                        // The shared SELECT, joins and firm filter are written out again here. A
                        // change to the column list has to be made in every case if all categories
                        // are to keep returning the same shape.
                        SqlSelectStatement = "";
                        // This searches CD_TRD_EXEC on the address row.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                        ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                     LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                        ON  
                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                    CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // ActiveClientsOnly adds the same 'Y' test in every category. The test
                        // reads the master row's FLG_DPM_ACTIVE, which is also one of the returned
                        // columns, so callers can see each row's flag.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Example with DataString "ab": a CD_TRD_EXEC of "XAB" fails the negated
                        // test, "XY" passes it, and null passes through the IS NULL branch. In
                        // plain mode only "XAB" comes back, because LIKE on null is never true.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND (UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_TRD_EXEC) 
                                                                                    NOT LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                                                OR LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_TRD_EXEC IS NULL) ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_TRD_EXEC) 
                                                                                LIKE UPPER('%' ||:DALDARA_Data ||'%') ";

                        // Case 2 ends here and control continues to the shared steps after the
                        // switch.
                        break;

                        // Category 3 searches CD_CRS. Its negated form has no IS NULL branch, so a
                        // client whose CD_CRS is null is returned by neither mode.
                        case 3:
                        
                        // Again the statement starts empty, and the same SELECT and firm filter as
                        // the other DISTINCT cases are written.
                        SqlSelectStatement = "";
                        // This searches CD_CRS on the address row.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                    ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                        ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                        ON  
                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                         CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The != false comparison is the same as testing ActiveClientsOnly for
                        // true. Only rows whose flag is exactly 'Y' survive.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Both forms are single conditions, so no parentheses are needed. Example:
                        // with DataString "x1", a CD_CRS of "AX12" matches in plain mode and is
                        // excluded in negated mode.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CRS) NOT 
                                                                                        LIKE UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CRS) LIKE 
                                                                                     UPPER('%' ||:DALDARA_Data ||'%') ";

                        // Case 3 ends here.
                        break;

                        // Category 4 searches CD_MARG_TRADR_NAME. Like cases 1 and 2, it keeps
                        // null values in negated mode.
                        case 4:
                        
                        // CLIENTBANK and CDSLCLIENTBANK in this SELECT come from the two separate
                        // joins to the same bank table, one on the CD_BNK account and one on the
                        // CD_BANK_CDSL account.
                        SqlSelectStatement = "";
                        // This searches CD_MARG_TRADR_NAME on the address row.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                  TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                              FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                        ON  
                                                                  LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                        ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                 AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is appended before the match test in every case. Both must
                        // come before the ORDER BY, because a WHERE condition after ORDER BY would
                        // not be valid SQL.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Example with DataString "qr": a value of "Pqrs" is upper-cased to
                        // "PQRS", which is LIKE "%QR%", so the row is returned in plain mode and
                        // dropped in negated mode. A null value is dropped in plain mode and kept
                        // in negated mode through the IS NULL branch, which the parentheses keep
                        // inside the AND chain.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND (UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_MARG_TRADR_NAME) 
                                                                                    NOT LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                                             OR LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_MARG_TRADR_NAME IS NULL) ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_MARG_TRADR_NAME) 
                                                                                        LIKE UPPER('%' ||:DALDARA_Data ||'%') ";

                        // Case 4 ends here.
                        break;

                        // Category 5 searches PAN_NO on the address row. The negated form has no
                        // IS NULL branch, so null PAN values match neither mode.
                        case 5:

                        // Without DISTINCT, each joined combination gives its own output row. For
                        // example, if the bank table holds two rows with the same code and account
                        // number, the client appears twice, where a DISTINCT case would merge the
                        // two identical rows.
                        SqlSelectStatement = "";
                        // This searches PAN_NO. There is no DISTINCT here, so duplicate joined
                        // rows are not collapsed.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                              FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK 
                                                                        AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = 
                                                                                     LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                        AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                         CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is the same as in the other cases and sits between the
                        // firm filter and the PAN test.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // PAN_NO is also one of the returned columns, so callers can see the value
                        // that matched. Example: DataString "abc" matches a PAN_NO of "XABC123"
                        // once both sides are upper-cased.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO) NOT LIKE 
                                                                                    UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO) LIKE 
                                                                                 UPPER('%' ||:DALDARA_Data ||'%') ";
                        // Case 5 ends here.
                        break;

                        // Category 6 searches PR_BNFY_NAME on the address row. That column is not
                        // in the returned list, so callers do not see the value that matched.
                        // Nulls are excluded in both modes.
                        case 6:
                        
                        // The SELECT here is the same DISTINCT form as case 0, so rows that are
                        // identical in all sixteen returned columns are merged.
                        SqlSelectStatement = "";
                        // This searches the beneficiary name PR_BNFY_NAME on the address row.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                              FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                    ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                        ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                        ON  
                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                    AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                    CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // With the flag test added, a beneficiary match on an inactive client is
                        // not returned.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Example with DataString "trust": a PR_BNFY_NAME of "Family Trust"
                        // becomes "FAMILY TRUST", which is LIKE "%TRUST%", so it is returned in
                        // plain mode and excluded in negated mode.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_BNFY_NAME) NOT 
                                                                                LIKE UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_BNFY_NAME) LIKE 
                                                                                UPPER('%' ||:DALDARA_Data ||'%') ";
                        // Case 6 ends here.
                        break;

                        // Category 7 tests five columns at once: CD_BNK from the master row, and
                        // BANK_NAME and BRANCH from each of the two left-joined bank records.
                        case 7:
                        
                        // Because the bank columns come from left joins, a client with no bank
                        // record still reaches the WHERE clause, with those columns null.
                        SqlSelectStatement = "";
                        // This matches DataString against the bank code and against the bank name
                        // or branch of either linked bank record. There is no DISTINCT here, so a
                        // client can appear more than once if the bank joins repeat.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                              FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                    ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                        ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                        ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                        AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is appended before the multi-column test below, which does
                        // not change its meaning because everything is ANDed at the top level.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // In negated mode the five NOT LIKE tests are ANDed, so a row survives
                        // only when every one of the five columns is non-null and lacks the text.
                        // A client missing either bank record has null bank columns, those tests
                        // are unknown, and the client is dropped. The plain form ORs the five
                        // tests inside parentheses, so one match is enough and nulls elsewhere do
                        // not matter, and the parentheses keep the OR from escaping the firm
                        // filter.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK) NOT 
                                                                            LIKE UPPER('%' || :DALDARA_Data ||'%')
                                                                            AND UPPER(LDAS_ClientBankDtls.BANK_NAME) NOT 
                                                                                LIKE UPPER('%' || :DALDARA_Data ||'%')
                                                                            AND UPPER(LDAS_ClientBankDtls.BRANCH) NOT 
                                                                                LIKE UPPER('%' || :DALDARA_Data ||'%')
                                                                            AND UPPER(CDSL_ClientBankDtls.BANK_NAME) NOT 
                                                                                LIKE UPPER('%' || :DALDARA_Data ||'%')
                                                                            AND UPPER(CDSL_ClientBankDtls.BRANCH) NOT 
                                                                                LIKE UPPER('%' || :DALDARA_Data ||'%')";
                        else if (Negation == false)
                            SqlSelectStatement = SqlSelectStatement + @" AND (UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK) LIKE 
                                                                            UPPER('%' || :DALDARA_Data ||'%')
                                                                            OR UPPER(LDAS_ClientBankDtls.BANK_NAME) LIKE 
                                                                            UPPER('%' || :DALDARA_Data ||'%')
                                                                            OR UPPER(LDAS_ClientBankDtls.BRANCH) LIKE 
                                                                            UPPER('%' || :DALDARA_Data ||'%')
                                                                            OR UPPER(CDSL_ClientBankDtls.BANK_NAME) LIKE 
                                                                            UPPER('%' || :DALDARA_Data ||'%')
                                                                            OR UPPER(CDSL_ClientBankDtls.BRANCH) LIKE 
                                                                            UPPER('%' || :DALDARA_Data ||'%'))";
                        // Case 7 ends here.
                        break;

                        // Category 8 searches the group code CD_GRP on the master row. CD_GRP is
                        // also one of the join keys to the address row, so the matched value is
                        // the same on both rows.
                        case 8:

                        // The statement is rebuilt from empty with the shared DISTINCT SELECT,
                        // joins and firm filter.
                        SqlSelectStatement = "";
                        // This searches the group code CD_GRP on the master row.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                               LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,
                                                                                   CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK 
                                                           AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = 
                                                                    LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                           AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                        CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is the same as in every other case.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Example: with DataString "g0", a CD_GRP of "AG01" is returned in plain
                        // mode. A null CD_GRP is excluded in both modes, since neither form has an
                        // IS NULL branch.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP) NOT LIKE 
                                                                            UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP) LIKE 
                                                                            UPPER('%' ||:DALDARA_Data ||'%') ";
                        // Case 8 ends here.
                        break;

                        // Category 9 searches the three address lines PR_C_ADR_1 to PR_C_ADR_3 and
                        // the city PR_C_CITY_DC. None of these four are among the returned
                        // columns.
                        case 9:

                        // The statement is rebuilt here with the same joins as the other
                        // categories. All four searched fields come from the inner-joined address
                        // row.
                        SqlSelectStatement = "";
                        // The match succeeds if any of the three address lines or the city
                        // contains DataString.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                                AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                                CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is added the same way as in the other cases.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND (UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_ADR_1) 
                                                                        NOT LIKE UPPER('%' ||:DALDARA_Data ||'%') 
                                                                        OR  UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_ADR_2) NOT 
                                                                                    LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                                        OR  UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_ADR_3) NOT 
                                                                                LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                                        OR  UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_CITY_DC) NOT 
                                                                                LIKE UPPER('%' ||:DALDARA_Data ||'%')) ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And (UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_ADR_1) 
                                                            LIKE UPPER('%' ||:DALDARA_Data ||'%') 
                                                            OR  UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_ADR_2) 
                                                                        LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                            OR  UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_ADR_3) 
                                                                        LIKE UPPER('%' ||:DALDARA_Data ||'%')
                                                            OR  UPPER(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_C_CITY_DC) 
                                                                        LIKE UPPER('%' ||:DALDARA_Data ||'%')) ";
                        // Case 9 ends here.
                        break;

                        // Category 10 searches CD_CLNT_QS on the master row. CD_CLNT_QS is also
                        // returned, and nulls are excluded in both modes.
                        case 10:

                        // The shared DISTINCT SELECT, joins and firm filter are written once more.
                        SqlSelectStatement = "";
                        // This searches the query code CD_CLNT_QS on the master row.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                                ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK 
                                                                AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = 
                                                                                LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = 
                                                                                CDSL_ClientBankDtls.CD_BANK  
                                                                AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = 
                                                                            CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is the same as in every other case.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Example: with DataString "q9", a CD_CLNT_QS of "AQ90" matches in plain
                        // mode and is excluded in negated mode.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS) NOT 
                                                                            LIKE UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And UPPER(LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS) 
                                                                            LIKE UPPER('%' ||:DALDARA_Data ||'%') ";
                        // Case 10 ends here.
                        break;

                        // Category 11 tests only ACCOUNT_NO of the first left-joined bank record.
                        // The second record's account is returned but not searched. A client
                        // without that first bank record has a null ACCOUNT_NO and matches neither
                        // mode.
                        case 11:

                        // The SELECT here has no DISTINCT, so every joined combination is
                        // returned.
                        SqlSelectStatement = "";
                        // This matches DataString against the account number of either linked bank
                        // record. There is no DISTINCT here.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                  TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                            ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                            ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                        AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is the same as in every other case.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // Whenever the join found a row, the joined ACCOUNT_NO equals the master's
                        // ACC_NO_BNK, because that equality is part of the join condition, so this
                        // test reflects the client's own account number. Example: DataString
                        // "0045" matches the account "1200456".
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND UPPER(LDAS_ClientBankDtls.ACCOUNT_NO) NOT LIKE 
                                                                                        UPPER('%' ||:DALDARA_Data ||'%') ";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And UPPER(LDAS_ClientBankDtls.ACCOUNT_NO) LIKE 
                                                                                     UPPER('%' ||:DALDARA_Data ||'%') ";
                        // Case 11 ends here.
                        break;

                        // Category 12 tests the account numbers of both bank records, and its
                        // DISTINCT merges identical rows that case 11 would keep.
                        case 12:

                        // Both bank joins are left joins, so either account can be null here
                        // without removing the client before the WHERE clause.
                        SqlSelectStatement = "";
                        // This is the same account-number match as case 11, but with DISTINCT
                        // applied.
                        SqlSelectStatement = SqlSelectStatement + @"SELECT DISTINCT 
                                                                                    LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL,LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT_QS,LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_FIRM_CONFILDG,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_DPM,LEAD_SELVOTEC_CLIENT_MST_DTLS.DPM_ID,
                                                                                   LDAS_ClientBankDtls.BANK_NAME CLIENTBANK,CDSL_ClientBankDtls.BANK_NAME CDSLCLIENTBANK,
                                                                                   TRIM(LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_FRST_NAME||' '|| LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_MIDDLE_NAME||
                                                                                    ' '||LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PR_CLIENT_LAST_NAME) CLIENTNAME,
                                                                                   LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE,
                                                                                   LEAD_SELVOTEC_CLIENTADDRESS_DTLS.PAN_NO
                                                          FROM ( LEAD_SELVOTEC_CLIENT_MST_DTLS INNER JOIN LEAD_SELVOTEC_CLIENTADDRESS_DTLS 
                                                                                    ON 
                                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.IDN_FIRM
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_CLNT  = 
                                                                                    LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_CLNT 
                                                                             AND LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_GRP = 
                                                                                        LEAD_SELVOTEC_CLIENTADDRESS_DTLS.CD_GRP) 
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS LDAS_ClientBankDtls 
                                                                                                ON  
                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BNK =  LDAS_ClientBankDtls.CD_BANK AND 
                                                                LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BNK = LDAS_ClientBankDtls.ACCOUNT_NO
                                                             LEFT OUTER JOIN LEAD_SELVOTEC_CLIENT_BANK_DTLS CDSL_ClientBankDtls 
                                                                                                ON  
                                                                 LEAD_SELVOTEC_CLIENT_MST_DTLS.CD_BANK_CDSL = CDSL_ClientBankDtls.CD_BANK  
                                                AND LEAD_SELVOTEC_CLIENT_MST_DTLS.ACC_NO_BANK_CDSL = CDSL_ClientBankDtls.ACCOUNT_NO 
                                                              WHERE LEAD_SELVOTEC_CLIENT_MST_DTLS.IDN_FIRM = " + FirmNumber;

                        // The flag test is the same as in every other case.
                        if(ActiveClientsOnly!=false)
                            SqlSelectStatement = SqlSelectStatement + @" And LEAD_SELVOTEC_CLIENT_MST_DTLS.FLG_DPM_ACTIVE = 'Y' ";

                        // The negated form ORs two NOT LIKE tests, so a row is kept when either
                        // bank record exists and its account lacks the text. For example, a client
                        // whose first account contains the text but whose second does not is still
                        // returned. A client with neither bank record has two null accounts and is
                        // dropped in both modes.
                        if (Negation != false)
                            SqlSelectStatement = SqlSelectStatement + @" AND (UPPER(LDAS_ClientBankDtls.ACCOUNT_NO) NOT LIKE 
                                                                                    UPPER('%' ||:DALDARA_Data ||'%') 
                                                                                OR UPPER(CDSL_ClientBankDtls.ACCOUNT_NO) NOT LIKE 
                                                                                    UPPER('%' ||:DALDARA_Data ||'%'))";
                        else
                            SqlSelectStatement = SqlSelectStatement + @" And (UPPER(LDAS_ClientBankDtls.ACCOUNT_NO) LIKE 
                                                                                UPPER('%' ||:DALDARA_Data ||'%') 
                                                                                    OR UPPER(CDSL_ClientBankDtls.ACCOUNT_NO) LIKE 
                                                                                            UPPER('%' ||:DALDARA_Data ||'%')) ";
                        // Case 12 ends here and control goes to the shared steps.
                        break;

                        // Any Category outside 0 to 12, including negative numbers, lands here.
                        default:

                            // An unknown category is reported through the message, and the method
                            // returns before any SQL is run.
                            ClientQueryFinder_ErrorMessage = "Sorry! Wrong Search Category." +
                                                    "Please Check Search Category.";
                            // This exit skips the ORDER BY and ExecuteQuery, and the table
                            // returned has no columns.
                            return objdtStatus;
                }

                   // ORDER BY is appended after the switch so it always comes after every optional
                   // filter; anything added to the WHERE clause later must also go before this
                   // line. CD_CLNT is left unqualified, and it resolves because the select list
                   // has only one column with that name.
                   SqlSelectStatement = SqlSelectStatement + @" Order By CD_CLNT Asc ";

                // ExecuteQuery runs the finished statement. The search text reaches it through
                // OraDataString, which was set at the start, not through these arguments. The rows
                // come back in ascending client code order.
                objdtStatus = ExecuteQuery(
                                                     SqlSelectStatement,
                                                     ref Bucket
                                                  );

                //Checking the Success of the returned Procedure
                bool ProcedureExecutionSucceeded = string.Compare(Bucket.Substring(0, 9), "Succeeded", true) == 0;

                // The comparison ignores case and looks only at the first nine characters, so any
                // status that begins with "Succeeded" in any letter case counts as success. If
                // Bucket is shorter than nine characters, Substring throws, and the catch block
                // turns that into a failure message.
                if(!ProcedureExecutionSucceeded)
                {
                    // The whole Bucket text follows the fixed prefix, then a newline. Example: a
                    // Bucket of "Failed: timeout" gives "Failed Client Query Finder, Reason:
                    // Failed: timeout" followed by a newline.
                    ClientQueryFinder_ErrorMessage = "Failed Client Query Finder, Reason: " + Bucket +
                                                        System.Environment.NewLine;

                    // On failure a new empty table is returned rather than whatever ExecuteQuery
                    // produced, so callers never get partial rows alongside an error message.
                    return new DataTable();
                }

                // The out message is set to exactly "Succeeded" only on this path, so callers can
                // test for that text.
                ClientQueryFinder_ErrorMessage = "Succeeded";

                // Naming the table gives callers a fixed name to look it up by, for example once
                // it is added to a DataSet.
                objdtStatus.TableName = "ClientQueryFinder";

                // The table returned is the one ExecuteQuery produced, now named, and it can hold
                // zero rows when nothing matched.
                return(objdtStatus);
            }

            catch (Exception ex)
            {
                // Any exception, including one from the connection handler or the query, ends up
                // here. It is returned as a message together with an empty table, and is not
                // rethrown.
                ClientQueryFinder_ErrorMessage = string.Format("Failed {0}, Reason: {1} {2}",
                                                                    "Client Query Finder",
                                                                    ex.Message, System.Environment.NewLine);

                // A new table is returned here as well, so the caller receives no rows from a run
                // that threw.
                return new DataTable();
            }
        }
    }
}
