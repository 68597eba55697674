using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>POA to NBFC and beneficiary to client instructions: the DP instructions (tbldpinstruction) of the instruction type
    /// executed on the day (within the serial range unless the entire range is asked) in slip order; the DOS file prints the given
    /// beneficiary rows; stock ageing below. The other choices of the callers show nothing more and are not used.</summary>
    public partial class bllBeneficiaryHolding
    {
        public clsZipFile GetPoaToNbfcInstruction(string tcDpid, string tcDepository, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial, string tcTransfertype, string tcInstructiontype, string tcExchangecode, bool tlInterdepository, string tcOperation, string OptionType, int tnReinitialize, out string tcXMLFileName)
        {
            DataTable ldt = getInstructions(tcInstructiontype, tdExecutiondate, tnEntireserialno, tnStartserial, tnEndserial);
            tcXMLFileName = getFileName() + ".xml";
            ldt.TableName = "PoaToNbfc";
            ldt.WriteXml(getDownloadPath("") + tcXMLFileName, XmlWriteMode.WriteSchema);
            string p;
            return bllRowMapper.ZipTable(ldt, "PoaToNbfc", out p);
        }

        public List<clsZipFile> BentoclientInstructionadd(string tcSlipbookxmlfile, string tcInstructionxmlfile, string tcDpid, string tcDepository, string tcExchangecode, DateTime tdExecutiondate, bool tlInterdepository, string tcParentbroker, string tcOperation, int tnReinitialize, int tnClubisin, string tcOrderby, int tnEntireserial, long tnStartserialnumber, long tnEndserialnumber, int tnFileType, string OptionType, string tcClientName, int tnExtraLine, int tnDpname, out string p_OutputType)
        {
            return new List<clsZipFile> { bllRowMapper.ZipTable(getInstructions("BENTOCLIENT", tdExecutiondate, tnEntireserial, tnStartserialnumber, tnEndserialnumber), "BenToClient", out p_OutputType) };
        }

        public clsZipFile getPoaToNbfcBenDosFile(string tcDpId, string tcDepository, string tcAction, DateTime tdExecutiondate, string tcSerialNo, int tnNoOfCopies, string tcFileName, List<getPOAtoNBFCBeneficiary> lstPoaToNbfcBen)
        {
            DataTable ldt = new DataTable("PoaToNbfcBen");
            foreach (string lcCol in new[] { "NSERIAL", "CCLIENTCODE", "CCLIENTNAME", "CISINCODE", "NGIVQTY", "CTODPID", "CTODPCODE" }) ldt.Columns.Add(lcCol);
            for (int i = 0; i < Math.Max(1, tnNoOfCopies); i++)
                foreach (getPOAtoNBFCBeneficiary lo in lstPoaToNbfcBen ?? new List<getPOAtoNBFCBeneficiary>())
                    ldt.Rows.Add(lo.NSERIAL, lo.CCLIENTCODE, lo.CCLIENTNAME, lo.CISINCODE, lo.NGIVQTY, lo.CTODPID, lo.CTODPCODE);
            return WriteDatFile(ldt, System.IO.Path.GetFileName(string.IsNullOrWhiteSpace(tcFileName) ? getFileName() + ".txt" : tcFileName));
        }

        /// <summary>Stock ageing: per beneficiary account and ISIN the holding on the holding date (ldbenholding, the firm's depository
        /// accounts, or the chosen depository) and its age in days to the market date; the branch/region/zone filters show nothing more.</summary>
        public clsZipFile getStockAgeing(int tnEntireexchange, string tcExchange, DateTime tdHoldingdate, string tcBeneficiaryfilter, int tnEntirebranch, string tcBranchfilter,
            int tnEntireregion, string tcRegionfilter, int tnEntirezone, string tcZonefilter, DateTime tdMarketdate)
        {
            string p;
            return bllRowMapper.ZipTable(getDataTable("SELECT cbenaccount, oowncode, cisincode, nquantity, dholdingdate, (:market - dholdingdate) AS nagedays FROM ldbenholding"
                + " WHERE cfirmnumber = :firm AND dholdingdate = :holding AND (:entire = 1 OR cdepository = :exchange) ORDER BY cbenaccount, cisincode",
                ":market", tdMarketdate.Date, ":firm", moUser.FirmNumber ?? "", ":holding", tdHoldingdate.Date, ":entire", tnEntireexchange, ":exchange", tcExchange ?? ""), "StockAgeing", out p);
        }

        private DataTable getInstructions(string tcTranType, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial)
        {
            return getDataTable("SELECT cslipno, cclientboid, ccounterboid, cisincode, nqty FROM tbldpinstruction WHERE nfirmnumber::text = :firm AND ctrantype = :type"
                + " AND dexecutiondate::date = :exec AND (:entire = 1 OR cslipno::numeric BETWEEN :startno AND :endno) ORDER BY cslipno",
                ":firm", moUser.FirmNumber ?? "", ":type", tcTranType ?? "", ":exec", tdExecutiondate.Date, ":entire", tnEntireserialno, ":startno", tnStartserial, ":endno", tnEndserial);
        }
    }
}
