using System.Data;

namespace BLL
{
    public partial class bllTransactions
    {
        /// <summary>TransactionReport: the transaction rows the service wrote to the report's data file (read into
        /// toData) become the report's data source; without a table the report gets an empty one.</summary>
        public DataTable FillTransactions(DataSet toData, bool tlFlag)
        {
            return toData != null && toData.Tables.Count > 0 ? toData.Tables[0] : new DataTable();
        }
    }
}
