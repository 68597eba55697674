/*
 * Builds and runs one SQL Server query that returns a nominee register: rows of holding,
 * counterparty and nominee details, scrip name and ISIN, and a summed delivery quantity.
 * NomineeRegister copies the credentials onto the inherited connection members and lets
 * MethodCheck decide from FiredFrom whether to continue. It then concatenates a fixed multi-join
 * SELECT with optional branch, client-code, client-name and UDS-code filters, plus mandatory
 * period and firm filters, and hands the text to ExecuteQuery. Free-text filter values pass
 * through EscapeSqlValue before being spliced in. Failures come back through the ref error string,
 * and the caller then gets an empty DataTable.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    /// <summary>
    /// Sealed, so the query logic cannot be overridden. It sets the OraUserName, OraPassword and
    /// OraDataString members, calls MethodCheck and ExecuteQuery from DALDARA_Connection, and
    /// declares no fields of its own.
    /// </summary>
    public sealed class DALDARA_NomineeRegister : DALDARA_Connection
    {
        public DALDARA_NomineeRegister() : base()
        {

        }

        /// <summary>
        /// Returns the register rows for one firm and an inclusive period range. Each string filter
        /// is optional and ignored when null or empty, while FromDate, ToDate and FirmNumber are
        /// always applied. NomineeRegister_ErrorMessage is the only error channel. It is left as
        /// MethodCheck set it when that check fails, carries a prefixed message on query or runtime
        /// failure, and is set to an empty string on success. Callers should test it rather than
        /// the row count, since a valid query can also return no rows.
        /// </summary>
        public DataTable NomineeRegister(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, string BranchCode, string FromClientCode, string ToClientCode, string FromClientName, string ToClientName, string UDSClientCode, string FiredFrom, ref string NomineeRegister_ErrorMessage)
        {
            // Created up front so the early return and the catch path hand back a non-null,
            // column-less table instead of null.
            DataTable DT_Return = new System.Data.DataTable();

            // Any exception thrown while building or running the query is caught below and turned
            // into text in NomineeRegister_ErrorMessage.
            try
            {
                //Set Username, Password and DataString.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;

                //Check Firm login or Web login
                Boolean Res = this.MethodCheck(FiredFrom, ref NomineeRegister_ErrorMessage);
                // When MethodCheck returns false the query is never built. The error text is
                // whatever MethodCheck wrote into the ref parameter, and DT_Return is still the
                // empty table created above.
                if (!Res) { return DT_Return; }

                // The statement is grown by repeated concatenation, and each fragment starts with
                // a space so adjacent fragments never run together. QueryErrorMessage is kept
                // apart from the caller's ref parameter so a query failure can be prefixed before
                // it is reported.
                string SqlStatement = string.Empty;
                string QueryErrorMessage = string.Empty;
                // The outer select is grouped by the GROUP BY appended at the end. TMH is the
                // driving transholdingdtls row set that every other derived table attaches to.
                SqlStatement = SqlStatement + " SELECT TMH.DPMDPId AS [DPId]";
                // Conditional MAX picks one value out of the group: rows with HoldingType '2'
                // contribute the column, and other rows contribute ''. Because '' sorts below any
                // non-empty string, MAX returns the non-empty value. Example: a group with rows
                // ('2', 'A1') and ('1', 'B7') yields 'A1', and a group with no '2' row yields ''
                // rather than NULL.
                SqlStatement = SqlStatement + " ,max(CASE WHEN TMH.HoldingType = '2' THEN TMH.DpmClId ELSE '' END) AS [BenfClientId]";
                SqlStatement = SqlStatement + " ,max(CASE WHEN TMH.HoldingType = '2' THEN csd.i ELSE '' END) AS [BenfTMMode]";
                SqlStatement = SqlStatement + " ,max(CASE WHEN TMH.HoldingType = '2' THEN TMH.Name1 ELSE '' END) AS [BenfName]";
                // TMH.DPMDPId is also a grouping column, so within a group this MAX equals the
                // DPId column.
                SqlStatement = SqlStatement + " ,max(TMH.DPMDPId) AS [GurDPId]";
                // Unlike the three columns above there is no ELSE, so non-matching rows give NULL,
                // which MAX skips. A group with no HoldingType '1' row therefore yields NULL here,
                // not ''.
                SqlStatement = SqlStatement + " ,max(CASE WHEN TMH.HoldingType = '1' THEN TMH.DpmClId END) AS [GurClientId]";
                SqlStatement = SqlStatement + " ,max(CASE WHEN TMH.HoldingType = '1' THEN TMH.Name1 END) AS [GurName]";
                // Nominee name from the tmi derived table. It is NULL when the left join found no
                // nominee row for the holding's DP id, client id, account type and ISIN.
                SqlStatement = SqlStatement + " ,max(tmi.NomineeName) AS [Ser_Nomi_Name]";
                // ISNULL turns a missing delivery match into 0 before summing. Example: matched
                // Deliveryqty values 100 and 50 in one group give 150, and a group whose rows
                // found no sldelpdt match gives 0 instead of NULL.
                SqlStatement = SqlStatement + " ,sum(isnull(sldelpdt.Deliveryqty, 0)) AS [C_QTY]";
                SqlStatement = SqlStatement + " ,pms.TPPScripDesc AS [Scrip_Name]";
                SqlStatement = SqlStatement + " ,pms.TPScripRefNo AS [Scrip_ISin]";
                SqlStatement = SqlStatement + " FROM transholdingdtls AS TMH";
                // The inner join to slipmst on statement period and slip serial number makes
                // STM.Period and STM.FirmId available for the mandatory filters added after the
                // WHERE. TMH rows without a matching slip are dropped.
                SqlStatement = SqlStatement + " INNER JOIN slipmst AS STM ON STM.trastatementperiod = TMH.trastatementperiod";
                SqlStatement = SqlStatement + " AND STM.slipserialno = TMH.sltSerialNo";

                // tph is a left join, so TMH rows survive without history. Grouping inside it
                // collapses history rows into one row per distinct grouped combination, with the
                // highest slipserialno as SLIPSRNO, which is the key STM is matched on.
                SqlStatement = SqlStatement + " Left JOIN (";
                SqlStatement = SqlStatement + " SELECT max(transholdingdtlshist.slipserialno) AS [SLIPSRNO]";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.name1";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.CMBPId";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.ISIN";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.datofholdingchng";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.delopenbal";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.DpId";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.ClientId";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.DormentFlg";
                SqlStatement = SqlStatement + " FROM transholdingdtlshist";
                // The OUTER APPLY is correlated on CMBPId, ISIN, ClientId and DpId, and the WHERE
                // below keeps only history rows whose sno equals the value it returns.
                SqlStatement = SqlStatement + " OUTER APPLY (";
                SqlStatement = SqlStatement + " SELECT MAX(transholdingdtlshist.sno) AS sno";
                SqlStatement = SqlStatement + " FROM transholdingdtlshist AS T";
                SqlStatement = SqlStatement + " WHERE T.CMBPId = transholdingdtlshist.CMBPId";
                SqlStatement = SqlStatement + " AND T.ISIN = transholdingdtlshist.ISIN";
                SqlStatement = SqlStatement + " AND T.ClientId = transholdingdtlshist.ClientId";
                SqlStatement = SqlStatement + " AND T.DpId = transholdingdtlshist.DpId";
                SqlStatement = SqlStatement + " ) AS T";
                SqlStatement = SqlStatement + " WHERE T.sno = transholdingdtlshist.sno";
                SqlStatement = SqlStatement + " GROUP BY transholdingdtlshist.ISIN";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.CMBPId";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.ClientId";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.delopenbal";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.name1";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.DpId";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.Multiple1";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.datofholdingchng";
                SqlStatement = SqlStatement + " ,transholdingdtlshist.DormentFlg";
                SqlStatement = SqlStatement + " )tph ON STM.slipserialno = tph.SLIPSRNO";
                // Through the inner join to b, M keeps the transholdingdtls row whose sno is the
                // highest in each group of statement period, slip, CmBPId, demat account, client
                // id, account type and ISIN. cAlternateId is kept only for HoldingType '2' rows
                // and is NULL otherwise.
                SqlStatement = SqlStatement + " LEFT JOIN (";
                SqlStatement = SqlStatement + " SELECT a.sno";
                SqlStatement = SqlStatement + " ,a.TrastatementPeriod";
                SqlStatement = SqlStatement + " ,a.slipserialno";
                SqlStatement = SqlStatement + " ,a.CmBPId";
                SqlStatement = SqlStatement + " ,a.DematAccNo";
                SqlStatement = SqlStatement + " ,a.ClientId";
                SqlStatement = SqlStatement + " ,a.AccountType";
                SqlStatement = SqlStatement + " ,a.ISIN";
                SqlStatement = SqlStatement + " ,a.HoldingDate";
                SqlStatement = SqlStatement + " ,a.OpenPosition";
                SqlStatement = SqlStatement + " ,a.ClosingPosition";
                SqlStatement = SqlStatement + " ,a.SlipReceivedDate";
                SqlStatement = SqlStatement + " ,a.Period";
                SqlStatement = SqlStatement + " ,a.TransType";
                SqlStatement = SqlStatement + " ,a.DpId";
                SqlStatement = SqlStatement + " ,a.DormantFlg";
                SqlStatement = SqlStatement + " ,a.HoldingType";
                SqlStatement = SqlStatement + " ,a.Namefirstsrchldr";
                SqlStatement = SqlStatement + " ,CASE";
                SqlStatement = SqlStatement + " WHEN HoldingType = '2'";
                SqlStatement = SqlStatement + " THEN cAlternateId";
                SqlStatement = SqlStatement + " ELSE NULL";
                SqlStatement = SqlStatement + " END AS cAlternateId";
                SqlStatement = SqlStatement + " FROM TransHoldingDtls AS a";
                SqlStatement = SqlStatement + " INNER JOIN (";
                SqlStatement = SqlStatement + " SELECT TrastatementPeriod";
                SqlStatement = SqlStatement + " ,slipserialno";
                SqlStatement = SqlStatement + " ,CmBPId";
                SqlStatement = SqlStatement + " ,DematAccNo";
                SqlStatement = SqlStatement + " ,ClientId";
                SqlStatement = SqlStatement + " ,AccountType";
                SqlStatement = SqlStatement + " ,ISIN";
                SqlStatement = SqlStatement + " ,MAX(sno) AS TrdSNo";
                SqlStatement = SqlStatement + " FROM transholdingdtls";
                SqlStatement = SqlStatement + " GROUP BY TrastatementPeriod";
                SqlStatement = SqlStatement + " ,slipserialno";
                SqlStatement = SqlStatement + " ,CmBPId";
                SqlStatement = SqlStatement + " ,DematAccNo";
                SqlStatement = SqlStatement + " ,ClientId";
                SqlStatement = SqlStatement + " ,AccountType";
                SqlStatement = SqlStatement + " ,ISIN";
                SqlStatement = SqlStatement + " )b ON a.sno = b.TrdSNo";
                SqlStatement = SqlStatement + " )M ON M.TrastatementPeriod = TMH.trastatementperiod";
                // M must agree with both TMH and tph on the slip serial number. When tph found no
                // row, tph.SLIPSRNO is NULL and M cannot match.
                SqlStatement = SqlStatement + " AND M.slipserialno = TMH.sltSerialNo AND M.slipserialno = tph.SLIPSRNO";
                SqlStatement = SqlStatement + " LEFT JOIN (";
                SqlStatement = SqlStatement + " SELECT [TransHoldingDtls].[TrastatementPeriod]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[sltSerialNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DPMDPId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DpmClId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountType]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[ISIN]";
                SqlStatement = SqlStatement + " ,MAX([TransHoldingDtls].SrNo) AS [TrdSNo]";
                SqlStatement = SqlStatement + " FROM [TransHoldingDtls]";
                SqlStatement = SqlStatement + " GROUP BY [TransHoldingDtls].[TrastatementPeriod]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[sltSerialNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DPMDPId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DpmClId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountType]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[ISIN]";
                SqlStatement = SqlStatement + " )transholdingdtls ON [M].[DPMDPId] = [transholdingdtls].[DPMDPId]";
                SqlStatement = SqlStatement + " AND [M].[DpmClId] = [transholdingdtls].[DpmClId]";
                SqlStatement = SqlStatement + " AND [M].[AccountNo] = [transholdingdtls].[AccountNo]";
                SqlStatement = SqlStatement + " AND [M].[AccountType] = [transholdingdtls].[AccountType]";
                SqlStatement = SqlStatement + " AND [M].[ISIN] = [transholdingdtls].[ISIN]";
                SqlStatement = SqlStatement + " AND [M].[TrastatementPeriod] = [transholdingdtls].[TrastatementPeriod]";
                SqlStatement = SqlStatement + " AND [M].[sltSerialNo] = [transholdingdtls].[sltSerialNo]";
                SqlStatement = SqlStatement + " AND [M].[SrNo] = [transholdingdtls].[TrdSNo]";
                SqlStatement = SqlStatement + " AND TMH.DPMDPId <> tph.DpId";
                SqlStatement = SqlStatement + " AND TMH.DpmClId <> tph.ClientId";
                SqlStatement = SqlStatement + " AND TMH.AccountType <> tph.AccountType";
                // tmi reduces nom_inf_new to one row per DP id, client id, account type, ISIN and
                // nominee name, using the same correlated OUTER APPLY pattern on trd_dt that tph
                // uses on sno. NOLOCK reads without taking shared locks, so uncommitted rows can
                // be seen.
                SqlStatement = SqlStatement + " LEFT JOIN (";
                SqlStatement = SqlStatement + " SELECT nom_inf_new.[DP_ID] AS [DPId]";
                SqlStatement = SqlStatement + " ,nom_inf_new.[client_id] AS [Client_Id]";
                SqlStatement = SqlStatement + " ,nom_inf_new.[act_type] AS [Act_Type]";
                SqlStatement = SqlStatement + " ,nom_inf_new.[ISIN] AS [StkCd]";
                SqlStatement = SqlStatement + " ,nom_inf_new.nomi_nm AS [NomineeName]";
                SqlStatement = SqlStatement + " FROM nom_inf_new WITH (NOLOCK)";
                SqlStatement = SqlStatement + " OUTER APPLY (";
                SqlStatement = SqlStatement + " SELECT MAX(nom_inf_new.trd_dt) AS trd_dt";
                SqlStatement = SqlStatement + " FROM nom_inf_new AS N WITH (NOLOCK)";
                SqlStatement = SqlStatement + " WHERE N.DP_ID = nom_inf_new.DP_ID";
                SqlStatement = SqlStatement + " AND N.client_id = nom_inf_new.client_id";
                SqlStatement = SqlStatement + " AND N.act_type = nom_inf_new.act_type";
                SqlStatement = SqlStatement + " AND N.ISIN = nom_inf_new.ISIN";
                SqlStatement = SqlStatement + " ) AS T";
                SqlStatement = SqlStatement + " WHERE T.trd_dt = nom_inf_new.trd_dt";
                SqlStatement = SqlStatement + " GROUP BY nom_inf_new.DP_ID";
                SqlStatement = SqlStatement + " ,nom_inf_new.client_id";
                SqlStatement = SqlStatement + " ,nom_inf_new.act_type";
                SqlStatement = SqlStatement + " ,nom_inf_new.ISIN";
                SqlStatement = SqlStatement + " ,nom_inf_new.nomi_nm";
                // Joined on TMH's own DP id, client id, account type and ISIN. Several nominee
                // names for the same key survive the grouping as separate rows, and the outer MAX
                // then keeps the one that sorts highest.
                SqlStatement = SqlStatement + " )tmi ON TMH.DPMDPId = tmi.DPId";
                SqlStatement = SqlStatement + " AND TMH.DpmClId = tmi.Client_Id";
                SqlStatement = SqlStatement + " AND TMH.AccountType = tmi.Act_Type";
                SqlStatement = SqlStatement + " AND TMH.ISIN = tmi.StkCd";

                // csd lists each statement period, DP id, client id and slip serial number that
                // has at least one record of type '2' whose DelivQry is not blank after trimming.
                // The GROUP BY removes duplicates so each key joins at most once.
                SqlStatement = SqlStatement + " LEFT JOIN (";
                SqlStatement = SqlStatement + " SELECT TrastatementPeriod";
                SqlStatement = SqlStatement + " ,DPId";
                SqlStatement = SqlStatement + " ,ClientId";
                SqlStatement = SqlStatement + " ,sltserialno";
                SqlStatement = SqlStatement + " FROM sldelivenquiry";
                SqlStatement = SqlStatement + " WHERE recordtype = '2'";
                SqlStatement = SqlStatement + " AND RTRIM(LTRIM(DelivQry)) <> ''";
                SqlStatement = SqlStatement + " GROUP BY TrastatementPeriod";
                SqlStatement = SqlStatement + " ,DPId";
                SqlStatement = SqlStatement + " ,ClientId";
                SqlStatement = SqlStatement + " ,sltserialno";
                // Matched on TMH's period and slip but on tph's DP id and client id, so it can
                // only match when tph was found.
                SqlStatement = SqlStatement + " )csd ON csd.TrastatementPeriod = TMH.trastatementperiod";
                SqlStatement = SqlStatement + " AND csd.DPId = tph.DpId";
                SqlStatement = SqlStatement + " AND csd.ClientId = tph.ClientId";
                SqlStatement = SqlStatement + " AND csd.sltserialno = TMH.sltSerialNo";
                // This join is INNER, so a holding appears only when a product row exists for its
                // ISIN with type 'MFI', the exchange code from Constants.ExchangeCode, and a DP id
                // equal to tph.DpId. UNION ALL keeps rows from both product tables without
                // removing duplicates.
                SqlStatement = SqlStatement + " INNER join (";
                SqlStatement = SqlStatement + " select TPPDPId,SECDPID,TPPISIN,TPScripRefNo,TPPScripDesc,STKPROD,ExchCode from ProductMaster";
                SqlStatement = SqlStatement + " UNION ALL";
                SqlStatement = SqlStatement + " select TPPDPId,SECDPID,TPPISIN,TPScripRefNo,TPPScripDesc,STKPROD,ExchCode from ProductMasterNtkms";
                // ISNULL uses tph's ISIN when present and falls back to TMH's ISIN when tph.ISIN
                // is NULL.
                SqlStatement = SqlStatement + " ) pms ON pms.TPPISIN = Isnull(tph.ISIN, TMH.ISIN)";
                SqlStatement = SqlStatement + " AND pms.STKPROD = 'MFI'";
                SqlStatement = SqlStatement + " AND pms.ExchCode = '"+Constants.ExchangeCode+"'";
                SqlStatement = SqlStatement + " AND pms.TPPDPId = tph.DpId";
                // sldelpdt totals requisition quantities per DP id, client id and slip key td_1.
                // As a left outer join it lets holdings with no matching deliveries keep their
                // row, and they get 0 through the ISNULL in C_QTY.
                SqlStatement = SqlStatement + " LEFT OUTER JOIN (";
                SqlStatement = SqlStatement + " SELECT vName";
                SqlStatement = SqlStatement + " ,vDPID";
                SqlStatement = SqlStatement + " ,vClientId";
                SqlStatement = SqlStatement + " ,td_1";
                SqlStatement = SqlStatement + " ,sum(QTY) AS [Deliveryqty]";
                SqlStatement = SqlStatement + " FROM (";
                // vName is the constant '' on every row, so grouping by it never splits a group.
                SqlStatement = SqlStatement + " SELECT '' AS vName";
                SqlStatement = SqlStatement + " ,DELEREQ.DPId AS [vDPID]";
                SqlStatement = SqlStatement + " ,DELEREQ.ClientId AS [vClientId]";
                // td_1 is the key matched against TMH.slipno: the literal '26-', the trimmed
                // statement period, a dash and the trimmed serial number. Example: period ' 5 '
                // and serial '12' give '26-5-12'. If either part is NULL the concatenation is
                // NULL, and the filter further down drops the row.
                SqlStatement = SqlStatement + " ,'26-' + LTRIM(RTRIM(DELEREQ.TrastatementPeriod)) + '-' + LTRIM(RTRIM(DELEREQ.SerialNumber)) AS [td_1]";
                SqlStatement = SqlStatement + " ,delerequisition.isin AS [ISIN]";
                SqlStatement = SqlStatement + " ,delerequisition.transquantity AS [QTY]";
                // READUNCOMMITTED on these reads lets the query see rows written by transactions
                // that have not yet committed.
                SqlStatement = SqlStatement + " FROM delerequisition WITH (READUNCOMMITTED)";
                SqlStatement = SqlStatement + " INNER JOIN (";
                SqlStatement = SqlStatement + " SELECT TrastatementPeriod";
                SqlStatement = SqlStatement + " ,SerialNumber";
                SqlStatement = SqlStatement + " ,DPId";
                SqlStatement = SqlStatement + " ,clientid";
                SqlStatement = SqlStatement + " ,DelivType";
                SqlStatement = SqlStatement + " ,Lock_Indicator";
                SqlStatement = SqlStatement + " ,FINALSTATUS";
                SqlStatement = SqlStatement + " ,booktype";
                SqlStatement = SqlStatement + " FROM delerequest WITH (READUNCOMMITTED)";
                // Only requests with a blank RejReasonCode, FinalStatus other than '32', a blank
                // remisiercode, booktype '010' and DelivType '0' contribute quantities.
                SqlStatement = SqlStatement + " WHERE RejReasonCode = ''";
                SqlStatement = SqlStatement + " AND FinalStatus <> '32'";
                SqlStatement = SqlStatement + " AND LEFT(RejReasonCode, 1) <> 'R'";
                SqlStatement = SqlStatement + " AND delerequest.remisiercode = ''";
                SqlStatement = SqlStatement + " AND [booktype] = '010'";
                SqlStatement = SqlStatement + " AND DelivType = '0'";
                SqlStatement = SqlStatement + " )DELEREQ ON DELEREQ.TrastatementPeriod = delerequisition.TrastatementPeriod";
                SqlStatement = SqlStatement + " AND DELEREQ.SerialNumber = delerequisition.SerialNumber";
                SqlStatement = SqlStatement + " INNER JOIN (";
                SqlStatement = SqlStatement + " SELECT [TransHoldingDtls].[TrastatementPeriod]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[sltSerialNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DPMDPId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DpmClId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountType]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[ISIN]";
                SqlStatement = SqlStatement + " ,MAX([TransHoldingDtls].SrNo) AS [TrdSNo]";
                SqlStatement = SqlStatement + " FROM [TransHoldingDtls] WITH (READUNCOMMITTED)";
                SqlStatement = SqlStatement + " GROUP BY [TransHoldingDtls].[TrastatementPeriod]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[sltSerialNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DPMDPId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[DpmClId]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountNo]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[AccountType]";
                SqlStatement = SqlStatement + " ,[TransHoldingDtls].[ISIN]";
                SqlStatement = SqlStatement + " )transholdingdtls ON [DELEREQ].[TrastatementPeriod] = [transholdingdtls].[TrastatementPeriod]";
                SqlStatement = SqlStatement + " AND [DELEREQ].[sltSerialNo] = [transholdingdtls].[sltSerialNo]";
                SqlStatement = SqlStatement + " AND [DELEREQ].[DPID] = [transholdingdtls].[DPMDPId]";
                SqlStatement = SqlStatement + " AND [DELEREQ].[clientid] = [transholdingdtls].[DpmClId]";
                SqlStatement = SqlStatement + " AND [transholdingdtls].[ISIN] = delerequisition.isin";
                SqlStatement = SqlStatement + " left JOIN (";
                SqlStatement = SqlStatement + " SELECT slipserialno";
                SqlStatement = SqlStatement + " ,CmBPId";
                SqlStatement = SqlStatement + " ,DematAccNo";
                SqlStatement = SqlStatement + " ,ClientId";
                SqlStatement = SqlStatement + " ,AccountType";
                SqlStatement = SqlStatement + " FROM transholdingdtls";
                SqlStatement = SqlStatement + " GROUP BY ALL slipserialno";
                SqlStatement = SqlStatement + " ,CmBPId";
                SqlStatement = SqlStatement + " ,DematAccNo";
                SqlStatement = SqlStatement + " ,ClientId";
                SqlStatement = SqlStatement + " ,AccountType";
                SqlStatement = SqlStatement + " )TTT ON transholdingdtls.sltSerialNo = TTT.slipserialno";
                SqlStatement = SqlStatement + " AND transholdingdtls.DPMDPId <> TTT.CmBPId";
                SqlStatement = SqlStatement + " AND transholdingdtls.DpmClId <> TTT.ClientId";
                SqlStatement = SqlStatement + " AND transholdingdtls.AccountType <> TTT.AccountType";
                // Requisition lines must also have a blank RejReasonCode of their own. TTT.CmBPId
                // IS NOT NULL turns the left join to TTT into a requirement that a TTT row
                // matched.
                SqlStatement = SqlStatement + " WHERE delerequisition.RejReasonCode = ''";
                SqlStatement = SqlStatement + " AND TTT.CmBPId IS NOT NULL";
                SqlStatement = SqlStatement + " ) AS GT";
                // Rows whose td_1 is NULL or only spaces are removed before grouping, so every
                // sldelpdt row carries a usable slip key.
                SqlStatement = SqlStatement + " WHERE (";
                SqlStatement = SqlStatement + " NOT (";
                SqlStatement = SqlStatement + " td_1 IS NULL";
                SqlStatement = SqlStatement + " OR LTRIM(RTRIM(td_1)) = ''";
                SqlStatement = SqlStatement + " )";
                SqlStatement = SqlStatement + " )";
                SqlStatement = SqlStatement + " GROUP BY vDPID";
                SqlStatement = SqlStatement + " ,vClientId";
                SqlStatement = SqlStatement + " ,td_1";
                SqlStatement = SqlStatement + " ,vName";
                // Delivery totals attach by slip key and by the nominee table's DP id and client
                // id. When tmi found no nominee, tmi.DPId is NULL, no delivery can match, and
                // C_QTY becomes 0 for that row.
                SqlStatement = SqlStatement + " )sldelpdt ON td_1 = TMH.slipno";
                SqlStatement = SqlStatement + " AND vDPID = tmi.DPId";
                SqlStatement = SqlStatement + " AND vClientId = tmi.Client_Id";
                // This is the fixed condition, and every filter appended below starts with AND.
                // All of them narrow this base condition, so their order does not matter.
                SqlStatement = SqlStatement + " WHERE TMH.ValidFlag = 'T'";

                // Each optional filter is added only when its argument is non-null and non-empty.
                // A whitespace-only value is not empty and is applied as given.
                if (!string.IsNullOrEmpty(BranchCode))
                {
                    SqlStatement = SqlStatement + " AND TMH.STBSTBId ='" + EscapeSqlValue(BranchCode) + "'";
                }

                if (!string.IsNullOrEmpty(UDSClientCode))
                {
                    // Compared against the concatenation of CltDpId and CltCltId, so the caller
                    // passes both parts as one string with no separator.
                    SqlStatement = SqlStatement + " AND TMH.CltDpId+TMH.CltCltId ='" + EscapeSqlValue(UDSClientCode) + "'";
                }

                // Client code bounds are inclusive string comparisons, not numeric ones. With
                // FromClientCode '100' and ToClientCode '200', '1500' falls inside while '99' does
                // not. Either bound can be given alone for an open-ended range.
                if (!string.IsNullOrEmpty(FromClientCode))
                {
                    SqlStatement = SqlStatement + " AND TMH.DpmClId >= '" + EscapeSqlValue(FromClientCode) + "'";
                }

                if (!string.IsNullOrEmpty(ToClientCode))
                {
                    SqlStatement = SqlStatement + " AND TMH.DpmClId <= '" + EscapeSqlValue(ToClientCode) + "'";
                }

                // Name bounds work the same way. A ToClientName of 'M' excludes a name such as
                // 'MB', because it sorts after 'M', so a bare prefix used as the upper bound cuts
                // off names that start with it.
                if (!string.IsNullOrEmpty(FromClientName))
                {
                    SqlStatement = SqlStatement + " AND TMH.Name1 >= '" + EscapeSqlValue(FromClientName) + "'";
                }

                if (!string.IsNullOrEmpty(ToClientName))
                {
                    SqlStatement = SqlStatement + " AND TMH.Name1 <= '" + EscapeSqlValue(ToClientName) + "'";
                }

                // Both period bounds are always applied and inclusive. ToString("yyyy-MM-dd")
                // keeps only the date part, so any time of day on FromDate or ToDate is discarded.
                SqlStatement = SqlStatement + " AND STM.Period >= '" + FromDate.ToString("yyyy-MM-dd") + "'";
                SqlStatement = SqlStatement + " AND STM.Period <= '" + ToDate.ToString("yyyy-MM-dd") + "'";

                // FirmNumber is an int and is appended as its decimal text without quotes; for
                // example, 7 produces STM.FirmId =7.
                SqlStatement = SqlStatement + " AND STM.FirmId =" + FirmNumber + "";

                //---------------------------------------------------------------------------------
                // to exclude pool account NMB,NSB
                //--------------------------------------------------------------------------------
                SqlStatement = SqlStatement + " and pms.SECACTYPE = '3' ";
                
                
                // Groups rows by tph's DP id, client id, Multiple1 and opening balance, by several
                // product attributes, and by TMH's DP id, client id and ISIN. Two holdings that
                // share all of these collapse into one output row, and their delivery quantities
                // are summed together.
                SqlStatement = SqlStatement + " GROUP BY tph.DpId,tph.ClientId,tph.Multiple1";
                SqlStatement = SqlStatement + " ,tph.delopenbal,pms.TPPScripDesc,pms.STKPROD";
                SqlStatement = SqlStatement + " ,pms.TPScripHolRatio,pms.TPScripRefNo,pms.STKBKCLSFROM";
                SqlStatement = SqlStatement + " ,pms.STKBKCLSTO,pms.TPRating ,TMH.DPMDPId ,TMH.DpmClId ,TMH.ISIN";
                
                //Call DataAccess of DataBase
                DT_Return = this.ExecuteQuery(SqlStatement, ref QueryErrorMessage);
                // ExecuteQuery reports failure through QueryErrorMessage rather than an exception,
                // and any non-empty text is treated as failure.
                if (!string.IsNullOrEmpty(QueryErrorMessage))
                {
                    // Prefixed with the method name so the caller's log shows where the failure
                    // came from. A new empty table is returned in place of whatever ExecuteQuery
                    // produced.
                    NomineeRegister_ErrorMessage = ConstantsEnum.PARAM_StrProcedureNameForErrorLog + " --> Method NomineeRegister ---> Error:- " + QueryErrorMessage;
                    return new System.Data.DataTable();
                }

                // Cleared on success so a message left in the caller's variable from an earlier
                // call is not mistaken for a new failure.
                NomineeRegister_ErrorMessage = string.Empty;
            }
            catch (Exception Ex)
            {
                //Return Error Message
                NomineeRegister_ErrorMessage = ConstantsEnum.PARAM_StrProcedureNameForErrorLog + " --> Method NomineeRegister ---> Error:- " + Ex.Message + "StackTrace ---> " + Ex.StackTrace + "InnerException ---> " + Ex.Source;
            }

            //Return functionr eturn value
            return DT_Return;
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the single-quoted SQL literal it is
        /// placed into. For example, D'Souza becomes D''Souza, which SQL Server reads back as
        /// D'Souza. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string Value)
        {
            return Value == null ? Value : Value.Replace("'", "''");
        }
    }
}
