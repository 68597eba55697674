/*
 * Resolves a field code to a caption by reading two DataTables the caller supplies. A settings
 * table carries captions in named columns of its first row, and an alias table carries rows with
 * salias and description columns. Control runs in two stages: a switch on the trimmed code handles
 * misc1 to misc5 from the settings table, and only codes that switch leaves unmatched go on to a
 * Select on the alias table and a second switch that admits a fixed list of codes. The one piece
 * of instance state used is gcErrormessage, which is cleared on success and filled with a
 * formatted message before WriteToErrorLog is called on failure.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace Velmera
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// Returns the caption for a field code: "misc1" to "misc4" come from the first row of
        /// toDbfalias, "misc5" is always "undefined", and every other code is looked up by the
        /// salias column of toChgDbfalias. The result is "undefined" when a matching value is
        /// blank, "" when nothing matches, and null when an exception is caught. toDbfalias must
        /// not be null for any code, because its row count is read before the code is examined.
        /// </summary>
        public string getdescription(string tcScripcode, DataTable toDbfalias, DataTable toChgDbfalias)
        {
            // lcReturnvalue starts as "" and only a matched case overwrites it. A path that
            // matches no case in either switch hands this "" to the caller.
            string lcReturnvalue;
            // loDt refers to the settings table first and to the alias table later, so the same
            // name means a different table on each side of the lbMatched test.
            DataTable loDt;
            // lnIndex picks the row read in the else branches. It is 0 for the whole first switch
            // and becomes the matched alias row's position in the second.
            int lnIndex;
            // lnCount holds Rows.Count, an int, widened to long, so the copy cannot overflow. Each
            // branch compares it with 0L.
            long lnCount;
            // loDr receives the rows returned by Select, and only its first element is used.
            DataRow[] loDr;
            // liCatch carries the line number parsed from the stack trace into the error text and
            // stays 0 when none is parsed.
            int liCatch;
            // result is set in both the try and the catch, so the method has a single return at
            // the end.
            string result;
            // Every read of both tables sits inside this try, so a missing column, a null table or
            // a bad row index produces a null return instead of an exception reaching the caller.
            try {
                lcReturnvalue = "";
                loDt = new DataTable();
                lnIndex = 0;
                lnCount = 0L;
                // Only the reference is assigned here. Nothing in this method writes to either
                // table; both are read through Rows and Select alone.
                loDt = toDbfalias;
                // A null toDbfalias throws here for every code, including codes that never use it.
                // The exception is caught below and the method returns null.
                lnCount = loDt.Rows.Count;
                // Nothing in the first switch changes lnIndex, so misc1 to misc4 read row 0 only.
                // With a three-row settings table, rows 1 and 2 are never looked at.
                lnIndex = 0;
                // Leading and trailing spaces are dropped before the code is compared, so " misc1
                // " takes the misc1 branch. The alias search further down uses the untrimmed code.
                string tcScripcodeCase = tcScripcode.Trim();
                // Only the default branch clears lbMatched, so misc1 to misc5 never consult the
                // alias table. For those codes toChgDbfalias may even be null without error, and a
                // blank misc1 gives "undefined" instead of falling back to an alias row.
                bool lbMatched = true;
                // The switch compares exactly and is case-sensitive. "MISC1" is not one of the
                // settings codes and goes to the alias search.
                switch (tcScripcodeCase)
                {
                    // Example: row 0 with misc1 = "Client Ref" and code "misc1" returns "Client
                    // Ref". With misc1 = "   " the same code returns "undefined".
                    case "misc1":
                        // An empty settings table gives "undefined" without touching any column.
                        // Otherwise the table must have a column with this name, or the lookup
                        // throws and null is returned.
                        if (lnCount == 0L) {
                            lcReturnvalue = "undefined";
                        }
                        else if (string.IsNullOrEmpty(loDt.Rows[0]["misc1"].ToString().Trim())) {
                            // Reached when the first row holds DBNull, an empty string or only
                            // whitespace. DBNull.ToString() gives an empty string, so it also ends
                            // up here.
                            lcReturnvalue = "undefined";
                        }
                        else {
                            // lnIndex is still 0 at this point, so this reads the same first row
                            // that was tested. The value is returned untrimmed, so "  Ref  " stays
                            // "  Ref  ".
                            lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["misc1"]);
                        }

                        // After this break lbMatched is still true, so the alias stage is skipped
                        // and lcReturnvalue goes straight into result.
                        break;
                    // misc2 follows the same three-way rule as misc1, trimming before the blank
                    // test, but reads the misc2 column of row 0.
                    case "misc2":
                        if (lnCount == 0L) {
                            lcReturnvalue = "undefined";
                        }
                        else if (string.IsNullOrEmpty(loDt.Rows[0]["misc2"].ToString().Trim())) {
                            lcReturnvalue = "undefined";
                        }
                        else {
                            lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["misc2"]);
                        }

                        break;
                    // misc3 mirrors misc2 with the misc3 column. A missing misc3 column only
                    // matters once the settings table has at least one row, because the
                    // empty-table test comes first.
                    case "misc3":
                        if (lnCount == 0L) {
                            lcReturnvalue = "undefined";
                        }
                        else if (string.IsNullOrEmpty(loDt.Rows[0]["misc3"].ToString().Trim())) {
                            lcReturnvalue = "undefined";
                        }
                        else {
                            lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["misc3"]);
                        }

                        break;
                    // Convert.ToString turns DBNull into "", so a DBNull misc4 still counts as
                    // blank and gives "undefined", just as it does for the trimmed columns.
                    case "misc4":
                        if (lnCount == 0L) {
                            lcReturnvalue = "undefined";
                        }
                        else if (string.IsNullOrEmpty(Convert.ToString(loDt.Rows[0]["misc4"]))) {
                            // Unlike misc1 to misc3, the test above for misc4 does not trim. A
                            // misc4 made only of spaces is therefore returned as those spaces, not
                            // as "undefined".
                            lcReturnvalue = "undefined";
                        }
                        else {
                            lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["misc4"]);
                        }

                        break;
                    case "misc5":
                        // misc5 never reads either table and always answers "undefined", even when
                        // the settings table has rows.
                        lcReturnvalue = "undefined";

                        break;
                    default:
                        // Any code other than misc1 to misc5 goes to the alias table. lbMatched
                        // drives that second lookup.
                        lbMatched = false;

                        // After this break lbMatched is false, which is the only way the alias
                        // stage below can run.
                        break;
                }

                // This stage runs at most once per call and only after the first switch has
                // finished. It replaces the initial "" only when a row matches and the code is one
                // of the listed labels.
                if (!lbMatched) {
                    // Only the local reference is reset here. The DataTable the caller passed in
                    // keeps its rows for later misc1 to misc4 calls.
                    loDt = new DataTable();
                    // A null toChgDbfalias is reached only for codes outside misc1 to misc5.
                    // Reading its row count then throws, and the catch returns null.
                    loDt = toChgDbfalias;
                    // From here on, lnCount counts the alias table's rows and no longer the
                    // settings table's rows.
                    lnCount = loDt.Rows.Count;
                    // lnIndex is set again only by IndexOf below and is read only when a row has
                    // matched.
                    lnIndex = 0;
                    // When nothing matches, Select returns an empty array rather than null, so the
                    // Length test below is what detects a miss.
                    loDr = null;
                    // In a DataTable filter, a quote inside a string literal is escaped by
                    // doubling it. A code o'x becomes the filter salias='o''x'. The code is used
                    // untrimmed, so any padding on tcScripcode must also be in the stored alias. A
                    // missing salias column makes Select throw, and null is returned.
                    loDr = loDt.Select("salias='" + tcScripcode.Replace("'", "''") + "'");
                    // When no alias row matches, lcReturnvalue keeps its initial "" and that empty
                    // string is returned, not "undefined".
                    if (loDr.Length > 0) {
                        // Only the first matching row is used if several rows share the alias.
                        // IndexOf turns it back into a position in the alias table so the row can
                        // be read through Rows.
                        lnIndex = loDt.Rows.IndexOf(loDr[0]);
                        // tcScripcode has not changed, so this gives the same trimmed value the
                        // first switch saw, and misc1 to misc5 never reach the labels below. No
                        // label contains a single quote, so a code with a quote can only end with
                        // "", or with null if a table is unusable.
                        tcScripcodeCase = tcScripcode.Trim();
                        // The alias row alone is not enough: the code must also be one of the
                        // cases listed below. A code whose alias exists but is not listed, or
                        // which differs from a listed case only in letter case, returns "".
                        switch (tcScripcodeCase)
                        {
                            // Example: an alias row with salias="misc1s" and description="Short
                            // Ref" returns "Short Ref". The same row with a DBNull description
                            // returns "undefined".
                            case "misc1s":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    // A description that is DBNull, empty or only whitespace
                                    // counts as unset and gives "undefined". The table must have a
                                    // description column, or this throws and null is returned.
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    // The description is returned untrimmed. Trimming above is
                                    // used only to decide whether it is blank.
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // The answer comes from the description of the row Select found, never
                            // from a column named after the code. The alias table needs salias and
                            // description columns, not one column per code.
                            case "misc1m":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // Whether Select finds a row for "Misc1L" depends on the alias table's
                            // CaseSensitive setting. This label requires exact lower case, so that
                            // code returns "" either way.
                            case "misc1l":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // Example: salias="misc3s" with description="Size" returns "Size", and
                            // with description "" it returns "undefined". When no row has that
                            // alias, the result is "".
                            case "misc3s":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc3m":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc3l":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // misc4s, misc4m and misc4l read the alias description, not the misc4
                            // column of the settings table, so the untrimmed misc4 test in the
                            // first switch does not apply to them.
                            case "misc4s":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc4m":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc4l":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // misc6 to misc9 are answered only on the alias path. Unlike misc1 to
                            // misc4, they have no settings-table branch.
                            case "misc6":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc7":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc8":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc9":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // "misc9" has its own block above and never reaches this group. Only
                            // the s, m and l variants and the address codes land here.
                            case "misc9s":
                            case "misc9m":
                            case "misc9l":
                            case "address1":
                            case "address2":
                            case "paddress2":
                            case "address2l":
                            case "address3":
                            case "paddress3":
                            case "address3l":
                                // Every case in this switch reads the same description column of
                                // the matched row. A grouped label behaves exactly like a single
                                // one.
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "basename":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // bankaccno has a block of its own, yet it gives the same result as
                            // the grouped labels that follow. Moving a label from one block to
                            // another does not change what it returns.
                            case "bankaccno":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "bankadd1":
                            case "bankadd2":
                            case "bankadd3":
                            case "bankname":
                            case "bookname":
                            case "vardesc1":
                            case "vardesc2":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // vardesc1 and vardesc2 sit in the group above while vardesc3 stands
                            // alone. Each of the three answers from the description of its own
                            // alias row.
                            case "vardesc3":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // buydate returns the description text as stored, with no date
                            // parsing. A description of "Buy Date" comes back unchanged.
                            case "buydate":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "company":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "cperson":
                            case "dest":
                            case "doc_value":
                            case "email":
                            case "exd_date":
                            case "expired":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "fax":
                            case "gstno":
                            case "guaname1":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // guaname2 shares a block with erpadd and erpadd2, while guaname1 is
                            // grouped earlier. Each code still needs its own alias row to be
                            // found.
                            case "guaname2":
                            case "erpadd":
                            case "erpadd2":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "erpadd3":
                            case "gironame":
                            case "giroadd1":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "giroadd2":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "giroadd3":
                            case "lr_date":
                            case "ecode":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "lr_no":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "lsttdt":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "lstno":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // misc2s, misc2m and misc2l appear late in the switch, far from misc1s
                            // and misc3s. Label order in a switch has no effect on which block
                            // runs.
                            case "misc2s":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc2m":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "misc2l":
                            case "origin":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "passportd":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "picname":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "remark":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            // s_tax and c_tax share one block, and each reads the description of
                            // whichever row its own alias matched.
                            case "s_tax":
                            case "c_tax":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                            case "i_tax":
                                if (lnCount == 0L) {
                                    lcReturnvalue = "undefined";
                                }
                                else if (string.IsNullOrEmpty(loDt.Rows[lnIndex]["description"].ToString().Trim())) {
                                    lcReturnvalue = "undefined";
                                }
                                else {
                                    lcReturnvalue = Convert.ToString(loDt.Rows[lnIndex]["description"]);
                                }

                                break;
                        }
                    }
                }

                // loLibrary is simply this under another name. Assigning through it sets this
                // instance's gcErrormessage, which other methods on the instance also read and
                // write.
                ldclasslibrary loLibrary = this;
                // Success stores an empty string. The catch path never leaves gcErrormessage
                // empty, because its text always starts with "general:".
                string tcErrorMsg = "";
                // On success the shared error message is reset to "", so gcErrormessage only ever
                // describes the most recent call.
                loLibrary.gcErrormessage = tcErrorMsg;
                // result takes whichever of the caption, "undefined" or "" the two stages
                // produced.
                result = lcReturnvalue;
            }
            catch (Exception loError) {
                // liCatch is reset here, so the message carries 0 unless a line number is parsed
                // below.
                liCatch = 0;
                // The stack trace holds ":line N" only when line information is available. Without
                // it, liCatch stays 0 and the message ends in ":line0".
                if (System.Text.RegularExpressions.Regex.IsMatch(loError.StackTrace, ":line \\d")) {
                    // The match must start past the first character of the trace before the number
                    // is cut out.
                    if (System.Text.RegularExpressions.Regex.Match(loError.StackTrace, ":line \\d").Index > 0) {
                        // loStack and loStackCase hold the same trace text: the index is taken
                        // from one and the other is cut.
                        string loStack = loError.StackTrace;
                        string loStackCase = loError.StackTrace;
                        loStackCase = loStackCase.Substring(loStack.IndexOf(":line ", 0) + 6);
                        // For that trace, Convert.ToInt32("42") sets liCatch to 42 for the message
                        // below.
                        liCatch = Convert.ToInt32(loStackCase);
                    }
                }

                ldclasslibrary loLibrary = this;
                // The stored message reads, for example, "general:Object reference not set to an
                // instance of an object." then a newline, then "method:getdescription:line42".
                // There is no space between "line" and the number.
                string tcErrorMsg = "general:" + loError.Message + Environment.NewLine + "method:" + System.Reflection.MethodBase.GetCurrentMethod().Name + ":line" + liCatch;
                // The message must be stored before WriteToErrorLog runs. That call passes
                // gcErrormessage, and without this assignment it would record the previous call's
                // text.
                loLibrary.gcErrormessage = tcErrorMsg;
                // The log receives the title "Error in getdescription" and the raw stack trace.
                // The last three arguments are empty strings on this path.
                WriteToErrorLog("Error in " + System.Reflection.MethodBase.GetCurrentMethod().Name, loError.StackTrace, gcErrormessage, "", "", "");
                // null marks a failure and is distinct from both "" (nothing matched) and
                // "undefined" (matched but blank). Callers can tell the three apart only by these
                // values and gcErrormessage.
                result = null;
            }

            // No path returns before this line, so by the time a value comes back gcErrormessage
            // has been set, either to "" or to the failure text.
            return result;
        }
    }
}
