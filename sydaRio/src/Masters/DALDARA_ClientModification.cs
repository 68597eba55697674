/*
 * Reads and saves client modification records for a firm. SQL text is assembled from numbered
 * StringTable entries, and numeric settings are looked up through EmbeddedResourceReader. Each
 * public method first copies the caller's credentials and data string onto the instance, then
 * calls InventoryLedger.Authenticate with this object before any database call. The two read
 * methods may run a request pre-check, then run one or two main queries built from a key array
 * plus firm, client and request filters. AddEditDelete instead packs an entry mode and many
 * prefixed parameter values into a list for ExecuteProcedure. Failures come back through the ref
 * message, with an empty DataTable or that message as the return value.
 */
#pragma warning disable

using System;
using System.Collections;
using System.Data;
using Oracle.ManagedDataAccess.Client;

using sydaRio;
using sydaRio.Class;
using sydaRio.Class.Utility;
using Support;


namespace sydaRio.Class.Masters
{
    /// <summary>
    /// This is to get & save Client Modification Details
    /// </summary>
    public sealed class DALDARA_ClientModification : DALDARA_Connection
    {
        /// <summary>
        /// StringTable keys whose texts AppendParts concatenates in this exact order to form the
        /// main query of ClientModification; there are 90 entries. The run from 27233 through 29741
        /// also appears in ClientModificationAddQueryParts, so editing those messages changes both
        /// queries. Reordering, adding or removing a key changes the SQL text directly.
        /// </summary>
        private static readonly int[] ClientModificationQueryParts =
        {
            61313, 61517, 61715, 61917, 62067, 62271, 62465, 62631, 62797, 62959,
            63167, 63359, 63527, 63717, 63861, 63976, 64118, 64233, 64346, 64469,
            64594, 64709, 64834, 64957, 65078, 65201, 65314, 65437, 65627, 65825,
            66023, 66167, 66317, 66467, 66645, 66839, 67031, 67205, 67379, 67569,
            67682, 67795, 67908, 68128, 68340, 68538, 68680, 68820, 68994, 69204,
            69384, 69548, 69671, 69805, 69928, 70106, 70278, 70408, 70538, 70625,
            70748, 27233, 27463, 27667, 27905, 28097, 28263, 28445, 28629, 28809,
            28993, 29177, 29367, 29557, 29741, 70869, 71107, 71313, 71521, 71751,
            72031, 72223, 72383, 72517, 72657, 72817, 72951, 73091, 73263, 73409
        };

        /// <summary>
        /// StringTable keys for the final query of ClientModificationAddQuery; there are 37
        /// entries, joined in array order by AppendParts. Firm and client filters are appended
        /// after them, so the last part must leave the text ready for the firm-number clause built
        /// from message 11213.
        /// </summary>
        private static readonly int[] ClientModificationAddQueryParts =
        {
            74525, 74717, 74893, 75079, 75269, 75469, 75673, 75871, 76067, 76271,
            76451, 76635, 76837, 26157, 26369, 26601, 76928, 27233, 27463, 27667,
            27905, 28097, 28263, 28445, 28629, 28809, 28993, 29177, 29367, 29557,
            29741, 77156, 71107, 71313, 77400, 71751, 31411
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public DALDARA_ClientModification()
        {
        }

        #region Method ClientModification

        /// <summary>
        /// This selects the client modification from the corresponding firm
        /// under given request number
        /// </summary>
        public DataTable ClientModification(string UserName
                                            , string Password
                                            , string DataString
                                            , int FirmNumber
                                            , int RequestNo
                                            , string ClientBOID
                                            , string StatusFlag
                                            , string FiredFrom
                                            , ref string ClientModification_ErrorMessage)
        {
            DataTable dataTable = new DataTable();

            // Every step, including Substring inside IsSuccessful and row indexing, runs inside
            // this try, so any exception becomes an error message and an empty table rather than
            // propagating to the caller.
            try
            {
                // Receives the status text written by ExecuteQuery; IsSuccessful inspects a slice
                // of it, and on success it is also handed back as the ref message.
                string resultMessage = string.Empty;
                string queryString = string.Empty;

                // Authenticate receives this object rather than the arguments, so the credentials
                // and data string must be set on the instance first. They stay set on the instance
                // after the call returns.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                // On a failed authentication the method returns DataTableHolder.Empty, not a fresh
                // DataTable as the other failure paths do, and the ref message holds whatever
                // Authenticate wrote into it.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ClientModification_ErrorMessage)) return DataTableHolder.Empty;

                // The request pre-check runs only when Differs reports that the result of
                // RequestNo > Constant(5064) disagrees with the configured value for key 5068.
                // Otherwise the method goes straight to the main query with an empty queryString.
                if (Differs(RequestNo > Constant(5064), 5068))
                {
                    queryString = queryString + StringTable.GetMessage(60590);
                    queryString = queryString + StringTable.GetMessage(60728);
                    // FirmNumber and RequestNo are ints, so appending them yields plain digit text
                    // with no quoting needed.
                    queryString = queryString + StringTable.GetMessage(60803) + FirmNumber;
                    queryString = queryString + StringTable.GetMessage(60880);
                    queryString = queryString + StringTable.GetMessage(61010) + RequestNo;
                    queryString = queryString + StringTable.GetMessage(61079);
                    // The pre-check result replaces the initial table; it is only used for the row
                    // test below and is discarded when the main query runs.
                    dataTable = ExecuteQuery(queryString, ref resultMessage);
                    // IsSuccessful compares a configured slice of resultMessage with message 205.
                    // A resultMessage shorter than the slice throws ArgumentOutOfRangeException,
                    // which the catch turns into an error message.
                    if (!IsSuccessful(resultMessage, 5072, 5076, 5080, 5084))
                    {
                        // The database status text is prefixed with message 61162 and ends with a
                        // newline, the same format used by every query failure in this class.
                        ClientModification_ErrorMessage = StringTable.GetMessage(61162) + resultMessage + Environment.NewLine;
                        return new DataTable();
                    }

                    // When the row-count test on the pre-check result fires, the request is
                    // rejected before the main query runs.
                    if (Differs(dataTable.Rows.Count > Constant(5088), 5092))
                    {
                        // The rejection message is message 61211 followed by the string column
                        // named by message 61280 from the row at index Constant(5096). If the
                        // table has no row at that index, the catch reports the exception instead.
                        ClientModification_ErrorMessage = StringTable.GetMessage(61211) + dataTable.Rows[Constant(5096)].Field<string>(StringTable.GetMessage(61280));
                        return new DataTable();
                    }
                }

                // Clears the pre-check text so the main query does not start with it appended.
                queryString = string.Empty;
                // Builds the fixed body of the main query from ClientModificationQueryParts; the
                // filters below are appended after it in this order.
                queryString = AppendParts(queryString, ClientModificationQueryParts);
                queryString = queryString + StringTable.GetMessage(73561) + FirmNumber;
                // StatusFlag is quoted through EscapeSqlValue. A null StatusFlag becomes null, and
                // C# concatenation treats null as empty, so only the prefix from message 73634 is
                // appended.
                queryString = queryString + StringTable.GetMessage(73634) + EscapeSqlValue(StatusFlag);
                // The client filter is added only for a non-null, non-empty ClientBOID. Otherwise
                // rows for every client matching the firm and status are returned.
                if (!string.IsNullOrEmpty(ClientBOID)) queryString = queryString + StringTable.GetMessage(73719) + EscapeSqlValue(ClientBOID);
                // The request filter follows the same Differs test as the pre-check but with its
                // own keys, 5100 and 5104, so the two decisions can differ if their configured
                // values differ.
                if (Differs(RequestNo > Constant(5100), 5104)) queryString = queryString + StringTable.GetMessage(73804) + RequestNo;
                dataTable = ExecuteQuery(queryString, ref resultMessage);
                // Uses a separate set of configuration keys from the pre-check but the same
                // success rule and the same failure message format.
                if (!IsSuccessful(resultMessage, 5108, 5112, 5116, 5120))
                {
                    ClientModification_ErrorMessage = StringTable.GetMessage(61162) + resultMessage + Environment.NewLine;
                    return new DataTable();
                }

                // On success the ref message is set to the raw status text rather than cleared, so
                // callers see the success text and not an empty string.
                ClientModification_ErrorMessage = resultMessage;
                // Passes the result table and message 73891 to DigestBuilder.LogInfo before
                // returning it; ClientModificationAddQuery uses the same message key.
                DigestBuilder.LogInfo(dataTable, StringTable.GetMessage(73891));
                return dataTable;
            }
            catch (Exception ex)
            {
                // The catch message is message 278, the exception text, a newline and the name of
                // the executing method, obtained through reflection, which is ClientModification
                // here.
                ClientModification_ErrorMessage = StringTable.GetMessage(278) + ex.Message + Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name;
                return new DataTable();
            }
        }

        /// <summary>
        /// This selects the client modification information
        /// from the corresponding firm under given request number
        /// </summary>
        public DataTable ClientModificationAddQuery(string UserName
                                            , string Password
                                            , string DataString
                                            , int FirmNumber
                                            , int RequestNo
                                            , string ClientBOID
                                            , string FiredFrom
                                            , ref string ClientModification_ErrorMessage)
        {
            DataTable dataTable = new DataTable();

            // As in ClientModification, all three queries and their row accesses are covered by
            // this try, so an exception yields an empty table and a message built from key 278.
            try
            {
                string resultMessage = string.Empty;
                string queryString = string.Empty;

                // Credentials are stored on the instance before Authenticate, which receives this
                // object.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                // On a failed authentication the method returns DataTableHolder.Empty and leaves
                // the ref message as Authenticate set it.
                if (!InventoryLedger.Authenticate(this, FiredFrom, ref ClientModification_ErrorMessage)) return DataTableHolder.Empty;

                // Same shape as the pre-check in ClientModification, but with its own Constant
                // keys and with messages 73928, 74007, 74143 and 74218 around the firm and request
                // numbers.
                if (Differs(RequestNo > Constant(5124), 5128))
                {
                    queryString = queryString + StringTable.GetMessage(60590);
                    queryString = queryString + StringTable.GetMessage(60728);
                    queryString = queryString + StringTable.GetMessage(73928) + FirmNumber;
                    queryString = queryString + StringTable.GetMessage(74007);
                    queryString = queryString + StringTable.GetMessage(74143) + RequestNo;
                    queryString = queryString + StringTable.GetMessage(74218);
                    dataTable = ExecuteQuery(queryString, ref resultMessage);
                    // On a failed pre-check query the status text is prefixed with message 61162
                    // and an empty table is returned.
                    if (!IsSuccessful(resultMessage, 5132, 5136, 5140, 5144))
                    {
                        ClientModification_ErrorMessage = StringTable.GetMessage(61162) + resultMessage + Environment.NewLine;
                        return new DataTable();
                    }

                    // When the row-count test fires, the message comes from message 61211 and the
                    // column named by message 61280 of the row at Constant(5156), as in
                    // ClientModification.
                    if (Differs(dataTable.Rows.Count > Constant(5148), 5152))
                    {
                        ClientModification_ErrorMessage = StringTable.GetMessage(61211) + dataTable.Rows[Constant(5156)].Field<string>(StringTable.GetMessage(61280));
                        return new DataTable();
                    }
                }

                // Starts a second query that reads a single value used to decide whether the
                // client may be modified at all.
                queryString = string.Empty;
                queryString = queryString + StringTable.GetMessage(74309);
                queryString = queryString + StringTable.GetMessage(11213) + FirmNumber;
                // ClientBOID is required here: EscapeSqlValue maps null to null, so a null id
                // leaves only the prefix from message 74396 in the text.
                queryString = queryString + StringTable.GetMessage(74396) + EscapeSqlValue(ClientBOID);
                // BranchList is read from the instance, not from the arguments, and is appended
                // only when it is non-empty.
                if (!string.IsNullOrEmpty(BranchList)) queryString = queryString + StringTable.GetMessage(18757) + BranchList;
                dataTable = ExecuteQuery(queryString, ref resultMessage);
                // A failure of this check query aborts before the final query runs, using the same
                // message format as the other query failures.
                if (!IsSuccessful(resultMessage, 5160, 5164, 5168, 5172))
                {
                    ClientModification_ErrorMessage = StringTable.GetMessage(61162) + resultMessage + Environment.NewLine;
                    return new DataTable();
                }

                // Reads the decimal column named by message 74453 from the row at index
                // Constant(5176) and compares it with Constant(5180) through FlintHolder.Compare.
                // Differs decides whether that result disagrees with key 5184. A missing row or a
                // non-decimal column throws, and the catch reports it.
                if (Differs(FlintHolder.Compare(dataTable.Rows[Constant(5176)].Field<decimal>(StringTable.GetMessage(74453)), new decimal(Constant(5180))), 5184))
                {
                    // This literal is the only message in the class not taken from StringTable.
                    // The caller gets it together with an empty table.
                    ClientModification_ErrorMessage = "Cannot fetch client modification records. Client is not modifiable";
                    return new DataTable();
                }

                // The final query only runs after the modifiability check above has passed.
                queryString = string.Empty;
                // Builds the fixed body from ClientModificationAddQueryParts; message 11213 then
                // adds the firm clause, the same prefix the check query used.
                queryString = AppendParts(queryString, ClientModificationAddQueryParts);
                queryString = queryString + StringTable.GetMessage(11213) + FirmNumber;
                // The client id is escaped again here because this query has its own client
                // clause, built from message 77660.
                queryString = queryString + StringTable.GetMessage(77660) + EscapeSqlValue(ClientBOID);
                dataTable = ExecuteQuery(queryString, ref resultMessage);
                // Failure of the final query reports the status text with the usual prefix and
                // returns an empty table.
                if (!IsSuccessful(resultMessage, 5188, 5192, 5196, 5200))
                {
                    ClientModification_ErrorMessage = StringTable.GetMessage(61162) + resultMessage + Environment.NewLine;
                    return new DataTable();
                }

                // A row count below Constant(5204), as judged by Differs against key 5208, is
                // treated as an error. The message comes from key 77715 alone, without the
                // database status text.
                if (Differs(dataTable.Rows.Count < Constant(5204), 5208))
                {
                    ClientModification_ErrorMessage = StringTable.GetMessage(77715) + Environment.NewLine;
                    return new DataTable();
                }

                // On success the ref message carries the database status text, and the table is
                // logged with the same key as ClientModification before it is returned.
                ClientModification_ErrorMessage = resultMessage;
                DigestBuilder.LogInfo(dataTable, StringTable.GetMessage(73891));
                return dataTable;
            }
            catch (Exception ex)
            {
                // Same catch format as ClientModification; the reflected method name here is
                // ClientModificationAddQuery.
                ClientModification_ErrorMessage = StringTable.GetMessage(278) + ex.Message + Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name;
                return new DataTable();
            }
        }

        /// <summary>
        /// To add/edit/delete client modification details
        /// </summary>
        public string AddEditDelete(string UserName, string Password, string DataString, int FirmNumber, string EntryMode, IClientModificationSaveParametres Parametres, ref string ClientModification_ErrorMessage)
        {
            // Unlike the read methods, no call to InventoryLedger.Authenticate appears here;
            // credentials are only copied onto the instance before ExecuteProcedure.
            try
            {
                string outerPipeDelimString = string.Empty;
                string resultMessage = string.Empty;

                // These instance members are set before the list is built and stay on the instance
                // after the call.
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                // The list is handed to ExecuteProcedure in insertion order, so each Add below
                // sets the position of its entry, and moving a line shifts every entry after it.
                ArrayList arrayListData = new ArrayList();
                // The first entry is a fixed message. The second, chosen from EntryMode, follows
                // it, and every parameter entry comes after both.
                arrayListData.Add(StringTable.GetMessage(19390));

                // EntryMode is matched with ordinal, case-sensitive string equality against
                // messages 6242, 6260 and 6284, each mapping to its own list entry. A null or
                // unmatched mode falls through to the error branch.
                if (EntryMode == StringTable.GetMessage(6242)) arrayListData.Add(StringTable.GetMessage(19413));
                else if (EntryMode == StringTable.GetMessage(6260)) arrayListData.Add(StringTable.GetMessage(19436));
                else if (EntryMode == StringTable.GetMessage(6284)) arrayListData.Add(StringTable.GetMessage(19459));
                else
                {
                    // An unrecognised mode sets message 19482 and returns it without running any
                    // procedure, so the list built so far is discarded.
                    ClientModification_ErrorMessage = StringTable.GetMessage(19482);
                    return ClientModification_ErrorMessage;
                }

                // Each entry is a prefix message followed by a value read from Parametres through
                // a holder's GetValue. The firm number, an int, is appended as plain digits.
                arrayListData.Add(StringTable.GetMessage(7785) + FirmNumber);
                // The value is concatenated as text, so a null from GetValue leaves just the
                // prefix in the entry.
                arrayListData.Add(StringTable.GetMessage(36965) + TaxTables.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(77814) + GroveHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(37131) + SupportQueue.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(37399) + InstanceHolder124.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(77851) + InstanceHolder001.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(77890) + SharedHolder051.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(77925) + SharedHolder044.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(77960) + ValueReader01.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(77995) + InstanceHolder033.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78030) + DefaultHolder135.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78063) + MapleHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78096) + DefaultHolder090.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78129) + ElmHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78168) + SharedHolder050.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78201) + HazelHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78238) + DefaultHolder067.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78273) + SharedHolder003.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78310) + DefaultHolder047.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78343) + SharedInstanceHolder088.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78390) + DefaultHolder051.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78435) + ValueReader02.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78470) + TagCloud.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78515) + SharedInstanceHolder001.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78554) + InstanceHolder013.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78593) + ToolbarItems.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78632) + LabelPrinters.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78671) + ReviewRatings.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78708) + InstanceHolder126.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78745) + HollyHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78782) + SharedInstanceHolder107.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78821) + AlderHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78854) + JasperHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78899) + SharedInstanceHolder056.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78936) + DefaultHolder103.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(78973) + InstanceHolder024.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79014) + ContactBook.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79067) + ProfileImages.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79102) + DefaultHolder054.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79133) + SharedInstanceHolder032.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79166) + InstanceHolder023.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79205) + DefaultHolder115.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79238) + OrchardHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79275) + TicketHistory.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79310) + PromoCodes.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79343) + SharedHolder063.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79372) + YardHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79403) + DefaultHolder145.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79440) + DefaultHolder026.GetValue(Parametres));
                // This entry reads the Thirdemail property of Parametres directly rather than
                // through a holder, but it is concatenated the same way.
                arrayListData.Add(StringTable.GetMessage(79471) + Parametres.Thirdemail);
                arrayListData.Add(StringTable.GetMessage(79506) + UmberHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79539) + MeadowHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79572) + StatusBoard.GetValue(Parametres));
                // Message 12979 is a prefix key also used elsewhere in the message table, unlike
                // the 77xxx–82xxx keys nearby; its position in the list is fixed by this line.
                arrayListData.Add(StringTable.GetMessage(12979) + JadeHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79603) + LogWriter.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79634) + DownloadCache.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79665) + DefaultHolder042.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79696) + SharedHolder011.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79727) + SharedInstanceHolder126.GetValue(Parametres));
                // Several prefixes in this run come from the 38xxx–47xxx key range rather than the
                // 77xxx–82xxx range; the list order, not the key order, decides where each entry
                // lands.
                arrayListData.Add(StringTable.GetMessage(38873) + SharedHolder060.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79756) + SharedInstanceHolder093.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(40021) + BillingSchedule.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79795) + InstanceHolder022.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79832) + InstanceHolder036.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79869) + DefaultHolder021.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79906) + LoginAttempts.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79943) + KestrelHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(79978) + WrenHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80031) + InstanceHolder109.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(39749) + RavineHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80066) + ColumnMapper.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80105) + InstanceHolder060.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80144) + GorseHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80183) + PebbleHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80222) + HummockHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80259) + PlinthHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80304) + DefaultHolder076.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80335) + SharedInstanceHolder049.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80372) + SharedHolder134.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80405) + ReportFilters.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80474) + GeofenceAlerts.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80545) + ValueReader03.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80614) + DefaultHolder073.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80661) + InstanceHolder070.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80714) + InstanceHolder034.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80759) + OrderStatuses.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41408) + SharedInstanceHolder005.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41508) + DefaultHolder116.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41543) + ProxyRoutes.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80802) + IngotHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41598) + SharedInstanceHolder104.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41647) + DefaultHolder075.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41931) + PrintQueues.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41984) + InstanceHolder016.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42131) + SharedInstanceHolder031.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42184) + SharedHolder144.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41706) + PluginLoader.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41731) + SharedInstanceHolder117.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41792) + TimesheetEntries.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(41847) + DefaultHolder065.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42047) + ValueReader04.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80871) + BasaltHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80922) + InstanceHolder069.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(80975) + SharedHolder081.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42660) + InstanceHolder092.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42701) + SharedHolder092.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42619) + SharedHolder064.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81026) + ValueReader05.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44289) + DefaultHolder018.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44484) + InstanceHolder062.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44537) + SharedInstanceHolder080.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44819) + NaveHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44866) + DefaultHolder137.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81085) + SharedInstanceHolder074.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45272) + DefaultHolder118.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45319) + ShippingRates.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81138) + InstanceHolder144.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43724) + DefaultHolder091.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43673) + InstanceHolder125.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43622) + SharedInstanceHolder020.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43571) + SharedHolder072.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43520) + SharedHolder094.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42742) + InstanceHolder072.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44354) + SharedHolder013.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44578) + ValueReader06.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44631) + SharedInstanceHolder043.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44970) + SharedHolder126.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45017) + SharedHolder041.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81191) + SharedHolder117.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43469) + PineHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43416) + ValueReader07.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43363) + SharedHolder137.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43310) + SharedHolder023.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43257) + InstanceHolder120.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42785) + InstanceHolder130.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45423) + RoomBookings.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45470) + SharedInstanceHolder127.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81244) + InvoiceLedger.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81297) + SharedInstanceHolder133.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44240) + SharedInstanceHolder068.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44189) + GlacierHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44138) + SharedInstanceHolder022.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44087) + InstanceHolder026.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44036) + InstanceHolder088.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42854) + CurrencyRates.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44419) + HeathHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44672) + DefaultHolder016.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(44725) + VerdantHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45121) + SharedHolder105.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45168) + DefaultHolder034.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81348) + SharedHolder091.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43985) + SharedInstanceHolder029.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43932) + SignalFilters.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43879) + DefaultHolder019.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43826) + SharedHolder048.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(43773) + WhinHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(42897) + SharedInstanceHolder060.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45574) + InstanceHolder064.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45621) + XenonHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81401) + ValueReader08.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81454) + InstanceHolder030.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81505) + DefaultHolder105.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81570) + InstanceHolder102.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81635) + ValueReader09.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(7876) + InstanceHolder045.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(10918) + ValueReader10.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81672) + BadgeStore.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(45965) + BrokerLinks.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81743) + SharedInstanceHolder108.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81784) + FathomHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46051) + InstanceHolder141.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46088) + SurveyForms.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81845) + ZoneHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46180) + BellowsHolder.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46215) + SharedInstanceHolder009.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81886) + InstanceHolder119.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46293) + InstanceHolder078.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81929) + QuotaCounter.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(81984) + SharedHolder135.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46464) + DefaultHolder099.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46523) + EmailTemplates.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46588) + SharedHolder076.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46647) + WorkflowSteps.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(82045) + DefaultHolder050.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(82100) + SharedInstanceHolder114.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46712) + DefaultHolder045.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46907) + SharedHolder084.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46944) + SharedInstanceHolder003.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(46975) + InstanceHolder089.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(47018) + DefaultHolder081.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(47063) + SharedHolder001.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(47106) + MailDispatcher.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(47151) + InstanceHolder040.GetValue(Parametres));
                arrayListData.Add(StringTable.GetMessage(47198) + SharedInstanceHolder103.GetValue(Parametres));

                // The procedure name comes from message 82151, and the whole list is passed along
                // with it. Only the status text written through resultMessage reaches the caller.
                outerPipeDelimString = ExecuteProcedure(StringTable.GetMessage(82151), arrayListData, ref resultMessage);
                // The same string is both stored in the ref parameter and returned, so callers may
                // read either one.
                ClientModification_ErrorMessage = resultMessage;
                return ClientModification_ErrorMessage;
            }
            catch (Exception ex)
            {
                // Exceptions are reported in the read methods' format, message 278, exception
                // text, newline and method name, which is AddEditDelete here, and returned as the
                // result string.
                ClientModification_ErrorMessage = StringTable.GetMessage(278) + ex.Message + Environment.NewLine + System.Reflection.MethodBase.GetCurrentMethod().Name;
                return ClientModification_ErrorMessage;
            }
        }

        #endregion

        /// <summary>
        /// Every threshold, row index, slice position and expected flag in this class is looked up
        /// through this helper by key, so changing a configured value changes behaviour without any
        /// code edit.
        /// </summary>
        private static int Constant(int key)
        {
            return EmbeddedResourceReader.GetConstant(key);
        }

        /// <summary>
        /// Turns the condition into 1 or 0 and returns true when that differs from the configured
        /// value. If the condition is true, a configured 1 gives false and a configured 0 gives
        /// true; if it is false, the results are reversed.
        /// </summary>
        private static bool Differs(bool condition, int expectedKey)
        {
            return (condition ? 1 : 0) != Constant(expectedKey);
        }

        /// <summary>
        /// Decides success from a slice of the status text. It takes the substring at the
        /// configured start and length, compares it with message 205 (ignoring case when the
        /// configured flag is non-zero), and checks that string.Compare returns the configured
        /// expected value.
        /// </summary>
        private static bool IsSuccessful(string resultMessage, int startKey, int lengthKey, int ignoreCaseKey, int expectedKey)
        {
            // A null resultMessage throws NullReferenceException, and a text shorter than start
            // plus length throws ArgumentOutOfRangeException. Callers rely on their own catch
            // blocks to turn either into an error message.
            return string.Compare(resultMessage.Substring(Constant(startKey), Constant(lengthKey)), StringTable.GetMessage(205), Constant(ignoreCaseKey) != 0) == Constant(expectedKey);
        }

        /// <summary>
        /// Concatenates the message for each key onto queryString in array order and returns the
        /// result. An empty array returns queryString unchanged.
        /// </summary>
        private static string AppendParts(string queryString, int[] parts)
        {
            // Each pass creates a new string. For the 90-key array that means 90 concatenations,
            // and the incoming text is kept at the front.
            foreach (int part in parts)
            {
                queryString = queryString + StringTable.GetMessage(part);
            }
            return queryString;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; for
        /// example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            // Null is passed through as null rather than turned into an empty string, and when
            // concatenated the caller's text then shows only the prefix.
            return value == null ? null : value.Replace("'", "''");
        }
    }

}
