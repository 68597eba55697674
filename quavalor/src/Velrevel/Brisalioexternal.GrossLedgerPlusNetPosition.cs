/*
 * Builds one large Oracle SELECT from text fragments fetched by numeric id, runs it on the
 * caller's open connection held in loVelmera, and returns the rows as a DataTable, or null with
 * the reason in gcErrormessage. The public method runs two small lookup queries first to decide on
 * an optional sync notice. It then turns the firm, branch, zone, region, branch-list and client
 * filters into SQL snippets and appends them, with dates, numbers and the ten exchange values,
 * between fixed fragments in a strict order. The private static helpers only assemble text:
 * GlpnSql looks up a fragment, GlpnAppend chains lookups, and the others build repeated list or
 * column patterns. State is shared only through loVelmera: its connection, data adapter, error
 * message and branch and filter settings. Every return taken after the connection is found open
 * leaves it closed.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Oracle.ManagedDataAccess.Client;

namespace Velrevel
{
    public partial class Brisalioexternal
    {
        /// <summary>
        /// Only some parameters shape the text: the dates, firm and client filters, area filters
        /// and flags, the ten exchange values, tnIgnoresubbroker, tnLoginfirm, tnIgnorespan and
        /// tnAngleselection (checked only against 3). On success gcErrormessage holds a record
        /// count; on every failure it holds the reason and null is returned.
        /// </summary>
        public DataTable Grossledgerplusnetposition(DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcClientfilter, string tcFirmfilter, string tcFirstexchange, string tcSecondexchange, string tcThirdexchange, string tcFourthexchange, string tcFifthexchange, string tcSixthexchange, string tcSeventhexchange, string tcEightexchange, string tcNinethexchange, string tcTenthexchange, int tnEntirezone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, Velmera.ldclasslibrary loVelmera, int tnIgnoresubbroker, DateTime tdPoaorIlliquiddate, int tnLoginfirm, DateTime tdFopayindate, int tnIgnorespan)
        {
            DataTable loDatatable = new DataTable();
            // Declared outside the try so the catch block can log whatever command text had been
            // built when the failure happened.
            string lcCommand = string.Empty;

            try
            {
                // The caller must open the connection first, because nothing here opens it. This
                // return has nothing to close.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Database Connection Not Open!!";
                    return null;
                }

                // Uses the same bitness rule as the exchange lookup, but with its own message, and
                // closes the connection before giving up.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "GLPN Engine Connectivity Issue!!";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }

                // Stays empty unless every nested check below passes. Its value is appended once
                // into the main query, so an empty value adds nothing there.
                string lcSyncmessage = string.Empty;
                DataTable loLdt_tdlmt = new DataTable();
                DataTable loLdt_tdlmtpara = new DataTable();

                // First lookup: four fixed fragments with the firm number and then the financial
                // year spliced in as text, each followed by fragment 481. Only its first row is
                // read.
                lcCommand = GlpnSql(1185828);
                lcCommand += GlpnSql(1185945);
                lcCommand += GlpnSql(1186048);
                lcCommand = lcCommand + GlpnSql(1186135) + loVelmera.gcFirmnumber + GlpnSql(481);
                lcCommand = lcCommand + GlpnSql(1186222) + loVelmera.gcFinancialyear + GlpnSql(481);

                // Each new adapter replaces the one held in loVelmera.moDataadapter, so after the
                // method only the adapter for the last query remains there.
                loVelmera.moDataadapter = new OracleDataAdapter(lcCommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loLdt_tdlmt);

                // Second lookup takes no values from the caller. Its first row supplies the
                // comparison date and the last-upload date.
                lcCommand = GlpnSql(1186299);

                loVelmera.moDataadapter = new OracleDataAdapter(lcCommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loLdt_tdlmtpara);

                // The notice needs a row from the first lookup with two non-blank columns, a date
                // in it no later than the second lookup's date, and that second date within 12
                // hours after the other first-row date.
                if (loLdt_tdlmt.Rows.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(loLdt_tdlmt.Rows[0][GlpnSql(1186461)]).Trim()))
                {
                    if (!string.IsNullOrEmpty(Convert.ToString(loLdt_tdlmt.Rows[0][GlpnSql(1186488)]).Trim()))
                    {
                        if (Convert.ToDateTime(loLdt_tdlmt.Rows[0][GlpnSql(1186511)]) <= Convert.ToDateTime(loLdt_tdlmtpara.Rows[0][GlpnSql(1186538)]))
                        {
                            DateTime lddate1 = Convert.ToDateTime(loLdt_tdlmt.Rows[0][GlpnSql(1186488)]);

                            // Example: a first-row date of 10:00 plus 12 hours gives 22:00. A
                            // second-lookup date of 21:00 passes and sets the notice; 23:00 fails
                            // and leaves it empty.
                            if (lddate1.AddHours(12) >= Convert.ToDateTime(loLdt_tdlmtpara.Rows[0][GlpnSql(1186538)]))
                            {
                                DateTime ldLastupload = Convert.ToDateTime(loLdt_tdlmtpara.Rows[0][GlpnSql(1186610)]);
                                // Fragment 629 serves as the DateTime format string for every date
                                // in this method, so changing it changes how all dates are written
                                // into the SQL.
                                lcSyncmessage = GlpnSql(1186549) + ldLastupload.ToString(GlpnSql(629)) + GlpnSql(95164);
                            }
                        }
                    }
                }

                string lcStartenddate = string.Empty;
                // Both report dates are formatted the same way and wrapped in their own fragments.
                // The combined text goes only into the first part of the main query; later parts
                // insert tdStartdate and tdEnddate separately.
                lcStartenddate = GlpnSql(116595) + tdStartdate.ToString(GlpnSql(629)) + GlpnSql(650);
                lcStartenddate = lcStartenddate + GlpnSql(1266292) + tdEnddate.ToString(GlpnSql(629)) + GlpnSql(650);

                string lcFirmcondition = string.Empty;
                string lcSubbrokerjoin1 = string.Empty;
                string lcSubbrokerjoin2 = string.Empty;
                string lcSubbrokerjoin3 = string.Empty;
                string lcFirmjoin1 = string.Empty;
                string lcFirmjoin2 = string.Empty;
                string lcFirmjoin3 = string.Empty;
                string lcFirmjoin4 = string.Empty;
                string lcFirmjoin5 = string.Empty;
                string lcFirmjoin6 = string.Empty;
                string lcHofirmjoin = string.Empty;
                string lcHoleftouterjoin = string.Empty;

                // Twelve snippets come from the same firm list, each with its own prefix and
                // separator fragments, so the one list fits twelve different places in the query.
                if (!string.IsNullOrEmpty(tcFirmfilter))
                {
                    // Example: a firm filter "A~!!B" becomes prefix + "A" + separator + "B" +
                    // fragment 46361, and any single quote in the list is doubled first, so "O'K"
                    // is written as "O''K".
                    lcFirmcondition = GlpnListfilter(tcFirmfilter, 1266353, 1266404);
                    lcSubbrokerjoin1 = GlpnListfilter(tcFirmfilter, 261345, 261398);
                    lcSubbrokerjoin2 = GlpnListfilter(tcFirmfilter, 254616, 254665);
                    lcSubbrokerjoin3 = GlpnListfilter(tcFirmfilter, 1186633, 1186704);
                    lcFirmjoin1 = GlpnListfilter(tcFirmfilter, 1186769, 1186826);
                    lcFirmjoin2 = GlpnListfilter(tcFirmfilter, 1186881, 1186930);
                    lcFirmjoin3 = GlpnListfilter(tcFirmfilter, 1186977, 1187034);
                    lcHofirmjoin = GlpnListfilter(tcFirmfilter, 1187089, 1187144);
                    lcHoleftouterjoin = GlpnListfilter(tcFirmfilter, 1187197, 1187248);
                    lcFirmjoin6 = GlpnListfilter(tcFirmfilter, 1187494, 1187571);
                    lcFirmjoin4 = GlpnListfilter(tcFirmfilter, 1187646, 1187693);
                    lcFirmjoin5 = GlpnListfilter(tcFirmfilter, 1266453, 1266522);
                }
                else
                {
                    // An empty or null firm filter ends the run here after closing the connection,
                    // before any branch or client work.
                    loVelmera.gcErrormessage = "No Firm selected";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                string lcBrhfiltercondition = string.Empty;
                string lcBrhfiltercondition1 = string.Empty;

                // A branch clause is built only when gcBranchid starts with "9" and is not "9999";
                // every other branch id leaves both conditions empty. gnSubho == 1 selects the
                // list of sub-branches in gaSubbranchho; any other value gives one clause around
                // gcBranchcode.
                if (loVelmera.gcBranchid.Substring(0, 1) == "9")
                {
                    if (loVelmera.gcBranchid != "9999")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            lcBrhfiltercondition = GlpnSubbranchholist(loVelmera, 92576);
                            if (GlpnHasclientfilter(loVelmera))
                            {
                                // lcBrhfiltercondition1 is still empty here, so this call starts
                                // it. The code list is closed with fragment 92659.
                                lcBrhfiltercondition1 = GlpnSubbranchcodes(loVelmera, lcBrhfiltercondition1, 92659);
                            }
                        }
                        else
                        {
                            lcBrhfiltercondition = GlpnSql(92973) + loVelmera.gcBranchcode + GlpnSql(481);
                        }
                    }
                }

                string lcZonefilter = string.Empty;
                string lcRegionfilter = string.Empty;
                string lcBranchfilter = string.Empty;

                // A flag of 0 restricts that level to the given list; any other value leaves its
                // clause empty. These three strings are used only in the first part of the main
                // query, and later parts rebuild the same filters through GlpnAreafilters with
                // other fragments.
                if (tnEntirezone == 0)
                {
                    lcZonefilter = GlpnListfilter(tcZonefilter, 1166613, 286869);
                }
                if (tnEntireregion == 0)
                {
                    lcRegionfilter = GlpnListfilter(tcRegionfilter, 734415, 1266589);
                }
                if (tnEntirebranch == 0)
                {
                    lcBranchfilter = GlpnListfilter(tcBranchfilter, 1266650, 1266701);
                }

                // Fragment 522 is the glue placed between most spliced values in the rest of the
                // command.
                string lcSpacer = GlpnSql(522);

                // With tnIgnoresubbroker == 1, four more pieces are appended, each scoped to
                // gcFirmnumber between fragments 1267217 and 481. Any other value keeps only the
                // two base fragments.
                string lcSubbrokerjoin = GlpnSql(1266750);
                lcSubbrokerjoin += GlpnSql(1266902);
                if (tnIgnoresubbroker == 1)
                {
                    lcSubbrokerjoin += GlpnSql(1267027);
                    lcSubbrokerjoin = lcSubbrokerjoin + GlpnSql(1267217) + loVelmera.gcFirmnumber + GlpnSql(481);
                    lcSubbrokerjoin = GlpnAppend(lcSubbrokerjoin, 1267308, 1267419, 561658, 1267530);
                    lcSubbrokerjoin = lcSubbrokerjoin + GlpnSql(1267217) + loVelmera.gcFirmnumber + GlpnSql(481);
                    lcSubbrokerjoin = GlpnAppend(lcSubbrokerjoin, 1267720, 1267419, 561658, 1267833);
                    lcSubbrokerjoin = lcSubbrokerjoin + GlpnSql(1267217) + loVelmera.gcFirmnumber + GlpnSql(481);
                    lcSubbrokerjoin = GlpnAppend(lcSubbrokerjoin, 1268023, 1267419, 561658, 1268136);
                    lcSubbrokerjoin = lcSubbrokerjoin + GlpnSql(1267217) + loVelmera.gcFirmnumber + GlpnSql(481);
                    lcSubbrokerjoin = GlpnAppend(lcSubbrokerjoin, 1268326, 1267419, 562686);
                }

                // The grouping text gains two extra fragments under the same tnIgnoresubbroker ==
                // 1 condition that extends the subbroker join, so the two stay in step.
                string lcFirmgroup = GlpnAppend(string.Empty, 1268439, 1268528, 1268615, 1268722, 1268815, 1268940);
                if (tnIgnoresubbroker == 1)
                {
                    lcFirmgroup = GlpnAppend(lcFirmgroup, 1269049, 1269148);
                }

                // The order of this array fixes the order of the generated exchange columns. Each
                // call to GlpnExchangecolumns below pairs index i with the i-th entry of a
                // ten-item column-id array, so both arrays must keep the same length and order.
                string[] laExchanges = { tcFirstexchange, tcSecondexchange, tcThirdexchange, tcFourthexchange, tcFifthexchange, tcSixthexchange, tcSeventhexchange, tcEightexchange, tcNinethexchange, tcTenthexchange };

                // The main statement is reset here and rebuilt from the start; the lookup text
                // held in lcCommand is no longer needed.
                lcCommand = string.Empty;
                lcCommand += GlpnSql(1269219);
                lcCommand = lcCommand + GlpnSql(255710) + lcSpacer + GlpnSql(522);
                lcCommand = GlpnAppend(lcCommand, 1269262, 1269353, 1269563, 1269660, 1269755, 1269854, 1269953, 1227066, 1270058, 1270177,
                    17125, 1270264, 1270325, 1270410, 1270515, 1270638, 1270770, 1270875, 1270984, 1271093, 1271200, 100695);
                // First exchange block: each exchange value is quoted into the same prefix, and
                // items are joined with fragment 100695. Fragment 1272162 follows the tenth one.
                lcCommand = GlpnExchangecolumns(lcCommand, laExchanges, 1271307, 1271307, new[] { 598666, 17125, 17176 },
                    new[] { 1271392, 1271465, 1271538, 1271615, 1271694, 1271771, 1271848, 1271929, 1272006, 1272085 }, 100695, 1272162);
                lcCommand = lcCommand + GlpnSql(1272289) + lcSubbrokerjoin + GlpnSql(522);
                lcCommand = lcCommand + GlpnSql(1272314) + lcStartenddate + lcBrhfiltercondition1;
                lcCommand = lcCommand + lcFirmcondition + lcBrhfiltercondition;
                lcCommand = GlpnAppend(lcCommand, 1272347, 1272452, 1272549);
                // This takes gnFinancialyear, the numeric field, whereas the first lookup spliced
                // in gcFinancialyear, the text field.
                lcCommand = lcCommand + GlpnSql(61615) + loVelmera.gnFinancialyear + GlpnSql(522);
                lcCommand += GlpnSql(1272640);
                lcCommand = lcCommand + GlpnSql(522) + lcFirmgroup + GlpnSql(522) + lcZonefilter + GlpnSql(522) + lcRegionfilter + GlpnSql(522) + lcBranchfilter;
                lcCommand = GlpnAppend(lcCommand, 400449, 1272770, 1272827, 311399);
                // Second exchange block: the first nine columns all use fragment 1273046 and only
                // the tenth uses 1273101.
                lcCommand = GlpnExchangecolumns(lcCommand, laExchanges, 1272854, 1272854, new[] { 1272937, 8627, 8676 },
                    new[] { 1273046, 1273046, 1273046, 1273046, 1273046, 1273046, 1273046, 1273046, 1273046, 1273101 }, 311399, 223122);

                string lcBranchhofilter1 = string.Empty;
                string lcBranchhofilter2 = string.Empty;
                string lcBranchhofilter3 = string.Empty;
                string lcBranchhofilter4 = string.Empty;

                // Same branch test as above, but builds four branch snippets that use different
                // item fragments. The sub-branch list can then sit in four more parts of the
                // query.
                if (loVelmera.gcBranchid.Substring(0, 1) == "9")
                {
                    if (loVelmera.gcBranchid != "9999")
                    {
                        if (loVelmera.gnSubho == 1)
                        {
                            lcBranchhofilter1 = GlpnSubbranchholist(loVelmera, 261627);
                            lcBranchhofilter2 = GlpnSubbranchholist(loVelmera, 254759);
                            lcBranchhofilter3 = GlpnSubbranchholist(loVelmera, 1187811);
                            lcBranchhofilter4 = GlpnSubbranchholist(loVelmera, 92617);
                            if (GlpnHasclientfilter(loVelmera))
                            {
                                // The same conditions held for the earlier call, so this one
                                // appends a second code list, closed with fragment 38334, after
                                // the one already in lcBrhfiltercondition1. The first part of the
                                // query used the shorter value; every later use gets the combined
                                // one.
                                lcBrhfiltercondition1 = GlpnSubbranchcodes(loVelmera, lcBrhfiltercondition1, 38334);
                            }
                        }
                        else
                        {
                            lcBranchhofilter1 = GlpnSql(261838) + loVelmera.gcBranchcode + GlpnSql(481);
                            lcBranchhofilter2 = GlpnSql(255230) + loVelmera.gcBranchcode + GlpnSql(481);
                            lcBranchhofilter3 = GlpnSql(1187842) + loVelmera.gcBranchcode + GlpnSql(481);
                            lcBranchhofilter4 = GlpnSql(93022) + loVelmera.gcBranchcode + GlpnSql(481);
                        }
                    }
                }

                string lcClientfiltercondition = string.Empty;
                string lcClientfiltercondition1 = string.Empty;
                string lcClientfiltercondition2 = string.Empty;
                string lcClientfiltercondition3 = string.Empty;
                string lcClientfiltercondition4 = string.Empty;
                string lcClientfiltercondition5 = string.Empty;

                // Inputstringsplitter is called on the same client filter with modes 1, 3, 4, 5, 6
                // and 7, and each result goes to a different part of the query. An empty or null
                // filter leaves all six snippets empty.
                if (!string.IsNullOrEmpty(tcClientfilter))
                {
                    lcClientfiltercondition = loVelmera.Inputstringsplitter(tcClientfilter, 1);
                    lcClientfiltercondition1 = loVelmera.Inputstringsplitter(tcClientfilter, 3);
                    lcClientfiltercondition2 = loVelmera.Inputstringsplitter(tcClientfilter, 4);
                    lcClientfiltercondition3 = loVelmera.Inputstringsplitter(tcClientfilter, 5);
                    lcClientfiltercondition4 = loVelmera.Inputstringsplitter(tcClientfilter, 6);
                    lcClientfiltercondition5 = loVelmera.Inputstringsplitter(tcClientfilter, 7);
                }

                // The two path fragments are used below in groups of four around one shared
                // fragment: first with trailing fragment 2425, then twice with 2567, then with
                // 2929. The path order swaps from group to group, so each group's pairing must be
                // kept when editing.
                string lcFinPath1 = GlpnSql(403);
                string lcFinPath2 = GlpnSql(408);

                lcCommand = GlpnAppend(lcCommand, 1273148, 1273187, 1273292, 1273516, 1273623, 1273738, 1273853, 1273968, 1274100, 1274213,
                    1274345, 1274485, 1274596, 1274711, 1274818, 1274917, 1275016, 1275115, 1275295, 1275475, 1275576, 1275597, 1275696,
                    1273516, 1273623, 1273738, 1273853, 1273968, 1274100, 1274213, 1274345, 1274485, 1274596, 1275811, 1274818, 1274917,
                    1275016, 1275910, 1276003, 1276112, 1276215, 100695, 1276320);
                // The start date is written four times with the same leading and trailing
                // fragments, and each time it sits between different fixed runs.
                lcCommand = lcCommand + GlpnSql(1276482) + tdStartdate.ToString(GlpnSql(629)) + GlpnSql(1226200);
                lcCommand = GlpnAppend(lcCommand, 1276599, 1276735);
                lcCommand = lcCommand + GlpnSql(1276482) + tdStartdate.ToString(GlpnSql(629)) + GlpnSql(1226200);
                lcCommand = GlpnAppend(lcCommand, 1276963, 17125, 17176, 1277163, 100695, 1277242);
                lcCommand = lcCommand + GlpnSql(1276482) + tdStartdate.ToString(GlpnSql(629)) + GlpnSql(1226200);
                lcCommand = GlpnAppend(lcCommand, 1277404, 1277550);
                lcCommand = lcCommand + GlpnSql(1276482) + tdStartdate.ToString(GlpnSql(629)) + GlpnSql(1226200);
                lcCommand = GlpnAppend(lcCommand, 1276963, 17125, 17176, 1277778, 100695);
                // tnIgnorespan is written as its integer value, so passing 1 puts the digit 1
                // directly into the SQL text.
                lcCommand = lcCommand + GlpnSql(1277859) + tnIgnorespan + GlpnSql(1278039);
                lcCommand = GlpnAppend(lcCommand, 101767, 1278052, 1278288, 1278496, 1278668, 1278906, 1279025, 1279261, 1279421, 1279639,
                    1278906, 102237, 1278906, 102375, 101352, 1279877, 1280087, 1280245, 1280328, 1280409, 1280504, 1280597, 1280688,
                    1280779, 425554, 1280878, 1280991, 425068, 1281072, 1281127, 1281206, 1281305, 1281422, 1281547, 1281642, 1281741,
                    1281844, 1281947, 1282048, 1282149, 1282246, 1282436, 1282525, 1282616, 1282711, 1282800, 1282841, 80254, 1282938,
                    80627, 1283114, 1283290, 1283385, 80627, 1283563, 1283743, 1158530, 1283743, 667750, 280511, 1283840, 1283895,
                    1283290, 1284071, 80627, 1284251, 1283743, 1284429, 80627, 1284609, 80627, 1284670, 1284723, 1284766, 1284807,
                    80254, 1284904, 80627, 1285080, 1283290, 1284251, 80627, 1284429, 1283743, 1158530, 1283743, 667750, 1285256,
                    80254, 1285301, 1283743, 1285479, 80627, 1283385, 1283743, 1283563, 80627, 1158530, 80627, 667750, 1285659, 1285728);

                lcCommand = lcCommand + GlpnSql(1285771) + lcFinPath1 + GlpnSql(2425);
                lcCommand += GlpnSql(1285905);
                lcCommand = lcCommand + GlpnSql(1285771) + lcFinPath2 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 1285905, 1285986, 1285905);
                lcCommand = lcCommand + GlpnSql(1286166) + lcFinPath2 + GlpnSql(2567);
                lcCommand += GlpnSql(1285905);
                lcCommand = lcCommand + GlpnSql(1286166) + lcFinPath1 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 1285905, 280511, 427730, 1286300);
                lcCommand = lcCommand + GlpnSql(1286355) + lcFinPath2 + GlpnSql(2425);
                lcCommand += GlpnSql(1286501);
                lcCommand = lcCommand + GlpnSql(1286355) + lcFinPath1 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 1286501, 1286594, 1286501);
                lcCommand = lcCommand + GlpnSql(1286786) + lcFinPath1 + GlpnSql(2567);
                lcCommand += GlpnSql(1286501);
                lcCommand = lcCommand + GlpnSql(1286786) + lcFinPath2 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 1286501, 324494, 1286932, 1286995, 1287074);
                lcCommand = lcCommand + GlpnSql(8491) + lcFinPath1 + GlpnSql(2425);
                lcCommand += GlpnSql(8226);
                lcCommand = lcCommand + GlpnSql(8491) + lcFinPath2 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 8226, 1287119, 8226);
                lcCommand = lcCommand + GlpnSql(8090) + lcFinPath2 + GlpnSql(2567);
                lcCommand += GlpnSql(8226);
                lcCommand = lcCommand + GlpnSql(8090) + lcFinPath1 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 8226, 8627, 8676, 1287301, 256098, 1287348, 308326);
                lcCommand = lcCommand + GlpnSql(1287459) + lcFinPath1 + GlpnSql(2425);
                lcCommand = GlpnAppend(lcCommand, 970275, 1287611, 1287745, 585341, 1287901, 1288065);
                lcCommand = lcCommand + GlpnSql(1287459) + lcFinPath2 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 970275, 1287611, 1287745, 585341, 1287901, 1288065, 1288138, 970275, 1287611, 1288336,
                    585341, 1288447, 1288065);
                lcCommand = lcCommand + GlpnSql(1288566) + lcFinPath2 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 970275, 1287611, 1288718, 585341, 1288874, 1288065);
                lcCommand = lcCommand + GlpnSql(1288566) + lcFinPath1 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 970275, 1287611, 1288718, 585341, 1288874, 1288065, 1289038, 728512, 307691, 8627, 308326);
                lcCommand = lcCommand + GlpnSql(1287459) + lcFinPath1 + GlpnSql(2425);
                lcCommand += GlpnSql(1289103);
                lcCommand = lcCommand + GlpnSql(1287459) + lcFinPath2 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 1289103, 1289247, 1289499, 1289598, 1289499);
                lcCommand = lcCommand + GlpnSql(1288566) + lcFinPath2 + GlpnSql(2567);
                lcCommand += GlpnSql(1289766);
                lcCommand = lcCommand + GlpnSql(1288566) + lcFinPath1 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 1289766, 1289038, 728512, 307691, 1289910, 1289963, 1290072, 324494, 1286932, 1290179);
                lcCommand = lcCommand + GlpnSql(1290246) + lcFinPath2 + GlpnSql(2425);
                lcCommand += GlpnSql(1290404);
                lcCommand = lcCommand + GlpnSql(1290246) + lcFinPath1 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 1290404, 1290509, 1290404);
                lcCommand = lcCommand + GlpnSql(1290713) + lcFinPath1 + GlpnSql(2567);
                lcCommand += GlpnSql(1290404);
                lcCommand = lcCommand + GlpnSql(1290713) + lcFinPath2 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 1290404, 9528, 83344, 1290871, 9194, 1290940, 104088);
                lcCommand = lcCommand + GlpnSql(1291074) + lcFinPath2 + GlpnSql(2425);
                lcCommand = GlpnAppend(lcCommand, 1291248, 1291345, 1291501, 1291679, 1291782, 1291968);
                lcCommand = lcCommand + GlpnSql(1291074) + lcFinPath1 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 1291248, 1291345, 1292063, 1291679, 1292241, 1291968, 1292427, 1291248, 1291345, 1292647,
                    1291679, 1292781, 1291968);
                lcCommand = lcCommand + GlpnSql(1292923) + lcFinPath1 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 1291248, 1291345, 10356, 9528, 10502, 9753);
                lcCommand = lcCommand + GlpnSql(9052) + lcFinPath2 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 9194, 9259, 9382, 9528, 9599, 9753, 10656, 10711, 10770, 7196, 9003);
                lcCommand = lcCommand + GlpnSql(10214) + lcFinPath2 + GlpnSql(2425);
                lcCommand += GlpnSql(11481);
                lcCommand = lcCommand + GlpnSql(10214) + lcFinPath1 + GlpnSql(2567);
                lcCommand = GlpnAppend(lcCommand, 11481, 12541, 11234, 12783, 11234);
                lcCommand = lcCommand + GlpnSql(9052) + lcFinPath1 + GlpnSql(2567);
                lcCommand += GlpnSql(10858);
                lcCommand = lcCommand + GlpnSql(9052) + lcFinPath2 + GlpnSql(2929);
                lcCommand = GlpnAppend(lcCommand, 10858, 10656, 10711, 10770, 12941, 13115, 1293097, 1293235, 1293360, 1293461, 1293591,
                    1293716, 1293823);
                // The head-office outer join built from the firm list goes only here and into one
                // later part.
                lcCommand = lcCommand + GlpnSql(1293910) + lcHoleftouterjoin + GlpnSql(1294025);
                lcCommand = GlpnAppend(lcCommand, 1294046, 1294260);
                lcCommand = lcCommand + GlpnSql(1294434) + lcSubbrokerjoin1;
                lcCommand = GlpnAppend(lcCommand, 1294564, 1294685, 1294798);
                // tdFopayindate is written only here, in the same date format as every other date.
                lcCommand = lcCommand + GlpnSql(1294917) + tdFopayindate.ToString(GlpnSql(629)) + GlpnSql(95164);
                lcCommand = GlpnAppend(lcCommand, 1295026, 1295162, 1295281, 1295421, 1295557, 1295693, 1295820, 1295947, 1296072, 1296199,
                    1296318, 1296443, 1296560, 1296685, 1296802, 1296946, 1297076, 1297238, 1297384);
                // Zone, region and branch clauses are rebuilt for this part with their own
                // prefixes. Each is added only when its Entire flag is 0.
                lcCommand = lcCommand + GlpnAreafilters(tnEntirezone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, 1297534, 1297627, 1297722, 268625);
                lcCommand = lcCommand + lcBranchhofilter1 + lcBrhfiltercondition1;
                lcCommand = GlpnAppend(lcCommand, 1297799, 1297900, 1297933, 1297996, 1298059, 1298231, 1298300, 1298367, 1298434, 1298505,
                    400449, 1298598, 1298665, 1298732, 1298807, 1298880, 400449, 1298975, 1299050, 262179, 1299081, 1299180, 1299289,
                    1299390, 1299499, 1299608, 1299717, 1299842, 1299949, 1300074, 1300208, 1300317, 1300410, 1300503, 1300596, 8970,
                    1300689, 1300869, 1301091, 1301273, 7196, 9003, 1301529, 1301725, 1301957, 1302155, 10656, 10711, 10770, 1302421,
                    8970, 1300689, 1300869, 1301091, 1301273, 7196, 9003, 1301529, 1302514, 1302752, 1302958, 10656, 10711, 10770,
                    1303232, 1303299, 1303453, 1303611, 8970, 1300689, 1303767, 1301091, 1301273, 7196, 7235, 1304069, 8970, 1300689,
                    1300869, 1301091, 1304166, 7196, 9003, 1301529, 1302514, 1301957, 1304534, 10656, 10711, 10770, 1304918, 8970,
                    1300689, 1305009, 1301091, 1301273, 7196, 7235, 1305311, 1207763, 1305396, 1305483, 609503, 1305568, 1305655,
                    1305738, 1305837, 1305936, 1306033, 1306128, 732298, 1306223, 1306266, 1306383, 8627, 1126392, 1306468, 1306551,
                    1306654, 1306775, 1306905, 1307004, 1307107, 1307214, 1307321, 1307426, 1307531, 784851, 1307592, 957337, 957529,
                    763639, 1307651, 1307760, 1307853, 1307966, 1308096, 957278, 957337, 957529, 763639, 1307651, 1308175, 1308272,
                    1308387, 1308523, 1036955, 12308, 1308582, 1308643, 784851, 1307592, 1308702, 1308894, 763639, 1307651, 1308175,
                    1308272, 1308995, 1309129, 958607, 958664, 1309206, 80564, 1309305, 1308175, 1307853, 1308995, 1309412, 1036955,
                    7235, 1309469, 1309528, 1309585, 1309644, 1309697, 1309756, 1309873, 1310003, 1310175, 1310359, 1310430, 1310509,
                    1310600, 1310679, 1310756, 1310847, 1310954, 1311053, 1311183, 1311298, 1311446, 1311578);
                lcCommand = lcCommand + GlpnAreafilters(tnEntirezone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, 1311710, 1311789, 1311870, 259887);
                // The first use of the mode-1 client snippet. It is followed by a branch snippet
                // and the combined sub-branch code list.
                lcCommand = lcCommand + GlpnSql(522) + lcSubbrokerjoin2 + lcClientfiltercondition + lcBranchhofilter2 + lcBrhfiltercondition1;
                lcCommand = GlpnAppend(lcCommand, 1311929, 1312036, 1312135, 1312222);
                // The optional sync notice is written here. When the lookup checks failed it adds
                // nothing.
                lcCommand = lcCommand + GlpnSql(1312307) + lcSyncmessage;
                lcCommand = GlpnAppend(lcCommand, 1312392, 1312505, 400449, 1312610, 1312667, 1312724, 1312781, 1312834, 756760, 1312885,
                    1312910, 1313090, 1313177, 1313254, 1313325, 1313404, 1313459, 1313550, 1313643, 1313734, 1313823, 1313912, 1314009,
                    1314046, 1314157, 271174, 1122953, 1314236, 1314313, 1314408, 1314521, 1314642, 1314733, 1314828, 1314927, 1315026,
                    1315123, 525461, 1315220, 1315420, 1315547, 1315775, 1036955, 12308, 1315957, 1316024, 525461, 1316071, 1316211,
                    1316341, 1316462, 671927, 1316686, 1025842, 1316918, 1286932, 1316977, 1036955, 671927, 1317028, 1317162, 1286932,
                    1316918, 1025842, 1316977, 1317316, 1317381, 525461, 1316071, 1316211, 1316341, 1317428, 1317590, 671927, 1317740,
                    1317974, 1316918, 1286932, 1316977, 1036955, 671927, 1318065, 1318223, 1318369, 1318507, 1318739, 1318840, 1316918,
                    108745, 1318931, 109255, 1319175, 1319250, 1028200, 1316977, 1319357, 525461, 1319420, 1315420, 1319558, 1319736,
                    1319855, 1036955, 12308, 1319952, 1320017, 525461, 1319420, 1315420, 1320062, 1320181, 1319855, 1036955, 12308,
                    1320300, 1320365, 1320474, 1320610, 1320740, 1320851, 1321021, 1321082, 1321141);
                lcCommand = lcCommand + GlpnSql(522) + lcFirmjoin2 + GlpnSql(522);
                lcCommand = GlpnAppend(lcCommand, 1321200, 1321267, 1321378);
                lcCommand = lcCommand + GlpnSql(1321479) + lcBranchhofilter3;
                lcCommand = GlpnAppend(lcCommand, 1321572, 1321659, 1321738, 1321847, 1168846, 1168973, 1321942);
                lcCommand = lcCommand + GlpnAreafilters(tnEntirezone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, 1166613, 734415, 1322053, 1219423);
                lcCommand += lcBrhfiltercondition1;

                // tnLoginfirm 0 appends two fixed fragments. Any other value writes a clause
                // scoped to gcFirmnumber instead; the later tnLoginfirm branches split the same
                // way.
                if (tnLoginfirm == 0)
                {
                    lcCommand = GlpnAppend(lcCommand, 1219462, 1219549);
                }
                else
                {
                    lcCommand = lcCommand + GlpnSql(1219628) + loVelmera.gcFirmnumber + GlpnSql(481);
                    lcCommand += GlpnSql(1219689);
                }

                lcCommand = GlpnAppend(lcCommand, 1219774, 1219855, 1219934, 1220001);
                lcCommand += lcClientfiltercondition1;
                // The long runs of ids are read strictly in order by GlpnAppend, so adding,
                // removing or reordering one id shifts the SQL text that follows it.
                lcCommand = GlpnAppend(lcCommand, 45283, 1220098, 1220198, 382484, 1220241, 1220326, 1220407, 1220474, 1220549, 1220600,
                    1220687, 1220776, 1220863, 1220948, 1221033, 477503, 1322094, 1322201, 10817, 1322276, 1322325, 1221126, 1221219,
                    1221330, 1221449, 1322398, 1322491, 1322588, 1322685, 1322780, 1221538, 1221589, 1221636, 1221685, 1221730, 1221775,
                    1221824, 1221911, 1221958, 1222154, 1322875, 1323053);
                // tdPoaorIlliquiddate appears in several parts, always in the date format from
                // fragment 629.
                lcCommand = lcCommand + GlpnSql(1222399) + tdPoaorIlliquiddate.ToString(GlpnSql(629)) + GlpnSql(95164);
                lcCommand = lcCommand + GlpnSql(1222472) + lcBranchhofilter4 + lcBrhfiltercondition1;
                lcCommand = GlpnAppend(lcCommand, 1222642, 1166197, 1166387, 1166508);
                lcCommand = lcCommand + GlpnAreafilters(tnEntirezone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, 1166613, 734415, 1222798, 287103);

                if (tnLoginfirm == 0)
                {
                    lcCommand = GlpnAppend(lcCommand, 1222839, 1222936);
                }
                else
                {
                    lcCommand = lcCommand + GlpnSql(1223025) + loVelmera.gcFirmnumber + GlpnSql(481);
                    lcCommand += GlpnSql(1223088);
                }

                lcCommand += GlpnSql(1323209);
                lcCommand += lcClientfiltercondition2;
                lcCommand = lcCommand + GlpnSql(522) + lcFirmjoin3 + GlpnSql(522);
                lcCommand = GlpnAppend(lcCommand, 45283, 1223183, 1223236, 382484, 1223344, 1223369, 1223488, 48300, 1223555, 1223620,
                    1223675, 1220407, 1220474, 1220549, 1223754, 1220687, 1220776, 1220863, 1220948, 1221033, 477503, 1322094, 1322201,
                    7196, 1322276, 1322325, 1221126, 1221219, 1221330, 1221449, 1322398, 1322491, 1322588, 1322685, 1322780, 1221538,
                    1221589, 619948, 1223843, 1223892, 10711, 796942, 1224034, 1224125, 1224188, 1223892, 10711, 796942, 1224034,
                    1224237, 48300, 112264, 1224286, 1221685, 619948, 1223843, 1224339, 10711, 796942, 1224483, 1224584, 1224188,
                    1224339, 10711, 796942, 1224483, 1224237, 48300, 112264, 1224647, 1221775, 1224698, 1224741, 1221958, 1222154,
                    1323326, 1323053);

                // Both branches end with the head-office firm join; the nonzero branch first
                // scopes to gcFirmnumber.
                if (tnLoginfirm == 0)
                {
                    lcCommand = lcCommand + GlpnSql(1224897) + lcHofirmjoin;
                    lcCommand += GlpnSql(1224994);
                }
                else
                {
                    lcCommand = lcCommand + GlpnSql(1225083) + loVelmera.gcFirmnumber + GlpnSql(481) + lcHofirmjoin;
                    lcCommand += GlpnSql(1225148);
                }

                // tnAngleselection 3 always appends the mode-5 client snippet, even when empty.
                // Any other value appends it only when modes 5 and 6 are both non-empty, joined by
                // fragment 92650, which is also the helpers' list separator.
                if (tnAngleselection == 3)
                {
                    lcCommand = lcCommand + GlpnSql(522) + lcClientfiltercondition3;
                }
                else
                {
                    if ((!string.IsNullOrEmpty(lcClientfiltercondition3)) && (!string.IsNullOrEmpty(lcClientfiltercondition4)))
                    {
                        lcCommand = lcCommand + GlpnSql(522) + lcClientfiltercondition3 + GlpnSql(92650) + lcClientfiltercondition4 + GlpnSql(522);
                    }
                }

                lcCommand = lcCommand + GlpnSql(1225243) + lcBranchhofilter4 + lcBrhfiltercondition1;
                lcCommand = GlpnAppend(lcCommand, 1222642, 1166197, 1166387, 1166508, 1323500);
                lcCommand = lcCommand + GlpnAreafilters(tnEntirezone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, 1166613, 734415, 1222798, 287103);
                lcCommand = GlpnAppend(lcCommand, 45283, 677849, 1225405, 1225522, 1036357, 1225587, 692861, 1225650);

                if (tnLoginfirm == 0)
                {
                    lcCommand = GlpnAppend(lcCommand, 1225723, 1225824, 1225921, 1226038);
                    lcCommand = lcCommand + GlpnSql(1226081) + tdPoaorIlliquiddate.ToString(GlpnSql(629)) + GlpnSql(1226200);
                    lcCommand = GlpnAppend(lcCommand, 1226245, 257268, 465462, 1226350, 1226425);
                    // A non-blank mode-7 snippet is preceded by fragment 447 rather than the usual
                    // 522 glue.
                    lcCommand = lcCommand + lcSubbrokerjoin3 + (lcClientfiltercondition5.Trim() != string.Empty ? GlpnSql(447) : GlpnSql(522));
                    lcCommand = lcCommand + lcClientfiltercondition5 + GlpnSql(522);
                    lcCommand = GlpnAppend(lcCommand, 45283, 1226492, 1226559);
                }
                else
                {
                    lcCommand = GlpnAppend(lcCommand, 1225723, 1225824, 1225921, 1226038);
                    lcCommand = lcCommand + GlpnSql(1226658) + tdPoaorIlliquiddate.ToString(GlpnSql(629)) + GlpnSql(1226200);
                    lcCommand = GlpnAppend(lcCommand, 1226785, 8627, 8676, 1226898, 1226425);
                    // When the mode-7 snippet is empty, the firm clause ends with fragment 481;
                    // when it is present, fragment 291330 follows the firm number and the snippet
                    // comes after it.
                    if (!string.IsNullOrEmpty(lcClientfiltercondition5))
                    {
                        lcCommand = lcCommand + GlpnSql(1226989) + loVelmera.gcFirmnumber + GlpnSql(291330);
                        lcCommand = lcCommand + lcClientfiltercondition5 + GlpnSql(522);
                    }
                    else
                    {
                        lcCommand = lcCommand + GlpnSql(1226989) + loVelmera.gcFirmnumber + GlpnSql(481);
                    }
                    lcCommand = GlpnAppend(lcCommand, 45283, 1226492, 1226559);
                }

                lcCommand = GlpnAppend(lcCommand, 1143486, 1227066, 1227111, 1227443, 17125, 17176, 1227498, 1227575);
                lcCommand = lcCommand + GlpnSql(1227626) + lcFirmjoin1 + GlpnSql(522);
                lcCommand = GlpnAppend(lcCommand, 45283, 1227705, 1227790, 1227897, 1228024, 1228149);
                lcCommand = lcCommand + GlpnSql(1228236) + tdPoaorIlliquiddate.ToString(GlpnSql(629)) + GlpnSql(95164);
                lcCommand = lcCommand + lcFirmjoin6 + GlpnSql(522);
                lcCommand = GlpnAppend(lcCommand, 19889, 1228343, 1228444, 1228521, 1228604);
                lcCommand = lcCommand + GlpnSql(1228639) + lcFirmjoin4;
                lcCommand = GlpnAppend(lcCommand, 1228712, 1228801, 1228826, 1228893, 1228952, 1229027);
                lcCommand = lcCommand + GlpnSql(1229066) + lcHoleftouterjoin + GlpnSql(522);
                lcCommand = GlpnAppend(lcCommand, 19889, 1229129, 1229182, 1229271, 1229394, 1229513, 1229630, 1229743, 45283, 1323611,
                    260783, 1323668, 262179, 1323697, 1220687, 1220776, 1220863, 1220948, 1221033, 477503, 1322094, 1322201, 7196,
                    1322276, 1322325, 1221126, 1221219, 1221330, 1221449, 1281642, 1281741, 1281844, 1281947, 1282048, 424833);
                // Third exchange block: unlike the first two, the first exchange gets its own
                // prefix, fragment 1323804, and the rest use 1324136.
                lcCommand = GlpnExchangecolumns(lcCommand, laExchanges, 1323804, 1324136, new[] { 1323901, 7196, 7235 },
                    new[] { 1324075, 1324227, 1324288, 1324353, 1324420, 1324485, 1324550, 1324619, 1324684, 1324751 }, 40980, 1324816);
                lcCommand = GlpnAppend(lcCommand, 1325002, 1323053);
                // The end date and the fifth firm join are written here. The end date appears
                // separately only here and inside the first part's date range.
                lcCommand = lcCommand + GlpnSql(1325178) + tdEnddate.ToString(GlpnSql(629)) + GlpnSql(95164) + lcFirmjoin5;
                lcCommand += GlpnSql(1325281);
                lcCommand = lcCommand + GlpnSql(1325404) + lcBranchhofilter4;
                lcCommand = GlpnAppend(lcCommand, 1222642, 1166197, 1166387, 1166508, 1325523);
                lcCommand = lcCommand + GlpnAreafilters(tnEntirezone, tcZonefilter, tnEntireregion, tcRegionfilter, tnEntirebranch, tcBranchfilter, 1166613, 734415, 1222798, 287103);
                lcCommand = GlpnAppend(lcCommand, 1325648, 1325677, 1325756, 1326018, 1326390, 1326652, 1326890, 1327152, 1327454, 1327557,
                    1327660, 1327771, 1327886, 1327997, 1328108, 1328227, 1328338, 1328453, 1328564, 1328675, 1328841, 1328946, 1329071,
                    1329180, 1329358, 1329520, 1329674, 1329872, 1329977, 1330082, 1330195, 1330312, 1330425, 1330538, 1330659, 1330772,
                    1330889, 1331002, 1331190, 619948, 1331398, 112264, 48189, 1331558, 1331708, 1331827, 1331870, 1331943, 1332068,
                    1332137, 1332327, 1332404, 201841, 1332646);

                // The finished command runs in a single Fill. Any Oracle error thrown here goes to
                // the catch block, which logs lcCommand.
                loVelmera.moDataadapter = new OracleDataAdapter(lcCommand, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);

                // An empty result counts as a failure: null is returned with its own message,
                // unlike an exception, which returns null with the error text.
                if (loDatatable.Rows.Count == 0)
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }

                    loVelmera.gcErrormessage = "No data available for Query";
                    return null;
                }
                else
                {
                    // Example: 42 rows give "Total Number of Records Returned: 42".
                    loVelmera.gcErrormessage = "Total Number of Records Returned: " + loDatatable.Rows.Count;
                }
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                return loDatatable;
            }
            catch (Exception loRead)
            {
                int lnLinenumber = 0;
                if (Regex.IsMatch(loRead.StackTrace, "cs:line"))
                {
                    if (Regex.Match(loRead.StackTrace, "cs:line").Index > 0)
                    {
                        int.TryParse(Regex.Match(loRead.StackTrace, @"cs:line\s*(\d+)").Groups[1].Value, out lnLinenumber);
                    }
                }
                loVelmera.gcErrormessage = ("Grossledgerplusnetposition: " + loRead.Message + Environment.NewLine + "Oraclestackstrace Trace: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + lnLinenumber);
                // The log entry uses a fixed source name, puts the firm filter in the firm field,
                // and includes the command text as far as it had been built.
                loVelmera.WriteToErrorLog("VELREVEL-C#", loRead.StackTrace, loVelmera.gcErrormessage, tcFirmfilter, loVelmera.gcUserid, lcCommand);

                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }

        /// <summary>
        /// Every piece of SQL text in this method comes from Resources.StringTable through this
        /// lookup. Ids are reused across the query, so changing the text behind one id changes
        /// every place that uses it.
        /// </summary>
        private static string GlpnSql(int tnId)
        {
            return global::Resources.StringTable.Get(tnId);
        }

        /// <summary>
        /// Appends the fragments in the order the ids are given. Example: GlpnAppend("x", a, b)
        /// returns "x" + GlpnSql(a) + GlpnSql(b), and with no ids it returns tcText unchanged.
        /// </summary>
        private static string GlpnAppend(string tcText, params int[] taIds)
        {
            foreach (int lnId in taIds)
            {
                tcText += GlpnSql(lnId);
            }
            return tcText;
        }

        /// <summary>
        /// Doubles single quotes, then turns each "~!!" list separator into the chosen fragment,
        /// and wraps the result in the prefix and fragment 46361. A list with no "~!!" becomes one
        /// item between prefix and closer.
        /// </summary>
        private static string GlpnListfilter(string tcFilter, int tnPrefixid, int tnReplaceid)
        {
            return GlpnSql(tnPrefixid) + tcFilter.Replace("'", "''").Replace("~!!", GlpnSql(tnReplaceid)) + GlpnSql(46361);
        }

        /// <summary>
        /// Each level is added only when its Entire flag is 0; with all three flags nonzero the
        /// result is empty. Zone and region always use separators 286869 and 286995, and only the
        /// branch separator is chosen by the caller.
        /// </summary>
        private static string GlpnAreafilters(int tnEntirezone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnEntirebranch, string tcBranchfilter, int tnZoneid, int tnRegionid, int tnBranchid, int tnBranchreplaceid)
        {
            string lcFilters = string.Empty;
            if (tnEntirezone == 0)
            {
                lcFilters = lcFilters + GlpnListfilter(tcZonefilter, tnZoneid, 286869);
            }
            if (tnEntireregion == 0)
            {
                lcFilters = lcFilters + GlpnListfilter(tcRegionfilter, tnRegionid, 286995);
            }
            if (tnEntirebranch == 0)
            {
                lcFilters = lcFilters + GlpnListfilter(tcBranchfilter, tnBranchid, tnBranchreplaceid);
            }
            return lcFilters;
        }

        /// <summary>
        /// For each exchange it writes a prefix (tnFirstprefixid for index 0), the value with
        /// quotes doubled, fragment 621711, the inner fragments and the matching column fragment.
        /// Then comes tnSeparatorid, or tnLastid after the final one. With ten exchanges that is
        /// nine separators and one closer. A null value writes nothing between prefix and fragment
        /// 621711.
        /// </summary>
        private static string GlpnExchangecolumns(string tcText, string[] taExchanges, int tnFirstprefixid, int tnPrefixid, int[] taInnerids, int[] taColumnids, int tnSeparatorid, int tnLastid)
        {
            for (int lnExchange = 0; lnExchange < taExchanges.Length; lnExchange++)
            {
                tcText = tcText + GlpnSql(lnExchange == 0 ? tnFirstprefixid : tnPrefixid) + taExchanges[lnExchange]?.Replace("'", "''") + GlpnSql(621711);
                tcText = GlpnAppend(tcText, taInnerids);
                tcText += GlpnSql(taColumnids[lnExchange]);
                tcText += GlpnSql(lnExchange < taExchanges.Length - 1 ? tnSeparatorid : tnLastid);
            }
            return tcText;
        }

        /// <summary>
        /// True when any one of the eight filter flags equals 1. Both sub-branch blocks need it
        /// before they build the code list.
        /// </summary>
        private static bool GlpnHasclientfilter(Velmera.ldclasslibrary loVelmera)
        {
            return loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1;
        }

        /// <summary>
        /// Starts with fragment 92563 and wraps each entry of gaSubbranchho in the item fragment
        /// and 481. Fragment 92650 is added before a non-blank next entry, and fragment 92659 is
        /// added before stopping at a blank one. Example: {"A","B",""} gives open, A, separator, B,
        /// close. An empty array gives only the opening fragment.
        /// </summary>
        private static string GlpnSubbranchholist(Velmera.ldclasslibrary loVelmera, int tnItemid)
        {
            string lcList = GlpnSql(92563);
            for (int introcounter = 0; introcounter <= (loVelmera.gaSubbranchho.Length - 1); introcounter++)
            {
                lcList = lcList + GlpnSql(tnItemid) + loVelmera.gaSubbranchho[introcounter] + GlpnSql(481);
                if ((introcounter + 1) <= (loVelmera.gaSubbranchho.Length - 1))
                {
                    if (loVelmera.gaSubbranchho[introcounter + 1].Trim() != string.Empty)
                        lcList = lcList + GlpnSql(92650);
                    else
                    {
                        lcList = lcList + GlpnSql(92659);
                        break;
                    }
                }
            }
            return lcList;
        }

        /// <summary>
        /// Appends to tcFilter rather than replacing it. The first flag set to 1 picks the clause
        /// form, checked in this order: family, sub-family, dealer, current dealer, cross-dealer,
        /// team leader, introducer. Any other case, including the relationship flag alone, uses
        /// fragment 92918. Separator and blank-entry stopping work as in GlpnSubbranchholist, but
        /// the closing fragment comes from the caller.
        /// </summary>
        private static string GlpnSubbranchcodes(Velmera.ldclasslibrary loVelmera, string tcFilter, int tnClosingid)
        {
            tcFilter = tcFilter + GlpnSql(92563);
            for (int introcounter = 0; introcounter <= (loVelmera.gaSubbranchcode.Length - 1); introcounter++)
            {
                string lcCode = loVelmera.gaSubbranchcode[introcounter];
                if (loVelmera.gnFamilyfilter == 1)
                {
                    tcFilter = tcFilter + GlpnSql(92662) + lcCode + GlpnSql(481);
                }
                else if (loVelmera.gnSubFamilyfilter == 1)
                {
                    tcFilter = tcFilter + GlpnSql(92695) + lcCode + GlpnSql(481);
                }
                else if (loVelmera.gnDealerfilter == 1)
                {
                    tcFilter = tcFilter + GlpnSql(92734) + lcCode + GlpnSql(481);
                }
                else if (loVelmera.gnCurDealerfilter == 1)
                {
                    tcFilter = tcFilter + GlpnSql(92775) + lcCode + GlpnSql(481);
                }
                else if (loVelmera.gnCrossdealerfilter == 1)
                {
                    // The cross-dealer form writes the same code twice, around fragment 202035,
                    // inside one clause.
                    tcFilter = tcFilter + GlpnSql(92734) + lcCode + GlpnSql(202035) + lcCode + GlpnSql(481);
                }
                else if (loVelmera.gnTeamleaderfilter == 1)
                {
                    tcFilter = tcFilter + GlpnSql(92824) + lcCode + GlpnSql(481);
                }
                else if (loVelmera.gnIntroducerfilter == 1)
                {
                    tcFilter = tcFilter + GlpnSql(92867) + lcCode + GlpnSql(481);
                }
                else
                {
                    tcFilter = tcFilter + GlpnSql(92918) + lcCode + GlpnSql(481);
                }

                if ((introcounter + 1) <= (loVelmera.gaSubbranchcode.Length - 1))
                {
                    if (loVelmera.gaSubbranchcode[introcounter + 1].Trim() != string.Empty)
                        tcFilter = tcFilter + GlpnSql(92650);
                    else
                    {
                        tcFilter = tcFilter + GlpnSql(tnClosingid);
                        break;
                    }
                }
            }
            return tcFilter;
        }
    }
}
