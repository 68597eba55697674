using Model;

namespace BLL
{
    /// <summary>Direct client master (MyService.GetDosDirectClientMaster), written from its caller: the firm's clients with no
    /// sub-broker (ldfibs), all of them (chkEntAcc), or those whose name begins with a letter ctxtAlphaSelFrom..ctxtAlphaSelTo (redAlpha)
    /// or whose code lies in ctxtCompNamFrom..ctxtCompNamTo (redRange), as the DOS file tcfilename. The UDS fragment is not run.</summary>
    public partial class bllDirectClientMaster : bllBase
    {
        public bllDirectClientMaster(modUser toUser) : base(toUser) { }

        public clsZipFile GetDosDirectClientMaster(string tcfilename, string ctxtAlphaSelFrom, string ctxtAlphaSelTo, string ctxtCompNamFrom, string ctxtCompNamTo,
            string UDSstr, int tncopies, int tnFileType, int redAlpha, int redRange, int redUds, int chkEntAcc, int chkAlphaSel, string tcFirmname, out string p_OutputType)
        {
            p_OutputType = string.Empty;
            return WriteDatFile(getDataTable("SELECT oowncode AS CCLIENTCODE, fibsacct AS CCLIENTNAME, cpanno AS CPANNO, cbranchcode AS CBRANCHCODE, cmobile AS CMOBILE, emailid AS CEMAILID"
                + " FROM ldfibs WHERE firmnumber = :firm AND COALESCE(csubbrokercode, '') = '' AND (:entire = 1"
                + " OR (:alpha = 1 AND UPPER(SUBSTR(fibsacct, 1, 1)) BETWEEN UPPER(:afrom) AND UPPER(:ato)) OR (:range = 1 AND oowncode BETWEEN :cfrom AND :cto)) ORDER BY oowncode",
                ":firm", moUser.FirmNumber, ":entire", chkEntAcc, ":alpha", redAlpha, ":afrom", ctxtAlphaSelFrom ?? "", ":ato", ctxtAlphaSelTo ?? "", ":range", redRange,
                ":cfrom", ctxtCompNamFrom ?? "", ":cto", ctxtCompNamTo ?? ""), DosFileName(tcfilename));
        }
    }
}
