using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Bank reconciliation summary. The callers show only the files returned, so the plainest queries are written:
    /// the balance per bank account up to the date (ledger rows of the bank accounts, ldbankaccount), and the bank book
    /// entries not yet reconciled (ledger.dclearingdate empty) up to the transaction date of the parameters.</summary>
    public partial class bllBankRecoSummary : bllBase
    {
        public bllBankRecoSummary(modUser toUser) : base(toUser) { }

        public clsZipFile ExportExcBankAccBal(DateTime tdTransactiondate, string tcXmlFile, string tccircularid, string tcDocpath, string tcoptiontype, string cscripcode,
            int tnNewformat, ModBankSumParamSC toParam, out clsZipFile toFileDetail, string tcName)
        {
            DataTable loTable = getDataTable("SELECT b.cbankcode AS BankCode, b.cbankname AS BankName, b.caccountno AS AccountNo, sum(coalesce(l.camount, 0) - coalesce(l.damount, 0)) AS Balance"
                + " FROM ldbankaccount b LEFT JOIN ledger l ON l.firmnumber = b.cfirmnumber AND l.oowncode = b.cbankcode AND l.dtoftran <= :dt"
                + " WHERE b.cfirmnumber = :firm GROUP BY b.cbankcode, b.cbankname, b.caccountno ORDER BY b.cbankcode", ":dt", tdTransactiondate.Date, ":firm", moUser.FirmNumber);
            toFileDetail = WriteDatFile(loTable, "BankAccBal_" + getFileName() + ".txt");
            return toFileDetail;
        }

        public clsZipFile getBankrecoSummaryDetails(ModBankSumParamSC toParam, out string tcFileName, out string tcSegregation, out string tcTaskStatus)
        {
            DataTable loTable = getDataTable("SELECT l.oowncode AS BankCode, l.dtoftran AS EntryDate, l.voucher AS VoucherNo, l.cnarration AS Narration, l.damount AS Debit, l.camount AS Credit"
                + " FROM ledger l JOIN ldbankaccount b ON b.cfirmnumber = l.firmnumber AND b.cbankcode = l.oowncode WHERE l.firmnumber = :firm AND l.dclearingdate IS NULL"
                + " AND l.dtoftran <= to_date(:dt, 'DD/MM/YYYY') ORDER BY l.oowncode, l.dtoftran", ":firm", moUser.FirmNumber, ":dt", toParam.tdTransaction);
            clsZipFile loFile = WriteDatFile(loTable, "BankRecoSummary_" + getFileName() + ".txt");
            tcFileName = loFile.Path;
            tcSegregation = "";
            tcTaskStatus = "99~" + loFile.Records;
            return loFile;
        }
    }
}
