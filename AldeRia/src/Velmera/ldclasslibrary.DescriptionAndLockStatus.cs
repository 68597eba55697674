/*
 * Turns charge and tax codes into the labels printed for them, and checks whether a lock in the
 * Oracle table tblLockdetails blocks work for a firm, exchange, book type and vallan number.
 * getdescription reads only the two DataTables the caller passes in and never touches the
 * database. checklockstatus needs the shared gcConn to be open before it is called, and it reads
 * the firm from gcFirmnumber. It also replaces the shared moDataadapter each time it runs. Neither
 * method lets an exception escape: both write "99~" to gcErrormessage on success, or "01~" plus a
 * message on failure, and send failures to WriteToErrorLog with a line number taken from the stack
 * trace.
 */
namespace Velmera
{
    using Microsoft.VisualBasic;
    using Oracle.ManagedDataAccess.Client;
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.SessionState;

    public partial class ldclasslibrary
    {

        /// <summary>
        /// Returns the label for a code, with two sources. For the four fixed codes "*Service*",
        /// "*Other*", "*Stamp*" and "*Turnover*", the label comes from a header column in the first
        /// row of toDbfalias. For any other code, it comes from the cExtradescription of the first
        /// toChgDbfalias row whose cChargecode equals the code. When the stored value is missing or
        /// blank, a built-in bracketed text is used instead. The result is "" when the charge table
        /// has no row for the code, or has one for a code that no inner case lists, and null when
        /// an exception is caught.
        /// </summary>
        public string getdescription(string tcScripcode, DataTable toDbfalias, DataTable toChgDbfalias)
        {
            string str;
            try
            {
                // Starting with "" is what the default path returns when nothing matches, so a
                // caller can tell "no label" ("") from a failure (null).
                str = "";
                DataTable table = new DataTable();
                int num = 0;
                long num2 = 0L;
                table = toDbfalias;
                // num2 holds the row count of the table in use. num stays 0 on the header paths,
                // so the first row of toDbfalias always supplies the header.
                num2 = table.Rows.Count;
                num = 0;
                // The match is exact and case-sensitive after trimming. For example, " *Stamp* "
                // reaches the Stamp case, while "*stamp*" falls through to the charge-table
                // lookup. A null code throws here, and the catch turns that into a null result.
                switch (tcScripcode.Trim())
                {
                    case "*Service*":
                        // An empty header table gets the fixed text before Rows[0] is read, so no
                        // index error is raised for a table with no rows.
                        if (num2 == 0L)
                        {
                            str = "[ Service Tax ]";
                            break;
                        }
                        // A DBNull cell converts to "" and a whitespace-only cell trims to "", so
                        // both get the fixed text. A non-blank value is returned as stored, with
                        // any padding still in it. A missing column throws and ends in the catch.
                        if (string.IsNullOrEmpty(table.Rows[0]["cServicetaxheader"].ToString().Trim()))
                        {
                            str = "[ Service Tax ]";
                            break;
                        }
                        // The two spellings of the column name differ only in case. DataRow's name
                        // lookup falls back to a case-insensitive match, so both reach the same
                        // column when only one such column exists.
                        str = Convert.ToString(table.Rows[num]["cServiceTaxheader"]);
                        break;

                    case "*Other*":
                        if (num2 == 0L)
                        {
                            str = "[ Other charges ]";
                            break;
                        }
                        // Same rule as the Service case: the cOtherheader value is used only when
                        // it is non-blank after trimming.
                        if (string.IsNullOrEmpty(table.Rows[0]["cOtherheader"].ToString().Trim()))
                        {
                            str = "[ Other charges ]";
                            break;
                        }
                        str = Convert.ToString(table.Rows[num]["cOtherheader"]);
                        break;

                    case "*Stamp*":
                        if (num2 == 0L)
                        {
                            str = "[ Stamp charges ]";
                            break;
                        }
                        // Same rule again, applied to cStampheader.
                        if (string.IsNullOrEmpty(table.Rows[0]["cStampheader"].ToString().Trim()))
                        {
                            str = "[ Stamp charges ]";
                            break;
                        }
                        str = Convert.ToString(table.Rows[num]["cStampheader"]);
                        break;

                    case "*Turnover*":
                        if (num2 == 0L)
                        {
                            str = "[ Turnover charges ]";
                            break;
                        }
                        // Unlike the other three header checks, this one does not trim. A
                        // whitespace-only cTurnoverdeltaxheader is therefore returned as is, while
                        // DBNull or "" gets the fixed text.
                        if (string.IsNullOrEmpty(Convert.ToString(table.Rows[0]["cTurnoverdeltaxheader"])))
                        {
                            str = "[ Turnover charges ]";
                            break;
                        }
                        str = Convert.ToString(table.Rows[num]["cTurnoverdeltaxheader"]);
                        break;

                    // The interest label is fixed and reads neither table, so it works even when
                    // both tables are empty.
                    case "*Interest*":
                        str = "[ Interest Charges ]";
                        break;

                    default:
                    {
                        // Every code other than the five above comes here and is looked up in the
                        // charge table by its cChargecode.
                        table = toChgDbfalias;
                        num2 = table.Rows.Count;
                        num = 0;
                        DataRow[] rowArray = null;
                        // The code becomes a DataTable.Select filter. Doubling single quotes keeps
                        // a code that contains a quote from breaking the expression: O'X becomes
                        // 'O''X'. The filter uses the untrimmed code while both switches trim, so
                        // a padded code finds no row and the result is "". The filter also
                        // compares according to the table's CaseSensitive setting, not exactly as
                        // the switch does.
                        rowArray = table.Select("cChargecode='" + tcScripcode.Replace("'", "''") + "' ");
                        // With no matching row, str keeps its starting "" and the method returns
                        // an empty label.
                        if (rowArray.Length > 0)
                        {
                            // The first matching row is turned into its position, so each case can
                            // read Rows[num]. When several rows share the code, only the first one
                            // is used.
                            num = table.Rows.IndexOf(rowArray[0]);
                            // Each case returns the row's cExtradescription when it is non-blank
                            // after trimming, and otherwise its own "[~...~]" text. A code whose
                            // row exists but which no case lists leaves str as "".
                            switch (tcScripcode.Trim())
                            {
                                // As with every case below, the stored description is returned
                                // untrimmed. Only the test for blankness trims it.
                                case "*EXBROK*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Charge on Brok.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Charge on Brok.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The four "*1...GST*" codes each carry their own fallback for the
                                // state, central, inter-state and union-territory parts.
                                case "*1SGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~STATE GST.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~STATE GST.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*1CGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~CENTRAL GST.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~CENTRAL GST.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*1IGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~INTER STATE GST.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~INTER STATE GST.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*1UGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~UNION TERR. GST.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~UNION TERR. GST.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The "*2...GST*" codes use the same pattern, with fallbacks
                                // marked "ON TAXES" that set them apart from the "*1...GST*"
                                // labels.
                                case "*2SGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~STATE GST ON TAXES.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~STATE GST ON TAXES.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*2CGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~CENTRAL GST ON TAXES.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~CENTRAL GST ON TAXES.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*2IGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~INTER STATE GST ON TAXES.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~INTER STATE GST ON TAXES.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*2UGST*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~UNION TERR. GST ON TAXES.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~UNION TERR. GST ON TAXES.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The two VXBROK codes differ only in their fallback text. Any
                                // stored description replaces it.
                                case "*VXBROK01*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~VAT on NSE FEE.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~VAT on NSE FEE.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*VXBROK02*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~VAT on CSCS FEE.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~VAT on CSCS FEE.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*CNFCHG*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~CNF Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~CNF Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*ORDCHG*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Order Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Order Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // Ten codes share one fallback, so any of them without a
                                // description prints the same cash turnover label. Each code still
                                // reads its own row's description when one is set.
                                case "*EXCTURN*":
                                case "*EXCTURN1*":
                                case "*EXCDTURN*":
                                case "*EXCBORS*":
                                case "*EXCTURNA*":
                                case "*EXCTURNP*":
                                case "*EXCDTUR1*":
                                case "*EXCDTUR2*":
                                case "*EXTRDCHG*":
                                case "*EXCLRCHG*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Cash Turn. Chgs.~]";
                                    }
                                    else if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Cash Turn. Chgs.~]";
                                    }
                                    else
                                    {
                                        str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    }
                                    break;

                                // The buy-side and sell-side cash volume codes, here and in the
                                // next case, are told apart only by "(+)" and "(-)" in their
                                // fallbacks.
                                case "*EXCBTURN*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Cash(+)Vol Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Cash(+)Vol Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXCSTURN*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Cash(-)Vol Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Cash(-)Vol Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // These seven futures and derivative codes share the futures
                                // volume fallback. The labels are compared literally, exactly as
                                // written.
                                case "*EXCFUT*":
                                case "*EXCDEROVL":
                                case "*EXCDERPRE":
                                case "*EXCFUT1*":
                                case "*EXCDERPR1":
                                case "*EXCDEROV1":
                                case "*EXCFUT2*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Fut. Vol Chgs.~]";
                                    }
                                    else if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Fut. Vol Chgs.~]";
                                    }
                                    else
                                    {
                                        str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    }
                                    break;

                                // The stored description, when present, is used for the agri
                                // futures code just as in every other case.
                                case "*AGRFUT*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Agri Fut. Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Agri Fut. Chg.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*NAGRFUT*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Non-Agri Fut Chg.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Non-Agri Fut Chg.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The RMS fee code follows the same single-code pattern as the
                                // other fee cases.
                                case "*RMSFEE*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~RMS Fee Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~RMS Fee Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // Six option codes share one fallback, and each reads its own
                                // matched row's description.
                                case "*EXCOPT*":
                                case "*EXCOPTPR*":
                                case "*EXCOPTPM*":
                                case "*EXCOPT1*":
                                case "*EXCOPT2*":
                                case "*EXCOPTP3*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Opt. Vol Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Opt. Vol Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // These three option codes use the "(+)" fallback, and the next
                                // group uses the matching "(-)" text.
                                case "*EXCBOPT*":
                                case "*EXCOPTPB*":
                                case "*EXCBOPTPM":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Opt. (+)Vol Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Opt. (+)Vol Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXCSOPT*":
                                case "*EXCOPTPS*":
                                case "*EXCSOPTPM":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Opt. (-)Vol Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Opt. (-)Vol Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The three delivery-from codes share the "Del (-)" fallback, and
                                // the delivery-to group further down uses "Del (+)".
                                case "*DELFROM*":
                                case "*DELFROM1*":
                                case "*DELFROM2*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Del (-) Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Del (-) Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*FLATCHG*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Flat Charges.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Flat Charges.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // Each delivery-to code reads its own row's description before
                                // falling back to the shared "Del (+)" text.
                                case "*DELTO*":
                                case "*DELTO1*":
                                case "*DELTO2*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~Del (+) Chgs.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~Del (+) Chgs.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The trade-side IXVATO codes for cash and futures print the same
                                // fallback text.
                                case "*EXSTTCT*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~IXVATO TRD CHG.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~IXVATO TRD CHG.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The delivery-side IXVATO code has its own fallback, different
                                // from the trade-side text above.
                                case "*EXSTTCD*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~IXVATO DEL CHG.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~IXVATO DEL CHG.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXSTTFT*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~IXVATO TRD CHG.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~IXVATO TRD CHG.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The futures and options IXVATO codes, here and in the next case,
                                // each have a distinct fallback.
                                case "*EXSTTFO*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~IXVATO FUT CHG.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~IXVATO FUT CHG.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXSTTOT*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~IXVATO OPT CHG.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~IXVATO OPT CHG.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXSTTEX*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~IXVATO EX. CHG.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~IXVATO EX. CHG.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The two brokerage cess codes, here and in the next case, fall
                                // back to different texts.
                                case "*EXCESS*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~CESS ON BROK.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~CESS ON BROK.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXKKCESS*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~KK CESS ON BROK.~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~KK CESS ON BROK.~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                case "*EXDMPDEL*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~DEMAT P. DELIVERY~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~DEMAT P. DELIVERY~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // Both demat sale delivery codes print the same fallback.
                                case "*EXDMSDEL*":
                                case "*EXDMSDE1*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~DEMAT S. DELIVERY~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~DEMAT S. DELIVERY~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;

                                // The processing fee is the last listed code. Any other charge
                                // code that has a row leaves the label empty.
                                case "*EXPROFEE*":
                                    if (num2 == 0L)
                                    {
                                        str = "[~PROCESSING FEE~]";
                                        break;
                                    }
                                    if (string.IsNullOrEmpty(table.Rows[num]["cExtradescription"].ToString().Trim()))
                                    {
                                        str = "[~PROCESSING FEE~]";
                                        break;
                                    }
                                    str = Convert.ToString(table.Rows[num]["cExtradescription"]);
                                    break;
                            }
                        }
                        // This break ends the default path, whether or not a row or an inner case
                        // matched.
                        break;
                    }
                }
                // The success marker is written only when no exception was raised, and it replaces
                // any error text left by an earlier call.
                this.gcErrormessage = "99~";
                return str;
            }
            catch (Exception exception)
            {
                int lineno = 0;
                if (Regex.IsMatch(exception.StackTrace, ":line"))
                {
                    if (Regex.Match(exception.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(exception.StackTrace.Substring(exception.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lineno);
                    }
                }
                // The message keeps the "01~" prefix so callers can tell failure from the "99~"
                // success marker. MethodBase.GetCurrentMethod() here names getdescription itself.
                this.gcErrormessage = "01~Error Description : " + exception.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + lineno;
                this.WriteToErrorLog("getdescription", exception.StackTrace, this.gcErrormessage, "", "", "");
                // Null is returned only from here, which marks a failed lookup as distinct from
                // the "" of an unknown code.
                return null;
            }
        }

        /// <summary>
        /// Returns 1 when work may go ahead and 0 when it is locked or the check failed.
        /// gcErrormessage tells the two zero cases apart. When tlFinance is false, tcFieldname is a
        /// flag column, and any row holding 'Y' means the lock is on. When tlFinance is true, the
        /// column holds a cutoff date that is compared with tdFinancedate.
        /// </summary>
        public int checklockstatus(string tcFieldname, string tcExchange, string tcBooktypecode, int tnVallan, string tcDbfalias, DateTime tdFinancedate, bool tlFinance)
        {
            // str is declared outside the try so the catch can log the SQL text. It is still empty
            // if the failure comes before the query is built.
            string str = string.Empty;
            try
            {
                // The method does not open the connection itself. It returns 0 and leaves the
                // connection as it found it.
                if (this.gcConn.State != ConnectionState.Open)
                {
                    this.gcErrormessage = "01~Active Connection not Established. Establish using Initconnection method Active Connection Problem";
                    return 0;
                }
                // A 32-bit process on a 64-bit system is refused, and the connection is closed.
                // The caller must reopen it before the next call, or the check above fails.
                if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                {
                    this.gcErrormessage = "01~64 Bit Dll is required to run on 64 bit Operating System.";
                    if (this.gcConn.State == ConnectionState.Open)
                    {
                        this.gcConn.Close();
                    }
                    return 0;
                }
                // The field name is pasted into the SQL as a column name, and a column name cannot
                // be a bind variable. Only names that start with a letter or underscore and go on
                // with letters, digits, underscores or dots pass. For example,
                // "tblLockdetails.dJournalentry" passes, while a name with a space or a quote
                // returns 0.
                if (tcFieldname == null || !Regex.IsMatch(tcFieldname, @"^[A-Za-z_][A-Za-z0-9_\.]*$"))
                {
                    this.gcErrormessage = "01~Invalid field name";
                    return 0;
                }
                DataTable oTable = new DataTable();
                // Flag mode puts the 'Y' test in the WHERE clause, so any row returned already
                // means the lock is set.
                if (!tlFinance)
                {
                    str = "Select " + tcFieldname + " from tblLockdetails tblLockdetails ";
                    str = str + "where tblLockdetails.cFirmnumber=:cFirmnumber and ";
                    str = str + "tblLockdetails.cExchange=:cExchange and tblLockdetails.nVallan=:nVallan ";
                    str = str + "and tblLockdetails.cBooktypecode=:cBooktypecode and " + tcFieldname + "='Y' ";
                }
                else
                {
                    // Date mode returns the lock row without testing its value, so the cutoff date
                    // can be compared in C# below.
                    str = "Select " + tcFieldname + " from tblLockdetails tblLockdetails ";
                    str = str + "Where tblLockdetails.cFirmnumber=:cFirmnumber and ";
                    str = str + "tblLockdetails.cExchange=:cExchange and tblLockdetails.nVallan=:nVallan ";
                    str = str + "and tblLockdetails.cBooktypecode=:cBooktypecode ";
                }
                this.moDataadapter = new OracleDataAdapter(str, this.gcConn);
                // Binding by name lets the values match the :name placeholders, because ODP.NET
                // binds by position by default.
                this.moDataadapter.SelectCommand.BindByName = true;
                // A null value is sent as DBNull. In SQL, "column = NULL" is never true, so a null
                // firm, exchange or book type finds no row and the method returns 1.
                this.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("cFirmnumber", (object)this.gcFirmnumber ?? DBNull.Value));
                this.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("cExchange", (object)tcExchange ?? DBNull.Value));
                this.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("nVallan", tnVallan));
                this.moDataadapter.SelectCommand.Parameters.Add(new OracleParameter("cBooktypecode", (object)tcBooktypecode ?? DBNull.Value));
                // The adapter is stored in the shared moDataadapter field, and each call replaces
                // it.
                this.moDataadapter.Fill(oTable);
                // With no matching lock row, work is allowed. This early return does not write
                // "99~", so gcErrormessage still holds whatever an earlier call left in it.
                if (oTable.Rows.Count == 0)
                {
                    return 1;
                }
                if (!tlFinance)
                {
                    // In flag mode this branch is reached only when rows were returned, and each
                    // of them has the flag set to 'Y'.
                    if (oTable.Rows.Count != 0)
                    {
                        this.gcErrormessage = "01~File has been Locked by System Administrator";
                        return 0;
                    }
                }
                else
                {
                    // The upper-cased, trimmed field name picks which date column to test. Any
                    // other name skips the test and returns 1, and that includes an
                    // alias-qualified name such as "tblLockdetails.dJournalentry", which the regex
                    // above allows.
                    switch (tcFieldname.ToUpper().Trim())
                    {
                        case "DCASHBANKRECEIPTENTRY":
                            // Only the first row is checked. For a stored date D, a finance date
                            // on or before D is locked, and a date after D passes. A null date
                            // never locks. Oracle returns unquoted column names in upper case, and
                            // the mixed-case name here still finds the column through DataRow's
                            // case-insensitive fallback.
                            if (!Convert.IsDBNull(oTable.Rows[0]["dCashbankreceiptentry"]) && (tdFinancedate <= Convert.ToDateTime(oTable.Rows[0]["dCashbankreceiptentry"])))
                            {
                                this.gcErrormessage = "01~File has been Locked by System Administrator";
                                return 0;
                            }
                            break;

                        case "DCASHBANKFINANCIALENTRY":
                            if (!Convert.IsDBNull(oTable.Rows[0]["dCashbankfinancialentry"]) && (tdFinancedate <= Convert.ToDateTime(oTable.Rows[0]["dCashbankfinancialentry"])))
                            {
                                this.gcErrormessage = "01~File has been Locked by System Administrator";
                                return 0;
                            }
                            break;

                        case "DJOURNALENTRY":
                            if (!Convert.IsDBNull(oTable.Rows[0]["dJournalentry"]) && (tdFinancedate <= Convert.ToDateTime(oTable.Rows[0]["dJournalentry"])))
                            {
                                this.gcErrormessage = "01~File has been Locked by System Administrator";
                                return 0;
                            }
                            break;
                    }
                }
                // This point is reached in date mode when a row exists but its date does not
                // block, or when the field is not one of the three date columns.
                this.gcErrormessage = "99~";
                return 1;
            }
            catch (Exception exception)
            {
                int lineno = 0;
                if (Regex.IsMatch(exception.StackTrace, ":line"))
                {
                    // Conversion.Val wraps the integer index, so this is the same "found past the
                    // start" test that getdescription uses.
                    if (Conversion.Val(Regex.Match(exception.StackTrace, ":line").Index) > 0.0)
                    {
                        int.TryParse(System.Text.RegularExpressions.Regex.Match(exception.StackTrace.Substring(exception.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lineno);
                    }
                }
                this.gcErrormessage = "01~Error Description : " + exception.Message + Environment.NewLine + "Method : " + MethodBase.GetCurrentMethod().Name + "Line : " + lineno;
                // Any failure closes the shared connection, so later calls return 0 at the open
                // check until the connection is reopened.
                if (this.gcConn.State == ConnectionState.Open)
                {
                    this.gcConn.Close();
                }
                // The log entry gets the firm, the user id joined directly to the login IP
                // address, and the SQL text that was built, which helps reproduce a failing query.
                this.WriteToErrorLog("checklockstatus", exception.StackTrace, this.gcErrormessage, this.gcFirmnumber, this.gcUserid + this.gcLoginipaddress, str);
                // Failure returns the same 0 as a real lock. Only the "Error Description" text in
                // gcErrormessage shows that the check itself failed.
                return 0;
            }
        }
    }
}
