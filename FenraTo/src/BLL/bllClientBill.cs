using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Client bill: the bill reports read back the tables the bill service wrote (accounts, bill lines,
    /// exchange master) as row lists, columns named as the members.</summary>
    public partial class bllClientBill : bllBase
    {
        public bllClientBill(modUser toUser) : base(toUser) { }

        public List<GetAccountlists> FillAccounts(DataTable toTable)
        {
            return bllRowMapper.Fill<GetAccountlists>(toTable);
        }

        /// <summary>Bill lines; the callers' flag shows nothing of what it changes.</summary>
        public List<GetClientBill> FillClientBill(DataTable toTable, bool tlFlag)
        {
            return bllRowMapper.Fill<GetClientBill>(toTable);
        }

        public List<GetSebiRegJurisdiction> FillExchangemaster(DataTable toTable)
        {
            return bllRowMapper.Fill<GetSebiRegJurisdiction>(toTable);
        }
    }
}
