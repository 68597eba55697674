/*
 * Holds a client code with its owning instance, so two argument-free methods can pass that code to
 * the owner's bill generation and bill report steps.
 */
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
using sydaRio.Class.Utility;
using sydaRio.Class.Reports;


namespace sydaRio.Class.Reports
{
    public sealed partial class DALDARA_ClientGobalBill : DALDARA_Connection
    {
        private sealed partial class BillClosure
        {
            public void ExecuteFirst()
            {
                Owner.GenerateBill(ClientCode);
            }

            /// <summary>
            /// Nothing here requires ExecuteFirst to run before this method.
            /// </summary>
            public void ExecuteSecond()
            {
                Owner.BuildBillReport(ClientCode);
            }
        }
    }
}
