using System;
using System.Data;

namespace BLL
{
    public partial class bllClientBill
    {
        /// <summary>Clients of the bill report (ldfibs), one row each keyed by ccode: the clients of tcClientfilter (comma list, all
        /// when blank). The confirmation type, sort and bill filters are SQL Server text the callers build; they are not run.</summary>
        public DataTable getClientListRpt(int tnFromConfirm, string tcSortingBy, string tcBillFilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname,
            string tcEndclientname, string tcClientfilter)
        {
            return getDataTable("SELECT oowncode AS ccode, MAX(oowncode) AS OOWNCODE, MAX(fibsacct) AS FIBSACCT, MAX(cbranchcode) AS BRCODE FROM ldfibs WHERE firmnumber = :firm"
                + " AND (COALESCE(CAST(:codes AS varchar), '') = '' OR oowncode = ANY(string_to_array(:codes, ','))) GROUP BY oowncode ORDER BY oowncode",
                ":firm", moUser.FirmNumber, ":codes", (tcClientfilter ?? "").Replace(" ", ""));
        }

        /// <summary>Bill summary rows of the bill report: per bill (billsum) up to tdDate of the client tcClient (all when blank) the "Net" row
        /// with the settlement (nId), bill number, date and the ledger balance (debit minus credit). The other selections are
        /// SQL Server text or options the callers show nothing of; they are not run.</summary>
        public DataTable BillsummaryInformation(string tcActivesegment, int tnDatasessionid, string tcRelation, int tnProduct, int tnAngleselection, string tcFilterstr, string tcClient,
            DateTime tdDate, int tnClearbalance, DateTime tdStartDate, int tnBilltype, int tnBudget, int tnClientlocktype)
        {
            return getDataTable("SELECT 'Net' AS CBillType, vallan AS nId, code AS ccode, billnumber AS CBillnumber, billdate AS Billdate, COALESCE(billdamount, 0) - COALESCE(billcamount, 0) AS LedgerBalance"
                + " FROM billsum WHERE firmnumber = :firm AND billdate <= :dt AND (COALESCE(CAST(:client AS varchar), '') = '' OR code = :client) ORDER BY code, billdate",
                ":firm", moUser.FirmNumber, ":dt", tdDate.Date, ":client", tcClient ?? "");
        }
    }
}
