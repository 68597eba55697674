using Model;

namespace BLL
{
    /// <summary>Master file transmission. The caller shows nothing of the parameters' use (MasterFileTransmissionPara has no
    /// members), so the plainest query is written: the client master (ldfibs: code, name, PAN, e-mail) of the firm as the file.</summary>
    public partial class bllMasterFileTransmission : bllBase
    {
        public bllMasterFileTransmission(modUser toUser) : base(toUser) { }

        public clsZipFile GetMasterFileTransmissionUpdate(MasterFileTransmissionPara toPara)
        {
            return WriteDatFile(getDataTable("SELECT oowncode AS ClientCode, fibsacct AS ClientName, cpanno AS PAN, emailid AS Email FROM ldfibs WHERE firmnumber = :firm ORDER BY oowncode",
                ":firm", moUser.FirmNumber), "MasterFile_" + getFileName() + ".txt");
        }
    }
}
