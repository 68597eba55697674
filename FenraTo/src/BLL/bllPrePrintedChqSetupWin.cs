using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Pre-printed cheque setup (positions and size of each field on the cheque) of a BIN / format and branch,
    /// from tblprechqsetup; the cheque reports fall back to the "MAIN" branch themselves.</summary>
    public partial class bllPrePrintedChqSetupWin : bllBase
    {
        public bllPrePrintedChqSetupWin(modUser toUser) : base(toUser) { }

        public DataTable getChequeSetupWindow(string tcBinNo, string tcBranchCode)
        {
            return getDataTable("SELECT * FROM tblprechqsetup WHERE cfirmnumber = :firm AND cbinno = :bin AND cbranchcode = :branch",
                ":firm", moUser.FirmNumber, ":bin", (tcBinNo ?? "").Trim(), ":branch", (tcBranchCode ?? "").Trim());
        }

        public List<PrePrintedChqWinSC> FillGetChequeSetup(DataTable toTable)
        {
            return bllRowMapper.Fill<PrePrintedChqWinSC>(toTable);
        }
    }
}
