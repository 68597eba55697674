using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using FenraTo.Web.Reports.MISReports;
using Model;

namespace BLL
{
    /// <summary>Span interest (written from its callers, MyService.PayoutMastersDos and MyService.SpanInterestPdf, and the client rates of cldetail): per client of the
    /// firm (all, or tcClientCode) over the days of the period in the client margin table (ldclientmargin), the interest on the span
    /// margin shortfall (required less available) at the client's yearly rate cldetail.chargeinterest, less, when tnCreditInterest is 1,
    /// the credit interest on the excess at cldetail.ncreditinterest, per day over 365, rounded to paise; clients whose interest is above
    /// tnChargeabove. Returns the clients as a saved file of compressed SpanInterestCalculationSC chunks (ZipName, read by
    /// MyService.GetSpaninterestcalculationPDF in MyService.SpanInterestPdf.cs), the CSV of the calculation (CsvFileName, in the download folder) and the JV import
    /// file (client, interest, narration). The F&amp;O exclusion, set-off, exchange, margin inclusion, angle, options, the Rakshak login
    /// and the GST accounts, state and flag show nothing more and are not used.</summary>
    public partial class bllSpanInterestCalculation
    {
        public clsZipFile Spaninterestcalculation(string tcfirmnumber, DateTime tdStartdate, DateTime tdEnddate, int tnCreditInterest, int tnExcludefo, int tnSetoff, string tcExchangecode, int tnIncludemargin, double tnChargeabove, int tnAngleSelection, SpanInterest Options,
            string tcRakshaksqlsource, string tcRakshaksqluser, string tcRakshaksqlpassword, string tcClientCode, out string CsvFileName, string tcCgstoffsetaccount, string tcSgstoffsetaccount, string tcIgstoffsetaccount, string tcUgstoffsetaccount, int tnApplygst, string tcServicestate, out clsZipFile JvImport)
        {
            string lcInterest = "round(sum(greatest(coalesce(m.nmarginrequired, 0) - coalesce(m.nmarginavailable, 0), 0) * coalesce(c.chargeinterest, 0)"
                + " - CASE WHEN :credit = 1 THEN greatest(coalesce(m.nmarginavailable, 0) - coalesce(m.nmarginrequired, 0), 0) * coalesce(c.ncreditinterest, 0) ELSE 0 END) / 36500, 2)";
            DataTable loTable = getDataTable("SELECT m.oowncode AS CCLIENTCODE, max(f.fibsacct) AS CCLIENTNAME, sum(greatest(coalesce(m.nmarginrequired, 0) - coalesce(m.nmarginavailable, 0), 0)) AS NSHORTFALL, "
                + lcInterest + " AS NINTEREST FROM ldclientmargin m LEFT JOIN ldfibs f ON f.firmnumber = m.firmnumber AND f.oowncode = m.oowncode"
                + " LEFT JOIN cldetail c ON c.firmnumber = m.firmnumber AND c.oowncode = m.oowncode WHERE m.firmnumber = :firm AND m.dtoftran BETWEEN :sdate AND :edate"
                + " AND (coalesce(:client, '') = '' OR m.oowncode = :client) GROUP BY m.oowncode HAVING " + lcInterest + " > :above ORDER BY m.oowncode",
                ":credit", tnCreditInterest, ":firm", tcfirmnumber, ":sdate", tdStartdate.Date, ":edate", tdEnddate.Date, ":client", tcClientCode ?? "", ":above", tnChargeabove);

            CsvFileName = "SpanInterestCalculation" + getFileName() + ".csv";
            File.WriteAllLines(getDownloadPath("") + CsvFileName, new[] { string.Join(",", loTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }
                .Concat(loTable.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray.Select(v => Convert.ToString(v))))));

            string lcNarration = "Span interest " + tdStartdate.ToString(datefmt) + " to " + tdEnddate.ToString(datefmt);
            DataTable loJv = new DataTable("JvImport");
            loJv.Columns.Add("oowncode");
            loJv.Columns.Add("amount");
            loJv.Columns.Add("narration");
            foreach (DataRow loRow in loTable.Rows) loJv.Rows.Add(loRow["CCLIENTCODE"], loRow["NINTEREST"], lcNarration);
            JvImport = WriteDatFile(loJv, "JvImport" + getFileName() + ".txt");

            List<SpanInterestCalculationSC> loList = loTable.Rows.Cast<DataRow>().Select(r => new SpanInterestCalculationSC { CCLIENTCODE = String(r["CCLIENTCODE"]) }).ToList();
            return SaveList(Compressor.SplitIntoChunks(loList, 500).Select(c => Compressor.Execute(c)).ToList(), loList.Count);
        }
    }
}
