using System.Data;
using Model;

namespace BLL
{
    public partial class bllCashSegmentCumulative
    {
        /// <summary>AutoScheduler's cash-segment batches: the client tracker file the duplex service's cash-segment jobs read (CCLIENTNO,
        /// CCPARTYSHORT, CLICENSETYPE of every client of the firm, or of the codes in tcClientCodes, a comma list), written as
        /// CashSegment_&lt;angle&gt;_&lt;n&gt;.xml in the download folder. tcFileName gets the report name, toFile the file record.</summary>
        public clsZipFile getCashSegmentClientPDFList(int tnAngleSelection, string tcAngleName, string tcClientCodes, string tcPdfPath, ref clsZipFile toFile, ref string tcFileName)
        {
            DataTable loTable = getDataTable("SELECT oowncode AS CCLIENTNO, fibsacct AS CCPARTYSHORT, '' AS CLICENSETYPE FROM ldfibs WHERE firmnumber = :firm"
                + " AND (COALESCE(CAST(:codes AS varchar), '') = '' OR POSITION(',' || oowncode || ',' IN ',' || :codes || ',') > 0) ORDER BY 1",
                ":firm", moUser.FirmNumber, ":codes", tcClientCodes ?? "");
            loTable.TableName = "Client";
            tcFileName = "CashSegment_" + tnAngleSelection + "_" + getFileName();
            string lcPath = XmlFileWriter.DataTableToXml(loTable, getDownloadPath("", false) + tcFileName + ".xml");
            toFile = new clsZipFile { Path = lcPath, ZipName = System.IO.Path.GetFileName(lcPath), Records = loTable.Rows.Count.ToString() };
            return toFile;
        }
    }
}
