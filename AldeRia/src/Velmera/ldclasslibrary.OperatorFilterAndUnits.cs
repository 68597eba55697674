/*
 * Session fields and helpers for ldclasslibrary: one method makes sure a folder exists, one fills
 * a DataTable over the shared Oracle connection gcConn, one builds a SQL WHERE/AND fragment that
 * limits rows to the logged-in operator's branches and trader codes, and one converts a quantity
 * between trading and measurement units. Each method reports its status through gcErrormessage,
 * with "99~" on success and "01~" on failure, and logs exceptions through WriteToErrorLog.
 * Ld_Datatable needs gcConn to be open already and closes it after each fill, so it must be
 * reopened before the next query. Loginoperatorfilter reads gcBranchid, gnSubho, gaSubbranchho and
 * gaSubbranchcode, so these must be set before it is called.
 */
using Microsoft.VisualBasic;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Velmera
{
    public partial class ldclasslibrary
    {
        //=============== Object Definitions
        public string gcErrormessage = "";
        /// <summary>
        /// Loginoperatorfilter calls Substring(0,1) on this, so it must be non-empty; a value
        /// starting with "T", other than "TCPIP", turns on operator filtering.
        /// </summary>
        public string gcBranchid = "";
        public string gcBranchcode = "";
        public string gcFirmnumber = "";
        /// <summary>
        /// Branch codes placed in the operator OR list; a later entry that is blank after trimming
        /// ends the list early.
        /// </summary>
        public string[] gaSubbranchho;
        /// <summary>
        /// Codes placed in the trader filter, ended early by a blank entry in the same way.
        /// </summary>
        public string[] gaSubbranchcode;
        public string gcUserid = "";
        /// <summary>
        /// A value of 1 selects the multi-branch filter; any other value compares against
        /// gcBranchcode alone.
        /// </summary>
        public int gnSubho = 0;
        public string gcLoginipaddress = "";

        /// <summary>
        /// Returns true when the folder already exists or is created, and false after logging if
        /// creation throws; tcFilepath must not be null, because Trim runs before the try.
        /// </summary>
        public bool Createdirectory(string tcFilepath)
        {

            string lcErrormessage = string.Empty;
            string lctempFilePath=string.Empty;

            // A blank or whitespace-only path falls back to the system temp folder.
            if (tcFilepath.Trim() == "")
            {
                lctempFilePath = System.IO.Path.GetTempPath();
            }
            else
            {
                lctempFilePath = tcFilepath.Trim();
            }
            if (!System.IO.Directory.Exists(lctempFilePath))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(lctempFilePath);
                }
                catch (Exception ex)
                {
                    string lineNumber = string.Empty;
                    if (Regex.IsMatch(ex.StackTrace, ":line"))
                    {
                        if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                        {
                            lineNumber = ex.StackTrace.Substring(Regex.Match(ex.StackTrace, ":line").Index + 6);
                        }
                    }
                    // The failure message keeps the "01~" prefix, and the shared connection is
                    // closed before logging so it is not left open.
                    gcErrormessage = "01~Directory " + lctempFilePath + " does not exist";
                    if (gcConn.State == System.Data.ConnectionState.Open)
                    {
                        gcConn.Close();
                    }
                    // The user id and login IP are joined into a single argument for the log.
                    WriteToErrorLog("Createdirectory", ex.StackTrace, gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, "");
                    return false;
                }


            }
            return true;
        }


        ////////////////function to create datatable with SQL STring.
        public DataTable Ld_Datatable(string tcSqlstring)
        {
            // Runs tcSqlstring through a fresh adapter on the shared connection and returns the
            // rows; it returns null if the connection is not open or the fill throws.
            try
            {
                if (gcConn.State != ConnectionState.Open)
                {
                    gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return null;
                }

                DataTable lodatatable = new DataTable();
                // moDataadapter is a member, so it is replaced on every call.
                moDataadapter = new OracleDataAdapter(tcSqlstring, gcConn);
                moDataadapter.Fill(lodatatable);
                // The row count follows the success code, so a fill of 12 rows leaves "99~12".
                gcErrormessage = "99~" + lodatatable.Rows.Count.ToString();
                // The connection is closed after every fill, so a caller running several queries
                // must reopen it between them.
                if (gcConn.State == System.Data.ConnectionState.Open)
                {
                    gcConn.Close();
                }
                // Returns a table built through the default view; no sort or filter is set on it
                // here, so it holds the same rows.
                return lodatatable.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                int lineNumber = 0;
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lineNumber);
                    }
                }
                gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name
                + "Line : " + lineNumber;


                // The SQL text is passed as the last log argument so the failing statement is
                // recorded.
                WriteToErrorLog("Ld_Datatable", ex.StackTrace, gcErrormessage, "", "", tcSqlstring);

                if (gcConn.State == System.Data.ConnectionState.Open)
                {
                    gcConn.Close();
                }

                return null;
            }
        }

        ////////////////////////////////////quote doubling for values placed in SQL literals
        private static string Sqlquote(string tcValue)
        {
            // Doubles each single quote so the value stays inside its quoted literal, so O'Neil
            // becomes O''Neil; null is returned unchanged.
            return tcValue == null ? null : tcValue.Replace("'", "''");
        }

        ////////////////////////////////////Login operator filter
        public string Loginoperatorfilter(string tcTablename, string tcFieldname, int tnSoftwaretype, bool llAndcondition)
        {
            // Both parts stay empty unless the branch test below passes, so the method returns ""
            // and no filter is applied.
            string lcOperators = string.Empty;
            string lcTraders = string.Empty;
            if (gcBranchid.Substring(0, 1) == "T" && gcBranchid != "TCPIP")
            {
                if (gnSubho == 1)
                {
                    int i = 1;
                    if (llAndcondition == true)
                    {
                        // llAndcondition picks " and (" for adding to an existing WHERE clause, or
                        // " Where (" to start one.
                        lcOperators = " and (";
                    }
                    else
                    {
                        lcOperators = " Where (";
                    }
                    // Up to 75 branches, or any count with individual login, are written as an
                    // inline OR list; larger sets use a subquery against tblSubbranch.
                    if (gaSubbranchho.Length <= 75 || gnIndividuallogin == 1)
                    {
                        i = 0;
                        for (i = 0; i <= gaSubbranchho.Length - 1; i++)
                        {
                            // Table and field names are inserted as given; only values pass
                            // through Sqlquote. For {"A1","B2"} on T.F with no AND, the result is
                            // " Where ( trim(T.F) ='A1'  or  trim(T.F) ='B2' )".
                            lcOperators = lcOperators + " trim(" + tcTablename + "." + tcFieldname + ") ='" + Sqlquote(gaSubbranchho[i].Trim()) + "' ";
                            if (i + 1 <= gaSubbranchho.Length - 1)
                            {
                                // A blank next entry closes the group and breaks, which leaves i
                                // below Length, so the closing step below is skipped and no second
                                // parenthesis is added.
                                if (gaSubbranchho[i + 1].Trim() != string.Empty)
                                {
                                    lcOperators = lcOperators + " or ";
                                }


                                else
                                {
                                    lcOperators = lcOperators + ")";
                                    break;

                                }

                            }
                        }
                        if (i == gaSubbranchho.Length)
                        {
                            // When the loop runs to the end, the group is closed; an empty array
                            // gives i = 0 and " 1=0)", a condition that matches no rows.
                            lcOperators = lcOperators + (i == 0 ? " 1=0)" : ")");
                        }
                    }
                    else
                    {
                        // Matches branch codes that belong to this firm and operator and that have
                        // cAllowLdLogin set to 'Y'.
                        lcOperators = lcOperators + " trim(" + tcTablename + "." + tcFieldname + ")  in (Select trim(tblSubbranch.cBranchcode) From tblSubbranch tblSubbranch ";
                        lcOperators = lcOperators + "    Where tblSubbranch.cFirmnumber='" + Sqlquote(gcFirmnumber) + "' and tblSubbranch.cOperator='" + Sqlquote(gcUserid) + "' ";
                        lcOperators = lcOperators + "      and tblSubbranch.cAllowLdLogin='Y')) ";
                    }
                    // The trader filter is added only when at least one filter flag is 1 and
                    // tnSoftwaretype is not zero.
                    if (gnFamilyfilter == 1 || gnSubFamilyfilter == 1 || gnDealerfilter == 1 || gnTeamleaderfilter == 1 || gnIntroducerfilter == 1 || gnRelationshipfilter == 1 || gnCurDealerfilter == 1 || gnCrossdealerfilter == 1)
                    {
                        if (tnSoftwaretype != 0)
                        {
                            i = 0;

                            // This group always opens with " and (", whatever llAndcondition says,
                            // because the operator clause already comes before it.
                            lcTraders = lcTraders + " and (";
                            i = 0;
                            for (i = 0; i <= gaSubbranchcode.Length - 1; i++)
                            {
                                // A software type of 1 compares Ldfibs columns; any other non-zero
                                // type compares tblRkclientcommon columns.
                                if (tnSoftwaretype == 1)
                                {
                                    // The first flag that is set wins, in the order family,
                                    // subfamily, dealer, current dealer, team leader, introducer,
                                    // cross dealer; relationship code is the fallback.
                                    if (gnFamilyfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.Family='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnSubFamilyfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.Subfamily='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnDealerfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.Dealercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnCurDealerfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.cCurdealercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnTeamleaderfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.cTeamleader='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnIntroducerfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.cIntroducercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnCrossdealerfilter == 1)
                                        lcTraders = lcTraders + " Ldfibs.Dealercode='" + Sqlquote(gaSubbranchcode[i]) + "' or Ldfibs.cCurDealercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else
                                        lcTraders = lcTraders + " Ldfibs.cRelationshipcode='" + Sqlquote(gaSubbranchcode[i]) + "' ";

                                    if (i + 1 <= gaSubbranchcode.Length - 1)
                                    {
                                        if (gaSubbranchcode[i + 1].Trim() != string.Empty)
                                        {
                                            lcTraders = lcTraders + " or ";
                                        }
                                        else
                                        {
                                            lcTraders = lcTraders + ")";
                                            break;

                                        }

                                    }
                                }
                                else
                                {
                                    if (gnFamilyfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cFamilycode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnSubFamilyfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cSubfamily='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnDealerfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cDealercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnCurDealerfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cCurdealercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnTeamleaderfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cTeamleader='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnIntroducerfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cIntroducercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else if (gnCrossdealerfilter == 1)
                                        lcTraders = lcTraders + " tblRkclientcommon.cDealercode='" + Sqlquote(gaSubbranchcode[i]) + "' or tblRkclientcommon.cCurDealercode='" + Sqlquote(gaSubbranchcode[i]) + "' ";
                                    else
                                        lcTraders = lcTraders + " tblRkclientcommon.cRelationshipcode='" + Sqlquote(gaSubbranchcode[i]) + "' ";

                                    if (i + 1 <= gaSubbranchcode.Length - 1)
                                    {
                                        if (gaSubbranchcode[i + 1].Trim() != string.Empty)
                                        {
                                            lcTraders = lcTraders + " or ";
                                        }
                                        else
                                        {
                                            lcTraders = lcTraders + ")";
                                            break;

                                        }

                                    }
                                }

                            }
                            // As in the operator list, the group is closed here only when no blank
                            // entry broke the loop first.
                            if (i == gaSubbranchcode.Length)
                            {
                                lcTraders = lcTraders + ")";
                            }
                        }
                    }
                }
                else
                {
                    if (llAndcondition == true)
                    {
                        // With gnSubho not 1, the filter is a single equality on gcBranchcode,
                        // with no trim on the column, and lcTraders stays empty.
                        lcOperators = " and " + tcTablename + "." + tcFieldname + "='" + Sqlquote(this.gcBranchcode) + "' ";
                    }
                    else
                    {
                        lcOperators = " Where " + tcTablename + "." + tcFieldname + "='" + Sqlquote(this.gcBranchcode) + "' ";
                    }


                }
            }
            // The operator clause comes first so the trader group's leading " and" follows it.
            return lcOperators + lcTraders;
        }

        //==========================================
        public double Qtytounitconversion(double tnQuantity, string tcUnitofTrading, string tcUnitofmeasurement, double tnBaseunit, string tcOperationtype)
        {
            // Converts by looking up the trimmed trading unit and then the trimmed measurement
            // unit; a pair with no matching case leaves the result at 0 and still reports success.
            // tnBaseunit is used as given, except in the default branch.
            double lnQtytoreturn;
            double lnValuetoconvert;
            double lnBaseunit;
            int lcnError;
            try
            {

                lnQtytoreturn = 0;
                lnValuetoconvert = 0;
                lnQtytoreturn = 0;
                switch (tcUnitofTrading.Trim())
                {
                    case "MT":
                        switch (tcUnitofmeasurement.Trim())
                        {
                            case "Kgs.":
                                // Kilograms to metric tonnes, for example 2500 × 1 / 1000 = 2.5.
                                lnQtytoreturn = tnQuantity * tnBaseunit / 1000;
                                break;

                            case "Qntl":
                                lnQtytoreturn = tnQuantity * tnBaseunit / 10d;
                                break;
                        }

                        break;
                    case "Bales":
                        switch (tcUnitofmeasurement.Trim())
                        {
                            case "Qntl":
                                lnQtytoreturn = tnQuantity * tnBaseunit / 1.7;
                                break;

                            case "Bags":
                                lnQtytoreturn = tnQuantity * tnBaseunit / 500;
                                break;

                            case "Maund":
                                // Ignores tnBaseunit and rounds to a whole number, so 100 gives
                                // 3732.42 / 170 ≈ 21.96, which rounds to 22.
                                lnQtytoreturn = Math.Round((tnQuantity * 37.3242) / 170, 0);
                                break;

                            case "Candy":
                                // Also ignores tnBaseunit, so 10 gives 3556.2 / 170 ≈ 20.92, which
                                // rounds to 21; Math.Round rounds exact .5 ties to the even
                                // number.
                                lnQtytoreturn = Math.Round((tnQuantity * 355.62) / 170, 0);
                                break;

                            case "Bales":
                                // This is double division, so a base unit of 0 gives Infinity or
                                // NaN rather than an exception.
                                lnQtytoreturn = tnQuantity / tnBaseunit;
                                break;
                        }

                        break;
                    case "Kgs.":
                        switch (tcUnitofmeasurement.Trim())
                        {
                            case "Gms.":
                                lnQtytoreturn = tnQuantity * tnBaseunit / 1000;
                                break;

                            case "Kgs.":
                                lnQtytoreturn = tnQuantity / tnBaseunit;
                                break;
                        }

                        break;
                    case "Gallons":
                        switch (tcUnitofmeasurement.Trim())
                        {
                            case "Gallons":
                                lnQtytoreturn = tnQuantity * tnBaseunit / 4200;
                                break;
                        }

                        break;
                    // The trading unit must match "Curr-ency" exactly, hyphen included, and the
                    // measurement unit must match "Currency".
                    case "Curr-ency":
                        switch (tcUnitofmeasurement.Trim())
                        {
                            case "Currency":
                                lnQtytoreturn = tnQuantity / tnBaseunit;
                                break;
                        }

                        break;
                    case "Cents":
                        switch (tcUnitofmeasurement.Trim())
                        {
                            case "Cents":
                                lnQtytoreturn = tnQuantity / tnBaseunit;
                                break;
                        }

                        break;
                    default:
                        lnValuetoconvert = tnQuantity;
                        // A base of 1 or less counts as 1, so the quantity is never scaled down: 5
                        // with base 0.5 gives 5, and with base 100 gives 500.
                        if (tnBaseunit <= 1)
                        {
                            lnBaseunit = 1;
                        }
                        else
                        {
                            lnBaseunit = tnBaseunit;
                        }

                        lnQtytoreturn = lnValuetoconvert * lnBaseunit;
                        break;
                }

                // Unlike Ld_Datatable, success carries no value after the code.
                gcErrormessage = "99~";
                return lnQtytoreturn;
            }
            catch (Exception ex)
            {
                lcnError = 0;
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    // Conversion.Val turns the match index into a number before comparing it with
                    // zero.
                    if (Conversion.Val(Regex.Match(ex.StackTrace, ":line").Index) > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lcnError);
                    }
                }
                gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name
                        + "Line : " + lcnError;

                // The shared connection is closed on failure even though this method never opens
                // it.
                if (this.gcConn.State == System.Data.ConnectionState.Open)
                {
                    this.gcConn.Close();
                }

                WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.StackTrace, gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, "");
                // Returns 0, the same value as an unmatched unit pair, so only gcErrormessage
                // shows whether an exception occurred; a null unit string ends here too, because
                // Trim throws inside the try.
                return 0;
            }
        }
    }
}
