using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>
    /// Bill summary: the clients' bills of the settlements in tcBillsumfilter with their ledger balance
    /// up to tdLedgerdate, read through 008's AldeRia.ldclasslibrary.Billsummary and handed back as the
    /// compressed table (clsZipFile.ZipStream), the row count in Records and tnRetVal.
    /// </summary>
    public partial class bllBillSummary : bllLDClassLibrary
    {
        public bllBillSummary(modUser toUser) : base(toUser) { }

        public clsZipFile Billsummary(string tcBackend, int tnDatasessionid, string tcDbfalias, int tnIncludejv, int tnAngleselection, string tcBillsumfilter, string tcLedgersumfilter, DateTime tdLedgerdate, int tnClearbalance, DateTime tdTransactiondate, int tnIncludefinancialbalance, int tnIncludeMargin, out int tnRetVal, int tnIncludefomarginaccount, bool tlDosFile)
        {
            Velmera.ldclasslibrary loVelmera = getVelmera();
            DataTable loTable = new AldeRia.ldclasslibrary().Billsummary(tcBackend, tnDatasessionid, tcDbfalias, tnIncludejv, tnAngleselection, tcBillsumfilter, tcLedgersumfilter, tdLedgerdate, loVelmera, tnClearbalance);
            gcErrormessage = loVelmera.gcErrormessage;
            if (loVelmera.gcConn.State == ConnectionState.Open) loVelmera.gcConn.Close();
            if (loTable == null) throw new Exception(gcErrormessage);
            tnRetVal = loTable.Rows.Count;
            loTable.TableName = "Billsummary";
            clsZipFile loZip = Compressor.Execute(loTable);
            loZip.Records = Convert.ToString(tnRetVal);
            return loZip;
        }
    }
}
