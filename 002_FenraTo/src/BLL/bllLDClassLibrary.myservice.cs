using Model;

namespace BLL
{
    public partial class bllLDClassLibrary
    {
        /// <summary>The branch condition of the session's user: none for the head office (no branch or "HO").</summary>
        public string BranchFilter()
        {
            string lcBranch = (moUser?.BranchID ?? "").Trim();
            return lcBranch == "" || lcBranch.ToUpper() == "HO" ? "" : " and brcode = '" + lcBranch.Replace("'", "''") + "'";
        }
    }
}
