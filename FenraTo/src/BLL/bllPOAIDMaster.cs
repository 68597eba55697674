using System.Data;
using Model;

namespace BLL
{
    /// <summary>POA id master (MyService.getPOAIdeDosFile, getPOAIdMaster), written from its callers: the firm's POA ids and their
    /// beneficiary accounts (ldpoamaster), as the DOS file tcOutputFileName, or compressed (all rows, or the first RecordNum); nothing
    /// in the repository names the role buttons (RoleButton is empty).</summary>
    public partial class bllPOAIDMaster : bllBase
    {
        public bllPOAIDMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getPOAIdDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return WriteDatFile(getPOAIds(), DosFileName(tcOutputFileName));
        }

        public clsZipFile GetPOAIdMaster(int? RecordNum, bool AllRecords, string tcOptionType, out int count, out string[] RoleButton)
        {
            return bllRowMapper.MasterPage(getPOAIds(), RecordNum, AllRecords, "POAIdMaster", out count, out RoleButton);
        }

        private DataTable getPOAIds()
        {
            return getDataTable("SELECT cpoacode AS CPOACODE, cbenaccount AS CBENACCOUNT FROM ldpoamaster WHERE cfirmnumber = :firm ORDER BY cpoacode, cbenaccount", ":firm", moUser.FirmNumber);
        }
    }
}
