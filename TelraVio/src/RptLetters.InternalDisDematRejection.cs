/*
 * Builds and runs Oracle queries that feed internal rejection letters: one DIS letter dataset from
 * tblinstreject, and three demat queries from tbldematreject. The two letter-data methods collect
 * optional "And" filter fragments in lcWhere and append them after a fixed join, revocation and
 * date clause, then add the order by. They send the letter query and a signatory query as one
 * named batch to ExecuteQueryUsingThread, then return the shared loDataSet field. The two list
 * methods run a single query through ExecuteDataTable. On success lcErrorMessage is "OK"; on any
 * exception it holds the stack trace text and the method returns null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
        #region Rejection Instruction Panel

        /// <summary>
        /// Internal Rejection Instruction Dis Letter Data 
        /// </summary>
        public DataSet GetDataInternalRejectionDISLetterData(int lnFirmNumber, int lnSortOn, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcSerialNoFrom, string lcSerialNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // lcWhere only ever collects fragments starting with "And" and may stay empty;
            // lcOrderBy is always set below.
            string lcWhere = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder loSqlQuery = null;
            StringBuilder loAuthorisedSignQuery = null; 
            try
            {
                loSqlQuery = new StringBuilder();
                loAuthorisedSignQuery = new StringBuilder();

                // The non-short-circuit & tests both ends. The name range applies only when
                // lbAlpha is set and neither end is blank, so one blank end drops the whole range.
                // Stored names are trimmed and compared as text, and single quotes are doubled so
                // a name like O'Neil stays inside its literal.
                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                // The code range follows the same rule with lbCodeWise. Ids are compared as
                // strings, so "1203" falls between "12" and "13".
                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                // The client list reaches the IN clause only when lbNone is set; SqlInList's
                // result is inserted exactly as returned.
                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // A value of 0 sorts by client id, and any other value sorts by name with client
                // id breaking ties.
                if (lnSortOn == 0)
                {
                    lcOrderBy = " order by cclientboid";
                }
                else lcOrderBy = " order by cclientname,cclientboid";


                // Both serial ends must be non-blank and parse to non-zero integers, so a 0 at
                // either end turns the serial filter off. && short-circuits, so a blank end skips
                // parsing. Text such as "12a" makes Convert.ToInt32 throw, which lands in the
                // catch and returns null.
                if (!String.IsNullOrWhiteSpace(lcSerialNoFrom) && !String.IsNullOrWhiteSpace(lcSerialNoTo) && Convert.ToInt32(lcSerialNoTo) != 0 && Convert.ToInt32(lcSerialNoFrom) != 0)
                {

                    // Serials are compared as numbers here, so 9 lies between 5 and 10.
                    lcWhere += string.Format(" And (tblinstreject.nSerialNo   >= {0} ", lcSerialNoFrom);
                    lcWhere += string.Format(" And tblinstreject.nSerialNo  <= {0} )", lcSerialNoTo);
                }

                // The tblclientchq join keeps a rejection only when its serial lies inside one of
                // the client's issued runs. A run starting at 501 with 50 entries covers 501 to
                // 550, and a serial outside every run yields no row. The outer join on
                // tblrejectionmast keeps rejections with an unknown code; their description is
                // then just the trimmed remark, joined with no separator.
                loSqlQuery.AppendLine(@" select tblinstreject.nfirmnumber,tblclmast.cclientboid, nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, 
                                         initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, 
                                         tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, 
                                         nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, 
                                         nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  
                                         tblcldetails.cclientcountry,
                                         tblinstreject.nserialno, 
                                         trim(nvl(tblrejectionmast.crejectiondesc,' '))||trim(nvl(tblinstreject.cremarks,' ')) as crejectiondesc, tblinstreject.nfiletype, tblbrmast.cbranchname 
                                         from tblclmast, tblinstreject, tblclientchq, tblcldetails, tblrejectionmast, tblbrmast 
                                         where tblinstreject.nserialno between tblclientchq.nstartchequeno and 
                                               (tblclientchq.ntotalcheques + tblclientchq.nstartchequeno - 1) 
                                           and tblinstreject.cclientboid = tblclmast.cclientboid 
                                           and tblinstreject.nfirmnumber = tblclmast.nfirmnumber  
                                           and tblclientchq.nfirmnumber = tblclmast.nfirmnumber 
                                           and tblclientchq.cclientboid = tblclmast.cclientboid 
                                           and tblclmast.nfirmnumber = tblcldetails.nfirmnumber 
                                           and tblclmast.cclientboid = tblcldetails.cclientboid 
                                           and tblclmast.nfirmnumber = tblbrmast.nfirmnumber  
                                           and tblclmast.cbranchcode = tblbrmast.cbranchcode  
                                           and tblinstreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");

                // These fixed conditions follow the join clause, and every lcWhere fragment begins
                // with "And", so lcWhere can be appended after them with no further glue.
                loSqlQuery.AppendFormat(" and tblinstreject.nfirmnumber = {0} ", lnFirmNumber);
                // Revoked rejections are never included.
                loSqlQuery.AppendLine("   and (tblinstreject.drevokeddate is null) ");
                // Only the date part of ldDateFrom is written, so any time it carries is dropped.
                // The written text and the to_date mask must keep the same day, month, year order.
                loSqlQuery.AppendFormat("   and ( tblinstreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat("   and  tblinstreject.drejectdate  <= to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // The file type filter is always applied in this method, so only one file type
                // appears per call.
                loSqlQuery.AppendFormat("   and tblinstreject.nfiletype = {0} ", lnFileType);
                if (!String.IsNullOrWhiteSpace(lcWhere))
                {
                    loSqlQuery.AppendLine(lcWhere);
                }

                // The order by must come last, after any lcWhere fragments.
                loSqlQuery.AppendLine(lcOrderBy);

                // Added For Auth Signatory
                // Start
                loAuthorisedSignQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loAuthorisedSignQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loAuthorisedSignQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // This yields one row per signatory of the firm, each with the print-signature
                // setting of the tblreport row joined by this report code. The demat letter method
                // uses 10 here.
                loAuthorisedSignQuery.AppendFormat(" and tblreport.nreportcode=9 ");
                // End
                List<lcQueryList> loLdQuery = new List<lcQueryList>();
                // Each lcQueryList pairs SQL text with the name its result table gets: TblMain for
                // the letter rows and TblAuthSign for the signatories.
                lcQueryList loQuery; loQuery = new lcQueryList(); 

                lcQueryList lcAuthSQLResult;  lcAuthSQLResult = new lcQueryList();

                loQuery.lcQuery = loSqlQuery.ToString();
                loQuery.lcTableName = "TblMain";

                lcAuthSQLResult.lcQuery = loAuthorisedSignQuery.ToString();
                lcAuthSQLResult.lcTableName = "TblAuthSign";

                loLdQuery.Add(loQuery);
                loLdQuery.Add(lcAuthSQLResult);

                // Both queries run as one batch. The method then returns loDataSet, a class field
                // this method never assigns, so it must be read only after this call returns.
                ExecuteQueryUsingThread(loLdQuery);
                // "OK" is set only once the batch call has returned without throwing.
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    // With lbReturnError the message still starts with "OK", followed on separate
                    // lines by both SQL texts.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSqlQuery.ToString() + Environment.NewLine + loAuthorisedSignQuery.ToString();
                }

                return loDataSet;
            }
            catch (Exception exc)
            {
                // Any failure, including a bad serial number, gives null and the stack trace text,
                // not the exception message.
                lcErrorMessage = exc.StackTrace.ToString();
                return null;
            }
        }

        #endregion

        #region Rejection Instruction Demat
        /// <summary>
        /// For Rejection Instruction Demat
        /// </summary>
        public DataTable GetClientListForInternalRejectionDematLetter(long lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, ref string lcErrorMessage)
        {
            StringBuilder loSqlQuery = null;
            try
            {
                loSqlQuery = new StringBuilder();

                // Lists each client that has at least one unrevoked demat rejection in the date
                // range, once however many rejections it has. The outer join to tbldpstatus keeps
                // a client whose status has no matching row, with a null description.
                loSqlQuery.AppendLine(@" select distinct tbldematreject.nfirmnumber as nfirmnumber, 
                                               tblclmast.cclientboid as cClientBoId,tblclmast.cclientname as cClientName, 
                                               tblclmast.cbranchcode,tblclmast.CFAMILYCODE,tblclmast.cgroupcode,initcap(tbldpstatus.cdpstatusdescription) as cdpstatusdescription 
                                          from tblclmast, tbldematreject,tbldpstatus  
                                         where   
                                            tbldematreject.nfirmnumber = tblclmast.nfirmnumber 
                                            and tbldematreject.cclientboid = tblclmast.cclientboid ");

                loSqlQuery.AppendFormat(" and tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine(" and tblclmast.cclientstatus = tbldpstatus.cdpstatus(+) ");
                loSqlQuery.AppendFormat(" and ( tbldematreject.drejectdate  >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat(" and  tbldematreject.drejectdate  <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendLine(" and tbldematreject.drevokeddate is null ");

                // "OK" is set before ExecuteDataTable runs; if that call throws, the catch
                // overwrites it with the stack trace.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSqlQuery.ToString());
            }
            catch (Exception exc)
            {
                lcErrorMessage = exc.StackTrace.ToString();
                return null;
            }
        }


        /// <summary>
        /// For GetDRFDetailsForInternalRejectionDematLetter
        /// </summary>
        public DataTable GetDRFDetailsForInternalRejectionDematLetter(int lnFirmNumber, DateTime ldDateFrom, DateTime ldDateTo, string lcDrfNo, ref string lcErrorMessage)
        {
            StringBuilder loSqlQuery = null;
            try
            {
                loSqlQuery = new StringBuilder();

                // Lists unrevoked demat rejections by DRF number together with their client.
                // Distinct collapses repeated rows for the same firm, DRF number and client.
                loSqlQuery.AppendLine(@" select distinct tbldematreject.nfirmnumber as nfirmnumber, 
                                               tbldematreject.cdrfnumber,tblclmast.cclientboid,tblclmast.cclientname
                                          from tblclmast, tbldematreject 
                                         where tbldematreject.cclientboid = tblclmast.cclientboid  
                                           and tbldematreject.nfirmnumber = tblclmast.nfirmnumber ");
                loSqlQuery.AppendFormat(" and tbldematreject.nfirmnumber = {0} ", lnFirmNumber);
                loSqlQuery.AppendLine("   and (tbldematreject.drevokeddate is null) ");
                loSqlQuery.AppendFormat("   and (tbldematreject.drejectdate >=  to_date('{0}', 'dd/mm/yyyy') ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat("   and  tbldematreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy')) ", ldDateTo.ToString("dd/MM/yyyy"));
                // Only null skips the DRF filter. An empty string still adds it, and because
                // Oracle treats '' as null, that comparison matches no row.
                if (lcDrfNo != null)
                {
                    loSqlQuery.AppendFormat("   and tbldematreject.cdrfnumber = '{0}' ", lcDrfNo.Replace("'", "''"));
                }

                // As in the client list, "OK" precedes the query call and is replaced if that call
                // throws.
                lcErrorMessage = "OK";
                return ExecuteDataTable(loSqlQuery.ToString());
            }
            catch (Exception exc)
            {
                lcErrorMessage = exc.StackTrace.ToString();
                return null;
            }
        }

        /// <summary>
        /// For GetDataForInternalRejectionDematLetterData
        /// </summary>
        public DataSet GetDataForInternalRejectionDematLetterData(int lnFirmNumber, int lnSortOn, bool lbCodeWise, string lcClientBoIdFrom, string lcClientBoIdTo, bool lbAlpha, string lcClientNameFrom, string lcClientNameTo, bool lbNone, string lcUdsClients, string lcDrfNoFrom, string lcDrfNoTo, DateTime ldDateFrom, DateTime ldDateTo, int lnFileType, ref string lcErrorMessage, bool lbReturnError = false)
        {
            string lcWhere = string.Empty;
            string lcOrderBy = string.Empty;
            StringBuilder loSqlQuery = null;
            StringBuilder loAuthorisedSignQuery = null;

            try
            {
                loSqlQuery = new StringBuilder();
                loAuthorisedSignQuery = new StringBuilder();


                // The name and code ranges follow the same rules as the DIS letter: the flag is
                // set, both ends are non-blank, values are compared as text, and quotes are
                // doubled.
                if (!String.IsNullOrWhiteSpace(lcClientNameFrom) & !String.IsNullOrWhiteSpace(lcClientNameTo))
                {
                    if (lbAlpha)
                    {
                        lcWhere += string.Format(" And (trim(Tblclmast.cClientname) >= '{0}' ", lcClientNameFrom.Replace("'", "''"));
                        lcWhere += string.Format(" And trim(Tblclmast.cClientname) <= '{0}' )", lcClientNameTo.Replace("'", "''"));
                    }
                }

                if (!String.IsNullOrWhiteSpace(lcClientBoIdFrom) & !String.IsNullOrWhiteSpace(lcClientBoIdTo))
                {
                    if (lbCodeWise)
                    {
                        lcWhere += string.Format(" And (Tblclmast.Cclientboid >= '{0}' ", lcClientBoIdFrom.Replace("'", "''"));
                        lcWhere += string.Format(" And Tblclmast.Cclientboid <= '{0}' )", lcClientBoIdTo.Replace("'", "''"));
                    }
                }

                // As in the DIS letter, the IN list is added only when lbNone is set and the
                // client text is not blank.
                if (!String.IsNullOrWhiteSpace(lcUdsClients))
                {
                    if (lbNone)
                    {
                        lcWhere += string.Format(" And  Tblclmast.Cclientboid in {0} ", SqlInList(lcUdsClients));
                    }
                }
                // Unlike the DIS letter, a value of 1 sorts by client id here; any other value, 0
                // included, sorts by name and then client id.
                if (lnSortOn == 1)
                {
                    lcOrderBy = " order by cclientboid";
                }
                else lcOrderBy = " order by cclientname,cclientboid";

                // DRF numbers are trimmed and compared as text, so a range from "100" to "200"
                // also takes "1500" and leaves out "30". Either end blank drops the range, and
                // there is no zero check here.
                if (!String.IsNullOrWhiteSpace(lcDrfNoFrom) && !String.IsNullOrWhiteSpace(lcDrfNoTo))
                {
                    lcWhere += string.Format(" And (Rtrim(ltrim(tbldematreject.cdrfnumber))  >= '{0}' ", lcDrfNoFrom.Replace("'", "''"));
                    lcWhere += string.Format(" And Rtrim(ltrim(tbldematreject.cdrfnumber)) <= '{0}' )", lcDrfNoTo.Replace("'", "''"));
                }

                // The firm number fills the {0} placeholder of this AppendFormat, so the select
                // text must contain no other braces. This query returns the rejection code,
                // description and remark as separate columns rather than one joined description.
                loSqlQuery.AppendFormat(@" select tblclmast.nfirmnumber,tbldematreject.cclientboid,nvl(tblclmast.cclientname, ' ') as cclientname, tblclmast.cbranchcode as cbranchcode, 
                                         initcap(nvl(tblcldetails.CCLIENTADDRESS1,'')) as CCLIENTADDRESS1,initcap(nvl(tblcldetails.CCLIENTADDRESS2,'')) as CCLIENTADDRESS2 , initcap(nvl(tblcldetails.CCLIENTADDRESS3,'')) as CCLIENTADDRESS3, 
                                         tblcldetails.CCLIENTCITY,tblcldetails.CCLIENTSTATE,  decode(nvl(tblcldetails.cclientcity,''),'','',initcap(nvl(tblcldetails.cclientcity,''))||', ') || 'Pin : ' || nvl(tblcldetails.cclientpincode,'')  AS cclientcityPin, 
                                         nvl(tblcldetails.CCLIENTTELEPHONENO,' ') as CCLIENTTELEPHONENO, 
                                         nvl(tblcldetails.cclientfaxno,' ') as cclientfaxno, tblcldetails.cemailaddress,  
                                         tblcldetails.cclientcountry,
                                          tblisin.cisinshortname, tbldematreject.cdrfnumber, tbldematreject.nquantity, 
                                         tbldematreject.nrejectioncode, tbldematreject.cremarks, tblrejectionmast.crejectiondesc, tblbrmast.cbranchname 
                                    from tbldematreject, tblclmast, tblcldetails, tblrejectionmast, tblisin, tblbrmast  
                                   where tbldematreject.nfirmnumber = {0} ", lnFirmNumber);

                // Inner joins to tblcldetails and tblbrmast drop a rejection whose client lacks
                // either row. The two outer joins below keep rejections with an unknown rejection
                // code or ISIN, and those columns are then null.
                loSqlQuery.AppendLine(" and tbldematreject.cclientboid = tblclmast.cclientboid ");
                loSqlQuery.AppendLine(" and tbldematreject.nfirmnumber = tblclmast.nfirmnumber  ");
                loSqlQuery.AppendLine(" and tblclmast.nfirmnumber = tblcldetails.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblclmast.cclientboid = tblcldetails.cclientboid  ");
                loSqlQuery.AppendLine(" and tblclmast.nfirmnumber = tblbrmast.nfirmnumber ");
                loSqlQuery.AppendLine(" and tblclmast.cbranchcode = tblbrmast.cbranchcode ");
                loSqlQuery.AppendLine(" and tbldematreject.nrejectioncode = tblrejectionmast.nrejectioncode(+) ");
                loSqlQuery.AppendLine(" and tbldematreject.cisincode = tblisin.cisincode(+) ");
                loSqlQuery.AppendFormat(" and (tbldematreject.drejectdate >= to_date('{0}', 'dd/mm/yyyy')   ", ldDateFrom.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendFormat(" and tbldematreject.drejectdate <=  to_date('{0}', 'dd/mm/yyyy'))  ", ldDateTo.ToString("dd/MM/yyyy"));
                loSqlQuery.AppendLine("  and tbldematreject.drevokeddate is null ");

                // The fragments begin with "And", so they must follow the fixed date and
                // revocation conditions and precede the order by.
                if (!String.IsNullOrWhiteSpace(lcWhere))
                {
                    loSqlQuery.AppendLine(lcWhere);
                }

                loSqlQuery.AppendLine(lcOrderBy);

                #region For Auth signature Start 

                loAuthorisedSignQuery.AppendFormat(" select  TBLSIGNATORY.nfirmnumber,tblreport.cprintsignature,TBLSIGNATORY.cauthorisedsignatory ");
                loAuthorisedSignQuery.AppendFormat(" from TBLSIGNATORY,tblreport ");
                loAuthorisedSignQuery.AppendFormat(" where TBLSIGNATORY.nfirmnumber = {0} and TBLSIGNATORY.nfirmnumber=tblreport.nfirmnumber ", lnFirmNumber);
                // This is the same signatory query as the DIS letter except for the report code.
                loAuthorisedSignQuery.AppendFormat(" and tblreport.nreportcode=10 ");
                #endregion 

                List<lcQueryList> loLdQuery = new List<lcQueryList>();
                lcQueryList loQuery; loQuery = new lcQueryList();

                lcQueryList lcAuthSQLResult; lcAuthSQLResult = new lcQueryList();

                loQuery.lcQuery = loSqlQuery.ToString();
                loQuery.lcTableName = "TblMain";

                lcAuthSQLResult.lcQuery = loAuthorisedSignQuery.ToString();
                lcAuthSQLResult.lcTableName = "TblAuthSign";

                loLdQuery.Add(loQuery);
                loLdQuery.Add(lcAuthSQLResult);

                // As in the DIS letter, the batch fills TblMain and TblAuthSign, and loDataSet is
                // read only after this call returns.
                ExecuteQueryUsingThread(loLdQuery);
                lcErrorMessage = "OK";

                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + loSqlQuery.ToString() + Environment.NewLine + loAuthorisedSignQuery.ToString();
                }

                return loDataSet;
            }
            catch (Exception exc)
            {
                // Any failure gives null and the stack trace text.
                lcErrorMessage = exc.StackTrace.ToString();
                return null;
            }
        }
        #endregion
    }
}
