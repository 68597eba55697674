/*
 * Reads exchange billing parameters from Oracle and returns them as a DataTable. The Oracle
 * connection, the data adapter, the firm number, the financial year and the status text all live
 * on the loVelmera object passed in. The result comes from one of two tables, the maker-checker
 * table or the approved table, or from a default row built in memory. Every SELECT text below
 * yields the same column aliases, so whatever the source, callers read one shape of table. Errors
 * are caught in one place, logged, and reported in the status text instead of being thrown.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        #region  EXCHANGE_PARAMETERS_CHKMKR

        /// <summary>
        /// Returns exchange-level billing settings as a DataTable and reports status through
        /// loVelmera.gcErrormessage. On success it sets "99~&lt;row count&gt;"; on failure it sets
        /// "01~&lt;text&gt;" and returns null. Firm and financial year come from
        /// loVelmera.gcFirmnumber and gcFinancialyear. Selection 1 returns the settings for
        /// tcExchangecode: the pending edit, else the approved row, else one default row. Selection
        /// 2 lists rows of the maker-checker table for the firm and year. tcOperation is used only
        /// in the default row. loVelmera.gcConn must already be open. Every return after the
        /// connection check closes it, so the caller has to reopen it before the next call.
        /// </summary>
        public DataTable getExchangeparameterchkmkr(int tnAngleselection,int tnDatasessionid,string tcMainstring,string tcSubstring,string tcBackend,string tcDbfalias,string tcExchangecode,string tcOperation,Velmera.ldclasslibrary loVelmera)
        {                                                             
            // Declared outside the try block so the catch handler can pass the last SQL text it
            // built to the error log. If a query fails, the log then shows which statement was
            // running.
            string lcSqlstring = string.Empty;
            // Assigned inside the try block. Every path out of the catch handler returns, so the
            // success code after it only runs once this table exists.
            DataTable dtExchangeparameters;
            // Used only when the main selection-1 query finds nothing and a default row has to be
            // built.
            DataRow dr;

            // Receives the source line number parsed from the exception's stack trace. It stays 0
            // when the trace carries no line information.
            int lnErrorLine;
	        // Everything from the connection check to the end of the switch shares this single
	        // handler, which turns any exception into an "01~" status and a null return.
	        try	
	        {
                // This check does not close anything, because the connection is not open. The
                // caller sees the "01~" message and must open the connection first.
                if (loVelmera.gcConn.State != ConnectionState.Open)
		        {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                // Only a 32-bit process on a 64-bit operating system is rejected. On a 32-bit
                // operating system the outer test is false and execution goes straight on, as it
                // does for a 64-bit process on a 64-bit system.
                if (Environment.Is64BitOperatingSystem == true)
                {
                    // Example: a process built for x86 and running on 64-bit Windows reports
                    // Is64BitProcess false, so it gets the "01~64 Bit Dll" status and a null
                    // result.
                    if (Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                        // The connection is open at this point because the earlier check passed,
                        // so it is closed before returning, as on every later exit.
                        if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                        return null;
                    }
                }

                // A new table is made on every call, so nothing carries over from a previous call.
                // If the selection matches neither case, the table stays empty and the method
                // reports "99~0".
                dtExchangeparameters = new DataTable();      
		       
                // Math.Abs folds negative selections onto the positive cases: -1 runs case 1 and
                // -2 runs case 2, while 0 or 3 match no case. Math.Abs(int.MinValue) throws
                // OverflowException; the catch handler takes it and the method returns null with
                // an "01~" status.
                switch (Math.Abs(tnAngleselection))
                {
                   

                    // Selection 1 returns the settings for a single exchange. Pending
                    // maker-checker rows are preferred, then the approved row, then a default row.
                    case 1:
                        // Holds the single row that the count query returns.
                        DataTable dt1 = new DataTable();
                        lcSqlstring = string.Empty;
                        // Count(*) without GROUP BY always returns exactly one row, even when
                        // nothing matches, so reading Rows[0] below cannot hit an empty table.
                        lcSqlstring = lcSqlstring + "Select Count(*) as nTotalrecords From tblExchangeparameterschqrmkr tblExchangeparameterschqrmkr ";
                        lcSqlstring = lcSqlstring + "Where tblExchangeparameterschqrmkr.cFirmnumber=:pFirmnumber " + "and tblExchangeparameterschqrmkr.cExchangecode=:pExchangecode ";
                        // Only rows whose dVerifieddate is still null are counted. Rows for this
                        // firm, year and exchange that already carry a verified date do not count,
                        // so the branch below falls back to the approved table.
                        lcSqlstring = lcSqlstring + "and tblExchangeparameterschqrmkr.cFayear=:pFayear " + "and tblExchangeparameterschqrmkr.dVerifieddate is null ";
                        // Each query replaces loVelmera.moDataadapter. After the method returns,
                        // it holds the adapter of the last query run.
                        loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
                        // With BindByName set, ODP.NET matches parameters to the :p placeholders
                        // by name, not by position. That is why the main query below can add them
                        // in a different order (firm, year, exchange) and still bind correctly;
                        // without it, parameters bind in the order added.
                        loVelmera.moDataadapter.SelectCommand.BindByName = true;
                        // A null C# string is sent as DBNull. In SQL, a comparison with NULL
                        // matches no row, so a null firm number gives a count of 0 and an empty
                        // approved-table result, which leads to the default row.
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFirmnumber", OracleDbType.Char).Value = (object)loVelmera.gcFirmnumber ?? DBNull.Value;
                        // The exchange code is the only key that comes from a parameter of this
                        // method. Firm and year always come from loVelmera.
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pExchangecode", OracleDbType.Char).Value = (object)tcExchangecode ?? DBNull.Value;
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFayear", OracleDbType.Char).Value = (object)loVelmera.gcFinancialyear ?? DBNull.Value;
                        // The connection is already open, so Fill runs the query on it and leaves
                        // it open for the next query in this call.
                        loVelmera.moDataadapter.Fill(dt1);
                        // Convert.ToInt32 turns Oracle's numeric count into an int. A count of 2
                        // is nonzero, so the maker-checker query runs, and it returns both pending
                        // rows, not just one.
                        if (Convert.ToInt32(dt1.Rows[0]["nTotalrecords"]) != 0)
                        {
                            // The SQL text is rebuilt from empty so the count statement does not
                            // leak into the main query. From here on lcSqlstring holds the text
                            // that the catch handler would log.
                            lcSqlstring = string.Empty;
                            

                            // The aliases in this list are the column names callers read. The
                            // approved-table query and the selection-2 query repeat them exactly,
                            // so adding or renaming a column means changing all three lists and
                            // the default row together.
                            lcSqlstring = lcSqlstring + "Select tblExchangeparameterschqrmkr.cFirmnumber as Firm_code, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cExchangecode as Exchange,tblExchangeparameterschqrmkr.cOperation as Operation, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cReinitializedcontracton as Recontract, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cReinitializedbill as Rebill, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cMainmember as cMainmember, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cMembershipcode as cMembercode, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedsignatory1 as Authsign1, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedsignatory2 as Authsign2, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSebiregistrationnumber as Sebino, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nServicetax as Stax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDeliveryTurnovertax as Dttax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nJobbingTurnovertax as Jttax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nOthercharges as Othercharge, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cStampon as Stampon, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nJobstampcharges as Stampchg, ";
                            // Decode turns a 'Y' into 1 and anything else into 0, including 'N',
                            // any other letter and NULL. So a stored 'Y' reads as 1 in Carrytaxes,
                            // and a NULL reads as 0.
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cCarryForwardtaxes,'Y',1,0) as Carrytaxes, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cServicetaxheader as Serviceheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cTurnoverjobtaxheader as turnoverheaderj, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cTurnoverdeltaxheader as turnoverheaderd, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cOtherheader as Otherheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cStampheader as Stampheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cNsdlclientid as Dpid, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cRoundofftax,'Y',1,0) as Roundofftax, ";
                            // Fayear is returned as stored. Because of the filter below, it always
                            // equals loVelmera.gcFinancialyear for rows read from the table.
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cFayear as Fayear, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cFuturesclearingcode as Futclearing, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cBadlaonRealized as Badrealized, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cNsdldpcode as Dpcode, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdsldpid as Cdsldpid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdsldpcode as Cdsldpcode, ";
                            // This and the other Decode columns come back as 1 or 0. Columns such
                            // as cMainmember, Rebill and Badrealized pass through undecoded and
                            // keep their stored characters.
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cBrokerageservtaxincl,'Y',1,0) as Brkservincl, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cClubtrade,'Y',1,0) as Clubtrade, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cClublevel as Clublevel, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nPreftouse as Preftouse, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cParentbrokerclubtrade,'Y',1,0) as Pclubtrade, ";
                            // The derivatives charge values come through as stored. Their unit
                            // flags appear a few columns further on as lDerTranRs, lDerStamprs and
                            // lDerTotrs, each decoded to 1 or 0.
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDerivativesothercharges as nDerTranchg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDerivativesstampcharges as nDerstampchg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nFuturescharges as nDerTot, ";
                            // The Rs flags are decoded separately from the amounts they qualify,
                            // so callers must read each amount together with its matching flag.
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cOtherchargesinRs,'Y',1,0) as lDerTranRs, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cStampchargesinRs,'Y',1,0) as lDerStamprs, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTochargesinRs,'Y',1,0) as lDerTotrs, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCbldpid as Cbldpid, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cEnableAddition,'Y',1,0) as lEnableaddition, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDeliverystampcharges as dStampchg, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cContractbillcombine,'Y',1,0) as lContbillcombine, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cAutocreateseries,'Y',1,0) as lAutocreate, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTochargeonstkprem,'Y',1,0) as lOptturn, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cPrintbalance,'Y',1,0) as lPrintbalance, ";
                            // Unlike the neighbouring flag columns, cAutocreatescrip is not
                            // wrapped in Decode, so its stored value is returned as it stands
                            // under the l-prefixed alias.
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAutocreatescrip as lAutoscripcreate, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdslprincipalaccount as cCdslprincipal, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cNsdlcmbpid as cNsdlcmbpid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cOthercmbpid as cOthercmbpid, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTaxesonMarketrate,'Y',1,0) as lTaxesonMarket, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cAllowcustodianmarkup,'Y',1,0) as lAllowcustodianmarkup, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cServicetaxregistrationnumber as cServicetaxregistrationnumber, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cEarlypayinaccountnumber as cEarlypayinno, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cInternalTerminal as cIntTerminal, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cIgnoretaxesoncloseout,'Y',1,0) as lIgnoreextrataxesoncloseout, ";
                            // From this column to the end of the list, the aliases mostly repeat
                            // the source column names, so each DataTable column can be traced
                            // straight to its database column.
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nBatid as nBatid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdslclearingmemberid as cCdsldpid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nSttexcashjob as nSttexcashjob, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nSttexcashdel as nSttexcashdel, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nSttexfutjob as nSttexfutjob, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSttcashdelheader as cSttcashdelheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSttcashjobheader as cSttcashjobheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSttderjobheader as cSttderjobheader, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cOddlotdelcharge,'Y',1,0) as lOddlotdelcharge, ";
                            // nTminus is returned as a stored number, without any conversion.
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nTminus as nTminus, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cGlobalmarginseperate,'Y',1,0) as lGlobalmarginseperate, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cMapinid as cMapinid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector1 as Director1, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector2 as Director2, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector3 as Director3, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector4 as Director4, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector5 as Director5, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedSignatory3 as Authsign3, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedSignatory4 as Authsign4, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nJobstampocharges as Stampochg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDeliverystampocharges as dStampochg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nFuturesowncharges as nDerstampochg, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cIgnoreBillcharges,'Y',1,0) as lIgnoreBillcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nOpttot as nOpttot, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cBookequalbrokerage,'Y',1,0) as lBookequalbrokerage, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cFmcmembership as cFmcmembership, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTradingmemberexist,'Y',1,0) as lTradingmemberexist, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nCesscharges as nCesscharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nServtaxonTurn as nServtaxonTurn, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nServtaxonothers as nServtaxonothers, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cComplianceOfficer as cComplianceofficer, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cComplianceEmailid as cComplianceEmailid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cComplianceContact as cCompalianceContract, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cExchangeemailid as cExchangeemailid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nVatcharges as nVatcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cVatheader as cVatheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSqoffCtclTerminalid as cSqoffCtclTerminalid, ";
                            // This qualifier is spelled tblExchangeParameterschqrmkr with a
                            // capital P. Oracle treats unquoted identifiers as case-insensitive,
                            // so it still refers to the table alias given in the FROM clause.
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nSttexOptjob as nSttexOptjob, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.cIxvatoOptJobheader as cIxvatoOptJobheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nStteqOriented as nStteqOriented, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.cIxvatoEqorientedheader as cIxvatoEqorientedheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nAgriFuturescharges as nAgriFuturescharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondJobstampcharges as nBondJobstampcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondDeliverystampcharges as nBonddeliverystampcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondJobstampocharges as nBondJobstampocharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondDeliverystampocharges as nBonddeliverystampocharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nKkcesscharges as nKkcesscharges, ";
                            // Last column of the list: it has no trailing comma, so that the FROM
                            // clause appended next forms valid SQL.
                            lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.cSlbmEarlypayinaccnumber as cSlbmEarlypayinaccnumber ";
                            // The table is aliased to its own name, so every qualified column
                            // above resolves against this single table.
                            lcSqlstring = lcSqlstring + "From tblExchangeparameterschqrmkr tblExchangeparameterschqrmkr Where tblExchangeparameterschqrmkr.cFirmnumber=:pFirmnumber ";
                            lcSqlstring = lcSqlstring + "and tblExchangeparameterschqrmkr.cFayear=:pFayear " + "and tblExchangeparameterschqrmkr.cExchangecode=:pExchangecode ";
                            // This is the same pending filter the count query used, so the two
                            // statements select the same set of rows at the moment the count is
                            // taken.
                            lcSqlstring = lcSqlstring + "and tblExchangeparameterschqrmkr.dVerifieddate is null ";

                        }
                        else
                        {
                            // Fallback when no pending row exists. It reads the approved table
                            // with the same firm, year and exchange keys but has no dVerifieddate
                            // filter.
                            lcSqlstring = string.Empty;
                            // The column list mirrors the maker-checker list alias for alias, so
                            // callers cannot tell from the table's shape which source answered.
                            lcSqlstring = lcSqlstring + "Select tblExchangeparameters.cFirmnumber as Firm_code, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cExchangecode as Exchange,tblExchangeparameters.cOperation as Operation, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cReinitializedcontracton as Recontract, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cReinitializedbill as Rebill, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cMainmember as cMainmember, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cMembershipcode as cMembercode, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cAuthorizedsignatory1 as Authsign1, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cAuthorizedsignatory2 as Authsign2, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cSebiregistrationnumber as Sebino, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nServicetax as Stax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nDeliveryTurnovertax as Dttax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nJobbingTurnovertax as Jttax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nOthercharges as Othercharge, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cStampon as Stampon, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nJobstampcharges as Stampchg, ";
                            // Same Decode mapping as in the pending branch: 'Y' becomes 1, and
                            // every other value, or NULL, becomes 0.
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cCarryForwardtaxes,'Y',1,0) as Carrytaxes, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cServicetaxheader as Serviceheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cTurnoverjobtaxheader as turnoverheaderj, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cTurnoverdeltaxheader as turnoverheaderd, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cOtherheader as Otherheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cStampheader as Stampheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cNsdlclientid as Dpid, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cRoundofftax,'Y',1,0) as Roundofftax, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cFayear as Fayear, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cFuturesclearingcode as Futclearing, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cBadlaonRealized as Badrealized, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cNsdldpcode as Dpcode, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cCdsldpid as Cdsldpid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cCdsldpcode as Cdsldpcode, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cBrokerageservtaxincl,'Y',1,0) as Brkservincl, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cClubtrade,'Y',1,0) as Clubtrade, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cClublevel as Clublevel, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nPreftouse as Preftouse, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cParentbrokerclubtrade,'Y',1,0) as Pclubtrade, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nDerivativesothercharges as nDerTranchg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nDerivativesstampcharges as nDerstampchg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nFuturescharges as nDerTot, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cOtherchargesinRs,'Y',1,0) as lDerTranRs, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cStampchargesinRs,'Y',1,0) as lDerStamprs, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cTochargesinRs,'Y',1,0) as lDerTotrs, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cCbldpid as Cbldpid, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cEnableAddition,'Y',1,0) as lEnableaddition, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nDeliverystampcharges as dStampchg, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cContractbillcombine,'Y',1,0) as lContbillcombine, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cAutocreateseries,'Y',1,0) as lAutocreate, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cTochargeonstkprem,'Y',1,0) as lOptturn, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cPrintbalance,'Y',1,0) as lPrintbalance, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cAutocreatescrip as lAutoscripcreate, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cCdslprincipalaccount as cCdslprincipal, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cNsdlcmbpid as cNsdlcmbpid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cOthercmbpid as cOthercmbpid, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cTaxesonMarketrate,'Y',1,0) as lTaxesonMarket, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cAllowcustodianmarkup,'Y',1,0) as lAllowcustodianmarkup, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cServicetaxregistrationnumber as cServicetaxregistrationnumber, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cEarlypayinaccountnumber as cEarlypayinno, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cInternalTerminal as cIntTerminal, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cIgnoretaxesoncloseout,'Y',1,0) as lIgnoreextrataxesoncloseout, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nBatid as nBatid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cCdslclearingmemberid as cCdsldpid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nSttexcashjob as nSttexcashjob, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nSttexcashdel as nSttexcashdel, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nSttexfutjob as nSttexfutjob, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cSttcashdelheader as cSttcashdelheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cSttcashjobheader as cSttcashjobheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cSttderjobheader as cSttderjobheader, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cOddlotdelcharge,'Y',1,0) as lOddlotdelcharge, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nTminus as nTminus, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cGlobalmarginseperate,'Y',1,0) as lGlobalmarginseperate, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cMapinid as cMapinid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cDirector1 as Director1, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cDirector2 as Director2, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cDirector3 as Director3, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cDirector4 as Director4, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cDirector5 as Director5, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cAuthorizedSignatory3 as Authsign3, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cAuthorizedSignatory4 as Authsign4, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nJobstampocharges as Stampochg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nDeliverystampocharges as dStampochg, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nFuturesowncharges as nDerstampochg, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cIgnoreBillcharges,'Y',1,0) as lIgnoreBillcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nOpttot as nOpttot, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cBookequalbrokerage,'Y',1,0) as lBookequalbrokerage, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cFmcmembership as cFmcmembership, ";
                            lcSqlstring = lcSqlstring + "Decode(tblExchangeparameters.cTradingmemberexist,'Y',1,0) as lTradingmemberexist, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nCesscharges as nCesscharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nServtaxonTurn as nServtaxonTurn, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nServtaxonothers as nServtaxonothers, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cComplianceOfficer as cComplianceofficer, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cComplianceEmailid as cComplianceEmailid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cComplianceContact as cCompalianceContract, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cExchangeemailid as cExchangeemailid, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nVatcharges as nVatcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cVatheader as cVatheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cSqoffCtclTerminalid as cSqoffCtclTerminalid, ";
                            // Mixed qualifier spellings such as tblExchangeParameters and
                            // tblExchangeparameters all resolve to the same alias, because Oracle
                            // folds unquoted identifiers to upper case.
                            lcSqlstring = lcSqlstring + "tblExchangeParameters.nSttexOptjob as nSttexOptjob, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameters.cIxvatoOptJobheader as cIxvatoOptJobheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameters.nStteqOriented as nStteqOriented, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameters.cIxvatoEqorientedheader as cIxvatoEqorientedheader, ";
                            lcSqlstring = lcSqlstring + "tblExchangeParameters.nAgriFuturescharges as nAgriFuturescharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nBondJobstampcharges as nBondJobstampcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nBondDeliverystampcharges as nBonddeliverystampcharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nBondJobstampocharges as nBondJobstampocharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nBondDeliverystampocharges as nBonddeliverystampocharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.nKkcesscharges as nKkcesscharges, ";
                            lcSqlstring = lcSqlstring + "tblExchangeparameters.cSlbmEarlypayinaccnumber as cSlbmEarlypayinaccnumber ";
                            // The table alias matches the qualifier used on each column above.
                            lcSqlstring = lcSqlstring + "From tblExchangeparameters tblExchangeparameters Where tblExchangeparameters.cFirmnumber=:pFirmnumber ";
                            // Both branches filter on the same three keys, so either SQL text
                            // binds to the same three parameters added below.
                            lcSqlstring = lcSqlstring + "and tblExchangeparameters.cFayear=:pFayear " + "and tblExchangeparameters.cExchangecode=:pExchangecode ";
                        }
                        //To handle if there is no data in exchangeparameters
                        loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
                        // The adapter is built once, after the branch, so whichever SQL text was
                        // chosen gets the same three named parameters. Both texts must therefore
                        // keep the placeholders :pFirmnumber, :pFayear and :pExchangecode.
                        loVelmera.moDataadapter.SelectCommand.BindByName = true;
                        // Parameters are added in the order firm, year, exchange, unlike the count
                        // query. Binding by name makes that order irrelevant.
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFirmnumber", OracleDbType.Char).Value = (object)loVelmera.gcFirmnumber ?? DBNull.Value;
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFayear", OracleDbType.Char).Value = (object)loVelmera.gcFinancialyear ?? DBNull.Value;
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pExchangecode", OracleDbType.Char).Value = (object)tcExchangecode ?? DBNull.Value;
                        // Fill creates the DataTable's columns from the query's result columns.
                        // The default row below can therefore only use names that one of the
                        // SELECT lists defines.
                        loVelmera.moDataadapter.Fill(dtExchangeparameters);
                        // This is reached when the chosen query returns nothing, normally because
                        // the approved table has no row for this firm, year and exchange. A
                        // default row is then returned instead of an error.
                        if (dtExchangeparameters.Rows.Count == 0)
                        {
                            // The names written below do not all match the SELECT aliases in case
                            // (AuthSign1, ClubTrade, nDerStampchg, lDerTranrs,
                            // nBondjobstampcharges). Oracle also returns unquoted aliases in upper
                            // case, so every assignment here depends on DataTable column lookup
                            // falling back to a case-insensitive match.
                            dr = dtExchangeparameters.NewRow();
                            // In the default row, text columns get a single space and numeric and
                            // flag columns get 0. Firm_code is also a space, whereas rows read
                            // from the tables carry the firm number matched by the WHERE clause,
                            // so a caller can tell the default row apart by Firm_code.
                            dr["Firm_code"] = " ";
                            // Exchange and Operation echo the caller's arguments, so the default
                            // row describes the exchange that was asked for.
                            dr["Exchange"] = tcExchangecode;
                            dr["Operation"] = tcOperation;
                            // Literal default values such as "Year", "N" and "Y" are written as
                            // stored text. The Decode columns are not involved here.
                            dr["Recontract"] = "Year";
                            dr["Stampon"] = "Jobbing";
                            // Fayear comes from loVelmera, matching the year the queries filtered
                            // on.
                            dr["Fayear"] = loVelmera.gcFinancialyear;
                            dr["Rebill"] = "N";
                            dr["cMainmember"] = "Y";
                            dr["cMembercode"] = " ";
                            dr["AuthSign1"] = " ";
                            dr["AuthSign2"] = " ";
                            dr["Sebino"] = " ";
                            // Tax and charge amounts start at zero, so totals worked out from a
                            // default row add nothing for this exchange.
                            dr["Stax"] = 0;
                            dr["Dttax"] = 0;
                            dr["Jttax"] = 0;
                            dr["Othercharge"] = 0;
                            dr["Stampon"] = "Both";
                            dr["Stampchg"] = 0;
                            // A flag value of 0 is what Decode yields for any value other than
                            // 'Y', so in the default row every decoded flag reads as off.
                            dr["Carrytaxes"] = 0;
                            dr["Serviceheader"] = " ";
                            dr["turnoverheaderj"] = " ";
                            dr["turnoverheaderd"] = " ";
                            dr["Otherheader"] = " ";
                            dr["Stampheader"] = " ";
                            dr["Dpid"] = " ";
                            dr["Roundofftax"] = 0;
                            dr["Futclearing"] = " ";
                            dr["Badrealized"] = "N";
                            dr["Dpcode"] = " ";
                            dr["Cdsldpid"] = " ";
                            dr["Cdsldpcode"] = " ";
                            dr["Brkservincl"] = 0;
                            dr["ClubTrade"] = 0;
                            // Clublevel gets the literal "I" as it stands; it is not one of the
                            // decoded columns.
                            dr["Clublevel"] = "I";
                            dr["Preftouse"] = 0;
                            dr["Pclubtrade"] = 0;
                            dr["nDerTranchg"] = 0;
                            dr["nDerStampchg"] = 0;
                            dr["nDerTot"] = 0;
                            dr["lDerTranrs"] = 0;
                            dr["lDerStamprs"] = 0;
                            dr["lDerTotrs"] = 0;
                            dr["Cbldpid"] = " ";
                            dr["lEnableaddition"] = 0;
                            dr["dStampchg"] = 0;
                            dr["lContbillcombine"] = 0;
                            dr["lAutocreate"] = 0;
                            dr["lOptturn"] = 0;
                            dr["lPrintbalance"] = 0;
                            dr["lAutoscripcreate"] = 0;
                            dr["cCdslprincipal"] = " ";
                            dr["cNsdlcmbpid"] = " ";
                            dr["cOthercmbpid"] = " ";
                            dr["lTaxesonMarket"] = 0;
                            dr["lAllowcustodianmarkup"] = 0;
                            dr["cServicetaxregistrationnumber"] = " ";
                            dr["cEarlypayinno"] = " ";
                            dr["cIntTerminal"] = " ";
                            dr["lIgnoreextrataxesoncloseout"] = 0;
                            // nBatid and the other numeric settings take 0, just as the tax
                            // amounts do.
                            dr["nBatid"] = 0;
                            dr["cCdsldpid"] = " ";
                            dr["nSttexcashjob"] = 0;
                            dr["nSttexcashdel"] = 0;
                            dr["nSttexfutjob"] = 0;
                            dr["cSttcashdelheader"] = " ";
                            dr["cSttcashjobheader"] = " ";
                            dr["cSttderjobheader"] = " ";
                            dr["lOddlotdelcharge"] = 0;
                            dr["nTminus"] = 0;
                            dr["lGlobalmarginseperate"] = 0;
                            dr["cMapinid"] = " ";
                            dr["Director1"] = " ";
                            dr["Director2"] = " ";
                            dr["Director3"] = " ";
                            dr["Director4"] = " ";
                            dr["Director5"] = " ";
                            dr["Authsign3"] = " ";
                            dr["Authsign4"] = " ";
                            dr["Stampochg"] = 0;
                            dr["dStampochg"] = 0;
                            dr["nDerstampochg"] = 0;
                            dr["lIgnoreBillcharges"] = 0;
                            dr["nOpttot"] = 0;
                            dr["lBookequalbrokerage"] = 0;
                            dr["cFmcmembership"] = " ";
                            dr["lTradingmemberexist"] = 0;
                            dr["nCesscharges"] = 0;
                            dr["nServtaxonTurn"] = 0;
                            dr["nServtaxonothers"] = 0;
                            dr["cComplianceofficer"] = " ";
                            dr["cComplianceEmailid"] = " ";
                            dr["cCompalianceContract"] = " ";
                            dr["cExchangeemailid"] = " ";
                            dr["nVatcharges"] = 0;
                            dr["cVatheader"] = " ";
                            dr["cSqoffCtclTerminalid"] = " ";
                            dr["nSttexOptjob"] = 0;
                            dr["cIxvatoOptJobheader"] = " ";
                            dr["nStteqOriented"] = 0;
                            dr["cIxvatoEqorientedheader"] = " ";
                            dr["nAgriFuturescharges"] = 0;
                            // The names here differ in case from the aliases in the SELECT lists,
                            // for example nBondjobstampcharges against nBondJobstampcharges. They
                            // rely on the same case-insensitive column lookup as the names above.
                            dr["nBondjobstampcharges"] = 0;
                            dr["nBonddeliverystampcharges"] = 0;
                            dr["nBondjobstampocharges"] = 0;
                            dr["nBonddeliverystampocharges"] = 0;
                            dr["nKkcesscharges"] = 0;
                            dr["cSlbmEarlypayinaccnumber"] = " ";
                            // Rows.Add puts the default row into the table, so the row count
                            // becomes 1 and the success status further down reads "99~1", just as
                            // it would for one real row.
                            dtExchangeparameters.Rows.Add(dr);
                        }

                        // Selection 1 always leaves at least one row in the table: the pending
                        // rows, the approved rows, or the default row.
                        break;

                    // Selection 2 lists the maker-checker rows for the firm and year across every
                    // exchange. It has no dVerifieddate filter, so verified and pending rows both
                    // appear, and with no ORDER BY the row order is whatever Oracle returns.
                    case 2:    //SCROLL

                        lcSqlstring = string.Empty;
                        // The same alias list as in selection 1, so callers that read a single
                        // exchange's row can read these rows with the same column names.
                        lcSqlstring = lcSqlstring + "Select tblExchangeparameterschqrmkr.cFirmnumber as Firm_code, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cExchangecode as Exchange,tblExchangeparameterschqrmkr.cOperation as Operation, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cReinitializedcontracton as Recontract, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cReinitializedbill as Rebill, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cMainmember as cMainmember, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cMembershipcode as cMembercode, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedsignatory1 as Authsign1, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedsignatory2 as Authsign2, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSebiregistrationnumber as Sebino, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nServicetax as Stax, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDeliveryTurnovertax as Dttax, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nJobbingTurnovertax as Jttax, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nOthercharges as Othercharge, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cStampon as Stampon, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nJobstampcharges as Stampchg, ";
                        // Same Decode mapping as in selection 1: 'Y' becomes 1, and anything else,
                        // or NULL, becomes 0.
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cCarryForwardtaxes,'Y',1,0) as Carrytaxes, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cServicetaxheader as Serviceheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cTurnoverjobtaxheader as turnoverheaderj, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cTurnoverdeltaxheader as turnoverheaderd, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cOtherheader as Otherheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cStampheader as Stampheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cNsdlclientid as Dpid, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cRoundofftax,'Y',1,0) as Roundofftax, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cFayear as Fayear, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cFuturesclearingcode as Futclearing, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cBadlaonRealized as Badrealized, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cNsdldpcode as Dpcode, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdsldpid as Cdsldpid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdsldpcode as Cdsldpcode, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cBrokerageservtaxincl,'Y',1,0) as Brkservincl, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cClubtrade,'Y',1,0) as Clubtrade, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cClublevel as Clublevel, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nPreftouse as Preftouse, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cParentbrokerclubtrade,'Y',1,0) as Pclubtrade, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDerivativesothercharges as nDerTranchg, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDerivativesstampcharges as nDerstampchg, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nFuturescharges as nDerTot, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cOtherchargesinRs,'Y',1,0) as lDerTranRs, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cStampchargesinRs,'Y',1,0) as lDerStamprs, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTochargesinRs,'Y',1,0) as lDerTotrs, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCbldpid as Cbldpid, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cEnableAddition,'Y',1,0) as lEnableaddition, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDeliverystampcharges as dStampchg, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cContractbillcombine,'Y',1,0) as lContbillcombine, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cAutocreateseries,'Y',1,0) as lAutocreate, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTochargeonstkprem,'Y',1,0) as lOptturn, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cPrintbalance,'Y',1,0) as lPrintbalance, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAutocreatescrip as lAutoscripcreate, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdslprincipalaccount as cCdslprincipal, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cNsdlcmbpid as cNsdlcmbpid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cOthercmbpid as cOthercmbpid, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTaxesonMarketrate,'Y',1,0) as lTaxesonMarket, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cAllowcustodianmarkup,'Y',1,0) as lAllowcustodianmarkup, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cServicetaxregistrationnumber as cServicetaxregistrationnumber, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cEarlypayinaccountnumber as cEarlypayinno, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cInternalTerminal as cIntTerminal, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cIgnoretaxesoncloseout,'Y',1,0) as lIgnoreextrataxesoncloseout, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nBatid as nBatid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cCdslclearingmemberid as cCdsldpid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nSttexcashjob as nSttexcashjob, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nSttexcashdel as nSttexcashdel, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nSttexfutjob as nSttexfutjob, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSttcashdelheader as cSttcashdelheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSttcashjobheader as cSttcashjobheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSttderjobheader as cSttderjobheader, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cOddlotdelcharge,'Y',1,0) as lOddlotdelcharge, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nTminus as nTminus, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cGlobalmarginseperate,'Y',1,0) as lGlobalmarginseperate, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cMapinid as cMapinid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector1 as Director1, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector2 as Director2, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector3 as Director3, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector4 as Director4, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cDirector5 as Director5, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedSignatory3 as Authsign3, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cAuthorizedSignatory4 as Authsign4, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nJobstampocharges as Stampochg, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nDeliverystampocharges as dStampochg, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nFuturesowncharges as nDerstampochg, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cIgnoreBillcharges,'Y',1,0) as lIgnoreBillcharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nOpttot as nOpttot, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cBookequalbrokerage,'Y',1,0) as lBookequalbrokerage, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cFmcmembership as cFmcmembership, ";
                        lcSqlstring = lcSqlstring + "Decode(tblExchangeparameterschqrmkr.cTradingmemberexist,'Y',1,0) as lTradingmemberexist, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nCesscharges as nCesscharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nServtaxonTurn as nServtaxonTurn, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nServtaxonothers as nServtaxonothers, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cComplianceOfficer as cComplianceofficer, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cComplianceEmailid as cComplianceEmailid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cComplianceContact as cCompalianceContract, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cExchangeemailid as cExchangeemailid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.nVatcharges as nVatcharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cVatheader as cVatheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeparameterschqrmkr.cSqoffCtclTerminalid as cSqoffCtclTerminalid, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nSttexOptjob as nSttexOptjob, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.cIxvatoOptJobheader as cIxvatoOptJobheader, ";
                        // nStteqoriented is written with a lower-case o here. Column names are
                        // case-insensitive in Oracle when unquoted, so this is the same
                        // nStteqOriented column the other lists read.
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nStteqoriented as nStteqOriented, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.cIxvatoEqorientedheader as cIxvatoEqorientedheader, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nAgriFuturescharges as nAgriFuturescharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondJobstampcharges as nBondJobstampcharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondDeliverystampcharges as nBonddeliverystampcharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondJobstampocharges as nBondJobstampocharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nBondDeliverystampocharges as nBonddeliverystampocharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.nKkcesscharges as nKkcesscharges, ";
                        lcSqlstring = lcSqlstring + "tblExchangeParameterschqrmkr.cSlbmEarlypayinaccnumber as cSlbmEarlypayinaccnumber ";
                        // The table is aliased to its own name, as in the other two queries.
                        lcSqlstring = lcSqlstring + "From tblExchangeparameterschqrmkr tblExchangeparameterschqrmkr ";
                        // Only firm and year are bound. An exchange filter added here would also
                        // need a matching parameter added to the adapter.
                        lcSqlstring = lcSqlstring + "     Where tblExchangeparameterschqrmkr.cFirmnumber=:pFirmnumber " + "and tblExchangeparameterschqrmkr.cFayear=:pFayear ";

                        //To handle if there is no data in exchangeparameters
                        loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstring, loVelmera.gcConn);
                        // Named binding again; here only the two placeholders present in this text
                        // are supplied.
                        loVelmera.moDataadapter.SelectCommand.BindByName = true;
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFirmnumber", OracleDbType.Char).Value = (object)loVelmera.gcFirmnumber ?? DBNull.Value;
                        loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFayear", OracleDbType.Char).Value = (object)loVelmera.gcFinancialyear ?? DBNull.Value;
                        // Fill leaves the connection open; it is closed on each return path below.
                        loVelmera.moDataadapter.Fill(dtExchangeparameters);
                        // Unlike selection 1, an empty result here is reported as an error with a
                        // null return, and no default row is built.
                        if (dtExchangeparameters.Rows.Count == 0)
                        {
                            // The "01~" prefix marks failure, matching the other error paths, so
                            // callers test the same prefix for every failure.
                            loVelmera.gcErrormessage = "01~No Data Exist in the Exchange Parameters";
                            // The connection is closed before this early return, just as at the
                            // normal end of the method.
                            if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                            return null;
                        }
                        // Reaching here means at least one row was read, so the success status
                        // reports a count of 1 or more.
                        break;
                }
            }
            catch (Exception ex)
            {
                // Reset to 0 so that the message reads "Line : 0" when no line number can be found
                // in the stack trace.
                lnErrorLine = 0;
                // The ":line" marker appears in a stack trace only when line information is
                // available for a frame. Without it, this step is skipped and the line number
                // stays 0.
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0) { int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnErrorLine); }
                }
                // The status starts with "01~" and joins the exception message, the method name
                // from reflection and the line number. The method name and "Line : " follow each
                // other with no separator, for example "Method : getExchangeparameterchkmkrLine :
                // 67".
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : "
                    + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnErrorLine;
                // The log gets the stack trace, the status text, the firm number and lcSqlstring.
                // lcSqlstring is empty if the failure came before any SQL was built; otherwise it
                // holds the count query or the main query, whichever was built last.
                loVelmera.WriteToErrorLog("getExchangeParameterchkmkr", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, " ", lcSqlstring);
                // The connection may already be closed if the failure happened before it was used,
                // so the state is checked before calling Close.
                if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                // Callers see null together with the "01~" status, the same pair the other failure
                // paths return.
                return null;
            }
            // The success status is "99~" followed by the row count. For example, three
            // maker-checker rows in selection 2 give "99~3", a default row gives "99~1", and an
            // unmatched selection gives "99~0".
            loVelmera.gcErrormessage = "99~" + dtExchangeparameters.Rows.Count.ToString();
            // This is the last of the closing points. The table has been filled completely, so it
            // stays usable after the connection closes.
            if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
            // The returned table is newly created on every call, so the caller may change it
            // freely.
            return dtExchangeparameters;
        }
        #endregion
    }//ldcclasslibrary 

}//namespace LdAddOn
