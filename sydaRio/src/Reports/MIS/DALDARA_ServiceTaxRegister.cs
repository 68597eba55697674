/*
 * Builds and runs a report query for one firm over a date range, returning the rows as a DataTable
 * and the outcome text through a ref string. The single method first runs user name, password and
 * data-string checks and an authentication call, then joins many string-table fragments into one
 * SQL text, adding the firm number and both dates twice through helper formatters. Three
 * comparisons of the cast STRegisterOption against runtime constants decide which optional
 * fragments are added. The query runs through the inherited ExecuteQuery, and a slice of its error
 * text decides between returning the rows and returning an empty table with a composed message.
 */
using System;
using System.Data;
using sydaRio.Class.Utility;
using Support;

namespace sydaRio.Class.Reports.MIS
{
    /// <summary>
    /// Holds no fields, so each call to ServiceTaxRegister builds its own query text and result;
    /// ExecuteQuery is not declared here and is reached through DALDARA_Connection.
    /// </summary>
    public sealed class DALDARA_ServiceTaxRegister : DALDARA_Connection
    {
        /// <summary>
        /// The explicit values 0, 1 and 2 matter because the method casts the option to int and
        /// compares that number with stored constants instead of with the enum members, so
        /// renumbering a member changes which fragments get appended.
        /// </summary>
        public enum STRegisterOption
        {
            Register = 0,

            Details = 1,

            Summary = 2
        }

        /// <summary>
        /// Nothing is set up here; any connection state used by ExecuteQuery belongs to the base
        /// class.
        /// </summary>
        public DALDARA_ServiceTaxRegister()
        {
        }

        /// <summary>
        /// Returns a DataTable in every path and reports the outcome only through
        /// ServiceTaxRegister_ErrorMessage, which callers must read to tell success from failure.
        /// An authentication or query failure returns DataTableHolder.Empty, while an exception
        /// returns dtResult, so the two failure kinds can hand back different tables.
        /// </summary>
        public DataTable ServiceTaxRegister(string UserName, string Password, string DataString, int FirmNumber, DateTime FromDate, DateTime ToDate, STRegisterOption RegisterOption, string FiredFrom, ref string ServiceTaxRegister_ErrorMessage)
        {
            // Created before the try so the catch block has a table to return; if an exception
            // occurs before ExecuteQuery assigns it, the caller gets this fresh table, not
            // DataTableHolder.Empty.
            DataTable dtResult = InstanceHolder145.CreateTable();
            try
            {
                // These three checks run before authentication and before any SQL is built; any
                // exception they raise is caught below and turned into the ref message.
                LoomHolder.ValidateUserName(this, UserName);
                DahliaHolder.ValidatePassword(this, Password);
                SingletonHolder087.ValidateDataString(this, DataString);
                string SqlString = string.Empty;
                string Errormsg = string.Empty;

                // On a false result the method stops before building SQL, and the ref message
                // keeps whatever Authenticate wrote into it.
                bool status = InventoryLedger.Authenticate(this, FiredFrom, ref ServiceTaxRegister_ErrorMessage);
                if (!status)
                {
                    return DataTableHolder.Empty;
                }

                SqlString = string.Empty;
                // The query is plain concatenation, so fragment order is the query order; moving
                // or dropping a line changes the SQL text itself, not just its layout.
                SqlString = SqlString + StringTable.GetMessage(593429);
                SqlString = SqlString + StringTable.GetMessage(593464);
                SqlString = SqlString + StringTable.GetMessage(185454);
                SqlString = SqlString + StringTable.GetMessage(593573);
                SqlString = SqlString + StringTable.GetMessage(593680);
                SqlString = SqlString + StringTable.GetMessage(593729);

                SqlString = SqlString + StringTable.GetMessage(593834);
                SqlString = SqlString + StringTable.GetMessage(593911);
                SqlString = SqlString + StringTable.GetMessage(593968);
                SqlString = SqlString + StringTable.GetMessage(594047);

                SqlString = SqlString + StringTable.GetMessage(185645);
                SqlString = SqlString + StringTable.GetMessage(185692);
                SqlString = SqlString + StringTable.GetMessage(594094);

                SqlString = SqlString + StringTable.GetMessage(185454);
                SqlString = SqlString + StringTable.GetMessage(594159);
                SqlString = SqlString + StringTable.GetMessage(593680);
                SqlString = SqlString + StringTable.GetMessage(593729);
                SqlString = SqlString + StringTable.GetMessage(593834);
                SqlString = SqlString + StringTable.GetMessage(593911);
                SqlString = SqlString + StringTable.GetMessage(593968);
                SqlString = SqlString + StringTable.GetMessage(594047);
                SqlString = SqlString + StringTable.GetMessage(185645);
                SqlString = SqlString + StringTable.GetMessage(185692);
                SqlString = SqlString + StringTable.GetMessage(594266);
                SqlString = SqlString + StringTable.GetMessage(594343);
                SqlString = SqlString + StringTable.GetMessage(594426);
                // The firm number and both dates are joined in through helpers here and again
                // further down with different fragments, so both sections of the query receive the
                // same firm and range; changing one pair without the other makes them disagree.
                SqlString = NotificationHub.AppendFirmNumber(SqlString, StringTable.GetMessage(594499), FirmNumber);
                SqlString = SqlString + InstanceHolder142.FormatParameter(StringTable.GetMessage(594552), FromDate);
                SqlString = SqlString + InstanceHolder142.FormatParameter(StringTable.GetMessage(594653), ToDate);

                SqlString = SqlString + StringTable.GetMessage(594754);

                SqlString = SqlString + StringTable.GetMessage(594813);


                // The equality test yields 1 or 0, and that number is then compared with a second
                // constant, so whether a match on the option sets IsSummary depends on that second
                // constant as well as on the first.
                bool IsSummary = ((int)RegisterOption == EmbeddedResourceReader.GetConstant(18368) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18372);

                if (!IsSummary)
                {
                    // This branch and the nested one below append the same five trailing
                    // fragments, ending with 489488, and differ only in their opening fragments.
                    SqlString = SqlString + StringTable.GetMessage(594900);
                    SqlString = SqlString + StringTable.GetMessage(595064);
                    SqlString = SqlString + StringTable.GetMessage(595246);
                    SqlString = SqlString + StringTable.GetMessage(595456);
                    SqlString = SqlString + StringTable.GetMessage(595650);
                    SqlString = SqlString + StringTable.GetMessage(489488);
                }
                else
                {
                    // Only evaluated when IsSummary is true; when cond is true nothing is appended
                    // here, so that option adds no fragments at this point.
                    bool cond = ((int)RegisterOption == EmbeddedResourceReader.GetConstant(18376) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18380);
                    if (!cond)
                    {
                        SqlString = SqlString + StringTable.GetMessage(595888);
                        SqlString = SqlString + StringTable.GetMessage(596060);
                        SqlString = SqlString + StringTable.GetMessage(595064);
                        SqlString = SqlString + StringTable.GetMessage(595246);
                        SqlString = SqlString + StringTable.GetMessage(595456);
                        SqlString = SqlString + StringTable.GetMessage(595650);

                        SqlString = SqlString + StringTable.GetMessage(489488);
                    }
                }

                // A long run follows in which two fragments are followed by 440093, one more
                // fragment, then 596583 and 406535; each repetition swaps only the fragments
                // between the fixed ones, so new entries should follow the same cycle.
                SqlString = SqlString + StringTable.GetMessage(596230);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(596496);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(596638);
                SqlString = SqlString + StringTable.GetMessage(596699);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(596766);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(596867);
                SqlString = SqlString + StringTable.GetMessage(596942);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(597023);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(597102);
                SqlString = SqlString + StringTable.GetMessage(597155);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(597214);



                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(597307);
                SqlString = SqlString + StringTable.GetMessage(597374);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(597447);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(597544);
                SqlString = SqlString + StringTable.GetMessage(597615);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(597692);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);

                SqlString = SqlString + StringTable.GetMessage(597791);
                SqlString = SqlString + StringTable.GetMessage(597864);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(597943);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(598048);
                SqlString = SqlString + StringTable.GetMessage(598127);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(598212);

                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(598317);
                SqlString = SqlString + StringTable.GetMessage(598396);
                SqlString = SqlString + StringTable.GetMessage(440093);

                SqlString = SqlString + StringTable.GetMessage(598481);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(598572);
                SqlString = SqlString + StringTable.GetMessage(598637);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(598708);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(598799);

                SqlString = SqlString + StringTable.GetMessage(598864);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(598935);

                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);
                SqlString = SqlString + StringTable.GetMessage(599026);
                SqlString = SqlString + StringTable.GetMessage(599091);
                SqlString = SqlString + StringTable.GetMessage(440093);
                SqlString = SqlString + StringTable.GetMessage(599162);
                SqlString = SqlString + StringTable.GetMessage(596583);
                SqlString = SqlString + StringTable.GetMessage(406535);

                SqlString = SqlString + StringTable.GetMessage(599253);
                SqlString = SqlString + StringTable.GetMessage(599318);


                // A further section follows, after which the firm number and dates are bound a
                // second time.
                SqlString = SqlString + StringTable.GetMessage(599387);
                SqlString = SqlString + StringTable.GetMessage(599591);
                SqlString = SqlString + StringTable.GetMessage(599767);

                SqlString = SqlString + StringTable.GetMessage(599830);

                SqlString = SqlString + StringTable.GetMessage(599960);
                SqlString = SqlString + StringTable.GetMessage(600077);
                SqlString = SqlString + StringTable.GetMessage(600148);

                SqlString = SqlString + StringTable.GetMessage(600221);


                SqlString = SqlString + StringTable.GetMessage(599767);
                SqlString = SqlString + StringTable.GetMessage(600306);
                SqlString = SqlString + StringTable.GetMessage(599960);

                SqlString = SqlString + StringTable.GetMessage(600077);

                SqlString = SqlString + StringTable.GetMessage(600433);
                SqlString = SqlString + StringTable.GetMessage(600542);
                SqlString = SqlString + StringTable.GetMessage(600696);
                SqlString = SqlString + StringTable.GetMessage(600894);
                SqlString = SqlString + StringTable.GetMessage(601120);

                SqlString = SqlString + StringTable.GetMessage(601330);

                SqlString = SqlString + StringTable.GetMessage(601512);
                SqlString = SqlString + StringTable.GetMessage(601627);
                SqlString = SqlString + StringTable.GetMessage(601736);
                SqlString = SqlString + StringTable.GetMessage(601853);
                // Same helper and same FirmNumber as the earlier call, with its own fragment.
                SqlString = NotificationHub.AppendFirmNumber(SqlString, StringTable.GetMessage(601972), FirmNumber);

                SqlString = SqlString + StringTable.GetMessage(602057);
                // FromDate and ToDate are formatted again with new fragments, so the date range
                // appears twice in the final text.
                SqlString = SqlString + InstanceHolder142.FormatParameter(StringTable.GetMessage(602148), FromDate);
                SqlString = SqlString + InstanceHolder142.FormatParameter(StringTable.GetMessage(602292), ToDate);

                SqlString = SqlString + StringTable.GetMessage(602432);

                SqlString = SqlString + StringTable.GetMessage(602652);


                bool loader;
                // When the option equals the constant read from 18384, loader takes the truth of
                // constant 18396 directly; otherwise it uses the same match-then-compare pattern
                // as IsSummary with two other constants.
                loader = (int)RegisterOption == EmbeddedResourceReader.GetConstant(18384)
                    ? EmbeddedResourceReader.GetConstant(18396) != 0
                    : ((int)RegisterOption == EmbeddedResourceReader.GetConstant(18388) ? 1 : 0) == EmbeddedResourceReader.GetConstant(18392);
                if (!loader)
                {
                    // Appended last, just before execution, and only when loader is false.
                    SqlString = SqlString + StringTable.GetMessage(602745);
                }

                // Errormsg is filled by ExecuteQuery and is the only input to the success check
                // that follows.
                dtResult = ExecuteQuery(SqlString, ref Errormsg);
                // A slice of Errormsg, bounded by two stored constants, is compared with
                // string-table entry 205, using a flag from constant 18408, and the comparison
                // result is then checked against constant 18412. Entry 205 is also what the
                // success path writes into the ref message, so callers compare against that same
                // text.
                bool cond3 = BoolComparer.AreEqual(JunctionHolder.ExtractSegment(Errormsg, EmbeddedResourceReader.GetConstant(18400), EmbeddedResourceReader.GetConstant(18404)), StringTable.GetMessage(205), EmbeddedResourceReader.GetConstant(18408) != 0) == EmbeddedResourceReader.GetConstant(18412);

                if (!cond3)
                {
                    // The composed message combines a fixed string, the raw Errormsg and the
                    // current time; the rows from ExecuteQuery are dropped in favour of
                    // DataTableHolder.Empty.
                    ServiceTaxRegister_ErrorMessage = ShipmentTracker.FormatReconciliationMessage(StringTable.GetMessage(602858), Errormsg, SingletonHolder128.GetCurrentTime());
                    return DataTableHolder.Empty;
                }

                // Logging happens only once the check passes and before the ref message is set, so
                // a logging exception would send control to the catch block instead.
                DigestBuilder.LogInfo(dtResult, StringTable.GetMessage(602907));
                // The success text is written only here, after the query and its check both pass.
                ServiceTaxRegister_ErrorMessage = StringTable.GetMessage(205);

                return dtResult;
            }
            catch (Exception Ex)
            {
                // The message joins a fixed string, the exception detail, the current time and a
                // formatted call stack; dtResult is returned as it stood when the exception
                // occurred.
                ServiceTaxRegister_ErrorMessage = VoucherBook.FormatExceptionMessage(StringTable.GetMessage(6428), InstanceHolder049.GetExceptionDetail(Ex), SingletonHolder128.GetCurrentTime(), SharedHolder015.FormatStackTrace(InstanceHolder0952.GetCallStack()));
                return dtResult;
            }
        }
    }
}
