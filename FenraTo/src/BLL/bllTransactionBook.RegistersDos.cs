using System;
using Model;

namespace BLL
{
    public partial class bllTransactionBook
    {
        /// <summary>Demat register (MyService.getDosDematregister), written from its caller: the demat movements (demat) of the firm from
        /// tdStartdate to tdEnddate, as the DOS file tcfilename. The settlement, scrip and client filters (SQL fragments), the
        /// transaction type and the zoom choice show nothing more.</summary>
        public clsZipFile getDosDematregister(string tcSettlementfilter, string tcTransactiontype, DateTime tdTransactiondate, DateTime tdStartdate, DateTime tdEnddate, int tnFileType,
            int tncopies, string tcfilename, string OptionType, string tcScripfilter, string tcClientfilter, bool IsZoom, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT dtoftran AS DTRANDATE, clientocode AS CCLIENTCODE, compcode AS CSCRIPCODE, isincode AS CISINCODE, exchcode AS CEXCHCODE, recqty AS NRECQTY, givqty AS NGIVQTY"
                + " FROM demat WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto ORDER BY dtoftran, clientocode, compcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }

        /// <summary>Pledge register (MyService.getDosPledgeRegister), written from its caller: the pledges (tblpledgedtl) made from
        /// tdStartdate to tdEnddate, by pledge date, or by pledgor when tcOrderdataby is "C", as the DOS file tcfilename.</summary>
        public clsZipFile getDosPledgeRegister(DateTime tdStartdate, DateTime tdEnddate, string tcOrderdataby, int tnFileType, int tncopies, string tcfilename, string OptionType,
            out string p_OutputT, int tnOnlyError)
        {
            p_OutputT = string.Empty;
            return WriteDatFile(getDataTable("SELECT ddateofpledge AS DPLEDGEDATE, nserialno AS NSERIALNO, cpledgorboid AS CPLEDGORBOID, nunpledgequantity AS NUNPLEDGEQTY FROM tblpledgedtl"
                + " WHERE nfirmnumber::text = :firm AND ddateofpledge::date BETWEEN :dfrom AND :dto ORDER BY CASE WHEN :orderby = 'C' THEN cpledgorboid END, ddateofpledge, nserialno",
                ":firm", moUser.FirmNumber ?? "", ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date, ":orderby", tcOrderdataby ?? ""), DosFileName(tcfilename));
        }

        /// <summary>NBFC register (MyService.getDosNBFCRegister), written from its caller: the funded positions (ldmtfposition) of the
        /// clients from tdStartdate to tdEnddate, as the DOS file tcfilename. The book type and settlement filters show nothing more.</summary>
        public clsZipFile getDosNBFCRegister(DateTime tdTransactionDate, string tcExchangBooktype, string tcSettlementfilter, DateTime tdStartdate, DateTime tdEnddate,
            int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT dtoftran AS DTRANDATE, oowncode AS CCLIENTCODE, compcode AS CSCRIPCODE, nquantity AS NQTY, nfundedamount AS NFUNDEDAMOUNT"
                + " FROM ldmtfposition WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto ORDER BY dtoftran, oowncode, compcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }

        /// <summary>Notional register (MyService.getDosNotionalRegister), written from its caller: per client and scrip the quantity left
        /// open by the trades (sauda) from tdStartdate to tdEnddate (bought less sold) and its value at the last closing rate up to tdEnddate (ldclosingrate),
        /// as the DOS file tcfilename. The book type and settlement filters show nothing more.</summary>
        public clsZipFile getDosNotionalRegister(DateTime tdTransactionDate, string tcExchangBooktype, string tcSettlementfilter, DateTime tdStartdate, DateTime tdEnddate,
            int tnFileType, int tncopies, string tcfilename, string OptionType, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT s.oowncode AS CCLIENTCODE, s.compcode AS CSCRIPCODE, SUM(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NOPENQTY,"
                + " SUM(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) * COALESCE((SELECT r.nrate FROM ldclosingrate r WHERE r.firmnumber = :firm AND r.compcode = s.compcode"
                + " AND r.drate <= :dto ORDER BY r.drate DESC LIMIT 1), 0) AS NNOTIONALVALUE FROM sauda s WHERE s.firmnumber = :firm AND s.dtoftran BETWEEN :dfrom AND :dto"
                + " GROUP BY s.oowncode, s.compcode HAVING SUM(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) <> 0 ORDER BY 1, 2",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartdate.Date, ":dto", tdEnddate.Date), DosFileName(tcfilename));
        }
    }
}
