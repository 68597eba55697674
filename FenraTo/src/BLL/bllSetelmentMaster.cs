using System.Data;
using Model;

namespace BLL
{
    /// <summary>Settlement master report: the settlements (settle) of the exchange and book type (group code), all when
    /// blank. File type, copies and file name of the caller choose a print layout that is not in the repository.</summary>
    public partial class bllSetelmentMaster : bllBase
    {
        public bllSetelmentMaster(modUser toUser) : base(toUser) { }

        public clsZipFile getDosReportSettelmentMaster(string tcExchange, string tcBooktype, int tnFileType, int tncopies, string tcfilename, out string p_OutputType)
        {
            return bllRowMapper.ZipTable(getDataTable("SELECT exchcode AS Exchange, groupcode AS BookType, groupname AS BookName, vallan AS Settlement, op_date AS OpenDate, cl_date AS CloseDate"
                + " FROM settle WHERE firmnumber = :firm AND (CAST(:exch AS varchar) IS NULL OR exchcode = :exch) AND (CAST(:book AS varchar) IS NULL OR groupcode = :book) ORDER BY exchcode, groupcode, vallan",
                ":firm", moUser.FirmNumber, ":exch", (tcExchange ?? "").Trim(), ":book", (tcBooktype ?? "").Trim()), "SettlementMaster", out p_OutputType);
        }
    }
}
