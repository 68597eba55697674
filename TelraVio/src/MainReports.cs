/*
 * Turns a comma-separated client list into a parenthesized SQL IN list, removing outer parentheses
 * and existing quotes before quoting and escaping each item again.
 */
using System;
using System.Linq;
using System.Text;
using TelraVio;
using System.Data;
using System.Security;
using System.Data.SqlTypes;
using System.Data.Common;



namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        private static string BuildClientInList(string vClientList)
        {
            string lcList = vClientList.Trim();
            if (lcList.StartsWith("(") && lcList.EndsWith(")"))
            {
                lcList = lcList.Substring(1, lcList.Length - 2);
            }
            // Unquoting first keeps already-quoted items from being wrapped twice; for example, "
            // (a, 'b''c') " becomes ('a','b''c').
            var lcItems = lcList.Split(',')
                .Select(x => x.Trim())
                .Select(x => (x.Length >= 2 && x.StartsWith("'") && x.EndsWith("'")) ? x.Substring(1, x.Length - 2).Replace("''", "'") : x)
                .Select(x => "'" + x.Replace("'", "''") + "'");
            return "(" + string.Join(",", lcItems) + ")";
        }


        
    }
}
