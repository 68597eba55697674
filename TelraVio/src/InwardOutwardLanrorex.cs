/*
 * Reads the inward and outward detail rows of one firm for one date by building SQL text through
 * string formatting and running it with the inherited ExecuteDataTable. On success lcErrorMessage
 * becomes "OK"; on failure it holds error details and the exception is rethrown.
 */
using System;
using System.Data;
using System.Text;

namespace TelraVio
{
    public class InwardOutwardLanrorex : ValidateConnection
    {
        #region "Bank Details"


        public DataTable GetDataForInwardOutward(long vFirmnumber, DateTime vIODate, ref string lcErrorMessage, bool lbReturnError = false)
        {
            StringBuilder vQuery = new StringBuilder();
            try
            {
                vQuery.AppendFormat(" Select Diodate, Cinwardoutward, Cioreceivedfrom, Ciodpid, Ciotradingcode, Cioname, Cioparticulars, Ciodescription,");
                vQuery.AppendFormat(" Ciodrfdrnnumber, Nioquantity, Nionoofcertificate, Ciosignature, Cioactiontaken,");
                vQuery.AppendFormat(" Cioreasonforpending, Cioremarks, Cioremarks1, Ciodestination, Ciocity, Ciopincode, Ciothrough,");
                // The row identifier is aliased as Crowid, so callers read that column name, not
                // Rowid.
                vQuery.AppendFormat(" Ciowaybillnumber, Diortodate, Ciortoreason, Cioresenddetails, Rowid As Crowid");
                vQuery.AppendFormat("  From Tblinwardoutwarddetails");
                // The firm number is written straight into the SQL text as a literal rather than
                // passed as a parameter.
                vQuery.AppendFormat(" Where Nfirmnumber ={0} ", vFirmnumber);
                // Only the date part is used: invariant culture formats 5 March 2024 as '05Mar2024'.
                vQuery.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, " And Diodate = '{0:ddMMMyyyy}'", vIODate);
                // This is set before the query runs, so a failing ExecuteDataTable leaves the
                // catch block's text in its place.
                lcErrorMessage = "OK";
                return ExecuteDataTable(vQuery.ToString());
            }
            catch (Exception ex)
            {
                // The exception is still rethrown, so callers that catch it read the stack trace,
                // plus the query when lbReturnError is true, from lcErrorMessage.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    lcErrorMessage = lcErrorMessage + System.Environment.NewLine + "Query : " + vQuery.ToString();
                }
                // A bare throw keeps the original exception and its stack trace.
                throw;
            }
        }
        #endregion
    }
}
