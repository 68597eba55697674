using System.Data;
using Model;

namespace BLL
{
    /// <summary>Duplicate IDs (MyService.getDuplicateID): the clients (ldfibs) whose PAN (cpanno) another client code of the firm also
    /// holds, of the branch lcBranchcode and family lcFamily unless the entire ones are asked (1). The callers read no columns: the
    /// plainest query the name implies; the angle selection and output type show nothing more and are not run.</summary>
    public partial class bllDuplicateID : bllBase
    {
        public bllDuplicateID(modUser toUser) : base(toUser) { }

        public clsZipFile GetDuplicateID(int lnEntireBranch, string lcBranchcode, int lnEntireFamily, string lcFamily, int tnAngleselection, string p_OutputType)
        {
            DataTable loTable = getDataTable("SELECT f.cpanno AS CPANNO, f.oowncode AS CCLIENTCODE, f.fibsacct AS CCLIENTNAME, f.cbranchcode AS CBRANCHCODE, f.family AS CFAMILY FROM ldfibs f"
                + " WHERE f.firmnumber = :firm AND COALESCE(f.cpanno, '') <> '' AND (:eb = 1 OR f.cbranchcode = :br) AND (:ef = 1 OR f.family = :fam)"
                + " AND (SELECT count(*) FROM ldfibs d WHERE d.firmnumber = f.firmnumber AND d.cpanno = f.cpanno AND d.oowncode <> f.oowncode) > 0 ORDER BY f.cpanno, f.oowncode",
                ":firm", moUser.FirmNumber, ":eb", lnEntireBranch, ":br", lcBranchcode ?? "", ":ef", lnEntireFamily, ":fam", lcFamily ?? "");
            loTable.TableName = "DuplicateID";
            return Compressor.Execute(loTable);
        }
    }
}
