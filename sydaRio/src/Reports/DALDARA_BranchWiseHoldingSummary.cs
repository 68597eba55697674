/*
 * Runs the branch-wise holding summary report. A single flag chooses between two stored
 * procedures: one keyed by a holding date and one keyed by a closing date. The flag changes the
 * procedure name, the date placeholder and the placeholder names for the branch range. The two
 * branches then fill the same set of arguments from the same inputs. The block runs through
 * ExecuteQuery, and the ERROR_STATUS in the returned XML decides whether the audited rows or an
 * empty table come back. Any exception is caught and turned into a message plus an empty table.
 */
using System;
using System.Data;
using System.Diagnostics;
using sydaRio.Class.Utility;

namespace sydaRio.Class.Reports
{
    public sealed class DALDARA_BranchWiseHoldingSummary : DALDARA_Connection
    {
        public DataTable BranchWiseHoldingSummary(string UserName, string Password
                                            , string DataString
                                            , DateTime HoldingDate
                                            , DateTime ClosingDate
                                            , bool IsClosingDate
                                            , string FromBranchCode
                                            , string ToBranchCode
                                            , string UDSBranchCode
                                            , string FromBranchName
                                            , string ToBranchName
                                            , int FirmNumber
                                            , string FiredFrom
                                            , ref string BranchWiseHoldingSummary_ErrorMessage)
        {
            try
            {
                this.UserName = UserName;
                this.Password = Password;
                this.DataString = DataString;

                // Local to the try, so on an exception the catch returns a fresh empty table and
                // never a half-built one.
                DataTable rDataTable = new DataTable();
                string rSQLString = string.Empty;

                bool blnResults;

                // A failed GetFiredFrom check ends the method before any SQL is built.
                blnResults = this.GetFiredFrom(FiredFrom, ref BranchWiseHoldingSummary_ErrorMessage);
                if (blnResults == false)
                    return new DataTable();

                rSQLString = ERD.CC.BLANK;

                rSQLString = rSQLString + "BEGIN";

                rSQLString = rSQLString + ERD.CC.APCDBPARM;
                rSQLString = rSQLString + ".BRANWISEHOLDINGSUMMARY";

                // The procedure name is assembled in pieces. With IsClosingDate false the call
                // begins BRANWISEHOLDINGSUMMARY_REP(HOLDING_DATE. With it true the call begins
                // BRANWISEHOLDINGSUMMARYCLO_REP(CLOSING_DATE. Only the date passed for the chosen
                // mode is used, so the other date argument is ignored.
                if (IsClosingDate == false)
                    rSQLString = rSQLString + "_REP(HOLDING_DATE";
                else
                    rSQLString = rSQLString + "CLO_REP(CLOSING_DATE";

                rSQLString = rSQLString + ",FORCLT";

                // The closing-date procedure uses different placeholder names for the branch
                // range, CLO_BRA_FROM and CLO_BRA_TO, and the replacement step below has to match
                // them.
                if (IsClosingDate == false)
                    rSQLString = rSQLString + ",FROM_BRA_CODE";
                else
                    rSQLString = rSQLString + ",CLO_BRA_FROM";

                if (IsClosingDate == false)
                    rSQLString = rSQLString + ",TO_BRA_CODE";
                else
                    rSQLString = rSQLString + ",CLO_BRA_TO";

                // These three placeholders and :XMLSTRING are shared by both procedures.
                rSQLString = rSQLString + ",UDS_BRA_CODE";
                rSQLString = rSQLString + ",FR_BRA_NAME";
                rSQLString = rSQLString + ",TO_BRA_NAME";
                rSQLString = rSQLString + ",:XMLSTRING);";
                rSQLString = rSQLString + "END;";

                // Each mode replaces only its own date placeholder, because the other one does not
                // occur in the block built above.
                if (IsClosingDate == false)
                    rSQLString = rSQLString.Replace("HOLDING_DATE", SplitStringIntoTwo(Convert.ToString(HoldingDate), "#", ERD.CC.BLANK, "#"));
                else
                    rSQLString = rSQLString.Replace("CLOSING_DATE", SplitStringIntoTwo(Convert.ToString(ClosingDate), "#", ERD.CC.BLANK, "#"));

                // The firm number is wrapped in single quotes, e.g. 12 becomes '12'.
                rSQLString = rSQLString.Replace("FORCLT", string.Format("{0}{1}{2}", "'", Convert.ToString(FirmNumber), "'"));

                // Both branches bind the same inputs. They differ only in which placeholder names
                // carry the from and to branch codes. Every text input has null turned into empty
                // and its single quotes doubled, so a name like D'Souza is sent as D''Souza inside
                // one literal.
                blnResults = (IsClosingDate == false);
                if (blnResults == true)
                {
                    rSQLString = rSQLString.Replace("FROM_BRA_CODE", SplitStringIntoTwo(Convert.ToString((FromBranchCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                    rSQLString = rSQLString.Replace("TO_BRA_CODE", SplitStringIntoTwo(Convert.ToString((ToBranchCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                    rSQLString = rSQLString.Replace("UDS_BRA_CODE", SplitStringIntoTwo(Convert.ToString((UDSBranchCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));

                    rSQLString = rSQLString.Replace("FR_BRA_NAME", SplitStringIntoTwo(Convert.ToString((FromBranchName ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                    rSQLString = rSQLString.Replace("TO_BRA_NAME", SplitStringIntoTwo(Convert.ToString((ToBranchName ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                }
                else
                {
                    rSQLString = rSQLString.Replace("CLO_BRA_FROM", SplitStringIntoTwo(Convert.ToString((FromBranchCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                    rSQLString = rSQLString.Replace("CLO_BRA_TO", SplitStringIntoTwo(Convert.ToString((ToBranchCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                    rSQLString = rSQLString.Replace("UDS_BRA_CODE", SplitStringIntoTwo(Convert.ToString((UDSBranchCode ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));

                    rSQLString = rSQLString.Replace("FR_BRA_NAME", SplitStringIntoTwo(Convert.ToString((FromBranchName ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                    rSQLString = rSQLString.Replace("TO_BRA_NAME", SplitStringIntoTwo(Convert.ToString((ToBranchName ?? string.Empty).Replace("'", "''")), "'", ERD.CC.BLANK));
                }

                string rXmlString = ERD.CC.BLANK;
                rDataTable = ExecuteQuery(rSQLString, ref rXmlString);

                // Success means ERROR_STATUS is exactly "0". Anything else returns an empty table
                // with REM_ERROR_MSG as the message.
                blnResults = ERD.ConvertObjectToString(APDM.ExtractXmlData(rXmlString, "<ERROR_STATUS>", "</ERROR_STATUS>")) == "0";
                if (blnResults == false)
                {
                    BranchWiseHoldingSummary_ErrorMessage = APDM.ExtractXmlData(rXmlString, "<REM_ERROR_MSG>", "</REM_ERROR_MSG>");
                    return new DataTable();
                }

                // On success the ref message is not assigned here, so it keeps whatever value it
                // already held.
                this.CommonAuditColumns(ref rDataTable, this.UserName);
                return rDataTable;
            }
            catch (Exception ex)
            {
                // The message combines the package, the exception source, the class name and the
                // method in the outermost frame of the exception's stack trace.
                BranchWiseHoldingSummary_ErrorMessage = APDM.CurrentMethodName(ERD.CC.PACKAGE, Convert.ToString(ex.Source), this.ClassName, new StackTrace(ex, false).GetFrame(new StackTrace(ex, false).FrameCount - 1).GetMethod().Name);
                return new DataTable();
            }
        }
    }
}
