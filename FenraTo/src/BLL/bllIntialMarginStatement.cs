using System;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Initial margin statement: per client the margin required and available on the transaction date and the
    /// shortfall, from the client margin table (ldclientmargin). The callers' SQL fragments and the string parameters of
    /// the scheduled DAT files show nothing more and are not used.</summary>
    public partial class bllIntialMarginStatement : bllBase
    {
        public bllIntialMarginStatement(modUser toUser) : base(toUser) { }

        private DataTable getMargin(DateTime tdDate, string tcStartCode, string tcEndCode)
        {
            DataTable loTable = getDataTable("SELECT m.oowncode AS ClientCode, f.fibsacct AS ClientName, m.dtoftran AS TranDate, m.nmarginrequired AS MarginRequired, m.nmarginavailable AS MarginAvailable,"
                + " greatest(coalesce(m.nmarginrequired, 0) - coalesce(m.nmarginavailable, 0), 0) AS Shortfall FROM ldclientmargin m LEFT JOIN ldfibs f ON f.firmnumber = m.firmnumber AND f.oowncode = m.oowncode"
                + " WHERE m.firmnumber = :firm AND m.dtoftran = :ddate AND (CAST(:scode AS varchar) IS NULL OR m.oowncode >= :scode) AND (CAST(:ecode AS varchar) IS NULL OR m.oowncode <= :ecode) ORDER BY m.oowncode",
                ":firm", moUser.FirmNumber, ":ddate", tdDate.Date, ":scode", tcStartCode ?? "", ":ecode", tcEndCode ?? "");
            loTable.TableName = "InitialMargin";
            return loTable;
        }

        public clsZipFile getDosInitialmargin(InitialMarginParam toParam, string tcfilename, int tncopies, int tnFileType, string tcOptionType, out string p_OutputType, int tnAccessFrom)
        {
            return bllRowMapper.ZipTable(getMargin(toParam.tdTransactiondate, toParam.tcStartclientcode, toParam.tcEndclientcode), "InitialMargin", out p_OutputType);
        }

        /// <summary>The statement of trasdt written to an XML file (in tcFileLocation when given), zipped.</summary>
        public clsZipFile GetMarginStatDatFiles(InitialMarginParam toParam, string tcFileLocation, DateTime tdTransactionDate)
        {
            string lcFile = XmlFileWriter.DataTableToXml(getMargin(tdTransactionDate, toParam?.tcStartclientcode, toParam?.tcEndclientcode),
                (string.IsNullOrWhiteSpace(tcFileLocation) ? "" : tcFileLocation.TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar) + "InitialMargin_" + getFileName(), true);
            return Compressor.createZip(getFileName(), new[] { lcFile });
        }

        /// <summary>The statement of tdTransactionDate written to an XML file; returns the file.</summary>
        public string GetInitialStmtDatFiles(string tcParam1, string tcParam2, string tcParam3, string tcParam4, string tcParam5, string tcParam6, DateTime tdTransactionDate)
        {
            return XmlFileWriter.DataTableToXml(getMargin(tdTransactionDate, "", ""), "InitialMargin_" + getFileName(), true);
        }
    }
}
