using Model;

namespace BLL
{
    /// <summary>Narration master: the firm's standard narrations (code and text) in code order, for the DOS print
    /// file. The file name, copies and file type show nothing more and are not used.</summary>
    public partial class bllNarrationMaster : bllBase
    {
        public bllNarrationMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getDosNarrMast(string tcfilename, int tncopies, int tnFileType, string tcFirmname, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getDataTable("SELECT ncode AS NarrationCode, cnarration AS Narration FROM narrmast WHERE firmnumber = :firm ORDER BY ncode",
                ":firm", moUser.FirmNumber), "NarrationMaster", out p_OutputType);
        }
    }
}
