using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Turnover details business class: turns the rows of the turnover statement into the
    /// grid items the turnover and bill ledger reports bind.</summary>
    public partial class bllTurnoverdetails : bllBase
    {
        public bllTurnoverdetails(modUser toUser) : base(toUser) { }

        /// <summary>One ModTurnoverGridDeSC per row; each member takes the column of its name, members
        /// without a column keep their default.</summary>
        public List<ModTurnoverGridDeSC> FillTurnSc(DataTable loDataTable)
        {
            return bllRowMapper.Fill<ModTurnoverGridDeSC>(loDataTable) ?? new List<ModTurnoverGridDeSC>();
        }
    }
}
