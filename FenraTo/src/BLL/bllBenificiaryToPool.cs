using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Beneficiary-to-pool transfers and delivery positions (MyService.GetBeneficiaryToClient, getBenToPoolDosFile,
    /// GetBenToPoolExport, bentopoolnotional, GetDeliveryPositinDet, getDelPosDosFile), written from their callers. The instructions are
    /// the beneficiary holdings (ldbenholding) of the firm up to the holding date, of the depository chosen (all when blank), numbered
    /// NSERIAL, with the DP id the screen gives (CDPID): the XML file named in tblInstruction; the DOS file, the export file and the
    /// notional file print the rows of that file (the notional file only the instructions chosen, by NSERIAL). No depository export
    /// format stands in the repository: the export is the rows "|" separated. The delivery positions are the depository instructions
    /// (tbldpinstruction) executed on the execution date, of the instruction type chosen (all when blank). Settlement filters, product
    /// pick-up, criteria and format options are SQL fragments or screen options and are not run.</summary>
    public partial class bllBenificiaryToPool : bllBase
    {
        public bllBenificiaryToPool(modUser toUser) : base(toUser) { }

        public clsZipFile GetBeneficiaryToPool(int tnDatasessionid, string tcCashsettlementfilter, string tcPhysicalsettlementfilter, string tcDematsettlementfilter, DateTime tdHoldingupto, string tcDpid,
            int tnProductpickup, int tnNotionalentries, string tcDepository, string tcFilepath, DateTime tdTransactiondate, string tcTransfercritieria, string tcBackend,
            DateTime tdExecutiondate, string ClientCategory, out string tblInstruction, int tnIgnoreSpanclient, int tnOfferforbuy, string tcScripcode,
            string tcExchangecode, string tcBooktypecode, int tnSettlement, int tnIgnorePledgeqty,
            DateTime tdPledgedate, int tnCusaaccount, out string tcNseXmlfile, int tnUccInstruction)
        {
            tcNseXmlfile = string.Empty;
            return XmlTable(getDataTable("SELECT row_number() OVER (ORDER BY h.oowncode, h.cisincode, h.cbenaccount) AS NSERIAL, CAST(:dpid AS varchar) AS CDPID, h.cbenaccount AS CBENACCOUNT,"
                + " h.oowncode AS OOWNCODE, h.cisincode AS CISINCODE, h.nquantity AS NQUANTITY FROM ldbenholding h WHERE h.cfirmnumber = :firm AND h.dholdingdate <= :dhold"
                + " AND (coalesce(CAST(:depo AS varchar), '') = '' OR h.cdepository = :depo) ORDER BY h.oowncode, h.cisincode, h.cbenaccount",
                ":firm", moUser.FirmNumber, ":dpid", (tcDpid ?? "").Trim(), ":dhold", tdHoldingupto.Date, ":depo", (tcDepository ?? "").Trim()), "BenToPool", out tblInstruction);
        }

        public List<clsZipFile> getBenToPoolDosFile(String cOutputFileName, String BenToPoolFile, int tnNoOfCopies, String tcCompnayName, String tcAction, String vUserState,
            String ListFileName, int tnDatasessionid, string tcCashsettlementfilter, string tcPhysicalsettlementfilter, string tcDematsettlementfilter,
            DateTime tdHoldingupto, string tcDpid, int tnProductpickup, int tnNotionalentries, string tcDepository, string tcFilepath,
            DateTime tdTransactiondate, string tcTransfercritieria, string tcBackend, DateTime tdExecutiondate, string ClientCategory)
        {
            return new List<clsZipFile> { WriteDatFile(FileRows(BenToPoolFile), DosFileName(cOutputFileName)) };
        }

        public clsZipFile GetBenToPoolExport(string ListFileName, string BentopoolFile, string SerialMaxEntries, string tcCertificatesubject, string tcDpcode, int tnDirectexport,
            int tndatasessionid, DateTime tdExecutiondate, string tcOperation, string tcTransfercriteria, int tnEdpmversion, int tnSpeedeexport,
            int tnPrefixformat, string tcTransferreasoncode, string tctransfer, int tnPhysicaltransfer, int tnOfferforbuy, int tnCusaaccount,
            out string WarningMsg, string tcNseXmlfile, int tnEasiformat, int tnUccFormat, int tnBlockwithearlypayin)
        {
            WarningMsg = string.Empty;
            return WriteDatFile(FileRows(BentopoolFile), DosFileName(ListFileName));
        }

        public string bentopoolnotional(string tcFilename, int tnNotionalentries, string tcBentopoolxmlfile, List<GetBeneficiaryToPool> tcInstruction,
            DateTime tdTransactiondate, string tcBackend, DateTime tdExecutiondate, string tcDepository, string tcTransfercritieria,
            string tcBentopoolsettlementfilter)
        {
            DataTable ldt = FileRows(tcBentopoolxmlfile);
            List<string> laSerial = (tcInstruction ?? new List<GetBeneficiaryToPool>()).Select(x => (x.NSERIAL ?? "").Trim()).ToList();
            DataTable ldtChosen = ldt.Clone();
            foreach (DataRow loRow in ldt.Rows)
                if (laSerial.Contains(Convert.ToString(loRow["NSERIAL"]).Trim())) ldtChosen.ImportRow(loRow);
            return WriteDatFile(ldtChosen, DosFileName(tcFilename)).Path;
        }

        public clsZipFile GetDeliveryPositinDet(string tcSlipbookxmlfile, string tcDpid, string tcDepository, DateTime tdExecutiondate, string tcCashsettlementfilter, string tcExcashsettlementfilter,
            string tcOrderby, string tcInstructiontype, int tnProductBreakup, DateTime tdTransDate)
        {
            string lcOutput;
            return bllRowMapper.ZipTable(Positions(tdExecutiondate, tcInstructiontype), "DeliveryPosition", out lcOutput);
        }

        public clsZipFile getDelPosDosFile(String cOutputFileName, int tnNoOfCopies, String ListFileName, String tcAction, String vUserState, String DpName, DateTime tdExecutiondate,
            DateTime tdTransactiondate, String DpID, String Depository, String Address, int lnExtraBlankLine, string tcInstructionType)
        {
            return WriteDatFile(Positions(tdExecutiondate, tcInstructionType), DosFileName(cOutputFileName));
        }

        /// <summary>The rows of an instruction file the service wrote in the download folder.</summary>
        private static DataTable FileRows(string tcXmlFile)
        {
            DataTable ldt = new DataTable();
            ldt.ReadXml(getDownloadPath("") + Path.GetFileName(tcXmlFile));
            return ldt;
        }

        private DataTable Positions(DateTime tdExecutiondate, string tcInstructiontype)
        {
            return getDataTable("SELECT i.cslipno AS CSLIPNO, i.cclientboid AS CCLIENTBOID, i.ccounterboid AS CCOUNTERBOID, i.cisincode AS CISINCODE, i.ctrantype AS CTRANTYPE, i.nqty AS NQTY, i.cstatus AS CSTATUS"
                + " FROM tbldpinstruction i WHERE CAST(i.nfirmnumber AS varchar) = :firm AND CAST(i.dexecutiondate AS date) = :dt AND (coalesce(CAST(:type AS varchar), '') = '' OR i.ctrantype = :type) ORDER BY i.cslipno",
                ":firm", moUser.FirmNumber, ":dt", tdExecutiondate.Date, ":type", (tcInstructiontype ?? "").Trim());
        }
    }
}
