using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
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
            List<ModTurnoverGridDeSC> loList = new List<ModTurnoverGridDeSC>();
            if (loDataTable == null) return loList;
            PropertyInfo[] laProps = typeof(ModTurnoverGridDeSC).GetProperties().Where(p => p.CanWrite && loDataTable.Columns.Contains(p.Name)).ToArray();
            foreach (DataRow loRow in loDataTable.Rows)
            {
                ModTurnoverGridDeSC loItem = new ModTurnoverGridDeSC();
                foreach (PropertyInfo loProp in laProps)
                {
                    object loValue = loRow[loProp.Name];
                    if (loValue == DBNull.Value || (loProp.PropertyType != typeof(string) && Convert.ToString(loValue).Trim() == "")) continue;
                    loProp.SetValue(loItem, loProp.PropertyType == typeof(string) ? Convert.ToString(loValue) : Convert.ChangeType(loValue, Nullable.GetUnderlyingType(loProp.PropertyType) ?? loProp.PropertyType));
                }
                loList.Add(loItem);
            }
            return loList;
        }
    }
}
