using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>Shortage / probable shortage delivery business class: turns the rows of the shortage
    /// statements into the grid items the reports bind, and orders them as the user asked.</summary>
    public partial class bllShortageDelivery : bllBase
    {
        public bllShortageDelivery(modUser toUser) : base(toUser) { }

        /// <summary>One ProbableShortageDeliveryGrid per row; each member takes the column of its name
        /// (any case), members without a column keep their default.</summary>
        public static List<ProbableShortageDeliveryGrid> fillProbableShortage(DataTable loDataTable)
        {
            return bllRowMapper.Fill<ProbableShortageDeliveryGrid>(loDataTable) ?? new List<ProbableShortageDeliveryGrid>();
        }

        /// <summary>Sorts the table's default view by tcOrderBy (a DataView sort string, e.g.
        /// "CCLIENTCODE, CSCRIPNAME DESC"); a blank order keeps the rows as read.</summary>
        public DataTable SortDataTable(DataTable loDataTable, string tcOrderBy)
        {
            if (loDataTable != null && !string.IsNullOrWhiteSpace(tcOrderBy))
                loDataTable.DefaultView.Sort = tcOrderBy;
            return loDataTable;
        }
    }
}
