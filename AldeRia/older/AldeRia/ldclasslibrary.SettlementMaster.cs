/*
 * Builds an Oracle query that lists settlement numbers, each with a display text of the form
 * "number - description", and runs it on the connection held by loVelmera. The query's shape
 * depends on the mode number tnAngleselection. Filters for exchange, book type, settlement number
 * and dates are first gathered in lmSettlementSql. They are then spliced into one of the query
 * templates chosen by a switch on the absolute mode. Exchange and book type go in as named bind
 * variables, while dates, the settlement number and the gcFirmnumber and gcFinancialyear text of
 * loVelmera are written into the SQL itself. Results and failures both come back through
 * loVelmera: gcErrormessage holds "0 " plus a row count on success or a reason on failure,
 * moDataadapter keeps the adapter used, and several failure exits close gcConn before returning
 * null.
 */
namespace AldeRia {
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using System.Reflection;
    using System.Text.RegularExpressions;
#pragma warning disable CS0472
#pragma warning disable CS8625
#pragma warning restore CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8601
#pragma warning restore CS8601 // Possible null reference assignment.
#pragma warning disable CS8600
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type.
#pragma warning disable CS8602
#pragma warning restore CS8602 // Dereference of a possibly null reference.
#pragma warning disable CS8618
#pragma warning restore CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.
#pragma warning disable CS0472
#pragma warning disable CS8625
#pragma warning restore CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8601
#pragma warning restore CS8601 // Possible null reference assignment.
#pragma warning disable CS8600
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type.
#pragma warning disable CS8602
#pragma warning restore CS8602 // Dereference of a possibly null reference.
#pragma warning disable CS8618
#pragma warning restore CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.
#pragma warning disable CS0472
#pragma warning disable CS8625
#pragma warning restore CS8625 // Cannot convert null literal to non-nullable reference type.
#pragma warning disable CS8601
#pragma warning restore CS8601 // Possible null reference assignment.
#pragma warning disable CS8600
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type.
#pragma warning disable CS8602
#pragma warning restore CS8602 // Dereference of a possibly null reference.
#pragma warning disable CS8618
#pragma warning restore CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

      
      public partial class ldclasslibrary {

	/// Return Type : DataTable
	///Arguments are:
	///tnDatasessionid: passed by calling program
	///tnAngleselection: passed by calling program
	///tcExchangecode: passed by calling program
	///tcBooktypecode: passed by calling program
	///tnSettlement: passed by calling program
	///tdTransactiondate: passed by calling program
	///loVelmera: passed by calling program
	public System.Data.DataTable getSettlementmaster(int tnDatasessionid, int tnAngleselection, string tcExchangecode, string tcBooktypecode, int tnSettlement, DateTime tdTransactiondate, Velmera.ldclasslibrary loVelmera) {
			// Builds the settlement list for screen mode tnAngleselection and fills it from
			// loVelmera.gcConn. It returns the table, or null with the reason in gcErrormessage.
			// A 32-bit process on a 64-bit OS is refused with message 205 before any SQL is built.
			if (Environment.Is64BitOperatingSystem)
			{
				if (!Environment.Is64BitProcess)
				{
					// Message 205 is read through lfgetmessage, and the method returns before the
					// connection is touched, so gcConn is left as it was.
					loVelmera.gcErrormessage = Pellania.Selsavia.cls_velmera.lfgetmessage(205);
					return null;
				}
			}

		// Set before the try so the catch block can log whatever SQL text was built before a
		// failure; an early exception logs an empty string.
		string lmSqlStr = string.Empty;
		System.Data.DataTable loResultdb;
		string lmSettlementSql;
		System.Data.DataTable ltResultdb2;
		int lnLine;
		Oracle.ManagedDataAccess.Client.OracleCommand loCommand;

		try {

			// The adapter fills this table later; it is only handed back when the mode and row
			// count allow it.
			loResultdb = new System.Data.DataTable();
			// Each fragment added here starts with " and ", so the text placed before it in the
			// final query must already leave a condition list open. In case 1 that is the where
			// clause written just before it.
			lmSettlementSql = string.Empty;

			// String.Compare ranks null below every string, so a null code counts as not empty
			// here. It adds the filter, and the bind at the end then supplies an empty string
			// through the ?? operator.
			if (0 != System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal)) {
				lmSettlementSql = lmSettlementSql + " and exchangecode = :exchangecode ";
			}
			if (0 != System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal)) {
				// Only mode 7 with book type DBT widens the filter. With tnAngleselection 7 and
				// tcBooktypecode "DBT", the fragment becomes " and booktype in (:booktype,'TRX')
				// ", and :booktype is later bound to "DBT". Because the test uses the raw mode, -7
				// gets the plain equality.
				if ((7 == tnAngleselection && 0 == System.String.Compare(tcBooktypecode, "DBT", StringComparison.Ordinal))) {
					lmSettlementSql = lmSettlementSql + " and booktype in (:booktype,'TRX') ";
				} else {
					lmSettlementSql = lmSettlementSql + " and booktype = :booktype ";
				}
			}
			// Mode 10 needs both codes before any SQL is chosen. When either is empty, the
			// connection is closed and null is returned with the prompt message.
			if (System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal) == 0 || System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal) == 0) {
				if (10 == tnAngleselection) {
					loVelmera.gcErrormessage = "Error : Please Select any " + "Exchange" + " and Book Type";
					if (ConnectionState.Open == loVelmera.gcConn.State) {
						loVelmera.gcConn.Close();
					}
					return null;
				}
			}
			// Only these raw mode values get settlement-number or date filters. Modes 1 to 4, 10
			// and any negative value skip this whole block.
			if (((5 == tnAngleselection) || (6 == tnAngleselection) || (7 == tnAngleselection) || (8 == tnAngleselection) || (9 == tnAngleselection) || (99 == tnAngleselection) || (11 == tnAngleselection) || (60 == tnAngleselection) || (88 == tnAngleselection) || (89 == tnAngleselection) || (98 == tnAngleselection) || (509 == tnAngleselection) || (61 == tnAngleselection))) {

				if ((5 == tnAngleselection)) {
					if ((0 != System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal))) {
						if ((0 != System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal))) {
							// The settlement number is written into the SQL as digits. For
							// example, tnSettlement 1375 adds " and settlementnumber = 1375". This
							// happens only when both codes are set.
							lmSettlementSql = lmSettlementSql + " and settlementnumber = " + tnSettlement + "";
						}
					}
				} else {
					if ((0 != System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal))) {
						if ((0 != System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal))) {
							// The date is formatted as yyyy-MM-dd text and parsed back by TO_DATE
							// with the matching mask, so any time of day in tdTransactiondate is
							// dropped from the comparison.
							lmSettlementSql = lmSettlementSql + " and transactiondate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
							lmSettlementSql = lmSettlementSql + " and businessdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
						}
					}

					// These conditions are added whether or not the codes are set. Mode 61 gets
					// only the two date equalities. Modes 11, 9, 99, 88, 89, 98 and 509 get the
					// same four conditions on translationdate, businessdate and markettype.
					if (9 == tnAngleselection || 99 == tnAngleselection || 11 == tnAngleselection || 88 == tnAngleselection || 89 == tnAngleselection || 98 == tnAngleselection || 509 == tnAngleselection || 61 == tnAngleselection) {
						if (11 == tnAngleselection) {
							lmSettlementSql = lmSettlementSql + " and translationdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
							lmSettlementSql = lmSettlementSql + " and businessdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
							lmSettlementSql = lmSettlementSql + " and coalesce(markettype,' ') NOT IN ('SP', 'CO') ";
							lmSettlementSql = lmSettlementSql + " and businessdate <= " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
						} else if (61 == tnAngleselection) {
							lmSettlementSql = lmSettlementSql + " and transactiondate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
							lmSettlementSql = lmSettlementSql + " and businessdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
						} else {
							lmSettlementSql = lmSettlementSql + " and translationdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
							lmSettlementSql = lmSettlementSql + " and businessdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
							lmSettlementSql = lmSettlementSql + " and coalesce(markettype,' ') NOT IN ('SP', 'CO') ";
							lmSettlementSql = lmSettlementSql + " and businessdate <= " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
						}
					} else if ((7 == tnAngleselection)) {
						// Mode 7 excludes market types SP and CO and ties both dates to
						// tdTransactiondate. The coalesce turns a null markettype into a blank, so
						// such rows are kept.
						lmSettlementSql = lmSettlementSql + " and coalesce(markettype,' ') NOT IN ('SP', 'CO') ";
						lmSettlementSql = lmSettlementSql + " and transactiondate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
						lmSettlementSql = lmSettlementSql + " and businessdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";

					} else {
						// The remaining modes in the list, namely 6, 8 and 60, get the same three
						// conditions as mode 7.
						lmSettlementSql = lmSettlementSql + " and coalesce(markettype,' ') NOT IN ('SP', 'CO') ";
						lmSettlementSql = lmSettlementSql + " and transactiondate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";
						lmSettlementSql = lmSettlementSql + " and businessdate = " + "TO_DATE('" + tdTransactiondate.ToString("yyyy-MM-dd") + "','YYYY-MM-DD')";

					}
				}
				if ((0 == System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal) || 0 == System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal))) {
					// Within the list, only modes 5, 6 and 60 demand both codes. The others go on
					// without them, so they run without the exchange and book type filters.
					if ((7 != tnAngleselection && 8 != tnAngleselection && 9 != tnAngleselection && 99 != tnAngleselection && 11 != tnAngleselection && 88 != tnAngleselection && 89 != tnAngleselection && 98 != tnAngleselection && 509 != tnAngleselection && 61 != tnAngleselection)) {
						loVelmera.gcErrormessage = "Error : Please Select any " + "Exchange" + " and Book Type";
						if (ConnectionState.Open == loVelmera.gcConn.State) {
							loVelmera.gcConn.Close();
						}
						return null;
					}
				}
			}
			// Math.Abs lets a negative mode reuse the same query, so -1 runs case 1. The filter
			// steps above tested the raw value, though. Math.Abs of int.MinValue throws an
			// overflow exception, which ends in the catch block. Values with no case, such as 0 or
			// 12, reach the command with an empty SQL text.
			switch (Math.Abs(tnAngleselection)) {
				case 1:
					lmSqlStr = lmSqlStr + " ";
					lmSqlStr = lmSqlStr + "\n";
					// Lists every settlementmaster row with if_deleted 0 and accountinclusion at
					// least 0, labelled by the setupdetail description of its current status. The
					// outer group by collapses duplicates. For example, settlement 1375 shows as
					// "1375 - " followed by that description.
					lmSqlStr = lmSqlStr + " select settlementnumber as value,(trim(settlementnumber) || ' - ' || setupdescription) as display,currentstauscode from ";
					lmSqlStr = lmSqlStr + " (select settlementnumber,setupdetail.setupdescription,currentstauscode from settlementmaster ";
					lmSqlStr = lmSqlStr + " join setupdetail on settlementmaster.currentstauscode = setupdetail.setupid";
					lmSqlStr = lmSqlStr + " where if_deleted =0 and accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + lmSettlementSql + ") x group by settlementnumber,setupdescription,currentstauscode order by settlementnumber";
					break;
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 11:
				case 60:
				case 61:
					// Only settlements that have rows in transactwo are listed. Here the
					// description comes from setupdetail through mastersagent.level1short, not
					// from the settlement's status.
					lmSqlStr = lmSqlStr + " select distinct(settlementmaster.settlementnumber) as value" ;
					lmSqlStr = lmSqlStr + " ,(trim(settlementmaster.settlementnumber) || ' - ' || setupdetail.setupdescription) as display" ;
					lmSqlStr = lmSqlStr + " from transactwo" ;
					lmSqlStr = lmSqlStr + " left outer join mastersagent on mastersagent.agentid = transactwo.brokerid and mastersagent.if_deleted = 0 and mastersagent.accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + " left outer join mastersctclt on mastersctclt.accountid = transactwo.constituentcode and mastersctclt.if_deleted = 0 and mastersctclt.accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + " left outer join setupdetail on mastersagent.level1short = setupdetail.setupid" ;
					lmSqlStr = lmSqlStr + " left outer join usermaster on transactwo.dealerid = usermaster.userid" ;
					lmSqlStr = lmSqlStr + " left outer join salespersonnel on transactwo.salespersonid = salespersonnel.salespersonid and salespersonnel.if_deleted = 0 and salespersonnel.accountinclusion >= 0";
					lmSqlStr = lmSqlStr + " left outer join mastersagent sum_agent on sum_agent.agentid = transactwo.customhousecode and sum_agent.if_deleted = 0 and sum_agent.accountinclusion >= 0 and sum_agent.agenttypecode = 'SUM'";
					// These two inner joins keep only transactions whose settlement exists in
					// settlementmaster for the same exchange, and whose exchange has
					// sebichapterrulecode 'IN'.
					lmSqlStr = lmSqlStr + " join settlementmaster on (transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber)" ;
					lmSqlStr = lmSqlStr + " join exchangemaster on (transactwo.exchangecode = exchangemaster.exchangecode and exchangemaster.sebichapterrulecode = 'IN')";
					// The gcFirmnumber text goes in as SQL with no separator, and the filter
					// fragments follow straight after it.
					lmSqlStr = lmSqlStr + loVelmera.gcFirmnumber + lmSettlementSql;
					// Mode 11 is the only mode in this group left unordered.
					if (11 != tnAngleselection) {
						lmSqlStr = lmSqlStr + " order by settlementnumber";
					}
					break;
				case 10:
					lmSqlStr = lmSqlStr + " select distinct(settlementmaster.settlementnumber) as value" ;
					lmSqlStr = lmSqlStr + " ,(trim(settlementmaster.settlementnumber) || ' - ' || setupdetail.setupdescription) as display" ;
					lmSqlStr = lmSqlStr + " from transactwo" ;
					lmSqlStr = lmSqlStr + " left outer join mastersagent on mastersagent.agentid = transactwo.brokerid and mastersagent.if_deleted = 0 and mastersagent.accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + " left outer join mastersctclt on mastersctclt.accountid = transactwo.constituentcode and mastersctclt.if_deleted = 0 and mastersctclt.accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + " left outer join setupdetail on mastersagent.level1short = setupdetail.setupid" ;
					lmSqlStr = lmSqlStr + " left outer join usermaster on transactwo.dealerid = usermaster.userid" ;
					lmSqlStr = lmSqlStr + " left outer join salespersonnel on transactwo.salespersonid = salespersonnel.salespersonid and salespersonnel.if_deleted = 0 and salespersonnel.accountinclusion >= 0";
					lmSqlStr = lmSqlStr + " left outer join mastersagent sum_agent on sum_agent.agentid = transactwo.customhousecode and sum_agent.if_deleted = 0 and sum_agent.accountinclusion >= 0 and sum_agent.agenttypecode = 'SUM'";
					lmSqlStr = lmSqlStr + " join settlementmaster on (transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber)" ;
					lmSqlStr = lmSqlStr + " join exchangemaster on (transactwo.exchangecode = exchangemaster.exchangecode and exchangemaster.sebichapterrulecode = 'IN')";
					lmSqlStr = lmSqlStr + loVelmera.gcFirmnumber + lmSettlementSql;
					// Mode 10 always narrows to tnSettlement. Its earlier check guarantees that
					// both codes, and so both bind variables, are present.
					lmSqlStr = lmSqlStr + " and settlementnumber = " + tnSettlement + "";
					lmSqlStr = lmSqlStr + " order by settlementnumber";
					break;
				case 509:
					lmSqlStr = lmSqlStr + " ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "select distinct(settlementmaster.settlementnumber) as value\n";
					lmSqlStr = lmSqlStr + ", (trim(settlementmaster.settlementnumber) ||  ' - ' ||  cast(setupdetail.setupdescription as varchar2(100))) as display\n";
					// A constant sortnumber column of 2 is added to each row. Unlike the
					// neighbouring cases, no gcFirmnumber text is appended.
					lmSqlStr = lmSqlStr + ", 2 as sortnumber\n";
					lmSqlStr = lmSqlStr + "from transactwo\n";
					lmSqlStr = lmSqlStr + "left outer join mastersagent on mastersagent.agentid = transactwo.brokerid and mastersagent.if_deleted = 0 and mastersagent.accountinclusion >=0\n";
					lmSqlStr = lmSqlStr + "left outer join mastersctclt on mastersctclt.accountid = transactwo.constituentcode and mastersctclt.if_deleted = 0 and mastersctclt.accountinclusion >=0\n";
					lmSqlStr = lmSqlStr + "left outer join setupdetail on mastersagent.level1short = setupdetail.setupid\n";
					lmSqlStr = lmSqlStr + "left outer join usermaster on transactwo.dealerid = usermaster.userid\n";
					lmSqlStr = lmSqlStr + "left outer join salespersonnel on transactwo.salespersonid = salespersonnel.salespersonid and salespersonnel.if_deleted = 0 and salespersonnel.accountinclusion >= 0\n";
					lmSqlStr = lmSqlStr + "left outer join mastersagent sum_agent on sum_agent.agentid = transactwo.customhousecode and sum_agent.if_deleted = 0 and sum_agent.accountinclusion >= 0 and sum_agent.agenttypecode = 'SUM'\n";
					lmSqlStr = lmSqlStr + "join settlementmaster on (transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber)\n";
					lmSqlStr = lmSqlStr + "join exchangemaster on (transactwo.exchangecode = exchangemaster.exchangecode and exchangemaster.sebichapterrulecode = 'IN')" + lmSettlementSql + " order by settlementnumber";
					break;
				case 88:
					// The first half of the union lists settlements with transactions whose
					// settlementmaster row has status DLD and a sub-status other than Close. The
					// filters apply only to this half.
					lmSqlStr = lmSqlStr + " select distinct(transactwo.settlementnumber) Value,";
					lmSqlStr = lmSqlStr + " trim(to_char(transactwo.settlementnumber))||' - '||setupdetail.setupdescription Display";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " from transactwo left outer join setupdetail on transactwo.currentstauscode = setupdetail.setupid ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " left outer join settlementmaster on transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " left outer join exchangemaster on transactwo.exchangecode = exchangemaster.exchangecode ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " and transactwo.settlementnumber = settlementmaster.settlementnumber ";
					lmSqlStr = lmSqlStr + "\n";
					// gcFirmnumber and the filter fragments are appended after the sub-status
					// test, so they narrow only the first half of the union.
					lmSqlStr = lmSqlStr + "where settlementmaster.currentstauscode = 'DLD' and settlementmaster.STSUB_STATUS_IND <> 'Close'" + loVelmera.gcFirmnumber + lmSettlementSql + " union";
					lmSqlStr = lmSqlStr + "\n";
					// The second half adds DLD settlements that are not Close and that do not
					// appear in the first half's transaction set. It carries no exchange, book
					// type or date filters.
					lmSqlStr = lmSqlStr + "select SETTLEMENTNUMBER Value,trim(to_char(SETTLEMENTNUMBER))||' - '||setupdetail.setupdescription Display";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " from settlementmaster ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join setupdetail on settlementmaster.currentstauscode = setupdetail.setupid";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " where settlementmaster.currentstauscode = 'DLD' and settlementmaster.STSUB_STATUS_IND <> 'Close' ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " and settlementmaster.SETTLEMENTNUMBER not in(select transactwo.settlementnumber";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "from transactwo left outer join setupdetail on transactwo.currentstauscode = setupdetail.setupid ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join settlementmaster on transactwo.exchangecode = settlementmaster.exchangecode ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join exchangemaster on transactwo.exchangecode = exchangemaster.exchangecode ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "and transactwo.settlementnumber = settlementmaster.settlementnumber where settlementmaster.currentstauscode = 'DLD' and settlementmaster.STSUB_STATUS_IND <> 'Close'";
					lmSqlStr = lmSqlStr + "\n";
					// The union removes duplicate rows, and the whole result is ordered by Value.
					lmSqlStr = lmSqlStr + " " + " ) order by Value";
					break;
				case 89:
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " select distinct(transactwo.settlementnumber) as value";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " ,trim(to_char(transactwo.settlementnumber)) || ' - ' || setupdetail.setupdescription as display from transactwo";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " left outer join setupdetail on transactwo.currentstauscode = setupdetail.setupid";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " left outer join settlementmaster on transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " left outer join exchangemaster on transactwo.exchangecode = exchangemaster.exchangecode ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " and transactwo.settlementnumber = settlementmaster.settlementnumber ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " where settlementmaster.currentstauscode = 'DLD' and settlementmaster.STSUB_STATUS_IND <> 'Close' ";
					lmSqlStr = lmSqlStr + "\n";
					// Here gcFirmnumber is placed inside a quoted literal prefixed by the letter S
					// and compared with broker_code_short_name, rather than appended as SQL as in
					// the other cases.
					lmSqlStr = lmSqlStr + " and transactwo.broker_code_short_name = 'S" + loVelmera.gcFirmnumber + "'" + lmSettlementSql;
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " union ";
					lmSqlStr = lmSqlStr + "\n";
					// As in mode 88, this second half lists unmatched DLD settlements that are not
					// Close, with no further filters.
					lmSqlStr = lmSqlStr + " select SETTLEMENTNUMBER as Value,trim(to_char(SETTLEMENTNUMBER)) || ' - ' || setupdetail.setupdescription as display ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "from settlementmaster";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join setupdetail on settlementmaster.currentstauscode = setupdetail.setupid";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "where settlementmaster.currentstauscode = 'DLD' and settlementmaster.STSUB_STATUS_IND <> 'Close' ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "and settlementmaster.SETTLEMENTNUMBER not in(select transactwo.settlementnumber";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "from transactwo";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join setupdetail on transactwo.currentstauscode = setupdetail.setupid";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join settlementmaster on transactwo.exchangecode = settlementmaster.exchangecode";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "left outer join exchangemaster on transactwo.exchangecode = exchangemaster.exchangecode ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "and transactwo.settlementnumber = settlementmaster.settlementnumber ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "where settlementmaster.currentstauscode = 'DLD' and settlementmaster.STSUB_STATUS_IND <> 'Close'";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + ") order by Value";
					break;
				case 98:
					lmSqlStr = lmSqlStr + " ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " select distinct(settlementmaster.settlementnumber) as value\n";
					lmSqlStr = lmSqlStr + ", (trim(settlementmaster.settlementnumber) ||  ' - ' ||  cast(setupdetail.setupdescription as varchar2(100))) as display\n";
					// sortnumber is the text "2" here rather than a number, as it is in mode 509.
					lmSqlStr = lmSqlStr + ", to_char(2) as sortnumber\n";
					lmSqlStr = lmSqlStr + "from transactwo\n";
					lmSqlStr = lmSqlStr + "left outer join mastersagent on mastersagent.agentid = transactwo.brokerid and mastersagent.if_deleted = 0 and mastersagent.accountinclusion >=0\n";
					lmSqlStr = lmSqlStr + "left outer join mastersctclt on mastersctclt.accountid = transactwo.constituentcode and mastersctclt.if_deleted = 0 and mastersctclt.accountinclusion >=0\n";
					lmSqlStr = lmSqlStr + "left outer join setupdetail on mastersagent.level1short = setupdetail.setupid\n";
					lmSqlStr = lmSqlStr + "left outer join usermaster on transactwo.dealerid = usermaster.userid\n";
					lmSqlStr = lmSqlStr + "left outer join salespersonnel on transactwo.salespersonid = salespersonnel.salespersonid and salespersonnel.if_deleted = 0 and salespersonnel.accountinclusion >= 0\n";
					lmSqlStr = lmSqlStr + "left outer join mastersagent sum_agent on sum_agent.agentid = transactwo.customhousecode and sum_agent.if_deleted = 0 and sum_agent.accountinclusion >= 0 and sum_agent.agenttypecode = 'SUM'\n";
					lmSqlStr = lmSqlStr + "join settlementmaster on (transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber)\n";
					// Excludes settlements listed in taxstore_lds_earmarked with a non-null
					// taxamount. The gcFinancialyear text is then appended directly after this
					// condition.
					lmSqlStr = lmSqlStr + "join exchangemaster on (transactwo.exchangecode = exchangemaster.exchangecode and exchangemaster.sebichapterrulecode = 'IN')" + loVelmera.gcFirmnumber + "" + lmSettlementSql + " and settlementmaster.settlementnumber not in (select distinct settlementnumber from taxstore_lds_earmarked where taxamount is not null)";
					lmSqlStr = lmSqlStr + loVelmera.gcFinancialyear;
					lmSqlStr = lmSqlStr + "";
					lmSqlStr = lmSqlStr + "\n";
					// union all keeps duplicates, so a settlement can appear once from each half.
					// Columns are matched by position, so the second half's currentstauscode lands
					// in the sortnumber column.
					lmSqlStr = lmSqlStr + "union all";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + " ";
					lmSqlStr = lmSqlStr + "\n";
					lmSqlStr = lmSqlStr + "select settlementnumber as value,(trim(settlementnumber) || ' - ' || setupdescription) as display,currentstauscode from ";
					lmSqlStr = lmSqlStr + " (select settlementnumber,setupdetail.setupdescription,currentstauscode from settlementmaster ";
					lmSqlStr = lmSqlStr + " join setupdetail on settlementmaster.currentstauscode = setupdetail.setupid";
					lmSqlStr = lmSqlStr + " where if_deleted =0 and accountinclusion >=0 ";
					// This order by value sorts the combined result of both halves.
					lmSqlStr = lmSqlStr + ") x group by settlementnumber,setupdescription,currentstauscode order by value";
					break;
				case 99:
					// Mode 99 runs the same query as the shared group above, always ordered by
					// settlement number.
					lmSqlStr = lmSqlStr + " select distinct(settlementmaster.settlementnumber) as value" ;
					lmSqlStr = lmSqlStr + " ,(trim(settlementmaster.settlementnumber) || ' - ' || setupdetail.setupdescription) as display" ;
					lmSqlStr = lmSqlStr + " from transactwo" ;
					lmSqlStr = lmSqlStr + " left outer join mastersagent on mastersagent.agentid = transactwo.brokerid and mastersagent.if_deleted = 0 and mastersagent.accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + " left outer join mastersctclt on mastersctclt.accountid = transactwo.constituentcode and mastersctclt.if_deleted = 0 and mastersctclt.accountinclusion >=0 ";
					lmSqlStr = lmSqlStr + " left outer join setupdetail on mastersagent.level1short = setupdetail.setupid" ;
					lmSqlStr = lmSqlStr + " left outer join usermaster on transactwo.dealerid = usermaster.userid" ;
					lmSqlStr = lmSqlStr + " left outer join salespersonnel on transactwo.salespersonid = salespersonnel.salespersonid and salespersonnel.if_deleted = 0 and salespersonnel.accountinclusion >= 0";
					lmSqlStr = lmSqlStr + " left outer join mastersagent sum_agent on sum_agent.agentid = transactwo.customhousecode and sum_agent.if_deleted = 0 and sum_agent.accountinclusion >= 0 and sum_agent.agenttypecode = 'SUM'";
					lmSqlStr = lmSqlStr + " join settlementmaster on (transactwo.exchangecode = settlementmaster.exchangecode and transactwo.settlementnumber = settlementmaster.settlementnumber)" ;
					lmSqlStr = lmSqlStr + " join exchangemaster on (transactwo.exchangecode = exchangemaster.exchangecode and exchangemaster.sebichapterrulecode = 'IN')";
					lmSqlStr = lmSqlStr + loVelmera.gcFirmnumber + lmSettlementSql;
					lmSqlStr = lmSqlStr + " order by settlementnumber";
					break;
				default:
					break;
			}

			// The command uses the shared connection on loVelmera as it stands. The explicit close
			// calls on the exit paths rely on its State.
			loCommand = new Oracle.ManagedDataAccess.Client.OracleCommand(lmSqlStr, loVelmera.gcConn);
			// With BindByName, the parameters are matched to :exchangecode and :booktype by name
			// rather than by the order they were added.
			loCommand.BindByName = true;
			// These conditions mirror the ones that added the placeholders. Each placeholder
			// therefore gets exactly one value, and no unused parameter is bound.
			if (0 != System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal)) {
				loCommand.Parameters.Add("exchangecode", tcExchangecode ?? string.Empty);
			}
			if (0 != System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal)) {
				loCommand.Parameters.Add("booktype", tcBooktypecode ?? string.Empty);
			}
			// This replaces any adapter already held in loVelmera.moDataadapter.
			loVelmera.moDataadapter = new Oracle.ManagedDataAccess.Client.OracleDataAdapter(loCommand);
			// If the connection is closed, DbDataAdapter.Fill opens it and closes it again
			// afterwards. If it was already open, it is left open.
			loVelmera.moDataadapter.Fill(loResultdb);
			// An empty result counts as failure, except in mode 60, which returns the empty table
			// with the message "0 0".
			if ((0 == loResultdb.Rows.Count && 60 != tnAngleselection)) {
				if ((0 != System.String.Compare(tcExchangecode, string.Empty, StringComparison.Ordinal))) {
					if ((0 != System.String.Compare(tcBooktypecode, string.Empty, StringComparison.Ordinal))) {
						// The book type is quoted with doubled apostrophes and passed to
						// getbooktypelookup. The row it returns supplies the text shown in the
						// message. The check below reads the message left in gcErrormessage after
						// that call.
						ltResultdb2 = getbooktypelookup(1, tnDatasessionid, "getbooktypelookup", "where booktype = '" + (tcBooktypecode ?? string.Empty).Replace("'", "''") + "'" + "", "", "_1fe1med9a", 1, loVelmera);
						// A message shorter than two characters would make Substring throw, which
						// is handled by the catch block.
						if (0 != System.String.Compare(loVelmera.gcErrormessage.Substring(0, 2), "00", StringComparison.Ordinal)) {
							if (ConnectionState.Open == loVelmera.gcConn.State) {
								loVelmera.gcConn.Close();
							}
		
							return null;
						}

						// Mode 6 or -6 reports the calculation date; other modes report the
						// settlement number. Rows[0] assumes the lookup returned at least one row,
						// and an empty lookup table ends in the catch block.
						if (Math.Abs(tnAngleselection) == 6) {
							loVelmera.gcErrormessage = "No Data Found for Selected Exchange, Book Type and Calc Date " + tcExchangecode + "-" + Convert.ToString(ltResultdb2.Rows[0]["booktype"]).Trim() + "-" + tdTransactiondate.ToString() + "";
						} else {
							loVelmera.gcErrormessage = "No Data Found for Selected Exchange, Book Type and SettlementNumber " + tcExchangecode + "-" + Convert.ToString(ltResultdb2.Rows[0]["booktype"]).Trim() + "-" + tnSettlement + "";

						}
						return null;
					}
				}
				// This point is only reached when at least one code is empty, because the case
				// with both codes has already returned.
				if ((9 == tnAngleselection || 88 == tnAngleselection || 89 == tnAngleselection)) {
					loVelmera.gcErrormessage = "No Data Found for Selected Business Date" + tdTransactiondate.ToString("dd/MM/yyyy") + "";
				} else {
					loVelmera.gcErrormessage = "No TA Calc done Settlements for current financial year";
				}
				if (ConnectionState.Open == loVelmera.gcConn.State) {
					loVelmera.gcConn.Close();
				}
		
				return null;
			} else {
				// The reply starts with "0 " followed by the row count. For example, 12 rows give
				// "0 12".
				loVelmera.gcErrormessage = "0 " + loResultdb.Rows.Count;
				return loResultdb;
			}

		} catch (Exception e) {
			// The line number stays 0 when the stack trace has no ":line" suffix, for example when
			// no debug symbols are available.
			lnLine = 0;
			if (Regex.IsMatch(e.StackTrace, @":line \d+$")) {
				if (Regex.Match(e.StackTrace, @":line \d+$").Index > 0) {
					int.TryParse(System.Text.RegularExpressions.Regex.Match(e.StackTrace.Substring(e.StackTrace.IndexOf(":line", 0, StringComparison.Ordinal) + 6), @"^\d+").Value, out lnLine);
                }
            }
			// The message starts with "990", followed by the exception text, the current method's
			// name and the line found above.
			loVelmera.gcErrormessage = "990" + e.Message + Environment.NewLine + "Stack Trace:" + MethodBase.GetCurrentMethod().Name + " " + "Line" + " : " + lnLine;
			// The SQL built so far is logged with the error. This helps locate the failing mode or
			// fragment.
			loVelmera.WriteToErrorLog("getSettlementmaster", e.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lmSqlStr);
			if (ConnectionState.Open == loVelmera.gcConn.State) {
				loVelmera.gcConn.Close();
			}

			// Null is returned on every caught failure, and the reason is left in gcErrormessage.
			return null;
		}
	}
}
}
