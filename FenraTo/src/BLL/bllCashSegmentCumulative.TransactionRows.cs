using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    public partial class bllCashSegmentCumulative
    {
        /// <summary>Rows of the global transaction report (GlobalTransaction) from the table the services wrote.</summary>
        public List<CashTransactionSegSC> FillTransactionCashSegment(DataTable loDataTable)
        {
            return bllRowMapper.Fill<CashTransactionSegSC>(loDataTable);
        }
    }
}
