using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllClientBill
    {
        /// <summary>The bills of the date transdt (ldclientbill) of the clients tcStartclientcode..tcEndclientcode (all when blank) as a dat file.</summary>
        public clsZipFile GetClientBillDatDownload(int tnAngleselection, string _Ordercriteria, string tcBillFilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname,
            string tcEndclientname, string tcClientfilter, string tcFileLocation, DateTime transdt)
        {
            return WriteDatFile(getBillTable(transdt, transdt, tcStartclientcode, tcEndclientcode), "ClientBill_" + getFileName() + ".dat");
        }

        /// <summary>Client bill report rows (keyed by DATASESSIONID): the bills (ldclientbill) between the dates of the client(s) tcClientcode (comma list,
        /// all when blank). The settlement filters are SQL Server text and are not run; no SEBI registration or summary rows are kept in the repository's tables.</summary>
        public DataTable getClientBillReport(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber,
            int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname, string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter,
            string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate,
            out List<GetSebiRegJurisdiction> listSebiRegno, out List<CashTransactionSegSC> listSummaryInfo, int tnIgnoreConfirm, out bool CashBill, out bool DerivateBill, int tnProductcode, int nAccessFrom = 1)
        {
            listSebiRegno = new List<GetSebiRegJurisdiction>();
            listSummaryInfo = new List<CashTransactionSegSC>();
            DataTable loTable = getDataTable("SELECT :sess AS DATASESSIONID, oowncode AS OOWNCODE, oowncode AS ccode, oowncode AS CCLIENTCODE, csegment AS SEGMENT, namount AS NBILLAMOUNT, dbilldate AS CBillDate, cclientname, cbillnumber, dbilldate, cexch, namount FROM ldclientbill WHERE firmnumber = :firm"
                + " AND dbilldate BETWEEN :dfrom AND :dto AND (COALESCE(CAST(:codes AS varchar), '') = '' OR oowncode = ANY(string_to_array(:codes, ','))) ORDER BY oowncode, dbilldate",
                ":sess", tnDatasessionid, ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date, ":codes", (tcClientcode ?? "").Replace(" ", ""));
            CashBill = loTable.Rows.Count > 0;
            DerivateBill = false;
            return loTable;
        }

        /// <summary>Bill summary: per client the bills (billsum) between the dates, exchange tcExchangecode unless entire; the filter is SQL Server text and is not run.</summary>
        public DataTable getBillsummaryInformation(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, string tcFilter,
            DateTime tdStartDate, DateTime tdEndDate, string OptionType)
        {
            return getDataTable("SELECT code AS OOWNCODE, billnumber, billdate, exchcode, billdamount, billcamount FROM billsum WHERE firmnumber = :firm AND billdate BETWEEN :dfrom AND :dto"
                + " AND (:entire = 1 OR exchcode = :exch) ORDER BY code, billdate", ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date, ":entire", tnEntireexchange, ":exch", tcExchangecode ?? "");
        }

        /// <summary>Client bills of the year as a DOS file: the bills (ldclientbill) between the dates of the client tcClientcode (all when blank).</summary>
        public clsZipFile getClientBillForYearDos(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, int tnIgnorefirmnumber,
            int tnAngleselection, int tnDatasessionid, string tcClientcode, string tcClientFilter, string tcStartclientname, string tcEndclientname, bool tlStockexchange, string tcDbillCashsettlementfilter,
            string tcDbillFosettlementfilter, string tcCbillCashsettlementfilter, string tcCbillFosettlementfilter, int tnEntireDates, DateTime tdStartDate, DateTime tdEndDate,
            out List<GetSebiRegJurisdiction> lstSebiRegino, string ctxtFilename, int tnCopies, string gcCompanyName, string lcReportSelect, bool gcSetupDate, bool gcSetupTime, int tnProductcode, int tnPageSkipPerClient)
        {
            lstSebiRegino = new List<GetSebiRegJurisdiction>();
            return WriteDatFile(getBillTable(tdStartDate, tdEndDate, tcClientcode, tcClientcode), DosFileName(ctxtFilename));
        }

        private DataTable getBillTable(DateTime tdStartDate, DateTime tdEndDate, string tcStartclientcode, string tcEndclientcode)
        {
            return getDataTable("SELECT oowncode, cclientname, cbillnumber, dbilldate, cexch, namount FROM ldclientbill WHERE firmnumber = :firm AND dbilldate BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) ORDER BY oowncode, dbilldate, cbillnumber", ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date, ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode);
        }
    }
}
