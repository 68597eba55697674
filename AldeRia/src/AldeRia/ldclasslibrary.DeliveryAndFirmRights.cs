/*
 * Builds Oracle queries over delivery, firm-operator and branch-limit tables, then fills a
 * DataTable through the data adapter held on the passed library object. Each query method first
 * checks that the connection on that object is open and that a 64-bit OS is running a 64-bit
 * process. It binds only the parameters the assembled text actually names. It reports through
 * gcErrormessage: "99~" plus the row count on success, or "01~" plus a description on failure. A
 * failure also closes the connection, writes an error log entry and returns null. A private helper
 * maps a ledger description, character by character, through two fixed tables to produce a label.
 */
namespace AldeRia
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Text.RegularExpressions;
    using Velmera;
    using Microsoft.VisualBasic;
    using Oracle.ManagedDataAccess.Client;

    public partial class ldclasslibrary
    {
        /// <summary>
        /// Binds a Char parameter only when ":name" occurs in the command text as a whole word, so
        /// callers can offer every candidate name whatever clauses were included; the \b keeps
        /// ":pSubbranch1" from matching inside ":pSubbranch10", because the following "0" is a word
        /// character.
        /// </summary>
        private static void AddCharParameter(OracleCommand toCommand, string tcName, string tcValue)
        {
            if (!Regex.IsMatch(toCommand.CommandText, ":" + tcName + @"\b")) return;
            OracleParameter loParameter = new OracleParameter(tcName, OracleDbType.Char);
            // A null value is sent as DBNull so the named placeholder is still bound.
            loParameter.Value = (object)tcValue ?? DBNull.Value;
            toCommand.Parameters.Add(loParameter);
        }
        /// <summary>
        /// Column sets depend on |tnAngleselection|. For 1 it returns code, compcode and quantity
        /// for the bound exchange and booktype at the single vallan tnStartvallan. For 1001 it adds
        /// exchange, booktype, vallan, product codes and branch, with no exchange or booktype
        /// binds. Any other value returns the exchange, booktype and vallan columns under the
        /// optional filters below. Every form keeps only rows with nonzero quantity for the current
        /// firm.
        /// </summary>
        public System.Data.DataTable getActualdeliverydetails(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartvallan, int tnEndvallan, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainstring, Velmera.ldclasslibrary loVelmera)
        {
            System.Data.DataTable dataTable; int lnLineno;
            string lcQuery = string.Empty; string lcSubstring1;
            string lcSubstring2;
            string lcSubstring3;
            try
            {
                if (loVelmera.gcConn.State != ConnectionState.Open) { loVelmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem"; return null; }
                // The connection is closed before returning, so the caller must open it again
                // before any later query call.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess) { loVelmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System."; if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close(); return null; }
                dataTable = new System.Data.DataTable();
                // When tnEntireexchange is 0 the exchange filter is added, and the booktype filter
                // only when tnEntirebooktype is also 0. A selection other than 1001 filters vallan
                // by equality, or by an inclusive range (start 5, end 9 gives >=5 and <=9); for
                // 1001 tcMainstring stands in. The dangling else binds to the gnSubho test: a
                // T-prefixed branch other than TCPIP with gnSubho 1 gets the sub-branch filter,
                // with gnSubho not 1 gets the single :pBranchcode filter, and any other branch
                // gets none.
                lcSubstring1 = tnEntireexchange == 0 ? " and Actualdel.Exchange=:pExchange " : ""; lcSubstring2 = tnEntireexchange == 0 && tnEntirebooktype == 0 ? " and Actualdel.Booktype=:pBooktype " : " "; lcSubstring3 = ""; if (Convert.ToInt32(tnAngleselection) != 1001) if (tnStartvallan == tnEndvallan) lcSubstring3 = " and Actualdel.Vallan=" + tnStartvallan + " "; else lcSubstring3 = " and Actualdel.Vallan>=" + tnStartvallan + " and Actualdel.Vallan<=" + tnEndvallan; else lcSubstring3 = tcMainstring; var tcSubstring = ""; if (loVelmera.gcBranchid.Substring(0, 1) == "T" && !loVelmera.gcBranchid.Equals("TCPIP")) if (loVelmera.gnSubho == 1) { int lnI = 0; if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1) { tcSubstring = " and ( "; for (lnI = 0; lnI <= loVelmera.gaSubbranchho.Length - 1; lnI++) { tcSubstring = tcSubstring + " Actualdel.Brcode =:pSubbranch" + lnI + " "; if (lnI + 1 <= loVelmera.gaSubbranchho.Length - 1) { if (loVelmera.gaSubbranchho[lnI + 1].Trim() != string.Empty) tcSubstring += " or "; else { tcSubstring += ")"; break; } } else tcSubstring += ")"; } } else { tcSubstring = " and Actualdel.Brcode in (Select tblSubbranch.cBranchcode From tblSubbranch tblSubbranch "; tcSubstring = tcSubstring + "    Where tblSubbranch.cFirmnumber=:pFirmnumber and tblSubbranch.cOperator=:pUserid "; tcSubstring += "      and tblSubbranch.cAllowLdLogin='Y') "; } } else tcSubstring = " and Actualdel.Brcode=:pBranchcode "; if (Math.Abs(Convert.ToInt32(tnAngleselection)) == 1) { lcQuery = "Select Actualdel.Code as Code, "; lcQuery += "      Actualdel.Compcode as Compcode, "; lcQuery += "      Actualdel.Quantity as Quantity "; lcQuery += "From Actualdel Actualdel "; lcQuery = lcQuery + "     Where Actualdel.Firmnumber=:pFirmnumber "; lcQuery = lcQuery + "       and Actualdel.Exchange=:pExchange "; lcQuery = lcQuery + "       and Actualdel.Booktype=:pBooktype "; lcQuery = lcQuery + "       and Actualdel.Vallan=" + tnStartvallan + " "; lcQuery = lcQuery + "       and Actualdel.Quantity!=0 " + tcSubstring + tcMainstring; } else if (Math.Abs(Convert.ToInt32(tnAngleselection)) == 1001) { lcQuery = "Select Actualdel.Code as Code, "; lcQuery += "      Actualdel.Compcode as Compcode, "; lcQuery += "      Actualdel.Quantity as Quantity, "; lcQuery += "      Actualdel.Exchange as Exchange, "; lcQuery += "      Actualdel.Booktype as Booktype, "; lcQuery += "      Actualdel.Vallan as Vallan, "; lcQuery += "      Actualdel.nProductcode as nProductcode, "; lcQuery += "      Actualdel.nSubProductcode as nSubProductcode, "; lcQuery += "       Actualdel.Brcode as cBranchcode "; lcQuery += "From Actualdel Actualdel "; lcQuery = lcQuery + "     Where Actualdel.Firmnumber=:pFirmnumber "; lcQuery = lcQuery + "       and Actualdel.Quantity!=0 " + lcSubstring3 + tcSubstring; } else { lcQuery = "Select Actualdel.Code as Code, "; lcQuery += "      Actualdel.Compcode as Compcode, "; lcQuery += "      Actualdel.Quantity as Quantity, "; lcQuery += "      Actualdel.Exchange as Exchange, "; lcQuery += "      Actualdel.Booktype as Booktype, "; lcQuery += "      Actualdel.Vallan as Vallan "; lcQuery += "From Actualdel Actualdel "; lcQuery = lcQuery + "     Where Actualdel.Firmnumber=:pFirmnumber "; lcQuery += "       and Actualdel.Quantity!=0 "; lcQuery = lcQuery + @"" + lcSubstring1 + lcSubstring2 + lcSubstring3 + tcSubstring + tcMainstring; }
                {
                    // For ["A","B",""] the sub-branch loop above yields "( Brcode=:pSubbranch0 or
                    // Brcode=:pSubbranch1 )": on reaching index 1 it sees the blank entry at 2,
                    // closes the parenthesis and stops. With more than 75 entries and no
                    // individual login, a tblSubbranch subquery on firm and operator replaces the
                    // list.
                    OracleCommand loCommand = new OracleCommand(lcQuery, loVelmera.gcConn);
                    loCommand.BindByName = true;
                    AddCharParameter(loCommand, "pFirmnumber", loVelmera.gcFirmnumber);
                    AddCharParameter(loCommand, "pExchange", tcExchangecode);
                    AddCharParameter(loCommand, "pBooktype", tcBooktypecode);
                    AddCharParameter(loCommand, "pUserid", loVelmera.gcUserid);
                    AddCharParameter(loCommand, "pBranchcode", loVelmera.gcBranchcode);
                    // One bind is offered for each array entry. Entries after the first blank, or
                    // all of them when the subquery form was used, have no placeholder and are
                    // skipped by AddCharParameter.
                    if (loVelmera.gaSubbranchho != null)
                        for (int lnJ = 0; lnJ <= loVelmera.gaSubbranchho.Length - 1; lnJ++) AddCharParameter(loCommand, "pSubbranch" + lnJ, loVelmera.gaSubbranchho[lnJ]);
                    // The adapter is stored on the shared object and replaces any adapter left
                    // there by an earlier call.
                    loVelmera.moDataadapter = new OracleDataAdapter(loCommand);
                    loVelmera.moDataadapter.Fill(dataTable);
                }
                loVelmera.gcErrormessage = "99~" + dataTable.Rows.Count.ToString();
                return dataTable;
            }
            catch (Exception loException)
            {
                lnLineno = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(loException.StackTrace, ":line"))
                    if (System.Text.RegularExpressions.Regex.Match(loException.StackTrace, ":line").Index > 0) int.TryParse(System.Text.RegularExpressions.Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLineno);
                loVelmera.gcErrormessage = "01~Error Description : " + loException.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLineno;
                if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
                // The query text is logged with the message and stack trace, so the exact SQL that
                // failed can be inspected.
                loVelmera.WriteToErrorLog("getActualdeliverydetails", loException.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcQuery);
                return null;
            }
        }
        /// <summary>
        /// Selection 1 lists the firms whose tblFirmOper row for the current user is not
        /// restricted, ordered by firm name. Selection 2 outer-joins every firm to tcOperator's
        /// rows, so a firm without a row shows its own code and cRestrict 'Y'; it is ordered by the
        /// first column. Any other value returns every operator-firm pair with its restrict flag,
        /// in no set order. Only the placeholder the chosen text contains gets bound.
        /// </summary>
        public System.Data.DataTable getFirmrights(int tnAngleselection, string tcOperator, Velmera.ldclasslibrary Velmera)
        {
            System.Data.DataTable dataTable; string lcQuery = string.Empty; string lnLineno;
            dataTable = new System.Data.DataTable();
            try
            {
                if (Velmera.gcConn.State != ConnectionState.Open) { Velmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem"; return null; }
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess) { Velmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System."; if (Velmera.gcConn.State == ConnectionState.Open) Velmera.gcConn.Close(); return null; }
                if (tnAngleselection == 1) { lcQuery = "Select tblFirmcreation.cFirmname as cFirmname, "; lcQuery += "      tblFirmOper.cFirmnumber as cFirmnumber "; lcQuery += "      From tblFirmOper tblFirmOper,tblFirmcreation tblFirmcreation "; lcQuery = lcQuery + "Where tblFirmOper.cOperator=:pUserid "; lcQuery += "  and tblFirmOper.cRestrict!='Y' "; lcQuery += "  and tblFirmOper.cFirmnumber=tblFirmcreation.cUserFirmcode "; lcQuery += "Order by "; lcQuery += "      tblFirmcreation.cFirmname "; } else if (tnAngleselection == 2) { lcQuery = "Select tblFirmcreation.cFirmname as cFirmname, "; lcQuery += "      Nvl(tblFirmOper.cFirmnumber,tblFirmcreation.cUserfirmcode) as cFirmnumber, "; lcQuery += "      Nvl(tblFirmOper.cRestrict,'Y') as cRestrict "; lcQuery += "      From tblFirmcreation tblFirmcreation, "; lcQuery += "           tblFirmOper tblFirmOper "; lcQuery += "Where tblFirmcreation.cUserFirmcode=tblFirmOper.cFirmnumber(+) "; lcQuery = lcQuery + "  and tblFirmOper.cOperator(+)=:pOperator "; lcQuery += "Order by "; lcQuery += "      1 "; } else { lcQuery = "Select tblFirmcreation.cFirmname as cFirmname, "; lcQuery += "      tblFirmOper.cFirmnumber as cFirmnumber, "; lcQuery += "      tblFirmOper.cRestrict as cRestrict, "; lcQuery += "      tblFirmOper.cOperator as cOperator "; lcQuery += "      From tblFirmOper tblFirmOper,tblFirmcreation tblFirmcreation "; lcQuery += "Where tblFirmOper.cFirmnumber=tblFirmcreation.cUserFirmcode "; }
                {
                    OracleCommand loCommand = new OracleCommand(lcQuery, Velmera.gcConn);
                    loCommand.BindByName = true;
                    AddCharParameter(loCommand, "pUserid", Velmera.gcUserid);
                    AddCharParameter(loCommand, "pOperator", tcOperator);
                    Velmera.moDataadapter = new OracleDataAdapter(loCommand);
                    Velmera.moDataadapter.Fill(dataTable);
                }
                Velmera.gcErrormessage = "99~" + dataTable.Rows.Count.ToString();
                return dataTable;
            }
            catch (Exception loException)
            {
                lnLineno = string.Empty;
                if (System.Text.RegularExpressions.Regex.IsMatch(loException.StackTrace, ":line"))
                    if (System.Text.RegularExpressions.Regex.Match(loException.StackTrace, ":line").Index > 0) lnLineno = loException.StackTrace.Substring(System.Text.RegularExpressions.Regex.Match(loException.StackTrace, ":line").Index + 6);
                Velmera.gcErrormessage = "01~Error Description : " + loException.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line No : " + lnLineno;
                if (Velmera.gcConn.State == ConnectionState.Open) Velmera.gcConn.Close();
                Velmera.WriteToErrorLog("getFirmrights", loException.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcQuery);
                return null;
            }
        }
        /// <summary>
        /// Maps a ledger description to a label. The first character only picks a rotation of the
        /// first table, and each later character is replaced through the second table. On any
        /// exception it logs the error and returns null; an empty description reaches that path
        /// when the first character is taken.
        /// </summary>
        private string getbillscripdetails(string tcLedgerdescription, int tnDatasessionid, Velmera.ldclasslibrary Velmera)
        {
            string lcScrip; int lnLineno;
            string lcfaSerno;
            string lcfaValue;
            int lnLine;
            int llInt;
            int lnSerno;
            string lcSerno;
            int lnValue;
            string lcValue;

            try
            {
                lcfaSerno = "GVM#(5H$D34BU8NWQSJYZL72AXC_OT9RE6F01PIK:*<,-}=!^+.>{/|\\~@)";
                lcfaValue = "_$#C:*<,-}=!^+.>{I|\\D~@)HS9A87G03QFZ1B2(4E/Y5KLM6NOPXRTUVWJ";
                // InStr gives the 1-based position of the first character in the first table, or 0
                // when it is absent.
                lnSerno = Strings.InStr(lcfaSerno, tcLedgerdescription.Substring(0, 1), CompareMethod.Binary);
                // Doubling the 59-character table lets the 59-character window taken next start at
                // any position without running past the end, which rotates the table to begin at
                // the found character.
                lcfaSerno += lcfaSerno;
                if (lnSerno > 0)
                    lcfaSerno = lcfaSerno.Substring(lnSerno - 1, 59);
                lcScrip = "";
                // The loop runs from index 1 to the last index, skipping the first character,
                // which was used only to choose the rotation.
                lnLine = Strings.Len(tcLedgerdescription) - 1;
                for (llInt = 1; llInt <= lnLine; llInt++)
                {
                    lcSerno = Strings.UCase(tcLedgerdescription.Substring(llInt, 1));
                    // Each uppercased character is looked up by 1-based position in the second
                    // table and replaced by the character at the same position in the rotated
                    // window; characters not found pass through unchanged.
                    lnValue = Strings.InStr(lcfaValue, lcSerno, CompareMethod.Binary);
                    if (lnValue != 0)
                        lcValue = lcfaSerno.Substring(lnValue - 1, 1);
                    else
                        lcValue = lcSerno;
                    lcScrip += lcValue;
                }

                // These four results are rewritten in mixed case and padded to a fixed width of 10
                // characters; any other result is returned as built.
                if (Strings.Trim(lcScrip) == "*SERVICE*" || Strings.Trim(lcScrip) == "*OTHER*" || Strings.Trim(lcScrip) == "*STAMP*" || Strings.Trim(lcScrip) == "*TURNOVER*")
                {
                    switch (lcScrip.Trim())
                    {
                        case "*SERVICE*":
                            lcScrip = "*Service* ";
                            break;
                        case "*OTHER*":
                            lcScrip = "*Other*   ";
                            break;
                        case "*STAMP*":
                            lcScrip = "*Stamp*   ";
                            break;
                        case "*TURNOVER*":
                            lcScrip = "*Turnover*";
                            break;
                    }
                }

                return lcScrip;
            }
            catch (Exception loException)
            {
                lnLineno = 0;
                if (System.Text.RegularExpressions.Regex.IsMatch(loException.StackTrace, ":line"))
                    if (System.Text.RegularExpressions.Regex.Match(loException.StackTrace, ":line").Index > 0) int.TryParse(System.Text.RegularExpressions.Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLineno);
                Velmera.gcErrormessage = "01~Error Description : " + loException.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLineno;
                if (Velmera.gcConn.State == ConnectionState.Open) Velmera.gcConn.Close();
                // No query runs here, so an empty string is logged in place of the query text.
                Velmera.WriteToErrorLog("getBillscripdetails", loException.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, "");
                return null;
            }
        }
        /// <summary>
        /// Only selection 1 builds a query: limit rows for the current firm and the financial year,
        /// with product descriptions. Any other value leaves lcQuery empty before the command is
        /// created.
        /// </summary>
        public System.Data.DataTable getBranchlimit(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, Velmera.ldclasslibrary Velmera)
        {
            System.Data.DataTable dataTable; string lcQuery = string.Empty; int lnLineno;
            dataTable = new System.Data.DataTable();
            try
            {
                if (Velmera.gcConn.State != ConnectionState.Open) { Velmera.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem"; return null; }
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess) { Velmera.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System."; if (Velmera.gcConn.State == ConnectionState.Open) Velmera.gcConn.Close(); return null; }
                switch (tnAngleselection)
                {
                    case 1:
                        lcQuery = "Select tblBranchLimit.cBranchcode as cBranchcode, ";
                        lcQuery += "      tblBranchLimit.nProductcode as nProductcode, ";
                        lcQuery += "      tblProduct.cProductdescription as cProductdescription, ";
                        lcQuery += "      tblBranchLimit.nDebitupto as nDebitupto, ";
                        lcQuery += "      tblBranchLimit.nDrNetavailablemargin as nDrNetavailablemargin, ";
                        lcQuery += "      tblBranchLimit.nCreditupto as nCreditupto, ";
                        lcQuery += "      tblBranchLimit.nCrNetavailablemargin as nCrNetavailablemargin ";
                        lcQuery += "from tblBranchLimit tblBranchLimit, tblProduct tblProduct ";
                        lcQuery = lcQuery + "     Where tblBranchLimit.cFirmnumber = :pFirmnumber ";
                        // The financial year is written into the text as a number, not bound, so
                        // only :pFirmnumber needs a parameter.
                        lcQuery = lcQuery + "     and tblBranchLimit.nFinancialyear = " + Velmera.gnFinancialyear;
                        // The (+) outer joins keep limit rows that have no matching product, with
                        // a null description.
                        lcQuery += "     and tblBranchLimit.cFirmnumber=tblProduct.cfirmnumber(+) ";
                        lcQuery += "     and tblBranchLimit.nProductcode=tblproduct.nProductcode(+) ";
                        break;
                }
                {
                    OracleCommand loCommand = new OracleCommand(lcQuery, Velmera.gcConn);
                    loCommand.BindByName = true;
                    AddCharParameter(loCommand, "pFirmnumber", Velmera.gcFirmnumber);
                    Velmera.moDataadapter = new OracleDataAdapter(loCommand);
                    Velmera.moDataadapter.Fill(dataTable);
                }
                Velmera.gcErrormessage = "99~" + dataTable.Rows.Count.ToString();
                return dataTable;
            }
            catch (Exception loException)
            {
                lnLineno = 0;
                // Same line-number extraction as in the delivery query: leading digits after
                // ":line ", or 0 when none are found.
                if (System.Text.RegularExpressions.Regex.IsMatch(loException.StackTrace, ":line"))
                    if (System.Text.RegularExpressions.Regex.Match(loException.StackTrace, ":line").Index > 0) int.TryParse(System.Text.RegularExpressions.Regex.Match(loException.StackTrace.Substring(loException.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLineno);
                Velmera.gcErrormessage = "01~Error Description : " + loException.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "Line : " + lnLineno;
                if (Velmera.gcConn.State == ConnectionState.Open) Velmera.gcConn.Close();
                Velmera.WriteToErrorLog("getBranchlimit", loException.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, lcQuery);
                return null;
            }
        }
    }
}
