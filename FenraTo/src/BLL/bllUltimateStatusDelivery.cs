using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Ultimate status of delivery: per client and scrip the net delivery of the trades (sauda) of the firm and POA
    /// date (bought - sold; positive = receivable by the client), also under the names UltimateStatusDeliveryRpt reads (client, name,
    /// branch; its account, cheque, date-sent, depository and account-type columns have no rule in any file and are blank). The other choices of the
    /// callers (operation criteria, debit/credit filters, product, mismatch only) show nothing more and are not used.</summary>
    public partial class bllUltimateStatusDelivery : bllBase
    {
        public bllUltimateStatusDelivery(modUser toUser) : base(toUser) { }

        public DataTable getNetFinalDeliverydt(int tnAngleSelection, string tcFirmNumber, DateTime tdPOADate, int tnOpCriteria, string tcDrFilter, string tcCrFilter, int tnCurrentFirm,
            string tcProductCode, int tnOnlymismatch)
        {
            return getDataTable("SELECT s.oowncode AS ClientCode, max(f.fibsacct) AS ClientName, s.compcode AS ScripCode, sum(CASE WHEN s.buysell = 'B' THEN s.quantity ELSE -s.quantity END) AS NetQty,"
                + " s.oowncode AS CLIENTNO, max(f.fibsacct) AS NAME, max(f.fibsacct) AS FIBSACCT, max(f.brcode) AS BRID, '' AS ACNO, '' AS ACCTYPE, '' AS CHECKNAME, '' AS CHECKNO, '' AS DTSENT, '' AS DEPID"
                + " FROM sauda s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm AND s.dtoftran = :poadate"
                + " GROUP BY s.oowncode, s.compcode ORDER BY s.oowncode, s.compcode",
                ":firm", tcFirmNumber ?? "", ":poadate", tdPOADate.Date);
        }

        public clsZipFile getNetFinalDelivery(int tnAngleSelection, string tcFirmNumber, DateTime tdPOADate, int tnOpCriteria, string tcDrFilter, string tcCrFilter, int tnCurrentFirm,
            string tcProductCode, int tnOnlymismatch, bool tlFlag)
        {
            DataTable loTable = getNetFinalDeliverydt(tnAngleSelection, tcFirmNumber, tdPOADate, tnOpCriteria, tcDrFilter, tcCrFilter, tnCurrentFirm, tcProductCode, tnOnlymismatch);
            loTable.TableName = "NetFinalDelivery";
            // saved in the download folder: the caller (duplex DuplexMethod "NetReport") sends the file by its ZipName
            clsZipFile loZip = Compressor.Execute(loTable, true, true);
            loZip.Records = loTable.Rows.Count.ToString();
            return loZip;
        }
    }
}
