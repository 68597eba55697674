/*
 * One query fills a DOS file: cash_book rows of the firm in the date range, of the voucher type
 * when one is given, ordered by date and then voucher number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Cash/bank checker-maker DOS file: the cash book entries (cash_book) between the dates, voucher type tcVoucherTyp when given; no caller reads a column, exchange/branch/zone/region filters are not run.</summary>
    public partial class bllCashBankChkrMaker : bllBase
    {
        public bllCashBankChkrMaker(modUser toUser) : base(toUser) { }

        public clsZipFile getDosCashbankcheckermaker(DateTime tdStartdate, DateTime tdEnddate, int tnParticularexchange, string tcExchangecode, int tnEntirebranch, string tcBranchcode, int tnProductcode,
            int tnEntireZone, string tcZonefilter, int tnEntireregion, string tcRegionfilter, int tnFileType, int tncopies, string tcfilename, string tcVoucherTyp, string PreFinancialYear, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            // The end date is moved one day on and compared with <, so every entry of tdEnddate is
            // kept even when cb_date carries a time. firm_number is cast to text to match
            // moUser.FirmNumber, and a null or empty voucher type selects all types.
            return WriteDatFile(getDataTable("SELECT cb_vchr_no, cb_date, pacs_acc_no, pacs_account_name, narration, cash_amount, transfer_amount, voucher_type, created_by FROM cash_book"
                + " WHERE CAST(firm_number AS varchar) = :firm AND cb_date >= :dfrom AND cb_date < :dto AND (COALESCE(CAST(:vtype AS varchar), '') = '' OR voucher_type = :vtype) ORDER BY cb_date, cb_vchr_no",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date.AddDays(1), ":vtype", tcVoucherTyp ?? ""), DosFileName(tcfilename));
        }
    }
}
