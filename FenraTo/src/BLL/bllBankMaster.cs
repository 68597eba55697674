using Model;

namespace BLL
{
    /// <summary>Bank master (MyService.getBankDosFile), written from its caller: the firm's bank accounts (ldbankaccount) as the DOS
    /// file tcOutputFileName. The fragment lcSubString, the copies and the action show nothing more.</summary>
    public partial class bllBankMaster : bllBase
    {
        public bllBankMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getBankDosFile(string tcOutputFileName, int tnNoOfCopies, string tcCompnayName, string tcAction, string lcSubString)
        {
            return WriteDatFile(getDataTable("SELECT cbankcode AS CBANKCODE, cbankname AS CBANKNAME, caccountno AS CACCOUNTNO FROM ldbankaccount WHERE cfirmnumber = :firm ORDER BY cbankcode",
                ":firm", moUser.FirmNumber), DosFileName(tcOutputFileName));
        }
    }
}
