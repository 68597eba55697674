using System;
using Model;

namespace BLL
{
    /// <summary>POA to market instructions (MyService.getDospoatomarketinstruction). No caller reads a column, so the plainest query the
    /// name implies is written: the depository instructions (tbldpinstruction) executed on tdExecutiondate from the firm's POA accounts
    /// (ldpoamaster.cbenaccount), as the DOS file tcfilename. The transfer criteria, cheque series and copies are not used.</summary>
    public partial class bllPOAPayin : bllBase
    {
        public bllPOAPayin(modUser toUser) : base(toUser) { }

        public clsZipFile getDospoatomarketinstruction(string tcFilename, DateTime tdPoadate, string tcDpid, string tcTransfercritieria, DateTime tdExecutiondate,
            string CheqSeries, int tnFileType, int tncopies, string tcfilename, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT i.cslipno AS CSLIPNO, i.cclientboid AS CFROMBOID, i.ccounterboid AS CTOBOID, i.cisincode AS CISINCODE, i.nqty AS NQTY, i.ctrantype AS CTRANTYPE"
                + " FROM tbldpinstruction i JOIN ldpoamaster p ON p.cbenaccount = i.cclientboid AND p.cfirmnumber = :firm"
                + " WHERE CAST(i.nfirmnumber AS varchar) = :firm AND CAST(i.dexecutiondate AS date) = :dt ORDER BY i.cslipno",
                ":firm", moUser.FirmNumber, ":dt", tdExecutiondate.Date), DosFileName(tcfilename));
        }
    }
}
