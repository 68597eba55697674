using System.Data;

namespace BLL
{
    public partial class bllUserConfig
    {
        /// <summary>The logins of the firm (tbluser: cu_firm, tc_usercode), as MyService.GlobalCashFoStatement reads them: whether tcUserCode is one.</summary>
        public bool UserExists(string tcUserCode)
        {
            DataTable loTable = getDataTable("select tc_usercode from tbluser where cu_firm = :firm and tc_usercode = :usr", ":firm", moUser.FirmNumber, ":usr", tcUserCode);
            return loTable.Rows.Count > 0;
        }
    }
}
