/*
 * Lists ledger entries and cash/bank cheque entries for vouchers, each as an XML file (XmlTable,
 * name returned in tcXMLFileName) or a DOS file (WriteDatFile under DosFileName). Every
 * ledger-based method reads through getVoucherTable, so voucher details, journal vouchers and
 * their DOS variants differ only in the ranges they pass. The angle, main/sub string, filter,
 * copies and page parameters reach no query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class BLLDebitCreditNote
    {
        /// <summary>High / low cheque details: the entries of the cash/bank tcCashbankcode (ldcashbanklog) between the dates, vouchers
        /// tcStartVouchernumber..tcEndvouchernumber (all when blank), highest amount first.</summary>
        public clsZipFile getHighLowChequeDtls(string tcCashbankcode, DateTime tdStartdate, DateTime tdEnddate, int tnAngleselection, string tcMainString, string tcSubString, int tnEntireVouchernos,
            string tcStartVouchernumber, string tcEndvouchernumber, out string tcXMLFileName)
        {
            // The end bound is the last second of the end day: an end date of 31/03 gives 31/03
            // 23:59:59, so entries timed during that day stay in. Rows are ordered by amount,
            // highest first, with the voucher number breaking ties. A blank start voucher drops
            // the voucher filter, and a blank end voucher takes the start.
            return XmlTable(getDataTable("SELECT cvoucherno, dvoucherdate, oowncode, cbankcode, namount, cnarration FROM ldcashbanklog WHERE cfirmnumber = :firm AND cbankcode = :bank AND dvoucherdate BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:vfrom AS varchar), '') = '' OR cvoucherno BETWEEN :vfrom AND :vto) ORDER BY namount DESC, cvoucherno", ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1).AddSeconds(-1), ":bank", tcCashbankcode ?? "",
                ":vfrom", tcStartVouchernumber ?? "", ":vto", string.IsNullOrEmpty(tcEndvouchernumber) ? tcStartVouchernumber ?? "" : tcEndvouchernumber), "HighLowCheque", out tcXMLFileName);
        }

        /// <summary>Voucher details: the ledger entries of the vouchers and clients in the ranges (all when blank) between the dates.</summary>
        public clsZipFile getVoucherdetails(int tnAngleselection, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, int tnEntirevoucher, string tcStartvoucherno, string tcEndvoucherno,
            string tcClientfilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndClientName, string PreFinancialYear, out string tcXMLFileName)
        {
            // tnEntirevoucher is not read; only blank voucher codes turn the voucher range off.
            return XmlTable(getVoucherTable(tdStartdate, tdEnddate, tcStartvoucherno, tcEndvoucherno, tcStartclientcode, tcEndclientcode), "VoucherDetails", out tcXMLFileName);
        }

        public clsZipFile getDosJournalVoucherDetails(int tnAngleselection, string tcMainstring, string tcSubstring, DateTime tdStartdate, DateTime tdEnddate, int tnEntirevoucher, string tcStartvoucherno,
            string tcEndvoucherno, string tcClientfilter, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndClientName, string tcfilename, int tncopies, int tnFileType,
            bool tlPageSkip, int tnPageLenth, string PreFinancialYear, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            // This uses the same rows as getVoucherdetails, so the DOS file matches the XML report
            // for the same inputs.
            return WriteDatFile(getVoucherTable(tdStartdate, tdEnddate, tcStartvoucherno, tcEndvoucherno, tcStartclientcode, tcEndclientcode), DosFileName(tcfilename));
        }

        /// <summary>Journal vouchers: the ledger entries between the dates (the filter criteria is SQL Server text and is not run).</summary>
        public clsZipFile getJournalVoucher(int tnAngleSelection, string tcMainString, string tcSubString, DateTime tdStartdate, DateTime tdEnddate, out string tcXMLFileName, string tcFiltercriteria)
        {
            // Empty voucher and client codes switch both range filters off, so every ledger entry
            // of the period is listed; tcFiltercriteria is not passed on.
            return XmlTable(getVoucherTable(tdStartdate, tdEnddate, "", "", "", ""), "JournalVoucher", out tcXMLFileName);
        }

        public clsZipFile getDosJournalVoucher(int tnAngleSelection, string tcMainString, string tcSubString, DateTime tdStartdate, DateTime tdEnddate, string tcfilename, int tncopies, int tnFileType,
            out string p_OutputType, string tcFiltercriteria)
        {
            p_OutputType = string.Empty;
            // This has the same empty ranges as getJournalVoucher, giving every entry of the
            // period in the DOS file.
            return WriteDatFile(getVoucherTable(tdStartdate, tdEnddate, "", "", "", ""), DosFileName(tcfilename));
        }

        /// <summary>
        /// Each range is off when its start is blank. A blank end takes the start, so a single
        /// voucher or client is chosen: start "V10" with end "" gives V10..V10.
        /// </summary>
        private DataTable getVoucherTable(DateTime tdStartdate, DateTime tdEnddate, string tcStartvoucherno, string tcEndvoucherno, string tcStartclientcode, string tcEndclientcode)
        {
            // The upper date bound is pushed to 23:59:59 of the end day, so entries timed on that
            // day are included. Rows are sorted by voucher and then date, keeping each voucher's
            // entries together.
            return getDataTable("SELECT voucher, dtoftran, oowncode, cnarration, damount, camount FROM ledger WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto"
                + " AND (COALESCE(CAST(:vfrom AS varchar), '') = '' OR voucher BETWEEN :vfrom AND :vto) AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) ORDER BY voucher, dtoftran",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1).AddSeconds(-1), ":vfrom", tcStartvoucherno ?? "", ":vto", string.IsNullOrEmpty(tcEndvoucherno) ? tcStartvoucherno ?? "" : tcEndvoucherno,
                ":cfrom", tcStartclientcode ?? "", ":cto", string.IsNullOrEmpty(tcEndclientcode) ? tcStartclientcode ?? "" : tcEndclientcode);
        }
    }
}
