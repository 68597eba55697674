/*
 * Builds and runs one Oracle SQL query that lists distinct client BO accounts with any holding
 * date inside a given date range, together with their address, status and back-office flags. The
 * query joins the client master, details, back-office details and holding-date tables, plus a
 * derived table that flags whether each client has a first-holder POA record. Optional filters
 * narrow the list by firm, by the operator's allowed branches, and by a BO id substring. The
 * resulting text goes to ExecuteDataTable, and any failure is reported through the ref error
 * message and then rethrown.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {

        #region GetBoTranSingle
        /// <summary>
        /// Returns one row per client. Selecting no date column lets DISTINCT collapse several
        /// in-range holding dates into a single row. Dates must be dd/mm/yyyy strings, and a
        /// vFirmnumber of zero or less means all firms.
        /// </summary>
        public DataTable GetBoTranSingle(int vFirmnumber, string vTranStDate, string vTranEnDate, string vFinancialyear, string vBoid, string vBranchLogin, string vLoginName, ref string lcErrorMessage, bool lbReturnError = false)
        {
            // Declared outside the try so the catch block can append the query text built so far.
            StringBuilder sb = null;

            try
            {
                sb = new StringBuilder();

                sb.AppendLine(" select distinct tblclmast.nFirmnumber,");
                sb.AppendLine(" tblcldetails.cClientBoId,  ");
                sb.AppendLine(" tblclmast.cClientName,  ");
                sb.AppendLine(" tblclmast.cBranchCode,  ");
                sb.AppendLine(" tblclmast.cFamilyCode,  ");
                sb.AppendLine(" tblclmast.cgroupcode, ");
                // Clients missing from tbltemp come through the outer join as null and show 'N'.
                // cHolding is always the constant 'N'.
                sb.AppendLine(" nvl(TBLTEMP.cClientPOA,'N') as  cClientPOA , ");
                sb.AppendLine(" 'N'  as cHolding, ");
                sb.AppendLine(" tblcldetails.cClientAddress1,  ");
                sb.AppendLine(" tblcldetails.cClientAddress2, ");
                sb.AppendLine(" tblcldetails.cClientAddress3, ");
                sb.AppendLine(" tblcldetails.cClientCity,  ");
                sb.AppendLine(" tblcldetails.cClientState,  ");
                sb.AppendLine(" tblcldetails.cClientCountry,  ");
                sb.AppendLine(" tblcldetails.cClientPincode,  ");
                sb.AppendLine(" tblcldetails.cclienttelephoneno,  ");
                sb.AppendLine(" tblcldetails.cClientFaxno,  ");
                sb.AppendLine(" tblcldetails.cITPanNumber, ");
                sb.AppendLine(" tblcldetails.cEmailAddress,  ");
                sb.AppendLine(" tblcldetails.cPClientAddress1,  ");
                sb.AppendLine(" tblcldetails.cPClientAddress2, ");
                sb.AppendLine(" tblcldetails.cPClientAddress3,  ");
                sb.AppendLine(" tblcldetails.cPClientcity, ");
                sb.AppendLine(" tblcldetails.cPClientstate,  ");
                sb.AppendLine(" tblcldetails.cPClientCountry, ");
                sb.AppendLine(" tblcldetails.cPClientPincode,  ");
                sb.AppendLine(" tblcldetails.cPTelindicator, ");
                sb.AppendLine(" tblcldetails.cpclienttelephoneno, ");
                sb.AppendLine(" tblcldetails.cPClientFaxno, ");
                sb.AppendLine(" tblcldetails.cPEmailAddress, ");
                sb.AppendLine(" tblcldetails.nCustomerCategorycode, ");
                sb.AppendLine(" tblcldetails.nCustomerStatuscode, ");
                sb.AppendLine(" tblcldetails.nBoSubStatus, ");
                sb.AppendLine(" tblcldetails.cCustomereducationcode, ");

                sb.AppendLine(" tblclbackoffdetails.cEasiFacility, ");
                sb.AppendLine(" tblclbackoffdetails.cEasiestFacility, ");
                sb.AppendLine(" tblclbackoffdetails.cOmittransactionstatement, ");
                sb.AppendLine(" tblclbackoffdetails.cOmitBoHoldingStatement, ");

                // A null omit-bill flag is reported as 'N' so callers get only 'Y' or 'N'.
                sb.AppendLine(" nvl(tblclbackoffdetails.cOmitBill,'N') as cOmitBill , ");
                sb.AppendLine(" tblclbackoffdetails.cOmitTranstmtWhileBillPrn, ");
                sb.AppendLine(" tblclbackoffdetails.cFreezaccount, ");
                sb.AppendLine(" tblclbackoffdetails.cDigitalStatus ");
                sb.AppendLine(" from tblclmast,tblcldetails,tblclbackoffdetails,tblbodatesnew, ");
                // The outer join leaves tblbopoaholder.cclientboid null for clients with no POA
                // holder, so decode gives 'N' for them and 'Y' otherwise. MAX then picks 'Y' if
                // any row is 'Y'. For example, rows ('N') give 'N', while rows ('N','Y') give 'Y'.
                sb.AppendLine(" (select tblclmast.nfirmnumber,tblclmast.cclientboid,max(decode(tblbopoaholder.cclientboid,null,'N','Y')) as cClientPOA ");
                sb.AppendLine(" from tblclmast,tblbopoaholder,tblcompany");
                sb.AppendLine(" where tblclmast.cclientboid=tblbopoaholder.cclientboid(+)");
                sb.AppendLine(" and tblclmast.nfirmnumber=tblbopoaholder.nfirmnumber(+)");

                // The firm filter is applied inside the subquery as well as outside it, which
                // keeps the grouping limited to the requested firm.
                if (vFirmnumber > 0)
                {
                    sb.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }

                // The (+) on the holder-number condition keeps it part of the outer join, so
                // clients without a first holder still appear in tbltemp with 'N'.
                sb.AppendLine(" and tblbopoaholder.nholder(+)=1");
                sb.AppendLine(" and tblclmast.nfirmnumber=tblcompany.nfirmnumber");
                sb.AppendLine(" group by tblclmast.nfirmnumber,tblclmast.cclientboid) tbltemp ");

                // When no firm is given, "where 1=1" lets every following condition begin with
                // "and".
                sb.AppendLine(vFirmnumber > 0 ? string.Concat(" where tblbodatesnew.nfirmnumber='", vFirmnumber, "' ") : " where 1=1 ");
                sb.AppendLine(" and tblbodatesnew.cclientboid = tblclmast.cclientboid ");
                sb.AppendLine(" and tblbodatesnew.nfirmnumber = tblclmast.nfirmnumber ");
                // Both bounds are inclusive. Oracle's to_date without a time part gives midnight,
                // so 01/04/2023 to 31/03/2024 covers holding dates from 01/04/2023 00:00 through
                // 31/03/2024 00:00.
                sb.AppendLine(" and tblbodatesnew.dholdingdate >= to_date('" + EscapeSqlLiteral(vTranStDate) + "','dd/mm/yyyy')");
                sb.AppendLine(" and tblbodatesnew.dholdingdate <=to_date('" + EscapeSqlLiteral(vTranEnDate) + "','dd/mm/yyyy')");
                sb.AppendLine(" and tblclmast.nfirmnumber=tblcldetails.nfirmnumber ");
                sb.AppendLine(" and tblclmast.cclientboid=tblcldetails.cclientboid ");
                sb.AppendLine(" and tblclmast.nfirmnumber=tblclbackoffdetails.nfirmnumber ");
                sb.AppendLine(" and tblclmast.cclientboid=tblclbackoffdetails.cclientboid ");
                sb.AppendLine(" and tblclmast.nfirmnumber= tbltemp.nfirmnumber(+) ");
                sb.AppendLine(" and tblclmast.cclientboid=tbltemp.cclientboid(+) ");
                // Excludes master rows whose BO id equals their internal reference number.
                sb.AppendLine(" and tblclmast.cclientboid != tblclmast.cdpinternalreferenceno ");

                if (vFirmnumber > 0)
                {
                    sb.AppendFormat(" and tblclmast.nfirmnumber={0} ", vFirmnumber);
                }

                // Only the exact string "Y" turns this on; null, "y" or anything else skips the
                // branch restriction. The subqueries use vFirmnumber as given, so a value of 0
                // matches firm number 0.
                if (vBranchLogin == "Y")
                {
                    // Allowed branches are the union of the operator's branches for the financial
                    // year and the sub-branches flagged to allow DP login.
                    sb.AppendFormat(" and tblclmast.cbranchcode in  (select cbranchcode from tblInternetUser where tblInternetUser.cfinancialyear='{0}' and tblInternetUser.nfirmnumber={1} and tblInternetUser.cOperator='{2}'    ", EscapeSqlLiteral(vFinancialyear), vFirmnumber, EscapeSqlLiteral(vLoginName));
                    sb.AppendFormat(" union  select cbranchcode from tbliesubbranch where tbliesubbranch.nfirmnumber={0}  and tbliesubbranch.cOperator='{1}'  and tbliesubbranch.Callowdplogin='Y'  ) ", vFirmnumber, EscapeSqlLiteral(vLoginName));
                }

                // Null, empty or whitespace-only input skips this filter. Otherwise it matches
                // anywhere in the id, so "1234" becomes like '%1234%'.
                if (!string.IsNullOrWhiteSpace(vBoid))
                {
                    sb.AppendFormat(" and tblclmast.cclientboid like '%{0}%' ", EscapeSqlLiteral(vBoid));
                }
                sb.AppendLine(" order by tblcldetails.cclientboid");
                
                // This is set before the query runs. If execution throws, the catch block
                // overwrites it.
                lcErrorMessage = "OK";
                return ExecuteDataTable(sb.ToString());

            }
            catch (Exception ex)
            {
                // Only the stack trace is recorded, not the exception message.
                lcErrorMessage = "Error : " + ex.StackTrace.ToString();
                if (lbReturnError)
                {
                    // The full SQL text is appended only when the caller asks for it.
                    lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + sb.ToString();
                }

                // Rethrowing keeps the original exception for the caller, so callers also receive
                // the error text through the ref parameter.
                throw;
            }

        }


        #endregion GetBoTranSingle
    }
}
