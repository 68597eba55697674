using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Pledgee master: the pledgees of the firm (ldpledgee: code, name, DP id, BO id) as a DOS file, or compressed (all rows,
    /// or the first RecordNum). Written from its callers (MyService.PayoutMastersDos): the copies, company name, action and the called-for text
    /// show nothing more and are not used, and nothing in the repository names the role buttons (RoleButton is empty).</summary>
    public partial class bllPledgeeMaster : bllBase
    {
        public bllPledgeeMaster(modUser toUser) : base(toUser) { }

        private const string PledgeeSql = "SELECT cpledgeecode, cpledgeename, cdpid, cboid FROM ldpledgee WHERE firmnumber = :firm ORDER BY cpledgeecode";

        public clsZipFile getPledgeeDosFile(string tcOutputFileName, string tcAction, int tnNoOfCopies, string tcCompnayName)
        {
            return DosMaster(PledgeeSql, tcOutputFileName);
        }

        public clsZipFile GetPledgeeMaster(int? RecordNum, bool AllRecords, string tcCalledFor, out int count, out string[] RoleButton)
        {
            return bllRowMapper.MasterPage(getDataTable(PledgeeSql, ":firm", moUser.FirmNumber), RecordNum, AllRecords, "PledgeeMaster", out count, out RoleButton);
        }
    }
}
