/*
 * Reads one firm's exchange parameter settings for the current financial year from an Oracle
 * database and returns them as a DataTable, in one of two column layouts chosen by
 * tnAngleselection. The method takes its open connection, firm number, financial year and
 * error-reporting slot from the Velmera object passed in. It builds the SQL text per layout, binds
 * the firm and year by name, and fills the table through a data adapter that it also stores on
 * that object. In layout 1, if the query returns no rows, a single row of default values is added
 * in their place. Success and failure are both reported through gcErrormessage as a two-digit
 * code, a tilde and a detail. Any exception closes the connection and yields null.
 */
namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the filled table, or null when the connection is not open, the process bitness
        /// does not match the OS, or anything throws. Of the parameters, this method reads only
        /// tnAngleselection, tcMainstring, tcExchangecode, tcOperation and loVelmera; tcOperation
        /// is used only for the default row in layout 1.
        /// </summary>
        public System.Data.DataTable getExchangeparameter(int tnAngleselection, int tnDatasessionid, string tcMainstring, string tcSubstring, string tcBackend, string tcDbfalias, string tcExchangecode, string tcOperation, Velmera.ldclasslibrary loVelmera)
        {
            // Declared before the try block so the catch handler can pass the SQL text built so
            // far to the error log, even when the failure happened partway through.
            string lcSqlcommand = string.Empty;
            System.Data.DataTable loDatatable;
            System.Data.DataRow loDatarow;
            int lnLinenumber;
            try
            {
                // A closed connection is reported with code 01 and null is returned before any SQL
                // is built. The connection is not touched here, since it is not open.
                if (loVelmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }
                // A 32-bit process on a 64-bit OS is rejected. Unlike the check above, this path
                // also closes the open connection before returning null, so the caller has to
                // reconnect before calling again.
                if (System.Environment.Is64BitOperatingSystem && !System.Environment.Is64BitProcess)
                {
                    loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // The table is created empty and without a schema. Fill later creates its columns
                // from the aliases in the SELECT, and the default-row code in layout 1 relies on
                // those alias names existing.
                loDatatable = new System.Data.DataTable();

                // Only 1 and 2 build a query. Any other value leaves lcSqlcommand empty, and it is
                // still handed to the adapter.
                switch (tnAngleselection)
                {
                    // Layout 1 is the full parameter record taken from tblExchangeparameters
                    // alone. Each column is renamed to a short alias, and the default row further
                    // down fills in those same aliases.
                    case 1:
                        lcSqlcommand += "Select tblExchangeparameters.cFirmnumber as Firm_code, ";
                        lcSqlcommand += "       tblExchangeparameters.cExchangecode as Exchange, ";
                        lcSqlcommand += "       tblExchangeparameters.cOperation as Operation, ";
                        lcSqlcommand += "       tblExchangeparameters.cReinitializedcontracton as Recontract, ";
                        lcSqlcommand += "       tblExchangeparameters.cReinitializedbill as Rebill, ";
                        lcSqlcommand += "       tblExchangeparameters.cMainmember as cMainmember, ";
                        lcSqlcommand += "       tblExchangeparameters.cMembershipcode as cMembercode, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedsignatory1 as Authsign1, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedsignatory2 as Authsign2, ";
                        lcSqlcommand += "       tblExchangeparameters.cSebiregistrationnumber as Sebino, ";
                        lcSqlcommand += "       tblExchangeparameters.nServicetax as Stax, ";
                        lcSqlcommand += "       tblExchangeparameters.nDeliveryTurnovertax as Dttax, ";
                        lcSqlcommand += "       tblExchangeparameters.nJobbingTurnovertax as Jttax, ";
                        lcSqlcommand += "       tblExchangeparameters.nOthercharges as Othercharge, ";
                        lcSqlcommand += "       tblExchangeparameters.cStampon as Stampon, ";
                        lcSqlcommand += "       tblExchangeparameters.nJobstampcharges as Stampchg, ";
                        // Decode turns a 'Y' flag into 1 and any other value, including NULL, into
                        // 0. So a stored 'N' and a missing flag both come back as 0. The same
                        // pattern is used for every l-prefixed flag below.
                        lcSqlcommand += "       Decode(tblExchangeparameters.cCarryForwardtaxes,'Y',1,0) as Carrytaxes, ";
                        lcSqlcommand += "       tblExchangeparameters.cServicetaxheader as Serviceheader, ";
                        lcSqlcommand += "       tblExchangeparameters.cTurnoverjobtaxheader as turnoverheaderj, ";
                        lcSqlcommand += "       tblExchangeparameters.cTurnoverdeltaxheader as turnoverheaderd, ";
                        lcSqlcommand += "       tblExchangeparameters.cOtherheader as Otherheader, ";
                        lcSqlcommand += "       tblExchangeparameters.cStampheader as Stampheader, ";
                        lcSqlcommand += "       tblExchangeparameters.cNsdlclientid as Dpid, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cRoundofftax,'Y',1,0) as Roundofftax, ";
                        lcSqlcommand += "       tblExchangeparameters.cFayear as Fayear, ";
                        lcSqlcommand += "       tblExchangeparameters.cFuturesclearingcode as Futclearing, ";
                        lcSqlcommand += "       tblExchangeparameters.cBadlaonRealized as Badrealized, ";
                        lcSqlcommand += "       tblExchangeparameters.cNsdldpcode as Dpcode, ";
                        lcSqlcommand += "       tblExchangeparameters.cCdsldpid as Cdsldpid, ";
                        lcSqlcommand += "       tblExchangeparameters.cCdsldpcode as Cdsldpcode, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cBrokerageservtaxincl,'Y',1,0) as Brkservincl, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cClubtrade,'Y',1,0) as Clubtrade, ";
                        lcSqlcommand += "       tblExchangeparameters.cClublevel as Clublevel, ";
                        lcSqlcommand += "       tblExchangeparameters.nPreftouse as Preftouse, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cParentbrokerclubtrade,'Y',1,0) as Pclubtrade, ";
                        lcSqlcommand += "       tblExchangeparameters.nDerivativesothercharges as nDerTranchg, ";
                        lcSqlcommand += "       tblExchangeparameters.nDerivativesstampcharges as nDerstampchg, ";
                        lcSqlcommand += "       tblExchangeparameters.nFuturescharges as nDerTot, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cOtherchargesinRs,'Y',1,0) as lDerTranRs, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cStampchargesinRs,'Y',1,0) as lDerStamprs, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cTochargesinRs,'Y',1,0) as lDerTotrs, ";
                        lcSqlcommand += "       tblExchangeparameters.cCbldpid as Cbldpid, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cEnableAddition,'Y',1,0) as lEnableaddition, ";
                        lcSqlcommand += "       tblExchangeparameters.nDeliverystampcharges as dStampchg, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cContractbillcombine,'Y',1,0) as lContbillcombine, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cAutocreateseries,'Y',1,0) as lAutocreate, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cTochargeonstkprem,'Y',1,0) as lOptturn, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cPrintbalance,'Y',1,0) as lPrintbalance, ";
                        lcSqlcommand += "       tblExchangeparameters.cAutocreatescrip as lAutoscripcreate, ";
                        lcSqlcommand += "       tblExchangeparameters.cCdslprincipalaccount as cCdslprincipal, ";
                        lcSqlcommand += "       tblExchangeparameters.cNsdlcmbpid as cNsdlcmbpid, ";
                        lcSqlcommand += "       tblExchangeparameters.cOthercmbpid as cOthercmbpid, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cTaxesonMarketrate,'Y',1,0) as lTaxesonMarket, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cAllowcustodianmarkup,'Y',1,0) as lAllowcustodianmarkup, ";
                        lcSqlcommand += "       tblExchangeparameters.cServicetaxregistrationnumber as cServicetaxregistrationnumber, ";
                        lcSqlcommand += "       tblExchangeparameters.cEarlypayinaccountnumber as cEarlypayinno, ";
                        lcSqlcommand += "       tblExchangeparameters.cInternalTerminal as cIntTerminal, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cIgnoretaxesoncloseout,'Y',1,0) as lIgnoreextrataxesoncloseout, ";
                        lcSqlcommand += "       tblExchangeparameters.nBatid as nBatid, ";
                        // cCdslclearingmemberid is aliased cCdsldpid, which differs from the
                        // earlier alias Cdsldpid only in letter case. That matters because
                        // DataTable column-name lookups ignore case when there is no exact match.
                        lcSqlcommand += "       tblExchangeparameters.cCdslclearingmemberid as cCdsldpid, ";
                        lcSqlcommand += "       tblExchangeparameters.nSttexcashjob as nSttexcashjob, ";
                        lcSqlcommand += "       tblExchangeparameters.nSttexcashdel as nSttexcashdel, ";
                        lcSqlcommand += "       tblExchangeparameters.nSttexfutjob as nSttexfutjob, ";
                        lcSqlcommand += "       tblExchangeparameters.cSttcashdelheader as cSttcashdelheader, ";
                        lcSqlcommand += "       tblExchangeparameters.cSttcashjobheader as cSttcashjobheader, ";
                        lcSqlcommand += "       tblExchangeparameters.cSttderjobheader as cSttderjobheader, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cOddlotdelcharge,'Y',1,0) as lOddlotdelcharge, ";
                        lcSqlcommand += "       tblExchangeparameters.nTminus as nTminus, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cGlobalmarginseperate,'Y',1,0) as lGlobalmarginseperate, ";
                        lcSqlcommand += "       tblExchangeparameters.cMapinid as cMapinid, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector1 as Director1, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector2 as Director2, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector3 as Director3, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector4 as Director4, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector5 as Director5, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedSignatory3 as Authsign3, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedSignatory4 as Authsign4, ";
                        lcSqlcommand += "       tblExchangeparameters.nJobstampocharges as Stampochg, ";
                        lcSqlcommand += "       tblExchangeparameters.nDeliverystampocharges as dStampochg, ";
                        lcSqlcommand += "       tblExchangeparameters.nFuturesowncharges as nDerstampochg, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cIgnoreBillcharges,'Y',1,0) as lIgnoreBillcharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nOpttot as nOpttot, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cBookequalbrokerage,'Y',1,0) as lBookequalbrokerage, ";
                        lcSqlcommand += "       tblExchangeparameters.cFmcmembership as cFmcmembership, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cTradingmemberexist,'Y',1,0) as lTradingmemberexist, ";
                        lcSqlcommand += "       tblExchangeparameters.nCesscharges as nCesscharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nServtaxonTurn as nServtaxonTurn, ";
                        lcSqlcommand += "       tblExchangeparameters.nServtaxonothers as nServtaxonothers, ";
                        lcSqlcommand += "       tblExchangeparameters.cComplianceOfficer as cComplianceofficer, ";
                        lcSqlcommand += "       tblExchangeparameters.cComplianceEmailid as cComplianceEmailid, ";
                        lcSqlcommand += "       tblExchangeparameters.cComplianceContact as cCompalianceContract, ";
                        lcSqlcommand += "       tblExchangeparameters.cExchangeemailid as cExchangeemailid, ";
                        lcSqlcommand += "       tblExchangeparameters.nVatcharges as nVatcharges, ";
                        lcSqlcommand += "       tblExchangeparameters.cVatheader as cVatheader, ";
                        lcSqlcommand += "       tblExchangeparameters.cSqoffCtclTerminalid as cSqoffCtclTerminalid, ";
                        lcSqlcommand += "       tblExchangeParameters.nSttexOptjob as nSttexOptjob, ";
                        lcSqlcommand += "       tblExchangeParameters.cIxvatoOptJobheader as cIxvatoOptJobheader, ";
                        lcSqlcommand += "       tblExchangeParameters.nStteqOriented as nStteqOriented, ";
                        lcSqlcommand += "       tblExchangeParameters.cStteqOrientedheader as cIxvatoEqOrientedheader, ";
                        lcSqlcommand += "       tblExchangeParameters.nAgriFuturescharges as nAgriFuturescharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nBondJobstampcharges as nBondJobstampcharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nBondDeliverystampcharges as nBonddeliverystampcharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nBondJobstampocharges as nBondJobstampocharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nBondDeliverystampocharges as nBonddeliverystampocharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nKkcesscharges as nKkcesscharges, ";
                        // This is the last column and so has no trailing comma. New columns must
                        // go above it, each ending in a comma and a space, and the default-row
                        // block needs a matching entry.
                        lcSqlcommand += "       tblExchangeparameters.cSlbmEarlypayinaccnumber as cSlbmEarlypayinaccnumber ";
                        lcSqlcommand += "From tblExchangeparameters tblExchangeparameters ";
                        // The firm number and financial year are Oracle bind variables, filled in
                        // by name after the adapter is created. They are not concatenated into the
                        // text.
                        lcSqlcommand += "     Where tblExchangeparameters.cFirmnumber=:pFirmnumber ";
                        lcSqlcommand += "       and tblExchangeparameters.cFayear=:pFayear ";
                        // A blank or all-space exchange code means no exchange filter, so rows for
                        // every exchange of the firm and year are returned. A null code throws on
                        // Trim and ends up in the catch block, which returns null.
                        if (tcExchangecode.Trim() != string.Empty)
                        {
                            // The exchange code is inserted as a literal with each single quote
                            // doubled. For example, AB'C becomes 'AB''C' in the SQL.
                            lcSqlcommand += "and tblExchangeparameters.cExchangecode='" + tcExchangecode.Replace("'", "''") + "' ";
                        }
                        // The caller's tcMainstring is appended verbatim after the WHERE filters,
                        // for example extra AND conditions or an ORDER BY. The fragment before it
                        // already ends with a space, so the appended text can start directly with
                        // a keyword.
                        lcSqlcommand += tcMainstring;
                        break;
                    // Layout 2 is a shorter set of columns used for contract printing. It joins
                    // the Exchange table to derive a contract segment, and unlike layout 1 it
                    // never gets a default row when nothing matches.
                    case 2:
                        lcSqlcommand += "Select tblExchangeparameters.cExchangecode as Exchange, ";
                        lcSqlcommand += "       tblExchangeparameters.cOperation as Operation, ";
                        // The WHEN branches are tested in order. A row with cSegmentPermitted 'C'
                        // is 'CM' whatever its Operation; otherwise Operation MC, XC, UC or FX
                        // gives 'CDS'; everything else, including NULLs, gives 'FO'.
                        lcSqlcommand += "       Case ";
                        lcSqlcommand += "          When Exchange.cSegmentPermitted='C' then ";
                        lcSqlcommand += "               'CM' ";
                        lcSqlcommand += "          When Exchange.Operation='MC' or Exchange.Operation='XC' or Exchange.Operation='UC' or Exchange.Operation='FX' then ";
                        lcSqlcommand += "               'CDS' ";
                        lcSqlcommand += "          else ";
                        lcSqlcommand += "               'FO' ";
                        lcSqlcommand += "       end as cContsegment, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector1 as Director1, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector2 as Director2, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector3 as Director3, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector4 as Director4, ";
                        lcSqlcommand += "       tblExchangeparameters.cDirector5 as Director5, ";
                        lcSqlcommand += "       tblExchangeparameters.cFmcmembership as cFmcmembership, ";
                        lcSqlcommand += "       tblExchangeparameters.cMembershipcode as cMembercode, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedsignatory1 as Authsign1, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedsignatory2 as Authsign2, ";
                        lcSqlcommand += "       tblExchangeparameters.cSebiregistrationnumber as Sebino, ";
                        lcSqlcommand += "       tblExchangeparameters.cFuturesclearingcode as Futclearing, ";
                        lcSqlcommand += "       Decode(tblExchangeparameters.cPrintbalance,'Y',1,0) as lPrintbalance, ";
                        lcSqlcommand += "       tblExchangeparameters.cServicetaxregistrationnumber as cServicetaxregistrationnumber, ";
                        lcSqlcommand += "       tblExchangeparameters.cNsdlcmbpid as cNsdlcmbpid, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedSignatory3 as Authsign3, ";
                        lcSqlcommand += "       tblExchangeparameters.cAuthorizedSignatory4 as Authsign4, ";
                        lcSqlcommand += "       tblExchangeparameters.nServicetax as Servicetax, ";
                        lcSqlcommand += "       tblExchangeparameters.nCesscharges as nCesscharges, ";
                        lcSqlcommand += "       tblExchangeparameters.nKkcesscharges as nKkcesscharges ";
                        // An old-style comma join. The two conditions below on firm number and
                        // exchange code act as the join condition, so parameter rows with no
                        // matching Exchange row are left out of layout 2.
                        lcSqlcommand += "From tblExchangeparameters tblExchangeparameters,Exchange Exchange ";
                        lcSqlcommand += "     Where tblExchangeparameters.cFirmnumber=:pFirmnumber ";
                        lcSqlcommand += "       and tblExchangeparameters.cFayear=:pFayear ";
                        lcSqlcommand += "       and tblExchangeparameters.cFirmnumber=Exchange.Firmnumber ";
                        lcSqlcommand += "       and tblExchangeparameters.cExchangecode=Exchange.Code ";
                        // This is the same optional exchange filter and quote doubling as in
                        // layout 1, applied after the join conditions.
                        if (tcExchangecode.Trim() != string.Empty)
                        {
                            lcSqlcommand += "and tblExchangeparameters.cExchangecode='" + tcExchangecode.Replace("'", "''") + "' ";
                        }
                        lcSqlcommand += tcMainstring;
                        break;
                }
                // The adapter is kept on the shared Velmera object rather than in a local
                // variable, so it replaces whatever adapter an earlier call left there and stays
                // there after this method returns.
                loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(lcSqlcommand, loVelmera.gcConn);
                // ODP.NET binds parameters by position by default. Binding by name makes the names
                // pFirmnumber and pFayear match :pFirmnumber and :pFayear whatever order they
                // appear in the SQL text.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                // The values come from the session state on the Velmera object, not from the
                // method's arguments. Every query is therefore scoped to the firm and financial
                // year that object currently holds.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFirmnumber", loVelmera.gcFirmnumber);
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("pFayear", loVelmera.gcFinancialyear);
                // Fill opens no connection of its own here, because the connection was already
                // checked to be open. Columns are created from the SELECT aliases, and all
                // matching rows are loaded.
                loVelmera.moDataadapter.Fill(loDatatable);
                // Only layout 1 guarantees a row. When the firm and year have no stored
                // parameters, the caller gets one row of defaults instead of an empty table, so a
                // success from layout 1 always reports at least 99~1.
                if (loDatatable.Rows.Count == 0 && tnAngleselection == 1)
                {
                    loDatarow = loDatatable.NewRow();
                    // Most text columns default to a single space and most numbers and flags to 0.
                    // Exchange and Operation take the values the caller passed in, and Fayear
                    // takes the session's financial year.
                    loDatarow["Firm_code"] = " ";
                    loDatarow["Exchange"] = tcExchangecode;
                    loDatarow["Operation"] = tcOperation;
                    // Recontract, Rebill, cMainmember, Badrealized and Clublevel get fixed
                    // non-blank defaults ("Year", "N", "Y", "N", "I") rather than a space.
                    loDatarow["Recontract"] = "Year";
                    // Stampon is set again further down, and the later value "Both" is the one
                    // left in the row.
                    loDatarow["Stampon"] = "Jobbing";
                    loDatarow["Fayear"] = loVelmera.gcFinancialyear;
                    loDatarow["Rebill"] = "N";
                    loDatarow["cMainmember"] = "Y";
                    loDatarow["cMembercode"] = " ";
                    // AuthSign1 does not exactly match the alias Authsign1. The assignment still
                    // works because a DataRow column lookup falls back to a case-insensitive match
                    // when only one column fits. The same applies to ClubTrade, nDerStampchg,
                    // lDerTranrs and the nBondjob… names below.
                    loDatarow["AuthSign1"] = " ";
                    loDatarow["AuthSign2"] = " ";
                    loDatarow["Sebino"] = " ";
                    loDatarow["Stax"] = 0;
                    loDatarow["Dttax"] = 0;
                    loDatarow["Jttax"] = 0;
                    loDatarow["Othercharge"] = 0;
                    loDatarow["Stampon"] = "Both";
                    loDatarow["Stampchg"] = 0;
                    loDatarow["Carrytaxes"] = 0;
                    loDatarow["Serviceheader"] = " ";
                    loDatarow["turnoverheaderj"] = " ";
                    loDatarow["turnoverheaderd"] = " ";
                    loDatarow["Otherheader"] = " ";
                    loDatarow["Stampheader"] = " ";
                    loDatarow["Dpid"] = " ";
                    loDatarow["Roundofftax"] = 0;
                    loDatarow["Futclearing"] = " ";
                    loDatarow["Badrealized"] = "N";
                    loDatarow["Dpcode"] = " ";
                    loDatarow["Cdsldpid"] = " ";
                    loDatarow["Cdsldpcode"] = " ";
                    loDatarow["Brkservincl"] = 0;
                    loDatarow["ClubTrade"] = 0;
                    loDatarow["Clublevel"] = "I";
                    loDatarow["Preftouse"] = 0;
                    loDatarow["Pclubtrade"] = 0;
                    loDatarow["nDerTranchg"] = 0;
                    loDatarow["nDerStampchg"] = 0;
                    loDatarow["nDerTot"] = 0;
                    loDatarow["lDerTranrs"] = 0;
                    loDatarow["lDerStamprs"] = 0;
                    loDatarow["lDerTotrs"] = 0;
                    loDatarow["Cbldpid"] = " ";
                    loDatarow["lEnableaddition"] = 0;
                    loDatarow["dStampchg"] = 0;
                    loDatarow["lContbillcombine"] = 0;
                    loDatarow["lAutocreate"] = 0;
                    loDatarow["lOptturn"] = 0;
                    loDatarow["lPrintbalance"] = 0;
                    // This alias comes from the raw cAutocreatescrip column, not from a Decode
                    // flag, so the 0 here is stored in whatever column type Fill inferred for that
                    // text column.
                    loDatarow["lAutoscripcreate"] = 0;
                    loDatarow["cCdslprincipal"] = " ";
                    loDatarow["cNsdlcmbpid"] = " ";
                    loDatarow["cOthercmbpid"] = " ";
                    loDatarow["lTaxesonMarket"] = 0;
                    loDatarow["lAllowcustodianmarkup"] = 0;
                    loDatarow["cServicetaxregistrationnumber"] = " ";
                    loDatarow["cEarlypayinno"] = " ";
                    loDatarow["cIntTerminal"] = " ";
                    loDatarow["lIgnoreextrataxesoncloseout"] = 0;
                    loDatarow["nBatid"] = 0;
                    loDatarow["cCdsldpid"] = " ";
                    loDatarow["nSttexcashjob"] = 0;
                    loDatarow["nSttexcashdel"] = 0;
                    loDatarow["nSttexfutjob"] = 0;
                    loDatarow["cSttcashdelheader"] = " ";
                    loDatarow["cSttcashjobheader"] = " ";
                    loDatarow["cSttderjobheader"] = " ";
                    loDatarow["lOddlotdelcharge"] = 0;
                    loDatarow["nTminus"] = 0;
                    loDatarow["lGlobalmarginseperate"] = 0;
                    loDatarow["cMapinid"] = " ";
                    loDatarow["Director1"] = " ";
                    loDatarow["Director2"] = " ";
                    loDatarow["Director3"] = " ";
                    loDatarow["Director4"] = " ";
                    loDatarow["Director5"] = " ";
                    loDatarow["Authsign3"] = " ";
                    loDatarow["Authsign4"] = " ";
                    loDatarow["Stampochg"] = 0;
                    loDatarow["dStampochg"] = 0;
                    loDatarow["nDerstampochg"] = 0;
                    loDatarow["lIgnoreBillcharges"] = 0;
                    loDatarow["nOpttot"] = 0;
                    loDatarow["lBookequalbrokerage"] = 0;
                    loDatarow["cFmcmembership"] = " ";
                    loDatarow["lTradingmemberexist"] = 0;
                    loDatarow["nCesscharges"] = 0;
                    loDatarow["nServtaxonTurn"] = 0;
                    loDatarow["nServtaxonothers"] = 0;
                    loDatarow["cComplianceofficer"] = " ";
                    loDatarow["cComplianceEmailid"] = " ";
                    loDatarow["cCompalianceContract"] = " ";
                    loDatarow["cExchangeemailid"] = " ";
                    loDatarow["nVatcharges"] = 0;
                    loDatarow["cVatheader"] = " ";
                    loDatarow["cSqoffCtclTerminalid"] = " ";
                    loDatarow["nSttexOptjob"] = 0;
                    loDatarow["cIxvatoOptJobheader"] = " ";
                    loDatarow["nStteqOriented"] = 0;
                    loDatarow["cIxvatoEqOrientedheader"] = " ";
                    loDatarow["nAgriFuturescharges"] = 0;
                    loDatarow["nBondjobstampcharges"] = 0;
                    loDatarow["nBonddeliverystampcharges"] = 0;
                    loDatarow["nBondjobstampocharges"] = 0;
                    loDatarow["nBonddeliverystampocharges"] = 0;
                    loDatarow["nKkcesscharges"] = 0;
                    loDatarow["cSlbmEarlypayinaccnumber"] = " ";
                    // The row is added to the table but never written to the database. A caller
                    // that wants these defaults saved has to insert them itself.
                    loDatatable.Rows.Add(loDatarow);
                }
                // On success, the message is code 99 followed by the row count. For example, three
                // fetched rows give "99~3", and the layout-1 default case gives "99~1".
                loVelmera.gcErrormessage = "99~" + loDatatable.Rows.Count.ToString();
                return loDatatable;
            }
            catch (System.Exception ex)
            {
                // Stays 0 when the stack trace carries no line information, for example when no
                // debug symbols were available. In that case the message reports Line : 0.
                lnLinenumber = 0;

                // Two guards must both pass before any line number is read: the text ":line" must
                // appear, and it must not be at the very start of the trace.
                if (System.Text.RegularExpressions.Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(ex.StackTrace.Substring((ex.StackTrace.IndexOf(":line ", 0) + 6)), @"^\d+").Value, out lnLinenumber);
                    }
                }

                // The error text has code 01, the exception message, the method name from
                // reflection and the extracted line. "Line : " is appended directly after the
                // method name with no separator between them.
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + System.Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLinenumber;
                // The log entry records the exception's stack trace, the composed message, the
                // session firm number and the SQL text as far as it was built. That last item is
                // why lcSqlcommand is declared outside the try.
                loVelmera.WriteToErrorLog("getExchangeParameter", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, " ", lcSqlcommand);

                // Every failure path closes a connection that is still open. A caller that gets
                // null must therefore check gcErrormessage and reconnect before making further
                // calls.
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // Null, not an empty table, signals failure. Callers tell the two apart by the
                // null itself or by the 01 prefix in gcErrormessage.
                return null;
            }
        }
    }
}
