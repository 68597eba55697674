using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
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
            List<NotionalProfitLossDerEntity> loList = new List<NotionalProfitLossDerEntity>();
            if (loDataTable == null) return loList;
            PropertyInfo[] laProps = typeof(NotionalProfitLossDerEntity).GetProperties().Where(p => p.CanWrite && loDataTable.Columns.Contains(p.Name)).ToArray();
            foreach (DataRow loRow in loDataTable.Rows)
            {
                NotionalProfitLossDerEntity loItem = new NotionalProfitLossDerEntity();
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
