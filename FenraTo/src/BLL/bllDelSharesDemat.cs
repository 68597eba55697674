using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Delivery of shares to demat (RptDelSharesDemat): turns the rows MyService saved
    /// ("DelvSharesDemat") into the entities the report binds.</summary>
    public partial class bllDelSharesDemat : bllBase
    {
        public bllDelSharesDemat(modUser toUser) : base(toUser) { }

        /// <summary>One NotionalProfitLossDerEntity per row; each member takes the column of its name,
        /// members without a column (or with an empty value) keep their default.</summary>
        public List<NotionalProfitLossDerEntity> FillDelSharesDemat(DataTable loDataTable)
        {
            return bllRowMapper.Fill<NotionalProfitLossDerEntity>(loDataTable) ?? new List<NotionalProfitLossDerEntity>();
        }
    }
}
