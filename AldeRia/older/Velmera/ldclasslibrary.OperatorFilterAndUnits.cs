/*
 * Builds SQL WHERE-clause fragments that limit a query to the branches and customer groups the
 * logged-in operator may see. It also converts quantities between an item's unit of trading and
 * its unit of measurement, in both directions. Loginoperatorfilter reads shared login state
 * (gcBranchid, gcFirmnumber, gcBranchcode, gnSubho, gaSubbranchho, gaSubbranchcode and the
 * gn*filter flags), which must be filled before it is called, and returns text for the caller to
 * append to its own query. Every value it embeds passes through Sqlescape. The two conversion
 * methods use inverse formulas for each matching unit pair, apart from rounding; both set
 * gcErrormessage and, on an exception, close gcConn, log the error and return 0.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Reflection;
using Microsoft.VisualBasic;

namespace Velmera
{
public partial class ldclasslibrary
{
    //operator filter

    public string Loginoperatorfilter(string tcTablename, string tcFieldname, int tnSoftwaretype, bool llAndcondition)
    {
        // Holds the branch part of the filter; stays empty when none of the branch conditions
        // below apply.
        string lcSql = string.Empty;
        // Holds the customer-group part, which always starts with " and (" because it is appended
        // after lcSql.
        string lcOtherfilter = string.Empty;
        // Only branch ids starting with '2' are filtered; any other id returns an empty string.
        // gcBranchid must be non-empty, or Substring throws.
        if ((gcBranchid.Substring(0, 1) == Convert.ToString(2)))
        {
            // No filter when the branch id is exactly firm number followed by branch code, e.g.
            // firm "20" and branch "01" give "2001".
            if ((gcBranchid != gcFirmnumber + gcBranchcode))
            {
                // With gnSubho set, the filter covers a list of sub-branches; otherwise it is a
                // single equality on gcBranchcode.
                if (gnSubho == 1)
                {
                    int x = 1;

                    // llAndcondition decides whether the fragment is joined to an existing WHERE
                    // clause with "and" or stands alone.
                    if (llAndcondition == true)
                    {
                        lcSql = " and (";
                    }
                    else
                    {
                        lcSql = " (";
                    }
                    // Small lists (at most 75 entries), or an individual login, are written inline
                    // as OR terms. Larger lists are replaced by a subquery, which keeps the SQL
                    // text short.
                    if ((gaSubbranchho.Length <= 75 | gnIndividuallogin == 1))
                    {
                        // Each entry becomes "(table.field = 'value')" joined by " or". The loop
                        // stops at the first blank entry that follows, closing the bracket there.
                        // For example, ["A","B",""] gives " and ( (t.f = 'A') or (t.f = 'B') )".
                        for (x = 0; (x <= gaSubbranchho.Length - 1); x++)
                        {
                            lcSql =
                                        (lcSql + (" (" + tcTablename + "." + tcFieldname + " = '" + Sqlescape(gaSubbranchho[x].Trim()) + "')"));
                            // The bracket opened above is closed only here, when a blank entry
                            // follows the current one.
                            if (((x + 1) <= (gaSubbranchho.Length - 1)))
                            {
                                if ((gaSubbranchho[x + 1].Trim() != string.Empty))
                                {
                                    lcSql = (lcSql + " or");
                                }
                                else
                                {
                                    lcSql = (lcSql + " )");
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // This subquery closes all of its own brackets, including the outer one
                        // opened by the and-prefix: "'))))" ends the function call, the IN list,
                        // the inner term and the outer group.
                        lcSql =
                                    (lcSql + (" (" + tcTablename + "." + tcFieldname + " in (select " + tcFieldname + " from sp_login_att_info("));
                        lcSql =
                                    (lcSql + ("'" + Sqlescape(gcFirmnumber) + "',"));
                        lcSql =
                                    (lcSql + ("'" + Sqlescape(gcUserid) + "'))))"));
                    }
                    // The customer-group filter is added when any of the eight group flags is 1
                    // and a software type is given. Precedence makes this (any flag) &
                    // (tnSoftwaretype != 0).
                    if (((((((((gnFamilyfilter == 1) | (gnSubFamilyfilter == 1)) | (gnDealerfilter == 1)) | (gnTeamleaderfilter == 1)) | (gnIntroducerfilter == 1)) | (gnRelationshipfilter == 1)) | (gnCurDealerfilter == 1)) | (gnCrossdealerfilter == 1)) & tnSoftwaretype != 0)
                    {
                        // Reuses x for the gaSubbranchcode loop; this list is separate from
                        // gaSubbranchho.
                        x = 0;
                        lcOtherfilter = lcOtherfilter + " and (";
                        for (x = 0; (x <= gaSubbranchcode.Length - 1); x++)
                        {
                            // Software type 1 uses columns of alias af; every other non-zero type
                            // falls through to alias ea below.
                            if ((tnSoftwaretype == 1))
                            {
                                // The first set flag in the order family, subfamily, dealer,
                                // current dealer, team leader, introducer, cross dealer picks the
                                // column. When only gnRelationshipfilter is set, the final else
                                // (head branch code) is used.
                                if ((gnFamilyfilter == 1))
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_fami_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else if ((gnSubFamilyfilter == 1))
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_subfamily_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else if ((gnDealerfilter == 1))
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else if ((gnCurDealerfilter == 1))
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else if ((gnTeamleaderfilter == 1))
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_tl_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else if ((gnIntroducerfilter == 1))
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_intro_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else if ((gnCrossdealerfilter == 1))
                                {
                                    // Cross-dealer matches a code against either the dealer or the
                                    // cross-dealer column in one term.
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.cust_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "'" + " or" + " af.cust_cross_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                else
                                {
                                    lcOtherfilter =
                                                (lcOtherfilter + (" (af.textile_item_head_branch_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                                }
                                // Joins terms with " or" and closes the bracket before a blank
                                // entry, the same way as the branch loop.
                                if (((x + 1) <= (gaSubbranchcode.Length - 1)))
                                {
                                    if ((gaSubbranchcode[x + 1].Trim() != string.Empty))
                                    {
                                        lcOtherfilter = (lcOtherfilter + " or");
                                    }
                                    else
                                    {
                                        lcOtherfilter = (lcOtherfilter + " )");
                                        break;
                                    }
                                }
                                // Skips the ea-alias terms so type 1 adds only af terms.
                                continue;
                            }
                            if ((gnFamilyfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_fami_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else if ((gnSubFamilyfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_subfamily_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else if ((gnDealerfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else if ((gnCurDealerfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else if ((gnTeamleaderfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_tl_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else if ((gnIntroducerfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_intro_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else if ((gnCrossdealerfilter == 1))
                            {
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.cust_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "'" + " or" + " ea.cust_cross_dier_code = '" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            else
                            {
                                // Used only when gnRelationshipfilter is the sole set flag,
                                // because entering this block requires at least one flag.
                                lcOtherfilter =
                                                (lcOtherfilter + (" (ea.yarn_item_head_branch_code ='" + Sqlescape(gaSubbranchcode[x]) + "')"));
                            }
                            // Same join and close rule as the af branch.
                            if (((x + 1) <= (gaSubbranchcode.Length - 1)))
                            {
                                if ((gaSubbranchcode[x + 1].Trim() != string.Empty))
                                {
                                    lcOtherfilter = (lcOtherfilter + " or");
                                }
                                else
                                {
                                    lcOtherfilter = (lcOtherfilter + " )");
                                    break;
                                }
                            }
                        }
                    }
                }
                else if (llAndcondition)
                {
                    // Without the sub-branch list, the filter is a single equality on the
                    // operator's own branch code.
                    lcSql =
                                (" and ((" + tcTablename + "." + tcFieldname + " = '" + Sqlescape(gcBranchcode) + "'))");
                }
                else
                {
                    lcSql =
                                ("  ((" + tcTablename + "." + tcFieldname + " = '" + Sqlescape(gcBranchcode) + "'))");
                }
            }
        }
        // Both parts are empty when the branch checks at the top fail, so the caller gets an empty
        // string.
        return (lcSql + lcOtherfilter);
    }

    /// <summary>
    /// Doubles each single quote so a value ends inside its SQL string literal; for example, ab'c
    /// becomes ab''c. Null stays null and adds nothing when concatenated.
    /// </summary>
    private static string Sqlescape(string tcValue)
    {
        return tcValue == null ? null : tcValue.Replace("'", "''");
    }

    //convert qty to unit  operation


    public double Qtytounitconversion(double tnQuantity, string tcUnitofTrading, string tcUnitofmeasurement, double tnBaseunit, string tcOperationtype)
    {

        // Receives the converted quantity; a value of 0 or less at the end triggers the fallback.
        double lnUnitqty;
        try
        {
            lnUnitqty =
                        0;
            lnUnitqty = 0;
            // Unit names must match exactly, including case ("sheet" here vs "Sheet" below), after
            // trimming. Unmatched pairs leave lnUnitqty at 0. A null unit makes Trim throw, which
            // is caught and returns 0.
            switch (tcUnitofTrading.Trim())  //item unit of trading
            {
                case "Meter":
                    switch (tcUnitofmeasurement.Trim())  //item unit 
                    {
                        case "Gram":
                            // Quantity times base unit, divided by 1000. For example, 5 with base
                            // 200 gives 1.
                            lnUnitqty =
                                    (double)(((tnQuantity * tnBaseunit) / 1000));
                            break;
                        case "Decagram":
                        case "mg":
                            lnUnitqty =
                                    (double)(((tnQuantity * tnBaseunit) / 10));
                            break;
                    }
                    break;
                case "Kilogram":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                    {
                        case "Decagram":
                            lnUnitqty =
                                    (double)(((tnQuantity * tnBaseunit) / 1.7));
                            break;
                        case "ml":
                            lnUnitqty =
                                    (double)(((tnQuantity * tnBaseunit) / 500));
                            break;
                        case "fl.oz":
                            // These two cases ignore tnBaseunit and round to a whole number. For
                            // example, 10 gives 10*37.3242/170 = 2.19…, which rounds to 2.
                            lnUnitqty = Math.Round(((tnQuantity * 37.3242) / 170), 0);
                            break;
                        case "LQT":
                            lnUnitqty = Math.Round(((tnQuantity * 355.62) / 170), 0);
                            break;
                        case "Each":
                            // A base unit of 0 gives Infinity in double arithmetic, not an
                            // exception, and Infinity passes the check below.
                            lnUnitqty =
                                    (double)((tnQuantity / tnBaseunit));
                            break;
                    }
                    break;
                case "Piece":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                    {
                        case "Liter":
                            lnUnitqty =
                                (double)((tnQuantity * tnBaseunit) / 1000);
                            break;
                        case "Each":
                            lnUnitqty =
                                (double)(tnQuantity / tnBaseunit);
                            break;
                    }
                    break;
                case "Roll":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                    {
                        case "Piece":
                            lnUnitqty =
                                (double)((tnQuantity * tnBaseunit) / 4200);
                            break;
                    }
                    break;
                case "sheet":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                        {
                            case "Sheet":
                                lnUnitqty =
                                        (double)(tnQuantity / tnBaseunit);
                                break;
                        }
                    break;
                case "Set":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                        {
                            case "pair":
                                lnUnitqty =
                                        (double)(tnQuantity / tnBaseunit);
                                break;
                        }
                    break;
            }
            // The fallback covers unmatched unit pairs and zero or negative results. It multiplies
            // by the base unit when that is above 1, so 4 with base 3 gives 12, while a base of 1
            // or less returns the quantity unchanged. A negative quantity also ends here: -2 as
            // Meter/Gram with base 500 first gives -1, then -1000.
            if (lnUnitqty <= 0)
            {
                lnUnitqty = tnQuantity * (tnBaseunit > 1 ? tnBaseunit : 1);
            }
            // Callers tell success from failure by this text, because a returned 0 may also be a
            // real result.
            gcErrormessage = "SUCCESSFULL";
            return lnUnitqty;
        }
        catch (System.Exception excep)
        {
            var lnLinenumber = 0;
            // Tries to pull a line number from the stack trace: it reads digits a fixed offset
            // past the first "line" when the trace ends in digits. lnLinenumber stays 0 if parsing
            // fails.
            if (System.Text.RegularExpressions.Regex.IsMatch(excep.StackTrace, @"\d+$"))
            {
                if ((Conversion.Val(Convert.ToDouble(System.Text.RegularExpressions.Regex.Match(excep.StackTrace, @"\d+$").Index)) > 0))
                {
                    int.TryParse(Regex.Match(excep.StackTrace.Substring(excep.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnLinenumber);
                }
            }
            // The message starts with "ERROR" and names this method plus the parsed line number.
            gcErrormessage = ("ERROR" + excep.Message + System.Environment.NewLine + "Function: " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line #:" + lnLinenumber);
            // The shared connection is closed on any failure, so later callers must reopen gcConn.
            if ((gcConn.State == System.Data.ConnectionState.Open))
            {
                gcConn.Close();
            }
            // The user id and login IP are passed joined as one argument.
            WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, excep.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, string.Empty);
            // Returns 0 on failure; gcErrormessage holds the detail.
            return 0;
        }
    }

    //convert unit to qty  function

    public double UnittoQtyconversion(double tnQuantity, string tcUnitofTrading, string tcUnitofmeasurement, double tnBaseunit, string tcOperationtype)
    {

        // Same role as in Qtytounitconversion, but it goes from unit back to quantity.
        double lnUnitqty;
        try
        {
            lnUnitqty = 0;
            lnUnitqty = 0;
            // Each case undoes the matching case of Qtytounitconversion. For example, 1 as
            // Meter/Gram with base 200 gives 1*1000/200 = 5, which reverses the earlier example.
            switch (tcUnitofTrading.Trim())  //item unit of trading
            {
                case "Meter":
                    switch (tcUnitofmeasurement.Trim())  //item unit 
                    {
                        case "Gram":
                            lnUnitqty =
                                    (double)(((tnQuantity * 1000) / tnBaseunit));
                            break;
                        case "Decagram":
                        case "mg":
                            lnUnitqty =
                                    (double)(((tnQuantity * 10) / tnBaseunit));
                            break;
                    }
                    break;
                case "Kilogram":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                    {
                        case "Decagram":
                            lnUnitqty =
                                    (double)(((tnQuantity * 1.7) / tnBaseunit));
                            break;
                        case "ml":
                            lnUnitqty =
                                    (double)(((tnQuantity * 500) / tnBaseunit));
                            break;
                        case "fl.oz":
                            // Rounded to a whole number and independent of tnBaseunit, so a round
                            // trip may differ: 2 gives 9, not the original 10.
                            lnUnitqty = Math.Round(((tnQuantity * 170) / 37.3242), 0);
                            break;
                        case "LQT":
                            lnUnitqty = Math.Round(((tnQuantity * 170) / 355.62), 0);
                            break;
                        case "Each":
                            // Undoes the division in the forward method by multiplying by the base
                            // unit.
                            lnUnitqty =
                                    (double)((tnQuantity * tnBaseunit));
                            break;
                    }
                    break;
                case "Piece":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                    {
                        case "Liter":
                            // Dividing by a base unit of 0 gives Infinity, which is returned
                            // because it is above 0.
                            lnUnitqty =
                                (double)((tnQuantity * 1000) / tnBaseunit);
                            break;
                        case "Each":
                            lnUnitqty =
                                    (double)((tnQuantity * tnBaseunit));
                            break;
                    }
                    break;
                case "Roll":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                    {
                        case "Piece":
                            lnUnitqty =
                                (double)((tnQuantity * 4200) / tnBaseunit);
                            break;
                    }
                    break;
                case "sheet":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                        {
                            case "Sheet":
                                lnUnitqty =
                                        (double)(tnQuantity * tnBaseunit);
                                break;
                        }
                    break;
                case "Set":
                    switch (tcUnitofmeasurement.Trim())   //item unit 
                        {
                            case "pair":
                                lnUnitqty =
                                        (double)(tnQuantity * tnBaseunit);
                                break;
                        }
                    break;
            }
            // Fallback divides by the base unit when it is above 1, so 12 with base 3 gives 4;
            // otherwise the quantity is returned unchanged.
            if (lnUnitqty <= 0)
            {
                lnUnitqty =
                                    (double)((tnQuantity / (tnBaseunit > 1 ? tnBaseunit : 1)));
            }
            // Same success marker as the forward conversion.
            gcErrormessage = "SUCCESSFULL";
            return lnUnitqty;
        }
        catch (System.Exception excep)
        {
            var lnLinenumber = 0;
            // Line-number extraction works the same way as in Qtytounitconversion.
            if (System.Text.RegularExpressions.Regex.IsMatch(excep.StackTrace, @"\d+$"))
            {
                if ((Conversion.Val(Convert.ToDouble(System.Text.RegularExpressions.Regex.Match(excep.StackTrace, @"\d+$").Index)) > 0))
                {
                    int.TryParse(Regex.Match(excep.StackTrace.Substring(excep.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnLinenumber);
                }
            }
            gcErrormessage = ("ERROR" + excep.Message + System.Environment.NewLine + "Function: " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line #:" + lnLinenumber);
            // The shared connection is closed here too, affecting any caller still holding gcConn.
            if ((gcConn.State == System.Data.ConnectionState.Open))
            {
                gcConn.Close();
            }
            WriteToErrorLog(System.Reflection.MethodBase.GetCurrentMethod().Name, excep.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, string.Empty);
            // A 0 result is ambiguous without checking gcErrormessage for the "ERROR" prefix.
            return 0;
        }

    }

}
}
