using System;
using Model;

namespace BLL
{
    /// <summary>POA to beneficiary instructions (MyService.getDospoatobeninstruction). No caller reads a column, so the plainest query the
    /// name implies is written: the depository instructions (tbldpinstruction) executed on tdExecutiondate from the firm's POA accounts
    /// (ldpoamaster.cbenaccount) to another account, as the DOS file tcfilename. Depository, DP codes, extra line and copies are not used.</summary>
    public partial class bllPOAtoBen : bllBase
    {
        public bllPOAtoBen(modUser toUser) : base(toUser) { }

        public clsZipFile getDospoatobeninstruction(string tcdwFilename, DateTime tdPoadate, string tcDpid, string tcDepository, DateTime tdExecutiondate, string tcBendpcode,
            int tnFileType, int tncopies, string tcfilename, int tnExtraLine, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT i.cslipno AS CSLIPNO, i.cclientboid AS CFROMBOID, i.ccounterboid AS CTOBOID, i.cisincode AS CISINCODE, i.nqty AS NQTY"
                + " FROM tbldpinstruction i JOIN ldpoamaster p ON p.cbenaccount = i.cclientboid AND p.cfirmnumber = :firm"
                + " WHERE CAST(i.nfirmnumber AS varchar) = :firm AND CAST(i.dexecutiondate AS date) = :dt AND COALESCE(i.ccounterboid, '') <> '' ORDER BY i.cslipno",
                ":firm", moUser.FirmNumber, ":dt", tdExecutiondate.Date), DosFileName(tcfilename));
        }
    }
}
