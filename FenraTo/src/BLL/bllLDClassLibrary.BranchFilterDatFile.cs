using System.Data;
using System.IO;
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

        /// <summary>Writes the rows as a "|" separated DAT file (header line first) to tcFile and, when a customer download
        /// folder is set, a copy there.</summary>
        public void DatFileGeneration(DataTable toTable, string tcFile, string tcDownloadPath)
        {
            string lcWritten = WriteDatFile(toTable, Path.GetFileName(tcFile)).Path;
            File.Copy(lcWritten, tcFile, true);
            if (!string.IsNullOrWhiteSpace(tcDownloadPath)) File.Copy(lcWritten, Path.Combine(tcDownloadPath, Path.GetFileName(tcFile)), true);
        }
    }
}
