/*
 * Builds a large Oracle query from Resources.StringTable fragments and caller filters, then runs
 * it over the open connection held by loVelmera to fetch position rows. Each row is matched to a
 * closing market rate, and the method derives average rates, a close rate, an amount and a result
 * column by formulas that depend on tnAngleselection. Rows with a non-zero quantity are written as
 * "~"-separated lines to an output file, and file statistics are recorded through loVelmera.
 * Status and errors go back through loVelmera.gcErrormessage and the written path through the out
 * parameter. The method returns the filled table on success and null on any failure, closing the
 * connection before returning on most paths.
 */
#region using directives

using System;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Velmera;
using AldeRia;
using System.Data.Common;
using System.Diagnostics;
using System.Reflection;
using System.Data.OleDb;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;


#endregion

namespace Bradelin
    {
        public partial class HoldingExporter
        {

            /// <summary>
            /// tnEntireexchange, tnEntirebooktype and tnIgnorefirmnumber are flags: a value of 0
            /// adds the matching filter. tnAngleselection picks both the column prefix and the
            /// formula set used per row. tcMainstring, tcSubstring and tchavingfilter are pasted
            /// into the SQL text exactly as given. lcStockOutputFilename receives the written file
            /// path, or null on failure.
            /// </summary>
            public DataTable McxOmnesysPosition(int tnEntireexchange, string tcExchangecode,
            int tnEntirebooktype, string tcBooktypecode,
            int tnStartsettlement, int tnEndSettlement,
            DateTime tdStartdate, DateTime tdEnddate,
            int tnIgnorefirmnumber, int tnAngleselection,
            int tnDatasessionid, string tcBackend,
            string tcDbfalias, string tcMainstring,
            string tcSubstring, int tnIgnoreexchange,
            string tchavingfilter,string tcTransactiontype,
            bool tlIgnorebroughtforward,
            string tcFilepath, out string lcStockOutputFilename,
            string tcPositionfile, Velmera.ldclasslibrary loVelmera,
            AldeRia.ldclasslibrary loLdAddon)
            {

                // Declared outside the try block so the catch block can close a file that a
                // failure inside the write loop left open.
                StreamWriter cdcOmnesysFile = null;
                // Starts as an empty string rather than null, so the += steps build on it and the
                // catch block can log whatever part of the query had been assembled.
                string lcSql = String.Empty;
                string lcExchnagestr = null;
                string lcBookstr = null;
                string lcSettlementfromstr = null;
                string lcFirmnumberstr = null;
                string lcDatestr = null;
                string lcFieldlist = null;
                string lcAngle4 = null;
                string lcTypeone = null;
                string lcTypetwo = null;
                string lcTranstype;
                // Receives the query result. The loop below edits it in place by adding computed
                // values, and it is the table returned to the caller.
                DataTable loDatatable = new DataTable();
                // Holds the closing market rates and is given a primary key below, so each
                // position row can be matched with Rows.Find.
                DataTable loOtherdataTable = new DataTable();
                // Set for each row to the matching rate row, or to null when Find finds no match.
                DataRow loFindrow;
                string lcOutputDir;
                // Receives the result of Createdirectory. False ends the call.
                bool ccResult;
                // lnTotalrows counts every fetched row, while lnsavedrows counts only the lines
                // actually written. Both are passed to setUserImportFilesstat.
                int lnTotalrows;
                int lnsavedrows;
                double lnOpenQty;
                double lnAvgaerageRate;

                // Stays zero and is used as the fourth key value in Rows.Find, so only rate rows
                // whose fourth key column equals 0 can match.
                double lnMtmRate;
                int lnCount;
                // Recomputed for every row, although it depends only on tnAngleselection.
                bool llAngleselected;
                // Assigned only at the end of the try block or inside the catch block, which feeds
                // the single return at the end.
                DataTable loDataTableToReturn;

                try
                {
                    // Everything below runs on the caller's already opened connection, and this
                    // method never opens it. A closed connection therefore ends the call with null
                    // and a message.
                    if (loVelmera.gcConn.State != ConnectionState.Open)
                    {
                        // The message is left on gcErrormessage, which is how the caller learns
                        // the outcome of every path through this method.
                        loVelmera.gcErrormessage = "Backend connection not opened..";
                        lcStockOutputFilename = null;
                        return null;
                    }

                    // Applies only on a 64-bit operating system, where a 32-bit process is
                    // rejected and the connection closed. On a 32-bit operating system any process
                    // continues.
                    if (Environment.Is64BitOperatingSystem == true)
                    {
                        if (Environment.Is64BitProcess == false)
                        {
                            loVelmera.gcErrormessage = "You are using 32 bit Executable, Pls use 64 bit Executable";
                            if (loVelmera.gcConn.State == ConnectionState.Open)
                            {
                                loVelmera.gcConn.Close();
                            }
                            lcStockOutputFilename = null;
                            return null;
                        }
                    }

                    // Checked before any query work, so a missing output name costs no database
                    // round trip. Null and "" are both rejected.
                    if (String.IsNullOrEmpty(tcPositionfile))
                    {
                        loVelmera.gcErrormessage = "Position with angle report Output filename isn't specified";
                        lcStockOutputFilename = null;
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }

                    // Each optional filter fragment starts as null. A null string adds nothing
                    // when the pieces are concatenated into the query, which is how an unselected
                    // filter drops out.
                    lcExchnagestr = null;
                    lcBookstr = null;
                    lcSettlementfromstr = null;
                    lcFirmnumberstr = null;
                    lcDatestr = null;
                    lcFieldlist = null;
                    lcAngle4 = null;
                    // The two transaction type values are read once. They are reused both to pick
                    // the field list and to be spliced into many query fragments below.
                    lcTypeone = Resources.StringTable.Get(403);
                    lcTypetwo = Resources.StringTable.Get(408);
                    loDatatable = new DataTable();
                    loOtherdataTable = new DataTable();
                    // Cleared here and set per row inside the calculation loop.
                    loFindrow = null;

                    // Set here so every later return path has assigned the out parameter. It
                    // receives the real path only after the directory step succeeds.
                    lcStockOutputFilename = null;

                    // Codes whose absolute value lies in 5000..5999 use prefix Get(428), and all
                    // others use Get(413). For example, 5012 and -5040 take the first, while 12
                    // and 46 take the second. This prefix goes in front of every filter fragment
                    // built below.
                    lcAngle4 = Convert.ToString(Math.Abs(tnAngleselection) >= 5000 && Math.Abs(tnAngleselection) < 6000 ? Resources.StringTable.Get(428) : Resources.StringTable.Get(413));

                    // The exchange condition is added only when the caller does not ask for the
                    // entire exchange (flag 0).
                    if (tnEntireexchange == 0)
                    {
                        // tcExchangecode is placed as text between the fixed fragments Get(458)
                        // and Get(481).
                        lcExchnagestr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(458) + tcExchangecode + Resources.StringTable.Get(481);
                    }

                    // Needs both flags at zero, so asking for the entire exchange also drops the
                    // book type condition even when tnEntirebooktype is 0.
                    if (tnEntireexchange == 0 && tnEntirebooktype == 0)
                    {
                        // tcBooktypecode is placed as text between Get(486) and Get(481),
                        // following the same pattern as the exchange condition.
                        lcBookstr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(486) + tcBooktypecode + Resources.StringTable.Get(481);
                    }

                    // Starts as an empty string rather than null. Either way it adds nothing when
                    // tnEntireexchange is non-zero.
                    lcSettlementfromstr = "";
                    if (tnEntireexchange == 0)
                    {
                        // Equal bounds give one condition on a single settlement, while different
                        // bounds give two prefixed conditions. For example, 3 and 3 give one
                        // condition on 3, while 3 and 7 give a lower condition on 3 and an upper
                        // one on 7.
                        if (tnStartsettlement == tnEndSettlement)
                        {
                            lcSettlementfromstr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(505) + tnStartsettlement + Resources.StringTable.Get(522);
                        }
                        else
                        {
                            // Each bound carries its own Get(447) plus prefix, so both halves
                            // refer to the same prefixed column set.
                            lcSettlementfromstr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(525) + tnStartsettlement + Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(544) + tnEndSettlement + Resources.StringTable.Get(522);
                        }
                    }

                    // Passing a non-zero tnIgnorefirmnumber leaves this fragment null, so the
                    // condition is omitted.
                    if (tnIgnorefirmnumber == 0)
                    {
                        // The firm number comes from loVelmera.gcFirmnumber, not from a parameter.
                        lcFirmnumberstr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(563) + loVelmera.gcFirmnumber + Resources.StringTable.Get(481);
                    }

                    // The date condition is always added, unlike the other filters. Equal dates
                    // compare against one formatted date, while different dates build a lower and
                    // an upper bound.
                    if (tdStartdate == tdEnddate)
                    {
                        // Dates are formatted with the format string Get(629), and the same format
                        // string is used for both bounds of a range.
                        lcDatestr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(590) + tdStartdate.ToString(Resources.StringTable.Get(629)) + Resources.StringTable.Get(650);
                    }
                    else
                    {
                        lcDatestr = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(683) + tdStartdate.ToString(Resources.StringTable.Get(629)) + Resources.StringTable.Get(724) + lcAngle4 + Resources.StringTable.Get(765) + tdEnddate.ToString(Resources.StringTable.Get(629)) + Resources.StringTable.Get(650);
                    }

                    // Stays empty unless a transaction type below matches or brought-forward rows
                    // are ignored.
                    lcFieldlist = "";

                    // Trimmed so padding around the caller's value does not block a match. A null
                    // tcTransactiontype throws here and ends in the catch block.
                    lcTranstype = tcTransactiontype.Trim();
                    // The branches are tested in order, so the first matching type wins. The
                    // tlIgnorebroughtforward flag changes the result only for type Get(832) and
                    // for a type that matches none of the listed values.
                    if (lcTranstype == lcTypetwo)
                    {
                        // Each type maps to one fixed fragment behind the common Get(447) plus
                        // prefix start.
                        lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(845);
                    }
                    else if (lcTranstype == lcTypeone)
                    {
                        lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(876);
                    }
                    else if (lcTranstype == Resources.StringTable.Get(806))
                    {
                        lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(907);
                    }
                    else if (lcTranstype == Resources.StringTable.Get(825))
                    {
                        lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(938);
                    }
                    else if (lcTranstype == Resources.StringTable.Get(832))
                    {
                        // For type Get(832), the flag chooses between fragment Get(969) when set
                        // and Get(1002) when clear.
                        if (tlIgnorebroughtforward == true)
                        {
                            lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(969);
                        }
                        else
                        {
                            // Used only for type Get(832) when brought-forward rows are kept.
                            lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(1002);
                        }
                    }
                    else if (tlIgnorebroughtforward == true)
                    {
                        // An unmatched type still gets fragment Get(969) when the flag is set, the
                        // same fragment used for type Get(832) with the flag set. With the flag
                        // clear, the field list stays empty.
                        lcFieldlist = Resources.StringTable.Get(447) + lcAngle4 + Resources.StringTable.Get(969);
                    }

                    //fill the data adapter and get the positions 
                    lcSql += Resources.StringTable.Get(1056) + Resources.StringTable.Get(1071) + Resources.StringTable.Get(1148) + Resources.StringTable.Get(1219) + Resources.StringTable.Get(1296) + Resources.StringTable.Get(1365) + Resources.StringTable.Get(1440) + Resources.StringTable.Get(1515);
                    // Builds the query from fixed string-table fragments with the two transaction
                    // type values spliced in. The order of the += steps is the order of the SQL
                    // text, so moving or dropping a step changes the statement.
                    lcSql += Resources.StringTable.Get(1596) + Resources.StringTable.Get(1681) + Resources.StringTable.Get(1756) + Resources.StringTable.Get(1879) + Resources.StringTable.Get(1960) + Resources.StringTable.Get(2067) + Resources.StringTable.Get(2182) + Resources.StringTable.Get(2273);
                    // Here and in many steps below, a leading fragment is emitted once with
                    // lcTypeone and once with lcTypetwo, each followed by its own trailing
                    // fragment.
                    lcSql += Resources.StringTable.Get(2304) + lcTypeone + Resources.StringTable.Get(2425) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2304) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2640) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2808) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2808) + lcTypeone + Resources.StringTable.Get(2929) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(3002) + Resources.StringTable.Get(3037) + Resources.StringTable.Get(3076) + Resources.StringTable.Get(3133);
                    lcSql += Resources.StringTable.Get(3168) + lcTypeone + Resources.StringTable.Get(2425) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3168) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3362) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3532) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3532) + lcTypeone + Resources.StringTable.Get(2929) + Resources.StringTable.Get(3655);
                    // Several later steps repeat the same run of fragments Get(4127) through
                    // Get(4676) behind different type-specific lead fragments.
                    lcSql += Resources.StringTable.Get(3002) + Resources.StringTable.Get(3728) + Resources.StringTable.Get(3769) + Resources.StringTable.Get(3808) + Resources.StringTable.Get(3839) + Resources.StringTable.Get(3940);
                    lcSql += Resources.StringTable.Get(3987) + lcTypeone + Resources.StringTable.Get(2425);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4311) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(4524) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(3987) + lcTypetwo + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4311) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(4524) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(4737);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4977) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5076) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(5183);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4977) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5076) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(5339) + lcTypetwo + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(5479) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5623) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(5339) + lcTypeone + Resources.StringTable.Get(2929);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(5479) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5623) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(5775) + Resources.StringTable.Get(5828) + Resources.StringTable.Get(5885) + Resources.StringTable.Get(5930) + Resources.StringTable.Get(3940);
                    lcSql += Resources.StringTable.Get(3987) + lcTypeone + Resources.StringTable.Get(2425) + Resources.StringTable.Get(5967);
                    lcSql += Resources.StringTable.Get(3987) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(5967);
                    lcSql += Resources.StringTable.Get(4737) + Resources.StringTable.Get(6099);
                    lcSql += Resources.StringTable.Get(5183) + Resources.StringTable.Get(6099);
                    lcSql += Resources.StringTable.Get(5339) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(6186);
                    lcSql += Resources.StringTable.Get(5339) + lcTypeone + Resources.StringTable.Get(2929) + Resources.StringTable.Get(6186);
                    lcSql += Resources.StringTable.Get(5775) + Resources.StringTable.Get(5828) + Resources.StringTable.Get(5885) + Resources.StringTable.Get(6318) + Resources.StringTable.Get(6347) + Resources.StringTable.Get(2273);
                    // The pattern repeats with different leading and trailing fragments around the
                    // same two type values.
                    lcSql += Resources.StringTable.Get(2808) + lcTypetwo + Resources.StringTable.Get(2425) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2808) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(6549) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2304) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(2304) + lcTypetwo + Resources.StringTable.Get(2929) + Resources.StringTable.Get(2498);
                    lcSql += Resources.StringTable.Get(3002) + Resources.StringTable.Get(3037) + Resources.StringTable.Get(6717) + Resources.StringTable.Get(3133);
                    lcSql += Resources.StringTable.Get(6774) + lcTypetwo + Resources.StringTable.Get(2425) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(6774) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(6899) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(7071) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(7071) + lcTypetwo + Resources.StringTable.Get(2929) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(7196) + Resources.StringTable.Get(7235) + Resources.StringTable.Get(7278) + Resources.StringTable.Get(3808) + Resources.StringTable.Get(7315) + Resources.StringTable.Get(3940);
                    lcSql += Resources.StringTable.Get(5339) + lcTypetwo + Resources.StringTable.Get(2425);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(5479) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5623) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(5339) + lcTypeone + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4311) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(4524) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(7414);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4977) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5076) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(7654);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4977) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5076) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(3987) + lcTypeone + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(5479) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(5623) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(3987) + lcTypetwo + Resources.StringTable.Get(2929);
                    lcSql += Resources.StringTable.Get(4127) + Resources.StringTable.Get(4190) + Resources.StringTable.Get(4311) + Resources.StringTable.Get(4455) + Resources.StringTable.Get(4524) + Resources.StringTable.Get(4676);
                    lcSql += Resources.StringTable.Get(5775) + Resources.StringTable.Get(5828) + Resources.StringTable.Get(5885) + Resources.StringTable.Get(5930) + Resources.StringTable.Get(3940);
                    lcSql += Resources.StringTable.Get(5339) + lcTypetwo + Resources.StringTable.Get(2425) + Resources.StringTable.Get(6186);
                    lcSql += Resources.StringTable.Get(5339) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(6186);
                    lcSql += Resources.StringTable.Get(7414) + Resources.StringTable.Get(6099);
                    lcSql += Resources.StringTable.Get(7654) + Resources.StringTable.Get(6099);
                    lcSql += Resources.StringTable.Get(3987) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(5967);
                    lcSql += Resources.StringTable.Get(3987) + lcTypetwo + Resources.StringTable.Get(2929) + Resources.StringTable.Get(5967);
                    lcSql += Resources.StringTable.Get(5775) + Resources.StringTable.Get(5828) + Resources.StringTable.Get(5885) + Resources.StringTable.Get(6318) + Resources.StringTable.Get(7810) + Resources.StringTable.Get(8012);
                    lcSql += Resources.StringTable.Get(3168) + lcTypeone + Resources.StringTable.Get(2425) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3168) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3362) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3532) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(3532) + lcTypeone + Resources.StringTable.Get(2929) + Resources.StringTable.Get(3291);
                    lcSql += Resources.StringTable.Get(5930) + Resources.StringTable.Get(3728) + Resources.StringTable.Get(8045);
                    lcSql += Resources.StringTable.Get(8090) + lcTypetwo + Resources.StringTable.Get(2425) + Resources.StringTable.Get(8226);
                    lcSql += Resources.StringTable.Get(8090) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(8226);
                    lcSql += Resources.StringTable.Get(8309) + Resources.StringTable.Get(8226);
                    lcSql += Resources.StringTable.Get(8491) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(8226);
                    lcSql += Resources.StringTable.Get(8491) + lcTypetwo + Resources.StringTable.Get(2929) + Resources.StringTable.Get(8226);
                    lcSql += Resources.StringTable.Get(8627) + Resources.StringTable.Get(8676) + Resources.StringTable.Get(8729) + Resources.StringTable.Get(3133);
                    lcSql += Resources.StringTable.Get(7071) + lcTypeone + Resources.StringTable.Get(2425) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(7071) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(8798) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(6774) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(6774) + lcTypeone + Resources.StringTable.Get(2929) + Resources.StringTable.Get(3655);
                    lcSql += Resources.StringTable.Get(7196) + Resources.StringTable.Get(7235) + Resources.StringTable.Get(7278) + Resources.StringTable.Get(8970) + Resources.StringTable.Get(3839) + Resources.StringTable.Get(9003);
                    // The steps from here follow the same type-by-type pattern with another
                    // fragment set, Get(9052) through Get(9753).
                    lcSql += Resources.StringTable.Get(9052) + lcTypeone + Resources.StringTable.Get(2425);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(9382) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(9599) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(9052) + lcTypetwo + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(9382) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(9599) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(9816);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(10004) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(10105) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(10214) + lcTypetwo + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(10356) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(10502) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(10214) + lcTypeone + Resources.StringTable.Get(2929);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(10356) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(10502) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(10656) + Resources.StringTable.Get(10711) + Resources.StringTable.Get(10770) + Resources.StringTable.Get(10817) + Resources.StringTable.Get(9003);
                    lcSql += Resources.StringTable.Get(9052) + lcTypeone + Resources.StringTable.Get(2425) + Resources.StringTable.Get(10858);
                    lcSql += Resources.StringTable.Get(9052) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(10858);
                    lcSql += Resources.StringTable.Get(10992) + Resources.StringTable.Get(11234);
                    lcSql += Resources.StringTable.Get(11323) + Resources.StringTable.Get(11234);
                    lcSql += Resources.StringTable.Get(10214) + lcTypetwo + Resources.StringTable.Get(2567) + Resources.StringTable.Get(11481);
                    lcSql += Resources.StringTable.Get(10214) + lcTypeone + Resources.StringTable.Get(2929) + Resources.StringTable.Get(11481);
                    lcSql += Resources.StringTable.Get(10656) + Resources.StringTable.Get(10711) + Resources.StringTable.Get(10770) + Resources.StringTable.Get(11615);
                    lcSql += Resources.StringTable.Get(11805) + lcTypetwo + Resources.StringTable.Get(2425) + Resources.StringTable.Get(11932);
                    lcSql += Resources.StringTable.Get(11805) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(11932);
                    lcSql += Resources.StringTable.Get(12007) + Resources.StringTable.Get(11932);
                    lcSql += Resources.StringTable.Get(12181) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(11932);
                    lcSql += Resources.StringTable.Get(12181) + lcTypetwo + Resources.StringTable.Get(2929) + Resources.StringTable.Get(11932);
                    lcSql += Resources.StringTable.Get(10817) + Resources.StringTable.Get(12308) + Resources.StringTable.Get(3769) + Resources.StringTable.Get(8970) + Resources.StringTable.Get(3839) + Resources.StringTable.Get(9003);
                    lcSql += Resources.StringTable.Get(10214) + lcTypetwo + Resources.StringTable.Get(2425);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(10356) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(10502) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(10214) + lcTypeone + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(9382) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(9599) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(12353);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(10004) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(10105) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(9052) + lcTypeone + Resources.StringTable.Get(2567);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(10356) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(10502) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(9052) + lcTypetwo + Resources.StringTable.Get(2929);
                    lcSql += Resources.StringTable.Get(9194) + Resources.StringTable.Get(9259) + Resources.StringTable.Get(9382) + Resources.StringTable.Get(9528) + Resources.StringTable.Get(9599) + Resources.StringTable.Get(9753);
                    lcSql += Resources.StringTable.Get(10656) + Resources.StringTable.Get(10711) + Resources.StringTable.Get(10770) + Resources.StringTable.Get(7196) + Resources.StringTable.Get(9003);
                    lcSql += Resources.StringTable.Get(10214) + lcTypetwo + Resources.StringTable.Get(2425) + Resources.StringTable.Get(11481);
                    lcSql += Resources.StringTable.Get(10214) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(11481);
                    lcSql += Resources.StringTable.Get(12541) + Resources.StringTable.Get(11234);
                    lcSql += Resources.StringTable.Get(12783) + Resources.StringTable.Get(11234);
                    lcSql += Resources.StringTable.Get(9052) + lcTypeone + Resources.StringTable.Get(2567) + Resources.StringTable.Get(10858);
                    lcSql += Resources.StringTable.Get(9052) + lcTypetwo + Resources.StringTable.Get(2929) + Resources.StringTable.Get(10858);
                    // From here the fixed text no longer uses the type values until the filters
                    // are appended.
                    lcSql += Resources.StringTable.Get(10656) + Resources.StringTable.Get(10711) + Resources.StringTable.Get(10770) + Resources.StringTable.Get(12941) + Resources.StringTable.Get(13115) + Resources.StringTable.Get(13172) + Resources.StringTable.Get(13221) + Resources.StringTable.Get(13270);
                    lcSql += Resources.StringTable.Get(13319) + Resources.StringTable.Get(13362) + Resources.StringTable.Get(13413) + Resources.StringTable.Get(13460) + Resources.StringTable.Get(13505) + Resources.StringTable.Get(13554) + Resources.StringTable.Get(13585) + Resources.StringTable.Get(13682);
                    lcSql += Resources.StringTable.Get(13731) + Resources.StringTable.Get(13941) + Resources.StringTable.Get(14062) + Resources.StringTable.Get(14238) + Resources.StringTable.Get(14458) + Resources.StringTable.Get(14632) + Resources.StringTable.Get(13941) + Resources.StringTable.Get(14062);
                    lcSql += Resources.StringTable.Get(14842) + Resources.StringTable.Get(14458) + Resources.StringTable.Get(15062) + Resources.StringTable.Get(15119) + Resources.StringTable.Get(15180) + Resources.StringTable.Get(5930) + Resources.StringTable.Get(15287) + Resources.StringTable.Get(15330);
                    lcSql += Resources.StringTable.Get(15534) + Resources.StringTable.Get(15649) + Resources.StringTable.Get(15861) + Resources.StringTable.Get(16075) + Resources.StringTable.Get(16285) + Resources.StringTable.Get(15534) + Resources.StringTable.Get(16489) + Resources.StringTable.Get(16701);
                    lcSql += Resources.StringTable.Get(16915) + Resources.StringTable.Get(17125) + Resources.StringTable.Get(17176) + Resources.StringTable.Get(17231) + Resources.StringTable.Get(17326) + Resources.StringTable.Get(17389) + Resources.StringTable.Get(17500) + Resources.StringTable.Get(17625);
                    lcSql += Resources.StringTable.Get(17736) + Resources.StringTable.Get(17902);
                    // The transaction type fragment comes right after Get(18001), followed by the
                    // optional filters. An empty field list leaves only Get(18001) at this point.
                    lcSql += Resources.StringTable.Get(18001) + lcFieldlist;
                    // Fragments of unselected filters are null and vanish in this concatenation,
                    // so only the chosen conditions reach the query.
                    lcSql += lcExchnagestr + lcBookstr + lcSettlementfromstr + lcFirmnumberstr;
                    // tcMainstring and tcSubstring go in unchanged, so they must already be valid
                    // query text or empty. The date condition is always present here.
                    lcSql += tcMainstring + tcSubstring + lcDatestr + Resources.StringTable.Get(522);
                    lcSql += Resources.StringTable.Get(18104) + Resources.StringTable.Get(18199) + Resources.StringTable.Get(18286) + Resources.StringTable.Get(18385) + Resources.StringTable.Get(18476) + Resources.StringTable.Get(18573) + Resources.StringTable.Get(18662);
                    lcSql += Resources.StringTable.Get(18771) + Resources.StringTable.Get(18872) + Resources.StringTable.Get(18961) + Resources.StringTable.Get(19028) + Resources.StringTable.Get(19135) + Resources.StringTable.Get(19234) + Resources.StringTable.Get(19333);
                    // The firm number, financial year and exchange code are inserted as text
                    // between fixed fragments, independent of the flag checks used for the filters
                    // above.
                    lcSql += Resources.StringTable.Get(19430) + loVelmera.gcFirmnumber + Resources.StringTable.Get(481);
                    lcSql += Resources.StringTable.Get(19521) + loVelmera.gcFinancialyear + Resources.StringTable.Get(481);
                    lcSql += Resources.StringTable.Get(19604) + tcExchangecode + Resources.StringTable.Get(481);
                    lcSql += Resources.StringTable.Get(18476) + Resources.StringTable.Get(18573) + Resources.StringTable.Get(19699) + Resources.StringTable.Get(19798) + Resources.StringTable.Get(19889) + Resources.StringTable.Get(19908) + Resources.StringTable.Get(19957);
                    lcSql += Resources.StringTable.Get(20006) + Resources.StringTable.Get(20061) + Resources.StringTable.Get(20114) + Resources.StringTable.Get(20163) + Resources.StringTable.Get(20216) + Resources.StringTable.Get(20269) + Resources.StringTable.Get(20318);
                    lcSql += Resources.StringTable.Get(20367) + Resources.StringTable.Get(20412) + Resources.StringTable.Get(20503) + Resources.StringTable.Get(20580) + Resources.StringTable.Get(20629) + Resources.StringTable.Get(20696) + Resources.StringTable.Get(20767);
                    // The caller's having filter is spliced in verbatim, just before the closing
                    // fragments.
                    lcSql += tchavingfilter + Resources.StringTable.Get(522);
                    lcSql += Resources.StringTable.Get(20824) + Resources.StringTable.Get(20318) + Resources.StringTable.Get(20843);

                    // The adapter is stored on loVelmera, replacing any previous one, and runs the
                    // query over the shared connection.
                    loVelmera.moDataadapter = new OracleDataAdapter(lcSql, loVelmera.gcConn);
                    // Fill adds the rows along with the columns the query returns. The loops below
                    // read and write those columns by name, so the query must return every column
                    // they use.
                    int lnrowreturned = loVelmera.moDataadapter.Fill(loDatatable);

                    // An empty result is reported as a message and null, and no empty file is
                    // created.
                    if (loDatatable.Rows.Count == 0)
                    {
                        loVelmera.gcErrormessage = "No data found with given parameters..";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }

                        // The out path is still null from the earlier assignment.
                        return null;
                    }

                    // Closing rates are fetched through loVelmera for this method's data session
                    // id. The call leaves its own status text on gcErrormessage.
                    loOtherdataTable = loVelmera.Closingmarketrate(tnDatasessionid, true, 2);

                    // Continues only when the status left on gcErrormessage starts with "No". Any
                    // other text ends the call with null and leaves that text for the caller. A
                    // null or one-character message throws here and is handled by the catch block.
                    if (loVelmera.gcErrormessage.Substring(0, 2) != "No")
                    {
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }


                    // The four-column key lets Rows.Find look up a rate by three values taken from
                    // each position row plus a fourth value. Setting the key throws if the rate
                    // table holds duplicate key combinations.
                    loOtherdataTable.PrimaryKey = new DataColumn[] {
                    loOtherdataTable.Columns["securitycode"],
                    loOtherdataTable.Columns[Resources.StringTable.Get(21005)],
                    loOtherdataTable.Columns[Resources.StringTable.Get(21030)],
                    loOtherdataTable.Columns[Resources.StringTable.Get(21053)]};

                    //Create directory process
                    //get the necessary directory and name
                    if (tcFilepath.Trim() == "")
                    {
                        // A blank or whitespace-only path falls back to the current user's
                        // temporary folder.
                        lcOutputDir = System.IO.Path.GetTempPath();
                    }
                    else
                    {
                        // Trimmed, so surrounding spaces in the caller's path do not reach the
                        // file name.
                        lcOutputDir = tcFilepath.Trim();
                    }

                    // The directory is created only when missing. An existing directory is used as
                    // is.
                    if (!Directory.Exists(lcOutputDir))
                    {
                        ccResult = loVelmera.Createdirectory(lcOutputDir);

                        if (ccResult == false)
                        {
                            // Ends the call with null when the directory could not be created,
                            // leaving the out name null as well.
                            return null;
                        }
                    }

                    //Create directory end
                    lcStockOutputFilename = lcOutputDir + @"\" + tcPositionfile;

                    lnMtmRate = 0;

                    //calcuate the average value
                    for (int cols = 0; cols <= (loDatatable.Rows.Count - 1); cols++)
                    {
                        // The key values are given in the same order as the primary key set above.
                        // The branches below read the matched row both for the close rate and for
                        // comparisons against column Get(21005).
                        loFindrow = loOtherdataTable.Rows.Find(new object[] {loDatatable.Rows[cols]["securitycode"],
                                                                            loDatatable.Rows[cols][Resources.StringTable.Get(21005)],
                                                                            loDatatable.Rows[cols][Resources.StringTable.Get(21030)],
                                                                            lnMtmRate });
                        // The average of Get(21077) over Get(21100) is stored only when both are
                        // positive, so a zero divisor never reaches the division. For example,
                        // 5000 and 50 give 100. Otherwise column Get(21119) keeps what the query
                        // returned.
                        if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21077)]) > 0)
                        {
                            if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21100)]) > 0)
                            {
                                loDatatable.Rows[cols][Resources.StringTable.Get(21119)] = Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21077)]) / Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21100)]);
                            }
                        }
                        // Same rule for the second pair: Get(21138) over Get(21161) goes into
                        // Get(21180) only when both are positive.
                        if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21138)]) > 0)
                        {
                            if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21161)]) > 0)
                            {
                                loDatatable.Rows[cols][Resources.StringTable.Get(21180)] = Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21138)]) / Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21161)]);
                            }
                        }
                        // Signed value per unit, Get(21233) over Get(21199), computed for either
                        // sign but skipped at zero. For example, -1000 over -10 gives 100.
                        if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) != 0)
                        {
                            loDatatable.Rows[cols][Resources.StringTable.Get(21214)] = Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) / Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]);
                        }

                        //close the rate
                        if (loOtherdataTable.Rows.Count != 0 && loFindrow != null)
                        {
                            // A matched rate row supplies the close rate directly from its column
                            // Get(21267). The averages are used only when no match exists.
                            loDatatable.Rows[cols][Resources.StringTable.Get(21252)] = loFindrow[Resources.StringTable.Get(21267)];
                        }
                        else if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) < 0)
                        {
                            // Without a match, a negative Get(21199) prefers the Get(21119)
                            // average and falls back to Get(21180) when it is zero. For example,
                            // values 0 and 98 give 98.
                            loDatatable.Rows[cols][Resources.StringTable.Get(21252)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21119)])) != 0 ? loDatatable.Rows[cols][Resources.StringTable.Get(21119)] : loDatatable.Rows[cols][Resources.StringTable.Get(21180)];
                        }
                        else
                        {
                            // A zero or positive quantity reverses the preference, trying
                            // Get(21180) first and Get(21119) when Get(21180) is zero. When both
                            // are zero, the close rate becomes zero.
                            loDatatable.Rows[cols][Resources.StringTable.Get(21252)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21180)])) != 0 ? loDatatable.Rows[cols][Resources.StringTable.Get(21180)] : loDatatable.Rows[cols][Resources.StringTable.Get(21119)];
                        }

                        // The amount is recomputed only for a positive close rate. Otherwise
                        // column Get(21290) keeps the value from the query.
                        if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21252)]) > 0)
                        {
                            // Example: close rate 105 times quantity -10 gives -1050, so the sign
                            // follows the quantity.
                            loDatatable.Rows[cols][Resources.StringTable.Get(21290)] = Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21252)]) * Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]);
                        }

                        // The codes are compared exactly and with their sign, so only these six
                        // values can take the branch below. For instance, -12 and 5046 do not.
                        llAngleselected = tnAngleselection == 12 || tnAngleselection == 5012 || tnAngleselection == 38 || tnAngleselection == 40 || tnAngleselection == 5040 || tnAngleselection == 46;

                        // Taken together, the conditions reduce to this: the code is one of the
                        // six above and the row's Get(21005) value is non-zero. A zero there sends
                        // the row to the simpler formulas in the else branch.
                        if (llAngleselected && (tnAngleselection != 12 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0) && (tnAngleselection != 42 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0) && (tnAngleselection != 5012 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0) && (tnAngleselection != 38 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0) && (Math.Abs(tnAngleselection) != 40 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0) && (Math.Abs(tnAngleselection) != 46 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0) && (tnAngleselection != 5040 || Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) != 0))
                        {
                            // For a negative quantity, the result depends on the row's Get(21030)
                            // text and on how the matched rate row's Get(21252) compares with the
                            // row's Get(21005). A Get(21030) value matching neither Get(21328) nor
                            // Get(21333) leaves Get(21311) as the query returned it.
                            if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) < 0)
                            {
                                if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21328) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) > Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // Example: quantity -10, Get(21005) 100, Get(21233) -800 and
                                    // Get(21290) -1100 give -((-1000) + (-800) - (-1100)) =
                                    // -(-700) = 700.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = ((Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) * Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) + Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) - Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21290)])) * -1);
                                }
                                else if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21328) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) <= Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // When the matched rate is not above Get(21005), the result is
                                    // just Get(21233) negated, so -800 becomes 800.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) * -1);
                                }
                                else if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21333) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) < Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // Example: quantity -10, Get(21005) 100, Get(21233) -800 and
                                    // Get(21290) -900 give -(-900 - (-1000 + 800)) = -(-700) =
                                    // 700.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = ((Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21290)]) - (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) * Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) - Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]))) * -1);
                                }
                                else if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21333) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) >= Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // Equality with Get(21005) lands here for Get(21333). For
                                    // Get(21328), equality fell into the negated-Get(21233) case
                                    // as well, through the <= test.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) * -1);
                                }
                            }
                            else if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) > 0)
                            {
                                // For a positive quantity, the same four cases apply, plus a final
                                // else that covers any other Get(21030) text.
                                if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21328) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) > Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // This case multiplies Get(21005) by column Get(21338) rather
                                    // than by Get(21199). Example: Get(21290) 1100, Get(21338) 10,
                                    // Get(21005) 100 and Get(21233) 50 give 1100 - (1000 + 50) =
                                    // 50.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21290)]) - ((Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21338)]) * Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)])) + Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)])));
                                }
                                else if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21328) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) <= Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // When the matched rate is at or below Get(21005), only the
                                    // negated Get(21233) remains.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) * -1);
                                }
                                else if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21333) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) < Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    // Example: quantity 10, Get(21005) 100, Get(21233) 50 and
                                    // Get(21290) 900 give 1000 - 50 - 900 = 50.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) * Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]) - Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) - Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21290)]));
                                }
                                else if (Convert.ToString(loDatatable.Rows[cols][Resources.StringTable.Get(21030)]) == Resources.StringTable.Get(21333) && Convert.ToDouble(loFindrow[Resources.StringTable.Get(21252)]) >= Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21005)]))
                                {
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) * -1);
                                }
                                else
                                {
                                    // Unlike the negative-quantity branch, an unrecognised
                                    // Get(21030) here still gets a value: Get(21233) negated. A
                                    // zero quantity in this branch sets nothing.
                                    loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) * -1);
                                }
                            }
                        }
                        else
                        {
                            // For the remaining rows, a non-zero quantity of either sign gives
                            // Get(21290) minus Get(21233). For example, 1050 - 1000 = 50.
                            if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) < 0)
                            {
                                loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21290)]) - Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]));
                            }
                            else if (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21199)]) > 0)
                            {
                                loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = (Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21290)]) - Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]));
                            }
                            else
                            {
                                // A zero quantity gives only the negated Get(21233), since no
                                // amount is derived from a zero quantity.
                                loDatatable.Rows[cols][Resources.StringTable.Get(21311)] = Convert.ToDouble(loDatatable.Rows[cols][Resources.StringTable.Get(21233)]) * -1;
                            }
                        }
                    }

                    // Counted before writing, so the total includes rows the writer skips.
                    lnTotalrows = loDatatable.Rows.Count;
                    // Incremented once per written line in the loop below.
                    lnsavedrows = 0;

                    //create outputfile StreamWriter
                    cdcOmnesysFile = new StreamWriter(lcStockOutputFilename);
                    //Populate the write content
                    for (lnCount = 0; lnCount <= loDatatable.Rows.Count - 1; lnCount++)
                    {
                        // Reset for each row. Only rows with a non-zero Get(21199) produce a line,
                        // so zero-quantity rows count toward lnTotalrows but are not written.
                        lnAvgaerageRate = 0;
                        if (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)]) != 0)
                        {
                            // The per-unit value is again Get(21233) over Get(21199). Multiplied
                            // back by the quantity below, it reproduces Get(21233) up to
                            // floating-point rounding: -1000 / -10 = 100, so the sell value is
                            // |-10| * 100 = 1000.
                            lnAvgaerageRate = Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21233)]) / Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)]);

                            // The quantity is scaled by Get(21351) and divided by the product of
                            // Get(21390) and Get(21417). For example, 20 * 5 / (2 * 10) = 5. The
                            // sign follows Get(21199), hence Math.Abs on the sell side.
                            lnOpenQty = ((Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)]) * Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21351)])) / (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21390)]) * Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21417)])));

                            // Each line is "~"-separated. It holds the start date formatted with
                            // Get(21452) and uppercased, several trimmed text columns, and a
                            // two-way choice on column Get(21512). Then come the buy quantity and
                            // value, filled only for a positive quantity, and the sell quantity
                            // and value, filled only for a negative one, so exactly one side is
                            // empty. The close rate Get(21252) comes last.
                            cdcOmnesysFile.WriteLine(tdStartdate.ToString(Resources.StringTable.Get(21452)).ToUpper() +
                            "~" + loDatatable.Rows[lnCount][Resources.StringTable.Get(21474)].ToString().Trim() + Resources.StringTable.Get(21505) + (loDatatable.Rows[lnCount][Resources.StringTable.Get(21512)].ToString().Trim() == Resources.StringTable.Get(21535) ? Resources.StringTable.Get(21541) : Resources.StringTable.Get(21538)) + "~" +
                            loDatatable.Rows[lnCount][Resources.StringTable.Get(21544)].ToString().Trim() + "~" + loDatatable.Rows[lnCount][Resources.StringTable.Get(21563)].ToString().Trim() + "~" +
                            loDatatable.Rows[lnCount][Resources.StringTable.Get(21584)].ToString().Trim() + "~" + loDatatable.Rows[lnCount][Resources.StringTable.Get(21599)].ToString().Trim() +
                            Resources.StringTable.Get(21622) +
                            (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)].ToString()) > 0 ? lnOpenQty.ToString() : "") + "~" +
                            (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)].ToString()) > 0 ? string.Format(Resources.StringTable.Get(21657), (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)]) * lnAvgaerageRate)) : "") + "~" +
                            (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)].ToString()) < 0 ? Math.Abs(lnOpenQty).ToString() : "") + "~" +
                            (Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)].ToString()) < 0 ? string.Format(Resources.StringTable.Get(21657), (Math.Abs(Convert.ToDouble(loDatatable.Rows[lnCount][Resources.StringTable.Get(21199)])) * lnAvgaerageRate)) : "") + "~" +
                            loDatatable.Rows[lnCount][Resources.StringTable.Get(21252)].ToString() + Resources.StringTable.Get(21674));

                            // Reaches setUserImportFilesstat as the saved-row count.
                            lnsavedrows = lnsavedrows + 1;
                        }
                    }//end for loop

                    //close the file
                    if (cdcOmnesysFile != null)
                    {
                        // Closing flushes buffered text, so the file length and write time read
                        // next reflect the complete file.
                        cdcOmnesysFile.Close();
                    }
                    // Records the run with the current time, the output path, the total and
                    // written row counts, and the file's size and last write time.
                    loVelmera.setUserImportFilesstat(System.DateTime.Now, Resources.StringTable.Get(21683), lcStockOutputFilename, Resources.StringTable.Get(522), Resources.StringTable.Get(522), 0, lnTotalrows, lnsavedrows, (new FileInfo(lcStockOutputFilename)).Length, File.GetLastWriteTime(lcStockOutputFilename));

                    // The number after "|" is the count of all fetched rows, which can exceed the
                    // number of written lines held in lnsavedrows.
                    loVelmera.gcErrormessage = "Successfully written LastSavedRows|" + loDatatable.Rows.Count.ToString();

                    // On success, the connection is closed here, so the next call needs it
                    // reopened by its caller.
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    // The returned table carries the computed close rate and Get(21311) for every
                    // fetched row, whether or not the row was written.
                    loDataTableToReturn = loDatatable;

                }
                catch (Exception loEx)
                {
                    // Stays 0 when the stack trace carries no line information.
                    int linenumber = 0;
                    // A number is taken only when the trace ends in ":line N" and the match is not
                    // at its very start. Traces without line info leave linenumber at 0.
                    if (Regex.IsMatch(loEx.StackTrace, @":line (\d+)$"))
                    {
                        if (Regex.Match(loEx.StackTrace, @":line (\d+)$").Index > 0)
                        {
                            int.TryParse(Regex.Match(loEx.StackTrace.Substring(loEx.StackTrace.LastIndexOf(":line") + 6), @"^\d+").Value, out linenumber);
                        }
                    }
                    //capture the error
                    loVelmera.gcErrormessage = "Executing " + loEx.Message + Environment.NewLine + "Method " + System.Reflection.MethodBase.GetCurrentMethod().Name + " " + "line : " + linenumber;
                    // The log receives the SQL text as far as it was built, which is still empty
                    // when the failure happened before query assembly.
                    loVelmera.WriteToErrorLog("McxOmnesysPosition", loEx.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, Resources.StringTable.Get(522), lcSql);

                    // A failure inside the write loop leaves the writer open. Closing it releases
                    // the output file, and the lines written before the failure stay in it.
                    if (cdcOmnesysFile != null)
                    {
                        cdcOmnesysFile.Close();
                    }

                    // The caller gets null both for the out path and for the return value, so no
                    // partly written file name is handed back.
                    lcStockOutputFilename = null;
                    // The connection is closed after a failure as well, matching the early-exit
                    // paths above.
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    loDataTableToReturn = null;
                }

                // Null for every failure path, or the filled table after a successful write.
                return loDataTableToReturn;
            }
        }
    }
