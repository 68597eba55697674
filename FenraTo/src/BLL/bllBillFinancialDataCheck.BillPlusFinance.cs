using System;
using Model;

namespace BLL
{
    public partial class bllBillFinancialDataCheck
    {
        /// <summary>Bill plus finance data (MyService.billplusfinance), written from its caller: per client the bills of the period
        /// (ldclientbill) beside the ledger movement of the period (ledger, debit less credit), saved for the DOS file.</summary>
        public clsZipFile billplusfinance(DateTime dtStartDate, DateTime dtEndDate)
        {
            return SavedTable(getDataTable("SELECT c.oowncode AS CCLIENTCODE, COALESCE((SELECT SUM(b.namount) FROM ldclientbill b WHERE b.firmnumber = :firm AND b.oowncode = c.oowncode"
                + " AND b.dbilldate BETWEEN :dfrom AND :dto), 0) AS NBILLAMOUNT, COALESCE((SELECT SUM(COALESCE(l.damount, 0) - COALESCE(l.camount, 0)) FROM ledger l WHERE l.firmnumber = :firm"
                + " AND l.oowncode = c.oowncode AND l.dtoftran BETWEEN :dfrom AND :dto), 0) AS NLEDGERAMOUNT FROM (SELECT oowncode FROM ldclientbill WHERE firmnumber = :firm AND dbilldate BETWEEN :dfrom AND :dto"
                + " UNION SELECT oowncode FROM ledger WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto) c ORDER BY 1",
                ":firm", moUser.FirmNumber, ":dfrom", dtStartDate.Date, ":dto", dtEndDate.Date), "BillPlusFinance");
        }

        /// <summary>DOS file cOutputFileName of the rows billplusfinance saved (FileName); the run date, copies and summary choice show nothing more.</summary>
        public clsZipFile getBillFinancialFile(string cOutputFileName, string DateTime, int tnNoOfCopies, string Companyname, string tcAction, int SummaryReport, string FileName)
        {
            return DosOfSaved(FileName, cOutputFileName);
        }
    }
}
