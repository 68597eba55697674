/*
 * Builds and runs an Oracle query that lists client rows from clipotherinfo joined with glseries,
 * narrowed by the login's branch rights and the caller's branch, region and zone choices, and
 * returns them as a DataTable. All shared state lives on the ldclasslibrary object passed in: its
 * connection, the login's branch id, flags and code arrays, and its error-message field, which is
 * set on both success and failure. The query method first checks the connection and process
 * bitness. It then turns the login state into WHERE fragments, appends fragments from the resource
 * string table for the caller's choices, and fills the table through an adapter kept on that
 * object. On any exception it records and logs the error, closes the connection and returns null.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Velmera;
using Oracle.ManagedDataAccess.Client;

namespace Velrevel
{
    public partial class Brisalioexternal
    {
        /// <summary>
        /// Holds no state; everything the query needs comes in through the method's parameters.
        /// </summary>
        public Brisalioexternal()
        {           }
        /// <summary>
        /// Returns null in three cases: the connection is not open, the process is 32-bit on a
        /// 64-bit OS, or an exception is thrown. Callers read loVelmera.gcErrormessage to find out
        /// which. For the branch, region and zone arguments, a flag of 0 adds a filter on the
        /// matching code and any other value leaves that filter out.
        /// </summary>
        public DataTable getActiveclientcode(int tnAngleselection, ldclasslibrary loVelmera,int tnEntireBranch, string tcBranchcode, int tnEntireRegion, string tcRegioncode, int tnEntireZone, string tcZonefilter)
        {
            DataTable temptable = new DataTable();
            string tcsqlstr = string.Empty;
            try
            {
                // The method never opens the connection, so the caller must open it first.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = Resources.StringTable.GetString(1);
                    return null;
                }

                // Only this bitness failure closes the connection before returning; the check
                // above returns while the connection is already not open.
                if (System.Environment.Is64BitOperatingSystem)
                {
                    if (System.Environment.Is64BitProcess == false)
                    {
                        loVelmera.gcErrormessage = Resources.StringTable.GetString(205);
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                string tcBranchfilter;
                string tcSubbrankcodecode;
                tcBranchfilter = "";
                tcSubbrankcodecode = "";
                // Login filters apply only when gcBranchid starts with a single quote and is not
                // exactly two single quotes; any other branch id adds no login filter. An empty
                // gcBranchid makes Substring throw, which lands in the catch block.
                if (loVelmera.gcBranchid.Substring(0, 1) == ((char)39).ToString())
                {
                    if (loVelmera.gcBranchid != ((char)39).ToString().Substring(0, 1) + ((char)39).ToString().Substring(0, 1))
                    {
                        // gnSubho of 1 builds sub-branch lists; any other value uses the gl_Role
                        // test further down.
                        if (loVelmera.gnSubho == 1)
                        {
                            int i;
                            // Up to 75 entries, or an individual login, give a literal IN list.
                            // Longer lists use an EXISTS subquery against the user-rights table,
                            // keyed by firm and user id.
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                tcBranchfilter = " and gl_Subbranchcode in (";
                                // The first entry is always written. The list stops before the
                                // first entry that is blank after trimming. For example,
                                // {"A","B"," ","C"} gives " and gl_Subbranchcode in ('A','B')".
                                for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                                {
                                    tcBranchfilter = tcBranchfilter + (char)39 + EscapeSql(loVelmera.gaSubbranchho[i]) + (char)39;
                                    if (i + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                        {
                                            tcBranchfilter += ',';
                                        }
                                        else
                                        {
                                            tcBranchfilter += ')';
                                            break;
                                        }
                                    }
                                }
                                // This closes the list when the loop ran through every entry. An
                                // empty array gives "in (null)", which matches no row.
                                if (!tcBranchfilter.EndsWith(")"))
                                {
                                    tcBranchfilter += (loVelmera.gaSubbranchho.Length == 0 ? "null" : "") + ")";
                                }
                            }
                            else
                            {
                                tcBranchfilter = " and exists ( select usr_Branchcode  from tbl_userrightsout_Details ";
                                tcBranchfilter = tcBranchfilter + " where usr_Firmnumber='" + EscapeSql(loVelmera.gcFirmnumber) + "' and usr_Userid='" + EscapeSql(loVelmera.gcUserid) + "'";
                                tcBranchfilter += " and usr_Branchcode=gl_Subbranchcode )";
                            }
                            // When any of these eight flags is 1, a second IN list on
                            // gl_Subbranchcode is built from gaSubbranchcode. Each code gets a
                            // prefix chosen by the first flag set, checked in the order of the
                            // else-if chain below.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                i = 0;
                                tcSubbrankcodecode += " and gl_Subbranchcode in (";
                                for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'f" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'sf" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'d" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'c" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // The cross-dealer flag writes two entries per code, so
                                        // code X becomes 'dX','cX'.
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'d" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "','c" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'t" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'i" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    else
                                    {
                                        tcSubbrankcodecode = tcSubbrankcodecode + "'" + EscapeSql(loVelmera.gaSubbranchcode[i]) + "'";
                                    }
                                    // The same blank-entry stop as the first list applies here.
                                    if (i + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                        {
                                            tcSubbrankcodecode += ',';
                                        }
                                        else
                                        {
                                            tcSubbrankcodecode += ')';
                                            break;
                                        }
                                    }
                                }
                                // This closes the list when no blank entry ended the loop early.
                                if (!tcSubbrankcodecode.EndsWith(")"))
                                {
                                    tcSubbrankcodecode += ')';
                                }
                            }
                        }
                        else
                        {
                            // The EXISTS test names no column of the outer query. It keeps every
                            // row or none, depending on whether any glbalm row has gl_Role equal
                            // to the login's branch code.
                            tcBranchfilter = " and exists ( select gl_Role  from glbalm  where gl_Role='" + EscapeSql(loVelmera.gcBranchcode) + "' )";
                        }
                    }
                }
                // The scalar subqueries use rownum<2 to take at most one glbalm value per client,
                // even when several rows match. Currentcode and Introducercode come back null when
                // no glbalm row matches.
                tcsqlstr = "SELECT (select gl_clientname from glbalm where gl_clientcode=A.gl_clientcode and rownum<2) clientname,";
                tcsqlstr += "CP_Branchcode,CP_Subbranchcode,(select gl_Segment from glbalm where gl_clientcode=A.gl_clientcode and rownum<2)usr_Segment, ";
                tcsqlstr += "cp_clientcode,A.gl_Sebiregnno,CP_Currentdealer,IT_Introducer,";
                tcsqlstr += "(select gl_Clientcode from glbalm b where b.gl_clientcode =a.CP_Currentdealer and rownum<2) as Currentcode";
                tcsqlstr += ",(select gl_Clientcode from glbalm b where b.gl_clientcode =a.IT_Introducer and rownum<2) as Introducercode";
                tcsqlstr += ",CP_Authoriseperson from clipotherinfo A ";
                // glseries is comma-joined here; its join condition on client code is the first
                // WHERE term below.
                tcsqlstr+=",glseries ";
                // Rows must have fn_check_client_enh_covid19 return 0 and no restriction date. The
                // login fragments built above are appended after these terms.
                tcsqlstr = tcsqlstr + " where gs_Clientcode =gl_Clientcode  AND fn_check_client_enh_covid19(gl_Clientcode)=0  AND CP_Restrictiondate is  Null " + tcBranchfilter + tcSubbrankcodecode;
                // Each caller filter wraps the passed code, after a Replace, between fragments
                // taken from the resource string table.
                if (tnEntireBranch == 0)
                {
                    tcsqlstr = tcsqlstr + Resources.StringTable.GetString(1162192) + tcBranchcode.Replace(Resources.StringTable.GetString(21471), Resources.StringTable.GetString(1162235)) + Resources.StringTable.GetString(46361);
                }
                if (tnEntireRegion == 0)
                {
                    tcsqlstr = tcsqlstr + Resources.StringTable.GetString(816331) + tcRegioncode.Replace(Resources.StringTable.GetString(21471), Resources.StringTable.GetString(1162276)) + Resources.StringTable.GetString(46361);
                }
                if (tnEntireZone == 0)
                {
                    tcsqlstr = tcsqlstr + Resources.StringTable.GetString(1162319) + tcZonefilter.Replace(Resources.StringTable.GetString(21471), Resources.StringTable.GetString(1162382)) + Resources.StringTable.GetString(46361);
                }
                // These fragments are appended whatever the flags are and finish the statement.
                tcsqlstr += Resources.StringTable.GetString(388639);
                tcsqlstr += Resources.StringTable.GetString(1162443);
                tcsqlstr += Resources.StringTable.GetString(1162492);
                tcsqlstr += Resources.StringTable.GetString(1162515);

                // The adapter is stored on loVelmera, replacing any earlier one.
                loVelmera.moDataadapter = new OracleDataAdapter(tcsqlstr, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(temptable);
                // On success the message field carries a resource prefix followed by the row
                // count.
                loVelmera.gcErrormessage = Resources.StringTable.GetString(21730) + temptable.Rows.Count.ToString();
                return temptable;
            }
            catch (Exception axp)
            {
                string ls_ProcName = string.Empty;
                // ls_ProcName takes the stack trace text from six characters past the first " at
                // ldb" match to the end. A match at position 0, or no match, leaves it empty.
                if (System.Text.RegularExpressions.Regex.IsMatch(axp.StackTrace, " at ldb"))
                {
                    if (System.Text.RegularExpressions.Regex.Match(axp.StackTrace, " at ldb").Index > 0)
                    {
                        ls_ProcName = axp.StackTrace.Substring(System.Text.RegularExpressions.Regex.Match(axp.StackTrace, " at ldb").Index+6);
                    }
                }

                // The message combines the exception text, this method's name and ls_ProcName
                // between resource-string labels.
                loVelmera.gcErrormessage = Resources.StringTable.GetString(21761) + axp.Message + System.Environment.NewLine + Resources.StringTable.GetString(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + Resources.StringTable.GetString(39891) +  ls_ProcName;
                // Closing the shared connection here makes later calls return null at the
                // open-state check until the caller reopens it.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The log gets the user id and login IP joined as one value. It also gets the SQL
                // built so far, which is still empty if the failure came before query building.
                loVelmera.WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, axp.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress,tcsqlstr);
                return null;
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// a'b becomes a''b. Null comes back as null, and concatenating it adds no text.
        /// </summary>
        private static string EscapeSql(string tcValue)
        {
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }
}
}
