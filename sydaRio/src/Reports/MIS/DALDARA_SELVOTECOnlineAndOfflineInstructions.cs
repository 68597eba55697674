/*
 * Builds one PL/SQL anonymous block as a text string from the report parameters, runs it through
 * the inherited ExecuteQuery, and returns a DataTable with a status message in the ref string. The
 * caller's credentials go onto the inherited connection properties first, and MethodCheck decides
 * whether to go on. InstructionType picks a pair of instruction-type literals, and OffOrOnLine
 * picks both the select-list prefix and the filter block appended after it. Each return hands back
 * the same local table variable. It stays the empty table made at the start unless ExecuteQuery
 * ran, so callers must read the ref message to tell a validation stop, a bad type, an empty
 * result, an exception and a success apart.
 */
using System;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Adds a single report query to the inherited connection class; it declares no fields, so all
    /// per-call state sits in base-class properties or locals.
    /// </summary>
    public sealed class DALDARA_SELVOTECOnlineAndOfflineInstructions : DALDARA_Connection
    {
        /// <summary>
        /// Nothing is set up here; credentials arrive with each call to the report method instead.
        /// </summary>
        public DALDARA_SELVOTECOnlineAndOfflineInstructions()
        {
        }

        /// <summary>
        /// InstructionType must be 0 through 6 and OffOrOnLine is tested against 0, 1 and 2. The
        /// ref message is overwritten on every path except a failed MethodCheck, where MethodCheck
        /// supplies it.
        /// </summary>
        public DataTable SELVOTECOnlineAndOfflineInstructions( string UserName , string Password , string DataString , int FirmNumber , DateTime FromDate , DateTime ToDate , int OffOrOnLine , string DebitOrCredit , int InstructionType , string FiredFrom, ref string SELVOTECOnlineAndOfflineInstructions_ErrorMessage)
        {

            // Created before the try block so that the early returns and the catch block all have
            // a non-null table to hand back.
            DataTable m_SELVOTECOnlineAndOfflineInstructions = new DataTable();
            
            try
            {

                // These assignments stay on the instance after the call, so reusing one object for
                // another user replaces them on the next call.
                this.OraUserName = UserName;
                this.OraPassword = Password;
                this.OraDataString = DataString;


                // When validation fails, MethodCheck fills the ref message itself, and the
                // method returns the empty table without touching the database.
                bool m_Return = this.MethodCheck(FiredFrom, ref SELVOTECOnlineAndOfflineInstructions_ErrorMessage);

                if ( !m_Return )
                {
                    
                    return m_SELVOTECOnlineAndOfflineInstructions;
                }
               

                    // Everything the SQL text is assembled from starts empty. The two table-name
                    // strings are only filled when the allotted literal matches below; otherwise
                    // they enter the SQL as empty text.
                    string strSQL = string.Empty;
                    string strQueryErrorMessage = string.Empty;
                    string strInstructionsTable = string.Empty;
                    string strInstructionToReceivePool = string.Empty;
                    string strInstructionAlloted = string.Empty;
                    string strInstructionRejected = string.Empty;
                    // A null DebitOrCredit becomes empty, and each single quote is doubled so the
                    // value can sit inside a quoted SQL literal; for example D'X becomes D''X.
                    string strDebitOrCredit = ( DebitOrCredit ?? string.Empty ).Replace( "\'" , "\'\'" );

                    // StartNew already returns a running watch, so the following Start call leaves
                    // it running without a reset. The measured time covers building the SQL and
                    // executing it, and it is only reported on the success path.
                    Stopwatch m_SW_BackOffice_Function_Parse_Sequence_Time = Stopwatch.StartNew();
                    m_SW_BackOffice_Function_Parse_Sequence_Time.Start();

                    // Maps the numeric type to the literal pair written into the DECLARE section.
                    // For example, 1 gives AllotmentComplete and AllotmentRejected, and 5 gives
                    // ReverseComplete and ReverseRejected. Types 2, 3, 4 and 6 all produce
                    // Cancelled and CancellationRejected.
                    switch ( InstructionType )
	                {

                        case 0:
		                    strInstructionAlloted = "Alloted";
                            strInstructionRejected = "Rejected";
                            break;
                        
	                    case 1:
		                    strInstructionAlloted = "AllotmentComplete";
                            strInstructionRejected = "AllotmentRejected";
                            break;
              
	                    case 2:
		                    strInstructionAlloted = "Cancelled";
                            strInstructionRejected = "CancellationRejected";
                            break; 

	                    case 3:
		                    strInstructionAlloted = "Cancelled";
                            strInstructionRejected = "CancellationRejected";
                            break; 
                            
	                    case 4:
		                    strInstructionAlloted = "Cancelled";
                            strInstructionRejected = "CancellationRejected";
                            break; 
	                    case 5:
		                    strInstructionAlloted = "ReverseComplete";
                            strInstructionRejected = "ReverseRejected";
                            break; 
	                    case 6:
		                    strInstructionAlloted = "Cancelled";
                            strInstructionRejected = "CancellationRejected";
                            break; 
	                    default:
		                    // Any value outside 0 to 6, such as 7 or -1, stops here before any SQL
		                    // is built, with only this message set.
		                    SELVOTECOnlineAndOfflineInstructions_ErrorMessage = "Instruction Type : Function Parameter is not set properly :" ;
                                return m_SELVOTECOnlineAndOfflineInstructions;
	                }

                // The two literals, the firm number, both dates, the escaped debit/credit flag and
                // OffOrOnLine are all written into the block as text rather than passed as
                // parameters. FirmNumber and OffOrOnLine go in unquoted as numbers. The dates come
                // from DateTime.ToString() under the current culture and are parsed with a
                // day/month/year 24-hour mask, so that text has to fit the mask for TO_TIMESTAMP
                // to accept it.
                strSQL = strSQL + "DECLARE" + " " + " a_instnType INSTNTYPE_ENUM := " + "\'" + strInstructionAlloted + "\'" + " a_rejectedInstnType INSTNTYPE_ENUM := " + "\'" + strInstructionRejected + "\'" + " a_numFirmId INT := " + FirmNumber + "" + " begin_date       TIMESTAMP := TO_TIMESTAMP(" + "\'" + FromDate + "\'" + ", \'dd/MM/yyyy HH24:MI:SS\')" + " end_date       TIMESTAMP := TO_TIMESTAMP(" + "\'" + ToDate + "\'" + ", \'dd/MM/yyyy HH24:MI:SS\')" + " a_chrDrCr CHAR(1) := " + "\'" + strDebitOrCredit + "\'" + " offOrOnLine CHAR(1) := " + OffOrOnLine + "" + " sOutput VARCHAR2(9999);" + " sessionID   VARCHAR2(2000)" + " a_Return    VARCHAR2(4000)" + " BEGIN" + " " + " " ;

                // OffOrOnLine 0 opens the IF branch with the longer select list, which includes DP
                // and GL counterpart columns. Value 1 gets the shorter list below, and any other
                // value adds no IF or select prefix here.
                if ( OffOrOnLine == 0 )
                {
                    strSQL = strSQL + "IF offOrOnLine = 0 THEN " + "  select distinct NSDLOFFLNINSTN.INTIME instructiontime, NSDLOFFLNINSTN.INSTNTYPE, NSDLOFFLNINSTN.INSTNID, CHRDESCRIPTION,CHRBRANCH,CHRBOOKTYPE, NSDLOFFLNINSTN.CHRDPCODE DPCODE,NSDLOFFLNINSTN.STRGLACCNO GLCODE, NSDLOFFLNINSTN.NUMISIN, NSDLOFFLNINSTN.CHRREASON REASON, DPHMASTHOLDER.CHRHOLDERSTATUS ACCTOPTION, DPHMASTHOLDER.CHRAGENT AGENT_NUM, NSDLOFFLNINSTN.CHRCLIENTID HOLDERNO, DPHMASTHOLDER.VCHACCTNAME HOLDERNAME, NSDLOFFLNINSTN.VCHFROM CTRARC, DPHMASTHOLDER.CHRDELETED DELETED, DPHMASTHOLDER.NPNUM DPCTRARCNO, DPHMASTHOLDER.NPID DPCTRARCID, DPHMASTHOLDER.NPNUM GLCTRARCNO, DPHMASTHOLDER.NPID GLCTRARCID, NSDLOFFLNINSTN.NUMQUANTITY QTY, DPHMASTHOLDER.CHRHOLDERSTATUS HSTS, GETINSTNSTATUS_FUNC(NSDLOFFLNINSTN.INSTNID, NSDLOFFLNINSTN.INSTNTYPE) statusid,  BACK_OFFICE_FUNCTIONS_PKG.fnIdentifyMarket(DPMASTISIN.CHRNSECLASS,ISNULL(NSDLOFFLNINSTN.CHRFROM,\'WE\'),\'D\') AS A2,"  ;
                }
                else
                {
                    
                    if ( (OffOrOnLine == 1) )
                    {
                        strSQL = strSQL + "IF offOrOnLine = 1 THEN " + "  select distinct NSDLOFFLNINSTN.INTIME instructiontime, NSDLOFFLNINSTN.INSTNTYPE, NSDLOFFLNINSTN.INSTNID, CHRDESCRIPTION,CHRBRANCH,CHRBOOKTYPE, NSDLOFFLNINSTN.CHRDPCODE DPCODE,NSDLOFFLNINSTN.STRGLACCNO GLCODE, NSDLOFFLNINSTN.NUMISIN, NSDLOFFLNINSTN.CHRREASON REASON, DPHMASTHOLDER.CHRHOLDERSTATUS ACCTOPTION, DPHMASTHOLDER.CHRAGENT AGENT_NUM, NSDLOFFLNINSTN.CHRCLIENTID HOLDERNO, DPHMASTHOLDER.VCHACCTNAME HOLDERNAME, NSDLOFFLNINSTN.VCHFROM CTRARC,   GETINSTNSTATUS_FUNC(NSDLOFFLNINSTN.INSTNID, NSDLOFFLNINSTN.INSTNTYPE) statusid,   DPHMASTHOLDER.CHRDELETED DELETED,  NSDLOFFLNINSTN.NUMQUANTITY QTY, DPHMASTHOLDER.CHRHOLDERSTATUS HSTS, BACK_OFFICE_FUNCTIONS_PKG.fnIdentifyMarket(DPMASTISIN.CHRNSECLASS,ISNULL(NSDLOFFLNINSTN.CHRFROM,\'WE\'),\'D\') AS A2,"  ;
                    }
                    
                }

                // The scheme, market-type, join and filter text is appended only for a non-zero
                // OffOrOnLine. With 0, the text goes straight from the select list to the closing
                // order-by section.
                if ( (OffOrOnLine != 0) )
                {

                    // Both halves of this test are the same, so the block runs for any
                    // InstructionType other than 0.
                    if ( (InstructionType != 0) && (InstructionType != 0) )
                    {
                        strInstructionsTable = string.Empty;
                        strInstructionToReceivePool = string.Empty;

                        // CompareTo against the exact literal picks the two source table names.
                        // When the switch produced a different literal, both names stay empty.
                        if ( (strInstructionAlloted.CompareTo("Alloted") == 0) )
                        {
                            strInstructionsTable = "C_INSTRUCTIONS";
                            strInstructionToReceivePool = "C_INSTRUCTIONTORECEIVEPOOL";
                        }

                        // This branch appends a second table to each name. It only fires when the
                        // rejected literal equals this exact upper-case text.
                        if ( (strInstructionRejected.CompareTo("REVERSECOMPLETE") == 0) )
                        {

                            // The comma goes in only when a first name is already present. For
                            // example, C_INSTRUCTIONS becomes C_INSTRUCTIONS, HREVERSECOMPLETE,
                            // while an empty name becomes just HREVERSECOMPLETE.
                            if ( (string.IsNullOrEmpty(strInstructionsTable)) != true)
                            {
                                strInstructionsTable = strInstructionsTable + ",";
                            }

                            if ( (string.IsNullOrEmpty(strInstructionToReceivePool)) != true)
                            {
                                strInstructionToReceivePool = strInstructionToReceivePool + ",";
                            }

                            strInstructionsTable = strInstructionsTable + " HREVERSECOMPLETE ";
                            strInstructionToReceivePool = strInstructionToReceivePool + " HINSTRUCTIONTORECEIVEPOOL ";
                        }

                        // MKTTYPE is resolved per row. For 'BI' it comes from the instructions
                        // table, matched on sequence number, DP, client and ISIN. For 'IR' it
                        // comes from the receive-pool table, limited to the row whose CHRCYCLE is
                        // the highest numeric cycle for that DP, client and ISIN. The joins add
                        // ISIN master, holder, reason-code, user-switch and scheme data. The WHERE
                        // clause keeps rows between the :begin_date and :end_date markers that
                        // have CHRPRIMARYFLAG '1'.
                        strSQL = strSQL + " " + "  dphamc.CHRSCHEMEDESC schemedesc, " + " (CASE " + " WHEN instn.INSTNID='BI' THEN " + "  (SELECT CHRMARKETTYPE FROM " + strInstructionsTable + " WHERE CHRINSTNSEQNO=instn.INSTNID " + "  AND DPID=instn.CHRCONTROLDPID AND CLTID=instn.CHRCONTROLCLIENTID AND " + "  HISIN=instn.NUMISIN AND CHRBENEACCTCONTROL IN (\'0\',\'1\')) " + " WHEN instn.INSTNID='IR' THEN " + "(SELECT CHRMARKETTYPE FROM " + strInstructionToReceivePool + " WHERE CHRINSTNSEQNO=instn.INSTNID " + "AND DPID=instn.CHRCONTROLDPID AND CLTID=instn.CHRCONTROLCLIENTID AND " + "HISIN=instn.NUMISIN AND CHRBENEACCTCONTROL IN (\'0\',\'1\') " + " AND TO_NUMBER(CHRCYCLE)= (SELECT MAX(TO_NUMBER(CHRCYCLE)) " + "FROM " + strInstructionToReceivePool + " " + "WHERE DPID=instn.CHRCONTROLDPID AND CLTID=instn.CHRCONTROLCLIENTID AND HISIN=instn.NUMISIN AND CHRBENEACCTCONTROL IN (\'0\',\'1\'))) " + " END) MKTTYPE,NSDLOFFLNINSTN.NUMPAYOUTID PID,NSDLOFFLNINSTN.CHRPAYOUTNO PNO, " + " FC021_02.C_USERS.VCHFIRSTNAME ||\' \'||FC021_02.C_USERS.VCHLASTNAMEE as Username,instn.CHRERRNO ERRNO " + "  from NSDLOFFLNINSTN INNER JOIN BACK_OFFICE_DBA.DPMASTISIN ON BACK_OFFICE_DBA.DPMASTISIN.VCHISIN=NSDLOFFLNINSTN.NUMISIN LEFT OUTER JOIN BACK_OFFICE_DBA.CMBBITABLE ON BACK_OFFICE_DBA.CMBBITABLE.numInstnSeqno = trim(NSDLOFFLNINSTN.INSTNID) LEFT OUTER JOIN BACK_OFFICE_DBA.DPHMASTHOLDER ON ( BACK_OFFICE_DBA.DPHMASTHOLDER.CHRDPID = NSDLOFFLNINSTN.CHRDPCODE AND BACK_OFFICE_DBA.DPHMASTHOLDER.CHRCLTID = NSDLOFFLNINSTN.CHRCLIENTID) LEFT OUTER JOIN C#" + "DPMASTREASONCODES ON C#" + "DPMASTREASONCODES.CXTRANSTATUS = CMBBITABLE.vchClientStatus LEFT OUTER JOIN FC021_02.C_USERSWITCH on cast(FC021_02.C_USERSWITCH.numToUserID as char)=Split_Function(NSDLOFFLNINSTN.CHRUPDBY,1,\'/\') LEFT OUTER JOIN FC021_02.C_USERS ON FC021_02.C_USERS.numUserID = FC021_02.C_USERSWITCH.numFromUserID" + "  left outer join C#" + "dpmastamc dphamc on dpharc.CHRDPID=dphamc.CHRDPID and dpharc.CHRSCHEMECODE=dphamc.CHRSCHEMECODE where NSDLOFFLNINSTN.INTIME >= To_TimeStamp(:begin_date, \'dd-mm-yyyy HH24:MI:SS\') and NSDLOFFLNINSTN.INTIME <= To_TimeStamp(:end_date, \'dd-mm-yyyy HH24:MI:SS\') AND NSDLOFFLNINSTN.CHRPRIMARYFLAG=\'1\'"  ;

                        // Every non-zero value except 2 takes the billing filter: holders must
                        // appear in the firm's bill master with chrdefbill equal to OffOrOnLine.
                        // The confirmation-code CASE maps code '10' with status '@', '0', ' ' or
                        // '7' to '10'. Any single digit, or a lower-case x or a letter A to Z
                        // after trim and upper, is kept. Anything else, including a null code that
                        // nvl turns into '10', comes out as '10'. For example, ' b ' becomes 'B'.
                        if ( (OffOrOnLine != 2) )
                        {
                            strSQL = strSQL + "and DPHMASTHOLDER.NPNUM in (" + "SELECT numclientid " + "FROM C#" + "DPBILLMASTER " + "WHERE numfrimid = :a_numFirmId " + "AND chrdefbill = " + OffOrOnLine + "" + "GROUP BY numclientid" + ") AND CASE WHEN instn.INSTNID=\'BI\' THEN   (SELECT  distinct (case when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'@\',\'0\',\' \') then \'10\' when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'7\') then \'10\' WHEN trim(upper(nvl(chrconfirmationcode,\'10\')))==\'0\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'x\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'1\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'2\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'3\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'4\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'5\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'6\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'7\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'8\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'9\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'A\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'B\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'C\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'D\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'E\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'F\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'G\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'H\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'I\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'J\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'K\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'L\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'M\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'N\' or  trim(upper(nvl(chrconfirmationcode,\'10\')))==\'O\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'P\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Q\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'R\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'S\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'T\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'U\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'V\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'W\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'X\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Y\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Z\' then trim(upper(nvl(chrconfirmationcode,\'10\')))else \'10\' end) FROM " + strInstructionsTable + " WHERE CHRINSTNSEQNO=instn.INSTNID " + "AND DPID=instn.CHRCONTROLDPID AND CLTID=instn.CHRCONTROLCLIENTID AND " + "HISIN=instn.NUMISIN AND CHRBENEACCTCONTROL IN (\'0\',\'1\') " + " WHEN instn.INSTNID=\'IR\' THEN (SELECT  distinct (case when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'@\',\'0\',\' \') then \'10\' when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'7\') then \'10\' WHEN trim(upper(nvl(chrconfirmationcode,\'10\')))==\'0\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'x\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'1\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'2\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'3\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'4\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'5\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'6\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'7\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'8\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'9\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'A\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'B\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'C\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'D\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'E\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'F\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'G\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'H\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'I\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'J\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'K\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'L\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'M\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'N\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'O\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'P\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Q\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'R\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'S\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'T\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'U\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'V\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'W\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'X\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Y\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Z\' then trim(upper(nvl(chrconfirmationcode,\'10\'))) else \'10\' end) FROM " + strInstructionToReceivePool + " THEN END)"  ;

                            // The debit/credit filter is added only when the raw parameter is
                            // non-empty, so a null or empty DebitOrCredit reports both sides. A
                            // value of only spaces still counts as non-empty.
                            if ( (string.IsNullOrEmpty(DebitOrCredit)) != true)
                            {
                                strSQL = strSQL + "  and instn.CHRBENEACCTCONTROL in (:a_chrDrCr)"  ;
                            }
                        }
                        else
                        {

                            // OffOrOnLine 2 instead filters by contract-note IDs for the firm
                            // within a contract-number range and circular number. It compares the
                            // instruction date, as DD/MM/YYYY text, between :a_dtBegin and
                            // :a_dtEnd, and then applies the same confirmation-code mapping as the
                            // other branch.
                            strSQL = strSQL + "  and  dpharc.npid in (SELECT  CONTRACTNOTE.CTRARCID FROM CONTRACTNOTE , CLIENTSETTLE WHERE CONTRACTNOTE.CTRARCID = CLIENTSETTLE.CTRARCID AND CONTRACTNOTE.FIRMID = :a_numFirmId AND CIRCULARNO||\'\' = :a_numCircularNo AND CONTRACTNOTE.CTRARCID BETWEEN :a_numContractNoStart AND :a_numContractNoEnd GROUP BY CONTRACTNOTE.CTRARCID) AND to_char(instn.INTIME,\'DD/MM/YYYY\')  BETWEEN :a_dtBegin AND :a_dtEnd AND CASE WHEN instn.INSTNID=\'BI\' THEN    (SELECT  distinct (case when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'@\',\'0\',\' \') then \'10\' when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'7\') then \'10\' WHEN trim(upper(nvl(chrconfirmationcode,\'10\')))==\'0\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'x\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'1\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'2\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'3\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'4\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'5\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'6\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'7\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'8\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'9\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'A\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'B\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'C\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'D\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'E\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'F\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'G\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'H\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'I\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'J\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'K\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'L\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'M\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'N\' or  trim(upper(nvl(chrconfirmationcode,\'10\')))==\'O\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'P\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Q\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'R\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'S\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'T\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'U\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'V\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'W\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'X\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Y\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Z\' then trim(upper(nvl(chrconfirmationcode,\'10\')))else \'10\' end) FROM " + strInstructionsTable + " WHERE CHRINSTNSEQNO=instn.INSTNID AND DPID=instn.CHRCONTROLDPID AND CLTID=instn.CHRCONTROLCLIENTID AND HISIN=instn.NUMISIN AND CHRBENEACCTCONTROL IN (\'0\',\'1\') WHEN instn.INSTNID=\'IR\' THEN  (SELECT  distinct (case when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'@\',\'0\',\' \') then \'10\' when CHRCONFIRMATIONCODE=\'10\' and chrtransstatus2 in (\'7\') then \'10\' WHEN trim(upper(nvl(chrconfirmationcode,\'10\')))==\'0\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'x\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'1\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'2\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'3\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'4\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'5\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'6\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'7\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'8\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'9\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'A\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'B\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'C\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'D\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'E\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'F\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'G\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'H\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'I\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'J\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'K\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'L\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'M\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'N\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'O\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'P\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Q\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'R\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'S\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'T\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'U\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'V\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'W\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'X\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Y\' or trim(upper(nvl(chrconfirmationcode,\'10\')))==\'Z\' then trim(upper(nvl(chrconfirmationcode,\'10\'))) else \'10\' end) FROM " + strInstructionToReceivePool + " THEN END)"  ;

                            // Same rule as the other branch: the debit/credit filter appears only
                            // when the caller supplied a non-empty value.
                            if ( (string.IsNullOrEmpty(DebitOrCredit)) != true)
                            {
                                strSQL = strSQL + "  and instn.CHRBENEACCTCONTROL in (:a_chrDrCr)"  ;
                            }
                        }

                    }

                }

                    // Every path that gets this far ends the text the same way: rows are ordered
                    // newest first, the IF is closed, sOutput is assigned to :a_Return and the
                    // block ends.
                    strSQL = strSQL + " order by instn.INTIME desc" + " end if; " + " " + " " + " :a_Return := sOutput;" + " " + " END;" + "  " ;

                    // The whole assembled text is sent in one call. Query problems are read back
                    // through strQueryErrorMessage rather than being caught here.
                    m_SELVOTECOnlineAndOfflineInstructions = this.ExecuteQuery(strSQL, ref strQueryErrorMessage);
 
                    // A null table, zero rows and a non-empty query error are all reported in one
                    // message. It carries the error text, the zero-records note and the local
                    // time, and the table returns without a timing figure.
                    if ( m_SELVOTECOnlineAndOfflineInstructions == null || m_SELVOTECOnlineAndOfflineInstructions.Rows.Count == 0 || (string.IsNullOrEmpty(strQueryErrorMessage) != true) )
                    {
                        // With no query error, the message starts with the prefix and goes
                        // straight to the zero-records text, because strQueryErrorMessage adds
                        // nothing.
                        SELVOTECOnlineAndOfflineInstructions_ErrorMessage = "Oracle_Backend_Action_Required : " + strQueryErrorMessage + "Get Zero Records, " + DateTime.Now.ToString() + ".";
                        return m_SELVOTECOnlineAndOfflineInstructions;
                    }
                // Stopped only after a non-empty result, so the reported time includes both
                // building the SQL and running it.
                m_SW_BackOffice_Function_Parse_Sequence_Time.Stop();

                // Elapsed milliseconds are divided by 1000.0 to give fractional seconds; for
                // example, 1500 ms is reported as 1.5.
                SELVOTECOnlineAndOfflineInstructions_ErrorMessage = " Records are generated :  , Number of Records :" + m_SELVOTECOnlineAndOfflineInstructions.Rows.Count + ", With Seconds : " + ((m_SW_BackOffice_Function_Parse_Sequence_Time.Elapsed.TotalMilliseconds / 1000.0D)).ToString() + ".";

                return m_SELVOTECOnlineAndOfflineInstructions;
            }
            catch ( Exception ex )
            {
                // Any exception, including one thrown while building the SQL or counting rows,
                // becomes a message holding the full exception text with its stack trace and this
                // class's name. The table returns as it stood at that point, usually the empty one
                // made at the start.
                SELVOTECOnlineAndOfflineInstructions_ErrorMessage = "Throw:(Error" + ex.ToString() + ") @SELVOTECOnlineAndOfflineInstructions : " + " " + System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name + ".\n ";
                return m_SELVOTECOnlineAndOfflineInstructions;

            }

        }    // END Function SELVOTECOnlineAndOfflineInstructions

    }      // END Class DALDARA_SELVOTECOnlineAndOfflineInstructions

}
