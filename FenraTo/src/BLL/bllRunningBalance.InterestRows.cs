using System.Data;
using System.Linq;

namespace BLL
{
    public partial class bllRunningBalance
    {
        /// <summary>Rows for RunningBalanceRpt. Angles 3 (branch) and 4 (branch/entity) give one row per branch
        /// (column Branch) or entity (column EntityName): its name in THEDATE and the sum of Interest in
        /// TotalInterest; the other angles keep the rows as they are.</summary>
        public DataTable FillInterest(DataTable toTable, int tnAngleSelection)
        {
            if (tnAngleSelection != 3 && tnAngleSelection != 4) return toTable;
            string lcKey = tnAngleSelection == 3 ? "Branch" : "EntityName";
            DataTable loResult = new DataTable(toTable.TableName);
            loResult.Columns.Add("EntityName", typeof(string));
            loResult.Columns.Add("THEDATE", typeof(string));
            loResult.Columns.Add("TotalInterest", typeof(decimal));
            foreach (var loGroup in toTable.Rows.Cast<DataRow>().GroupBy(r => toTable.Columns.Contains(lcKey) ? System.Convert.ToString(r[lcKey]) : ""))
                loResult.Rows.Add(loGroup.Key, loGroup.Key, loGroup.Sum(r => toTable.Columns.Contains("Interest") ? Decimal(r["Interest"]) : 0));
            return loResult;
        }
    }
}
