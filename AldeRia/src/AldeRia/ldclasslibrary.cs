/*
 * Builds one Oracle SELECT over the Cldetail table for the calling screen, runs it on the caller's
 * open connection and returns the rows as a DataTable. The absolute value of tnAngleselection
 * picks both the column list and the joined trade table (Sauda, Fosauda, Ldfibs, Fodbill, Focbill
 * or Intmkshort), and the same value picks which table's Brcode and Oowncode columns the branch
 * and client restriction names. That restriction is built first into lcBranchcodefilter, from
 * fields on the Velmera object, and is then spliced into the chosen query along with the caller's
 * tcMainstring and tcSubstring fragments. Status is reported through Velmera.gcErrormessage: "99~"
 * plus the row count on success, or "01~" plus a description when a check fails or an exception is
 * caught, in which case null is returned.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the filled table, or null when the connection is not open, the process bitness
        /// check fails or any exception is thrown. The Velmera argument supplies the connection,
        /// firm number, financial year and branch and client lists, and receives the status text
        /// and the data adapter. tcMainstring and tcSubstring are pasted into the SQL verbatim, so
        /// each must be empty or begin with its own connective such as " and ". They must also name
        /// only tables present in the chosen case's FROM clause.
        /// </summary>
        public DataTable getAccountlisttable(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            // The adapter fills this table, and it is the method's only non-null result.
            DataTable lodata = new DataTable();
            // Declared before the try block so the catch block can pass whatever SQL was built so
            // far to the error log. If the failure happens before the switch, that text is still
            // empty.
            string lcsql = string.Empty;
            // Stays empty unless the branch condition below holds, so users outside that condition
            // get no branch or client restriction at all.
            string lcBranchcodefilter;
            // i is the shared index for both list loops, and lnlinenumber holds the line number
            // read back from the stack trace in the catch block.
            int i, lnlinenumber;
            try
            {
                // A precondition that comes before everything else. The caller must already have
                // opened Velmera.gcConn, because nothing in this method opens it.
                if (Velmera.gcConn.State != System.Data.ConnectionState.Open)
                {
                    // The "01~" prefix is the same one the catch block writes, while a successful
                    // run writes "99~". Code reading gcErrormessage can therefore tell the outcome
                    // from the first characters.
                    Velmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    // Returns here without touching the connection, since it is already not open.
                    return null;
                }

                // Rejects a 32-bit process running on a 64-bit operating system. Because this
                // check comes after the connection check, it is only reached once the connection
                // is open.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    Velmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    // Unlike the check above, this failure closes the open connection before
                    // returning. The caller must reopen it before the next call.
                    if (Velmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        Velmera.gcConn.Close();
                    }
                    return null;
                }

                #region Branch and Client Filter
                //Branch and Client Juris
                lcBranchcodefilter = "";
                // Substring(0, 1) needs at least one character, so an empty gcBranchid throws here
                // and ends in the catch block. Only ids that start with "T" and are not exactly
                // "TCPIP" get a branch or client restriction.
                if (Velmera.gcBranchid.Substring(0, 1) == "T" && Velmera.gcBranchid != "TCPIP")
                {
                    // When gnSubho is 1, the restriction is an OR list over the gaSubbranchho
                    // array, optionally followed by a second OR list over clients. Any other value
                    // restricts to the single gcBranchcode.
                    if (Velmera.gnSubho == 1)
                    {
                        // Both Branch selection and Client selection are required
                        // Branch Selection
                        i = 0;
                        // Opens the parenthesised OR group. The loop below must close it, and it
                        // does so either at the first blank entry or after the last element.
                        lcBranchcodefilter = " and (";
                        // Walks the branch array in order. The table named in each fragment
                        // depends only on tnAngleselection, so every pass through the loop takes
                        // the same switch arm.
                        for (i = 0; i <= Velmera.gaSubbranchho.Length - 1; i++)
                        {
                            // Math.Abs makes a negative selection pick the same tables as its
                            // positive value. int.MinValue has no positive counterpart, so
                            // Math.Abs throws OverflowException, which is handled by the catch
                            // block.
                            switch (Convert.ToInt32(Math.Abs(tnAngleselection)))
                            {
                                // These selections build their main query on the Sauda table. The
                                // fragment must name a table that the chosen case actually joins,
                                // so this list has to stay in step with the FROM clauses in the
                                // main switch.
                                case 1:
                                case 3:
                                case 27: //Client Ladger
                                case 21:
                                case 23:
                                case 25:
                                case 31:
                                case 38:
                                case 45:
                                case 58:
                                    // Each fragment carries a leading and a trailing space, so
                                    // joining fragments with " or " still leaves the SQL tokens
                                    // separated.
                                    lcBranchcodefilter = lcBranchcodefilter + " Sauda.Brcode='" + Velmera.gaSubbranchho[i] + "' ";
                                    break;

                                // FIBS
                                case 5:
                                case 6:
                                case 7:
                                case 47:
                                    // These selections join Ldfibs in the main query, so the
                                    // branch test is placed on Ldfibs.Brcode.
                                    lcBranchcodefilter = lcBranchcodefilter + " Ldfibs.Brcode='" + Velmera.gaSubbranchho[i] + "' ";
                                    break;

                                // Onetime
                                case 17:
                                    // Produces exactly the same Ldfibs fragment as the group
                                    // above. The client loop below merges 17 into that group.
                                    lcBranchcodefilter = lcBranchcodefilter + " Ldfibs.Brcode='" + Velmera.gaSubbranchho[i] + "' ";
                                    break;

                                case 53:
                                    // Selection 53 joins Fodbill, so its branch column is taken
                                    // from that table.
                                    lcBranchcodefilter = lcBranchcodefilter + " Fodbill.Brcode='" + Velmera.gaSubbranchho[i] + "' ";
                                    break;

                                case 54:
                                    // Selection 54 joins Focbill, so its branch column is taken
                                    // from that table.
                                    lcBranchcodefilter = lcBranchcodefilter + " Focbill.Brcode='" + Velmera.gaSubbranchho[i] + "' ";
                                    break;

                                default:
                                    // Every selection not listed above falls here and is tested on
                                    // Fosauda.Brcode. This includes selections whose main query
                                    // joins no Fosauda table, and values that have no main query
                                    // case at all.
                                    lcBranchcodefilter = lcBranchcodefilter + " Fosauda.Brcode='" + Velmera.gaSubbranchho[i] + "' ";
                                    break;
                            }

                            // Looks one element ahead to decide what comes next. Example: with
                            // {"B1","B2",""} and selection 1, the loop builds " and (
                            // Sauda.Brcode='B1'  or  Sauda.Brcode='B2' )". When it reaches "B2" it
                            // sees the blank entry after it, closes the group and stops.
                            if (i + 1 <= Velmera.gaSubbranchho.Length - 1)
                            {
                                // A blank or whitespace-only entry after the current one acts as a
                                // terminator. Entries after the first blank are never read, even
                                // if they hold values.
                                if (Velmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                {
                                    lcBranchcodefilter += " or ";
                                }
                                else
                                {
                                    // Closes the group at the terminator, and the break stops the
                                    // loop so no further fragments are added.
                                    lcBranchcodefilter += ")";
                                    break;
                                }
                            }
                            else
                            {
                                // Reached on the last array element when no blank terminator came
                                // earlier. For example, {"B1"} alone yields " and (
                                // Sauda.Brcode='B1' )".
                                lcBranchcodefilter += ")";
                            }
                        }

                        // The client restriction is only possible inside the multi-branch path. It
                        // is ANDed after the branch group, so a row must match one listed branch
                        // and one listed client.
                        if (Velmera.gnClientfilter == 1)
                        {
                            i = 0;
                            // Opens a second parenthesised group. It follows the same
                            // build-and-close rules as the branch group, only over
                            // gaSubbranchclient.
                            lcBranchcodefilter += " and (";
                            // Uses the same blank-terminated array convention as the branch loop,
                            // and reuses i after that loop has finished.
                            for (i = 0; i <= Velmera.gaSubbranchclient.Length - 1; i++)
                            {
                                // The table choice matches the branch loop, so the Oowncode column
                                // always comes from the same table as the Brcode column.
                                switch (Convert.ToInt32(Math.Abs(tnAngleselection)))
                                {
                                    case 1:
                                    case 3:
                                    case 27:
                                    case 21:
                                    case 23:
                                    case 25:
                                    case 31:
                                    case 38:
                                    case 45:
                                    case 58:
                                        // Restricts by the client code column on the Sauda table
                                        // for the same selection group as the branch loop.
                                        lcBranchcodefilter = lcBranchcodefilter + " Sauda.Oowncode='" + Velmera.gaSubbranchclient[i] + "' ";
                                        break;

                                    case 5:
                                    case 6:
                                    case 7:
                                    case 47:
                                    case 17:
                                        // Selection 17 is grouped here with the other Ldfibs
                                        // selections, and gives the same result as the separate
                                        // arm in the branch loop.
                                        lcBranchcodefilter = lcBranchcodefilter + " Ldfibs.Oowncode='" + Velmera.gaSubbranchclient[i] + "' ";
                                        break;

                                    case 53:
                                        lcBranchcodefilter = lcBranchcodefilter + " Fodbill.Oowncode='" + Velmera.gaSubbranchclient[i] + "' ";
                                        break;

                                    case 54:
                                        lcBranchcodefilter = lcBranchcodefilter + " Focbill.Oowncode='" + Velmera.gaSubbranchclient[i] + "' ";
                                        break;

                                    default:
                                        // Default client column, on Fosauda, for all selections
                                        // not listed above.
                                        lcBranchcodefilter = lcBranchcodefilter + " Fosauda.Oowncode='" + Velmera.gaSubbranchclient[i] + "' ";
                                        break;
                                }

                                // Lookahead identical to the branch loop. Example: {"C1",""} gives
                                // " and ( Fosauda.Oowncode='C1' )" for an unlisted selection.
                                if (i + 1 <= Velmera.gaSubbranchclient.Length - 1)
                                {
                                    if (Velmera.gaSubbranchclient[i + 1].Trim() != string.Empty)
                                    {
                                        lcBranchcodefilter += " or ";
                                    }
                                    else
                                    {
                                        lcBranchcodefilter += ")";
                                        break;
                                    }
                                }
                                else
                                {
                                    // Closes the client group when the last array element is
                                    // reached without a blank terminator.
                                    lcBranchcodefilter += ")";
                                }
                            }
                        }
                    }
                    else
                    {
                        // Single Branch Operation and All Clients
                        switch (Convert.ToInt32(Math.Abs(tnAngleselection)))
                        {
                            // Single-branch path: one equality on gcBranchcode, using the same
                            // table grouping as the loops, with no parentheses and no client
                            // restriction.
                            case 1:
                            case 3:
                            case 27: //Client Ladger
                            case 21:
                            case 23:
                            case 25:
                            case 31:
                            case 38:
                            case 45:
                            case 58:
                                // Assigned rather than appended, so this single condition is the
                                // whole filter for this path.
                                lcBranchcodefilter = " and Sauda.Brcode='" + Velmera.gcBranchcode + "'";
                                break;

                            // FIBS Bank
                            case 5:
                            case 6:
                            case 7:
                            case 47:
                            case 17:
                                // Unlike the branch loop, selection 17 shares this arm with the
                                // other Ldfibs selections.
                                lcBranchcodefilter = " and Ldfibs.Brcode='" + Velmera.gcBranchcode + "' ";
                                break;

                            case 53:
                                lcBranchcodefilter = " and Fodbill.Brcode='" + Velmera.gcBranchcode + "'";
                                break;

                            case 54:
                                lcBranchcodefilter = " and Focbill.Brcode='" + Velmera.gcBranchcode + "'";
                                break;

                            default:
                                // Covers every selection not listed, so any selection on this path
                                // receives a Fosauda condition.
                                lcBranchcodefilter = " and Fosauda.Brcode='" + Velmera.gcBranchcode + "'";
                                break;
                        }
                    }
                }
                #endregion

                // AngleSelection = 1 Client Counselling Detail
                switch (Convert.ToInt32(Math.Abs(tnAngleselection)))
                {
                    #region String for Client Counselling Detail

                    // AngleSelection = 1 Client Counselling Detail
                    case 1:
                        // Lists client settings for selection 1. Only Cldetail columns are
                        // returned, so each client appears once however many Sauda rows it has.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.Delivery as Delivery,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.cAthoPrintcontract as cAthoPrintcontract,  ";
                        lcsql += "Cldetail.cEconfirmation as cEconfirmation,Cldetail.cContpagebreak as cContpagebreak,Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.cTradebreakup as cTradebreakup,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.nNriclient as nNriclient From Cldetail Cldetail  ";
                        lcsql += "Where Exists ( Select /*+ INDEX(Sauda Idxclientsauda) */ 1 From Sauda Sauda Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Sauda.Oowncode and  ";
                        // The trailing ")" closes the Exists subquery. The fragments must be
                        // appended before it, or they would filter Cldetail instead of Sauda.
                        lcsql = lcsql + "Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter + ") ";
                        break;
                    #endregion

                    // AngleSelection = 2 Client Label
                    case 2:
                        // Joins Fosauda row by row. Distinct reduces the result to one row per
                        // distinct set of client columns.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.Delivery as Delivery,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.cAthoPrintcontract as cAthoPrintcontract,  ";
                        lcsql += "Cldetail.cEconfirmation as cEconfirmation,Cldetail.cContpagebreak as cContpagebreak,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,  ";
                        lcsql += "Cldetail.cTradebreakup as cTradebreakup,Cldetail.cFoTurnbrok as cFoTurnbrok From Cldetail Cldetail,Fosauda Fosauda Where  ";
                        // Both tables are held to the same gcFirmnumber, which is quoted as a
                        // string literal.
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 3 Bill Printing Label
                    case 3:
                        // Selection 3 joins Sauda, which matches its place in the Sauda filter
                        // group above.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Billprint as Billprint,Cldetail.Fii as Fii,Cldetail.Institute as Institute,  ";
                        lcsql += "Cldetail.Warehousing as Warehousing,Cldetail.cAthoprintbill as cAthoprintbill,  ";
                        lcsql += "Cldetail.Scripbill as Scripbill,Cldetail.Consbill as Consbill,Cldetail.Badlasep as Badlasep,  ";
                        lcsql += "Cldetail.cDerivativesNetrate4digit as cDerivativesNetrate4digit,  ";
                        lcsql += "Cldetail.Marginsep as Marginsep,Cldetail.cPostMargintoMarginaccount as cPostMargintoMarginaccount ";
                        lcsql = lcsql + "From Cldetail Cldetail,Sauda Sauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Sauda.Oowncode and Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        // Here the caller fragments come before the branch filter. Since every
                        // piece is ANDed, the order does not change which rows are returned.
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 4 Bill Printing Label for FO
                    case 4:
                        // This is selection 3's column list joined to Fosauda instead of Sauda.
                        // Fosauda is also the default table of the branch filter.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Billprint as Billprint,Cldetail.Fii as Fii,Cldetail.Institute as Institute,  ";
                        lcsql += "Cldetail.Warehousing as Warehousing,Cldetail.cAthoprintbill as cAthoprintbill,  ";
                        lcsql += "Cldetail.Scripbill as Scripbill,Cldetail.Consbill as Consbill,Cldetail.Badlasep as Badlasep,  ";
                        lcsql += "Cldetail.cDerivativesNetrate4digit as cDerivativesNetrate4digit,  ";
                        lcsql += "Cldetail.Marginsep as Marginsep,Cldetail.cPostMargintoMarginaccount as cPostMargintoMarginaccount  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Fosauda.Oowncode and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 5 FIBS Main Menu Master
                    case 5:
                        // Selections 5 and 6 differ only in their column lists. Both join Ldfibs
                        // for the current financial year.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,Cldetail.Fii as Fii  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Ldfibs Ldfibs Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber;
                        lcsql = lcsql + "' and Ldfibs.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        // gnFinancialyear is concatenated without quotes, so it is compared as a
                        // number against nFinancialyear.
                        lcsql = lcsql + "  and Ldfibs.nFinancialyear = " + Velmera.gnFinancialyear + " ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Ldfibs.Oowncode ";
                        // The branch filter is placed before the caller fragments. Since all parts
                        // are ANDed, the order does not change the result.
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 6 FIBS Contract Generation
                    case 6:
                        // Adds the contract-print flags to the columns that selection 5 returns.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.cAthoprintContract as cAthoPrintContract,Cldetail.cContPagebreak as cContPagebreak  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Ldfibs Ldfibs Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber;
                        lcsql = lcsql + "' and Ldfibs.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + "  and Ldfibs.nFinancialyear = " + Velmera.gnFinancialyear + " ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Ldfibs.Oowncode ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 7 FIBS GraceCharge Interest
                    case 7:
                        // Has no Distinct, so a client appears once for each matching Ldfibs row.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.ChargeInterest as ChargeInterest,Cldetail.Graceperiod as Graceperiod,  ";
                        lcsql += "Cldetail.nCreditInterest as nCreditInterest ";
                        lcsql = lcsql + "From Cldetail Cldetail,Ldfibs Ldfibs Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and  ";
                        lcsql = lcsql + "Ldfibs.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Ldfibs.Oowncode ";
                        // The branch filter comes before the financial-year condition. Each begins
                        // with "and", so they join correctly in either order.
                        lcsql = lcsql + lcBranchcodefilter;
                        lcsql = lcsql + "  and Ldfibs.nFinancialyear = " + Velmera.gnFinancialyear + " ";
                        lcsql = lcsql + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 8 Bank And Demat
                    case 8:
                        // Reads Cldetail alone, with no trade-table join. Any table named by the
                        // branch filter or the caller fragments must therefore exist in this FROM
                        // clause.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.cPayoutstatusquo as cPayoutstatusquo,Cldetail.Dematgrade as Dematgrade,Cldetail.Parent as Parent,  ";
                        lcsql += "Cldetail.Chargecf as Chargecf,Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.cLasclient as cLasclient  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 9  
                    case 9:
                        // Selection 9 returns only the two rounding columns per client, read from
                        // Cldetail alone.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 10 Upload Title Details
                    case 10:
                        // Selection 10 reads Cldetail alone, with no join.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.Dematgrade as Dematgrade,Cldetail.cLasclient as cLasclient ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 11  Client Face Sheet
                    case 11:
                        // Selection 11 reads Cldetail alone, and places an extra space before the
                        // filter.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Parent as Parent, ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cClientpaycategory as cClientpaycategory  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + " " + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 12 For Statisitics Report
                    case 12:
                        // Selection 12 never appends lcBranchcodefilter. The branch and client
                        // lists have no effect here, and only the caller fragments narrow the
                        // rows.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.Delivery as Delivery,  ";
                        lcsql += "Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.cAthoPrintcontract as cAthoPrintcontract,  ";
                        lcsql += "Cldetail.cEconfirmation as cEconfirmation,Cldetail.cContpagebreak as cContpagebreak,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.cTradebreakup as cTradebreakup,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.cPortfolio as cPortfolio,Cldetail.cTradebreakup as cTradebreakup,Cldetail.cTurnbrok as cTurnbrok,  ";
                        lcsql += "Cldetail.cFoTurnbrok as cFoTurnbrok,Cldetail.nNriclient as nNriclient ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " " + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 13 For Account Label Generation
                    case 13:
                        // Selection 13 returns only the client code, limited to rows where Parent
                        // is 'Y'.
                        lcsql += "Select Cldetail.Oowncode as Oowncode  ";
                        lcsql = lcsql + " From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " and Cldetail.Parent='Y' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 14 For Parent id Label Generation
                    case 14:
                        // Selection 14 keeps only rows flagged as active and as internet-trading
                        // clients, before the caller fragments are applied.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.nNriclient as nNriclient  ";
                        lcsql = lcsql + " From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " and Cldetail.cInternetTradingclient='Y' and Cldetail.Active='Y' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 15 For Trading Account Label Generation
                    case 15:
                        // Selection 15 returns the internet-trading flag for active clients, so
                        // the caller can split them.
                        lcsql += "Select Cldetail.Oowncode as Oowncode, ";
                        lcsql += "Cldetail.cInternetTradingclient as cInternetTradingclient ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + "and Cldetail.Active='Y' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 16 For  ClientDetailwith some additional fields wanted in REPORT
                    case 16:
                        // Selection 16 reads Cldetail alone, with no trade join.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,Cldetail.Fii as Fii,  ";
                        lcsql += "Cldetail.cLasclient as cLasclient,Cldetail.cPortfolio as cPortfolio,Cldetail.nMarginalclient as nMarginalclient,  ";
                        lcsql += "Cldetail.cInternetTradingclient as cInternetTradingclient,Cldetail.nIgnoreOfflineactivity as nIgnoreOfflineactivity,  ";
                        lcsql += "Cldetail.nInstitutionParent as nInstitutionParent  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 17  To avoid wrong Durition/Shift Posting
                    case 17:
                        // Selection 17 spreads its SQL over indented lines. The leading spaces
                        // only keep the text readable and do not change the statement.
                        lcsql += "Select Cldetail.Oowncode as Oowncode, ";
                        lcsql += "       Cldetail.Active as Active,  ";
                        lcsql += "       Cldetail.cDelexas as cDelexas, ";
                        lcsql += "       Cldetail.Bround as Bround, ";
                        lcsql += "       Cldetail.Roundamt as Roundamt, ";
                        lcsql += "       Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "       Cldetail.cDersbroktype as cDersbroktype, ";
                        lcsql += "       Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "       Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit, ";
                        lcsql += "       Cldetail.Parent as Parent,  ";
                        lcsql += "       Cldetail.cTurnbrok as cTurnbrok, ";
                        lcsql += "       Cldetail.cFoTurnbrok as cFoTurnbrok  ";
                        lcsql += " From Cldetail Cldetail,Ldfibs Ldfibs ";
                        lcsql = lcsql + "      Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        // Unlike selections 5, 6 and 47, the year is matched between Cldetail and
                        // Ldfibs rather than against gnFinancialyear. Cldetail rows from every
                        // year can qualify as long as Ldfibs holds the same year.
                        lcsql += "        and Cldetail.Firmnumber=Ldfibs.Firmnumber ";
                        lcsql += "        and Cldetail.Oowncode=Ldfibs.Oowncode ";
                        lcsql += "        and Cldetail.nFinancialyear=Ldfibs.nFinancialyear ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 18 To find out FO client (whether to show EXPIRY as opt) -  for entry
                    case 18:
                        // Returns the Parent flag for each client with at least one Fosauda row,
                        // with one row per distinct result thanks to Distinct.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Parent as Parent From Cldetail Cldetail,Fosauda Fosauda Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 19      To find out FO client (whether to show EXPIRY as opt) - calculation
                    case 19:
                        // Same Fosauda join as selection 18, with three extra margin and
                        // carry-forward columns.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.cSpanextra as cSpanextra,Cldetail.cIncludemtmmargin as cIncludemtmmargin,  ";
                        lcsql += "Cldetail.Chargecf as Chargecf From Cldetail Cldetail,Fosauda Fosauda Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 20      To find out FO client (whether to show EXPIRY as opt) - calculation
                    case 20:
                        // Same columns as selection 19 but without the Fosauda join. Clients with
                        // no trades are included.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.cSpanextra as cSpanextra,Cldetail.cIncludemtmmargin as cIncludemtmmargin,  ";
                        lcsql += "Cldetail.Chargecf as Chargecf From Cldetail Cldetail Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection =21   Payout Status Quo 
                    case 21:
                        // cPayoutstatusquo has no alias, so its result column takes Oracle's
                        // default name for that expression.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.cPayoutstatusquo From Cldetail Cldetail,Sauda Sauda ";
                        lcsql = lcsql + "Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Sauda.Oowncode and Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection =22    GraceCharge_Int_Calc Form Building
                    case 22:
                        // Same columns as selection 7 but from Cldetail alone, so no
                        // financial-year condition applies.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.ChargeInterest as ChargeInterest,Cldetail.Graceperiod as Graceperiod,  ";
                        lcsql += "Cldetail.nCreditInterest as nCreditInterest  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 23  Mdt Merge On Active
                    case 23:
                        // Selections 23 and 24 return the same two columns. They differ only in
                        // whether Sauda or Fosauda decides which clients qualify.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Active as Active  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Sauda Sauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Sauda.Oowncode and Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 24    MDT Merge On Active FO
                    case 24:
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Active as Active  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Fosauda.Oowncode and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 25
                    case 25:
                        // Joins Sauda and returns the institution and portfolio flags, with one
                        // row per distinct combination.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing, ";
                        lcsql += "Cldetail.cPortfolio as cPortfolio,Cldetail.nMarginalclient as nMarginalclient,  ";
                        lcsql += "Cldetail.nInstitutionParent as nInstitutionParent  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Sauda Sauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Sauda.Oowncode and Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 26
                    case 26:
                        // Selection 26 reads Cldetail alone, and the branch filter follows
                        // directly after the firm condition.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround,Cldetail.Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Parent as Parent  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 27
                    case 27:
                        // The same brokerage columns as selection 26, plus one-side and delivery
                        // settings, limited to clients with Sauda rows.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround,Cldetail.Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Parent as Parent,  ";
                        lcsql += "Cldetail.Oneside as Oneside,Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Servicetax as Servicetax  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Sauda Sauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and   ";
                        lcsql = lcsql + "Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Sauda.Oowncode ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 28
                    case 28:
                        // The Fosauda counterpart of selection 27, adding the option-writer
                        // brokerage column and the institution flags.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround,Cldetail.Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Parent as Parent,  ";
                        lcsql += "Cldetail.Oneside as Oneside,Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.cOptionwriterBrokerage as cOptionwriterBrokerage,  ";
                        lcsql += "Cldetail.Servicetax as Servicetax,Cldetail.Fii as Fii,Cldetail.Institute as Institute,  ";
                        lcsql = lcsql + "Cldetail.Warehousing as Warehousing From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 29
                    case 29:
                        // Selection 29 reads Cldetail alone. Its bill-separation columns overlap
                        // with selection 47, which adds the Ldfibs join.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Consbill as Consbill,Cldetail.Marginsep as Marginsep,Cldetail.Badlasep as Badlasep,  ";
                        lcsql += "Cldetail.cDerivativesNetrate4digit as cDerivativesNetrate4digit,Cldetail.Billprint as Billprint,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 30
                    case 30:
                        // Margin-rule columns for clients with Fosauda rows, with one row per
                        // client thanks to Distinct.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,  ";
                        lcsql += "Cldetail.cEnableexchangemarginrules as cEnableexchangemarginrules,  ";
                        lcsql += "Cldetail.cIncludemtmmargin as cIncludemtmmargin,Cldetail.nCashpercentage as nCashpercentage  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 31
                    case 31:
                        // Uses an IN subquery instead of a join, so a client with many Sauda rows
                        // can appear only once.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Consbill as Consbill,Cldetail.Marginsep as Marginsep,Cldetail.Badlasep as Badlasep  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and  ";
                        lcsql = lcsql + "Cldetail.Oowncode in (Select Distinct Sauda.Oowncode From Sauda Sauda Where Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        // The caller fragments and the branch filter sit inside the IN subquery,
                        // and this ")" closes it. They must therefore refer to Sauda and not to
                        // Cldetail.
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter + " )";
                        break;

                    // AngleSelection = 32
                    case 32:
                        // The Fosauda counterpart of selection 31. The fragments again go inside
                        // the subquery.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Consbill as Consbill,Cldetail.Marginsep as Marginsep,Cldetail.Badlasep as Badlasep  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and  ";
                        lcsql += "Cldetail.Oowncode in (Select Distinct Fosauda.Oowncode From Fosauda Fosauda Where  ";
                        // The trailing ")" ends the subquery, and the branch filter is included
                        // before it.
                        lcsql = lcsql + "Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter + ") ";
                        break;

                    // AngleSelection = 33
                    case 33:
                        // Same columns as selection 6 but from Cldetail alone, so no financial
                        // year applies.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.cAthoprintContract as cAthoPrintContract,Cldetail.cContPagebreak as cContPagebreak  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + " " + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 34
                    case 34:
                        // Returns the tax and charge columns, including nCesstax, from Cldetail
                        // alone.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Servicetax as Servicetax,Cldetail.cPortfolio as cPortfolio,Cldetail.Othercharges as Othercharges,  ";
                        lcsql += "Cldetail.Turnovertax as Turnovertax,Cldetail.Stampcharges as Stampcharges,Cldetail.nCesstax as nCesstax,  ";
                        lcsql = lcsql + "Cldetail.cChargestt as cChargestt From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    // AngleSelection = 35
                    case 35:

                        // Selection 35 is the only one that joins Intmkshort. Rows are tied to it
                        // by client code and the shared firm number.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Bround as Bround,  ";
                        lcsql += "Cldetail.Roundamt as Roundamt From Cldetail Cldetail,Intmkshort Intmkshort Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Intmkshort.Firmnumber='" + Velmera.gcFirmnumber + "' and  ";
                        lcsql = lcsql + "Cldetail.Oowncode=Intmkshort.Oowncode ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    // AngleSelection = 36
                    case 36:
                        // Selects the contract-brokerage setting for each client with Fosauda
                        // rows.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.cContractbrokerage as cContractbrokerage  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    case 37:
                        // Selection 37 reads Cldetail alone, with margin-rule and NRI columns.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,  ";
                        lcsql += "Cldetail.cEnableexchangemarginrules as cEnableexchangemarginrules,Cldetail.nNriclient as nNriclient  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " " + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    case 38:
                        // Selection 38 joins Sauda and returns the widest set of charge and
                        // brokerage columns in this group.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargecf as Chargecf,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,  ";
                        lcsql += "Cldetail.cDerbroktype as cDerbroktype,Cldetail.cDersbroktype as cDersbroktype,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Oneside as Oneside,  ";
                        lcsql += "Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Sauda Sauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Sauda.Oowncode and Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 39:
                        // Selection 39 is the Fosauda counterpart with the charge columns, but it
                        // lacks the brokerage-type and one-side columns that selection 38 has.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.Chargecf as Chargecf From Cldetail Cldetail,Fosauda Fosauda Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 40:
                    case 50:
                        // Selections 40 and 50 share one query. A change here affects both
                        // screens.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround,Cldetail.Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Parent as Parent,  ";
                        lcsql += "Cldetail.Oneside as Oneside,Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Servicetax as Servicetax,Cldetail.Fii as Fii,Cldetail.Institute as Institute,  ";
                        lcsql += "Cldetail.Warehousing as Warehousing  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;

                        break;

                    case 41:
                    case 51:
                        // Selections 41 and 51 share one query, which extends 40 and 50 with the
                        // option-writer brokerage column.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround,Cldetail.Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Parent as Parent,  ";
                        lcsql += "Cldetail.Oneside as Oneside,Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.cOptionwriterBrokerage as cOptionwriterBrokerage,  ";
                        lcsql += "Cldetail.Servicetax as Servicetax,Cldetail.Fii as Fii,Cldetail.Institute as Institute,  ";
                        lcsql += "Cldetail.Warehousing as Warehousing From Cldetail Cldetail Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    case 42:
                        // Uses the column list of selections 52 to 54 without any trade join and
                        // without Distinct.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargecf as Chargecf,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,  ";
                        lcsql += "Cldetail.cDerbroktype as cDerbroktype,Cldetail.cDersbroktype as cDersbroktype,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Oneside as Oneside,  ";
                        lcsql += "Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,Cldetail.cOptionwriterbrokerage as cOptionwriterbrokerage  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " " + tcMainstring + tcSubstring + lcBranchcodefilter;

                        break;

                    case 43:
                        // Selection 43 has the same columns as selection 39, read from Cldetail
                        // alone.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.Chargecf as Chargecf From Cldetail Cldetail Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 44:
                        // Selection 44 never appends lcBranchcodefilter, so only the caller
                        // fragments restrict the rows.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Billprint as Billprint,Cldetail.Fii as Fii,Cldetail.Institute as Institute,  ";
                        lcsql += "Cldetail.Warehousing as Warehousing,Cldetail.cAthoprintbill as cAthoprintbill,  ";
                        lcsql += "Cldetail.Scripbill as Scripbill,Cldetail.Consbill as Consbill,Cldetail.Badlasep as Badlasep,  ";
                        lcsql += "Cldetail.cDerivativesNetrate4digit as cDerivativesNetrate4digit,  ";
                        lcsql += "Cldetail.Marginsep as Marginsep,Cldetail.cPostMargintoMarginaccount as cPostMargintoMarginaccount  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + " " + tcMainstring + tcSubstring;

                        break;

                    case 45:
                        // Selections 45 and 46 return demat grade and a client flag. They differ
                        // only in using Sauda or Fosauda to pick the clients.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,Cldetail.Dematgrade as Dematgrade,Cldetail.cLasclient as cLasclient  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Sauda Sauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Sauda.Oowncode and Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 46:
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Dematgrade as Dematgrade,Cldetail.cLasclient as cLasclient  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Fosauda.Oowncode and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 47:
                        // Joins Ldfibs for gnFinancialyear without Distinct, so a client repeats
                        // for each matching Ldfibs row.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Consbill as Consbill,Cldetail.Marginsep as Marginsep,Cldetail.Badlasep as Badlasep,  ";
                        lcsql += "Cldetail.cDerivativesNetrate4digit as cDerivativesNetrate4digit,Cldetail.Billprint as Billprint,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Ldfibs Ldfibs Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Ldfibs.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + "  and Ldfibs.nFinancialyear = " + Velmera.gnFinancialyear + " ";
                        lcsql = lcsql + "and Cldetail.Oowncode=Ldfibs.Oowncode ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 48:
                        // Selection 48 reads Cldetail alone with selection 2's column list, minus
                        // the cFoTurnbrok column.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.Delivery as Delivery,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.cAthoPrintcontract as cAthoPrintcontract,  ";
                        lcsql += "Cldetail.cEconfirmation as cEconfirmation,Cldetail.cContpagebreak as cContpagebreak,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount From Cldetail Cldetail Where  ";
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 49:
                        // Selection 49 is the only case that returns Cldetail.Code.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Dematgrade as Dematgrade,  ";
                        lcsql += "Cldetail.cEnableexchangemarginrules as cEnableexchangemarginrules,Cldetail.cIncludemtmmargin as cIncludemtmmargin,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Code as Code,Cldetail.cLasclient as cLasclient  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;

                        break;

                    case 52:
                        // Selections 52, 53 and 54 share one column list and differ only in the
                        // table joined: Fosauda here.
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargecf as Chargecf,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,  ";
                        lcsql += "Cldetail.cDerbroktype as cDerbroktype,Cldetail.cDersbroktype as cDersbroktype,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Oneside as Oneside,  ";
                        lcsql += "Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,Cldetail.cOptionwriterbrokerage as cOptionwriterbrokerage  ";
                        lcsql = lcsql + "From Cldetail Cldetail,Fosauda Fosauda Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Fosauda.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fosauda.Oowncode ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 53:
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargecf as Chargecf,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,  ";
                        lcsql += "Cldetail.cDerbroktype as cDerbroktype,Cldetail.cDersbroktype as cDersbroktype,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Oneside as Oneside,  ";
                        lcsql += "Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,Cldetail.cOptionwriterbrokerage as cOptionwriterbrokerage  ";
                        // Fodbill is joined here, matching the Fodbill arm that selection 53 takes
                        // in the filter switches.
                        lcsql = lcsql + "From Cldetail Cldetail,Fodbill Fodbill Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Fodbill.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Fodbill.Oowncode ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 54:
                        lcsql += "Select Distinct Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Active as Active,Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.Chargevolmarg as Chargevolmarg,  ";
                        lcsql += "Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,Cldetail.Chargecf as Chargecf,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.Oownac as Oownac,Cldetail.Chargedailmarg as Chargedailmarg,  ";
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok,Cldetail.Scripbill as Scripbill,Cldetail.cBsealltaxes as cBsealltaxes,  ";
                        lcsql += "Cldetail.cDelexas as cDelexas,Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,  ";
                        lcsql += "Cldetail.cDerbroktype as cDerbroktype,Cldetail.cDersbroktype as cDersbroktype,  ";
                        lcsql += "Cldetail.cDerivativesnetrate4digit as cDerivativesnetrate4digit,Cldetail.Oneside as Oneside,  ";
                        lcsql += "Cldetail.Delivery as Delivery,Cldetail.cOnesidebrokon as cOnesidebrokon,Cldetail.cOptionwriterbrokerage as cOptionwriterbrokerage  ";
                        // Focbill is joined here, matching the Focbill arm that selection 54 takes
                        // in the filter switches.
                        lcsql = lcsql + "From Cldetail Cldetail,Focbill Focbill Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + "and Focbill.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Focbill.Oowncode ";
                        lcsql = lcsql + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 55:
                        // Limited to active clients, and returns the internet-trading flag and the
                        // lBtstclient column.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.cInternetTradingclient as cInternetTradingclient,Cldetail.lBtstclient as lBtstclient  ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + "and Cldetail.Active='Y' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 56:
                        // Selection 56 reads Cldetail alone, with the institution flags and
                        // cSebimtf.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.Oownac as Oownac,  ";
                        lcsql += "Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,Cldetail.Fii as Fii,  ";
                        lcsql = lcsql + "Cldetail.cSebimtf as cSebimtf From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "'  ";
                        lcsql = lcsql + lcBranchcodefilter + tcMainstring + tcSubstring;
                        break;

                    case 57:
                        // Returns the nTradingmember column for every client of the firm that
                        // passes the fragments.
                        lcsql += "Select Cldetail.Oowncode as Oowncode,Cldetail.nTradingmember as nTradingmember ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + " " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                    case 58:
                        lcsql += "Select Cldetail.Oowncode as Oowncode,  ";
                        lcsql += "Cldetail.Fii as Fii,Cldetail.Institute as Institute,Cldetail.Warehousing as Warehousing,  ";
                        lcsql += "Cldetail.Bround as Bround,Cldetail.Roundamt as Roundamt,Cldetail.cDerbroktype as cDerbroktype,  ";
                        lcsql += "Cldetail.cDersbroktype as cDersbroktype,Cldetail.Delivery as Delivery,Cldetail.Active as Active,  ";
                        lcsql += "Cldetail.cContractbrokerage as cContractbrokerage,Cldetail.cAthoPrintcontract as cAthoPrintcontract,  ";
                        lcsql += "Cldetail.cEconfirmation as cEconfirmation,Cldetail.cContpagebreak as cContpagebreak,Cldetail.cPostmargintomarginaccount as cPostmargintomarginaccount,  ";
                        lcsql += "Cldetail.Parent as Parent,Cldetail.Servicetax as Servicetax,Cldetail.Turnovertax as Turnovertax,  ";
                        lcsql += "Cldetail.Stampcharges as Stampcharges,Cldetail.Othercharges as Othercharges,Cldetail.cDerbfbrok as cDerbfbrok,  ";
                        lcsql += "Cldetail.cChargestt as cChargestt,Cldetail.cTradebreakup as cTradebreakup,Cldetail.Oownac as Oownac,  ";
                        // A client qualifies when any one of Fii, Warehousing or Institute is 'Y'
                        // and, through Exists, when at least one Sauda row matches.
                        lcsql += "Cldetail.cTurnbrok as cTurnbrok From Cldetail Cldetail Where (Cldetail.Fii='Y' or Cldetail.Warehousing='Y' or  ";
                        lcsql += "Cldetail.Institute='Y') and Exists ( Select 1 From Sauda Sauda Where  ";
                        // Here the Cldetail firm condition sits inside the Exists subquery rather
                        // than in the outer WHERE, together with the Sauda conditions.
                        lcsql = lcsql + "Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' and Cldetail.Oowncode=Sauda.Oowncode and  ";
                        lcsql = lcsql + "Sauda.Firmnumber='" + Velmera.gcFirmnumber + "' " + tcMainstring + tcSubstring + lcBranchcodefilter + ") ";
                        break;

                    case 59:
                        // Selection 59 returns only client codes, limited to active clients.
                        lcsql += "Select Cldetail.Oowncode as Oowncode ";
                        lcsql = lcsql + "From Cldetail Cldetail Where Cldetail.Firmnumber='" + Velmera.gcFirmnumber + "' ";
                        lcsql = lcsql + "and Cldetail.Active='Y' " + tcMainstring + tcSubstring + lcBranchcodefilter;
                        break;

                }

                // The adapter is stored on the Velmera object, replacing any one made by an
                // earlier call. When tnAngleselection matches no case, lcsql is still empty when
                // it is passed here.
                Velmera.moDataadapter = new OracleDataAdapter(lcsql, Velmera.gcConn);
                // Because the connection was confirmed open above, Fill runs on it and leaves it
                // open afterwards. The caller stays responsible for closing it.
                Velmera.moDataadapter.Fill(lodata);

                // Success status carries the row count. For example, 42 rows gives "99~42", and an
                // empty result gives "99~0".
                Velmera.gcErrormessage = ("99~" + lodata.Rows.Count.ToString());
                // The returned table's columns follow the selected case's aliases, so the same
                // method returns differently shaped tables.
                return lodata;
            }
            catch (Exception loError)
            {
                // Stays 0 when the stack trace holds no line information, and that 0 is what the
                // message then reports.
                lnlinenumber = 0;
                // Line numbers appear in the trace only when debug symbols are available, so this
                // guards the parse below.
                if (Regex.IsMatch(loError.StackTrace, ":line"))
                {
                    // Match(...).Index is the position of the first ":line" and must be past the
                    // start. The parse then uses IndexOf(":line "), which needs the trailing space
                    // as well.
                    if (Regex.Match(loError.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(loError.StackTrace.Substring(loError.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnlinenumber);
                    }
                };
                // GetCurrentMethod().Name gives "getAccountlisttable". The message joins the error
                // text, a newline, the method name and the line number after the same "01~" prefix
                // used above.
                Velmera.gcErrormessage = "01~Error Description : " + loError.Message + System.Environment.NewLine +
                              "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name +
                              "Line : " + lnlinenumber;
                // Any failure closes the shared connection, so the next call's connection check
                // fails until the caller reopens it.
                if (Velmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }
                // Logs the SQL built so far alongside the message, firm number and the user id
                // joined directly to the login IP address. The text may be empty or partial if the
                // failure came before or during building.
                Velmera.WriteToErrorLog("getAccountlisttable", loError.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcsql);
                // Callers must test for null, because every failure path returns it rather than
                // throwing.
                return null;
            }
        }
    }
}
