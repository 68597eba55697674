using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    // Members BillForTheYear.cs uses and no file holds, written from their names and the one place that calls each.
    public partial class BillForTheYear
    {
        // The debit, credit and bill balance totals OnDataSourceDemanded adds up: one per account and a grand total.
        public class ClientStatementTotal
        {
            public double CDEBITAMT { get; set; }
            public double CCREDITAMT { get; set; }
            public double CMBILLBALAMT { get; set; }
        }
        private ClientStatementTotal CGetClientStatementListByAccountNo = null;
        private ClientStatementTotal CGetClientStatementListGrandTotal = null;

        private ClientStatementTotal InitializeGrouping() { return new ClientStatementTotal(); }
        private ClientStatementTotal InitializeGrandTotal() { return new ClientStatementTotal(); }

        // Plainest reading of the name: an entry that carries a bill number.
        private bool IsBillEntry(GetClientBill m) { return !string.IsNullOrEmpty(m.CBillnumber); }

        // Plainest reading of the name: the bill-group row (table 3) of the entry's client.
        private bool BelongsToBillGroup(GetClientBill m, DataRow accgrp)
        {
            return Convert.ToString(m.CCLIENTCODE).Trim() == Convert.ToString(accgrp["CCLIENTCODE"]).Trim();
        }

        // The account groups: one per client code.
        private string GetGroupKey(GetClientBill m) { return m.CCLIENTCODE; }
        private GetClientBill GetFirstOfGroup(IGrouping<string, GetClientBill> g) { return g.First(); }
    }
}
