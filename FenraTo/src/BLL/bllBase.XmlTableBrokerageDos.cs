using System.Data;
using System.IO;
using Model;

namespace BLL
{
    public partial class bllBase
    {
        /// <summary>File name of a DOS print-out in the download folder: the file part of the name the caller gives, else a new name.</summary>
        protected static string DosFileName(string tcfilename)
        {
            return Path.GetFileName(string.IsNullOrWhiteSpace(tcfilename) ? getFileName() + ".txt" : tcfilename);
        }

        /// <summary>The rows as an XML file (name in tcXMLFileName) in the download folder, and compressed as the services return them.</summary>
        protected clsZipFile XmlTable(DataTable toTable, string tcName, out string tcXMLFileName)
        {
            toTable.TableName = tcName;
            tcXMLFileName = getFileName() + ".xml";
            toTable.WriteXml(getDownloadPath("") + tcXMLFileName, XmlWriteMode.WriteSchema);
            string p;
            return bllRowMapper.ZipTable(toTable, tcName, out p);
        }

        /// <summary>Brokerage print-outs (no caller reads a column): per tcGroup the turnover (quantity x rate) and brokerage (tcBrokerage)
        /// of the trades in tcTable of the clients tcStartCode..tcEndCode (all when blank), as a DOS file.</summary>
        protected clsZipFile DosBrokerage(string tcTable, string tcBrokerage, string tcGroup, string tcStartCode, string tcEndCode, string tcfilename)
        {
            return WriteDatFile(getDataTable("SELECT " + tcGroup + ", SUM(quantity * final_rat1) AS turnover, SUM(COALESCE(" + tcBrokerage + ", 0)) AS brokerage FROM " + tcTable
                + " WHERE firmnumber = :firm AND (COALESCE(CAST(:cfrom AS varchar), '') = '' OR oowncode BETWEEN :cfrom AND :cto) GROUP BY " + tcGroup + " ORDER BY " + tcGroup,
                ":firm", moUser.FirmNumber, ":cfrom", tcStartCode ?? "", ":cto", string.IsNullOrEmpty(tcEndCode) ? tcStartCode ?? "" : tcEndCode), DosFileName(tcfilename));
        }
    }
}
