/*
 * Builds and runs a report query over sent SMS records and returns the rows as a DataTable, or
 * null with a reason left in SMSDetailsErrorMessage. SMSDetails first passes the caller's
 * credentials to HASP_Check, then assembles an Oracle SELECT from dates, client code bounds and
 * optional branch and report lists, and hands it to RKDll_LD_DataTable. SqlInList turns each
 * selection list into an IN clause body or throws, which the catch block turns into an "01"
 * message.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace LDRakshakDll.Apex.LDRakshak.Dll
{
    public sealed class clsSMSDetails : ApexClass
    {
        /// <summary>
        /// Holds "99" after a successful query; otherwise an error text, with "01" prepended when
        /// it comes from an exception.
        /// </summary>
        public string SMSDetailsErrorMessage;
        private string mcLoginId;
        private string mcPassword;
        private string mcDataString;
        private string mcLocalOutPutDirectory;

        public clsSMSDetails()
        {
            SMSDetailsErrorMessage = string.Empty;
            mcLocalOutPutDirectory = string.Empty;

        }

        public DataTable SMSDetails(string LoginId, string Password, string DataString, DateTime StartDate, DateTime EndDate, string StartCode, string EndCode, string BranchSelection, string ReportSelection, string LocalOutPutDirectory, string CalledFrom, string BranchCode, string ComputerName)
        {
            DataTable returnDataTable = default;
            try
            {
                mcLoginId = LoginId;
                mcPassword = Password;
                // Only the text before the first '~' is kept for the data query, so "A~B" becomes
                // "A"; HASP_Check still receives the whole DataString.
                mcDataString = Conversions.ToString(DataString.Split(Strings.ChrW(126)).GetValue(0));

                mcLocalOutPutDirectory = LocalOutPutDirectory;

                string lcSqlString = string.Empty;

                DataTable lDataTable = new DataTable();
                var _with1 = this;
                // On a failed check the inherited ErrorMessage is copied as is and no SQL is
                // built.
                if (!HASP_Check(mcLoginId, mcPassword, DataString, mcLocalOutPutDirectory, CalledFrom, BranchCode, ComputerName))
                {
                    _with1.SMSDetailsErrorMessage = ErrorMessage;
                    return default;
                }
                lcSqlString = "";
                lcSqlString += " select To_Char(Tblrksmsdetail.Dsendondate, 'dd/mm/yyyy hh24:mi:ss') as \"Date\", ";
                lcSqlString += " tblrksmsdetail.cclientcode as \"Client Code\", ";
                lcSqlString += " tblrkclientcommon.cclientname as \"Client Name\", ";
                lcSqlString += " tblrksmsdetail.csmssendtonumber as \"Mobile No.\", ";
                lcSqlString += " tblrksmsdetail.cmessagedescription as \"Message Description\",  ";
                // Any status other than '0', including null, is reported as Failure.
                lcSqlString += " (decode(tblrksmsdetail.nreturnstatus, '0', 'Success', 'Failure')) as \"Status\",  ";
                lcSqlString += " tblrksmsdetail.csendbyuser as \"Send By\"  ";
                lcSqlString += " from tblrksmsdetail tblrksmsdetail, ";
                lcSqlString += " tblrkclientcommon tblrkclientcommon,  ";
                lcSqlString += " tblrkreportjoblookup tblrkreportjoblookup ";
                // The (+) outer joins keep SMS rows that have no matching client or report lookup;
                // once a branch or report filter is added, those rows drop out because the joined
                // column is null.
                lcSqlString += " Where tblrksmsdetail.cclientcode=tblrkclientcommon.cclientcode(+)  ";
                lcSqlString += " And tblrksmsdetail.nmessagetype = tblrkreportjoblookup.nreportcode(+) ";
                // Trunc compares whole days, so both date bounds are inclusive; the dd/MM/yyyy
                // text matches the dd/mm/yyyy mask given to To_date.
                lcSqlString += " And Trunc(Tblrksmsdetail.Dsendondate)>=To_date('" + StartDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')";
                lcSqlString += " And Trunc(Tblrksmsdetail.Dsendondate)<=To_date('" + EndDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')";

                // A blank or whitespace-only code skips its bound, so empty StartCode and EndCode
                // leave the client range open.
                if (Operators.CompareString(StartCode.Trim(), "", false) != 0)
                    lcSqlString = lcSqlString + " And tblrksmsdetail.cclientcode>='" + StartCode.Trim().Replace("'", "''") + "' ";

                if (Operators.CompareString(EndCode.Trim(), "", false) != 0)
                    lcSqlString = lcSqlString + " And tblrksmsdetail.cclientcode<='" + EndCode.Trim().Replace("'", "''") + "' ";

                if (Operators.CompareString(BranchSelection.Trim(), "", false) != 0)
                    lcSqlString = lcSqlString + " And tblrkclientcommon.cbranchcode in (" + SqlInList(BranchSelection.Trim()) + ") ";

                if (Operators.CompareString(ReportSelection.Trim(), "", false) != 0)
                    lcSqlString = lcSqlString + " And tblrkreportjoblookup.creportname in (" + SqlInList(ReportSelection.Trim()) + ") ";

                // The shared user filter is written against Tblrkclient, so its prefix is
                // rewritten to the alias used in this query.
                lcSqlString += gcUserFilter.Replace("Tblrkclient.", "Tblrkclientcommon.");

                lcSqlString += " Order by tblrksmsdetail.dsendondate ";

                string lcResult = string.Empty;
                lDataTable = RKDll_LD_DataTable(lcSqlString, mcLoginId, mcPassword, mcDataString, ref lcResult);
                // The first two characters of lcResult carry the status; anything other than "99"
                // means failure and the rest is the message, while a result shorter than two
                // characters throws and ends in the catch block.
                if (Operators.CompareString(lcResult.Substring(0, 2), "99", false) != 0)
                {
                    _with1.SMSDetailsErrorMessage = lcResult.Substring(2);
                    return default;
                }
                _with1.SMSDetailsErrorMessage = "99";
                returnDataTable = lDataTable;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var _with2 = this;
                // The last frame of the exception's trace is this method, so the line reported is
                // the one here that was running; it is 0 when no symbol file is available.
                var lineNumber = new StackTrace(ex, true).GetFrame(new StackTrace(ex, true).FrameCount - 1).GetFileLineNumber();
                _with2.SMSDetailsErrorMessage = "01" + "Error Description : " + ex.Message + "\r\nMethod : " + MethodBase.GetCurrentMethod().Name + "\r\nLine No : " + Conversions.ToString(lineNumber);
                returnDataTable = default;
                ProjectData.ClearProjectError();
            }

            return returnDataTable;
        }

        // Rebuilds a comma separated list of quoted text values or numbers for an IN clause.
        private static string SqlInList(string lcList)
        {
            // Parses left to right with one index; each item is either a quoted string or a bare
            // number, separated by commas with optional whitespace.
            var lcItems = new List<string>();
            int i = 0;
            int n = lcList.Length;
            while (true)
            {
                while (i < n && char.IsWhiteSpace(lcList[i])) i++;
                if (i < n && lcList[i] == '\'')
                {
                    var lcValue = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= n) throw new ArgumentException("Unterminated value in selection list.");
                        if (lcList[i] == '\'')
                        {
                            // A doubled quote inside a quoted item is one literal quote; the value
                            // is re-escaped when added, so " 'A''B' , 12" yields "'A''B',12".
                            if (i + 1 < n && lcList[i + 1] == '\'') { lcValue.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        lcValue.Append(lcList[i]);
                        i++;
                    }
                    lcItems.Add("'" + lcValue.ToString().Replace("'", "''") + "'");
                }
                else
                {
                    int lnStart = i;
                    while (i < n && lcList[i] != ',') i++;
                    string lcToken = lcList.Substring(lnStart, i - lnStart).Trim();
                    decimal lnNumber;
                    // A bare token must parse as an invariant-culture decimal, so an empty item
                    // (from a trailing comma or an empty list) throws; the trimmed token text,
                    // such as "1e3", is emitted unchanged.
                    if (!decimal.TryParse(lcToken, NumberStyles.Float, CultureInfo.InvariantCulture, out lnNumber))
                        throw new ArgumentException("Invalid value in selection list.");
                    lcItems.Add(lcToken);
                }
                while (i < n && char.IsWhiteSpace(lcList[i])) i++;
                if (i >= n) break;
                // After an item only a comma or the end may follow, so "'A' 'B'" throws.
                if (lcList[i] != ',') throw new ArgumentException("Invalid selection list.");
                i++;
            }
            return string.Join(",", lcItems.ToArray());
        }

    }
}
