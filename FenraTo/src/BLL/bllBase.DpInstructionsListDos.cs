using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Model;

namespace BLL
{
    public partial class bllBase
    {
        /// <summary>The firm's DP instructions of type tcTranType executed on the day, within the serial (slip) range unless the
        /// entire range is asked, in slip order; the list is saved compressed in the download folder (ZipName: the file the DOS
        /// step of the caller is given) and returned compressed.</summary>
        protected clsZipFile DpInstructionList(string tcTranType, DateTime tdExecutiondate, int tnEntireserialno, long tnStartserial, long tnEndserial)
        {
            DataTable loTable = getDataTable("SELECT cslipno, cclientboid, ccounterboid, cisincode, nqty FROM tbldpinstruction WHERE nfirmnumber::text = :firm AND ctrantype = :type"
                + " AND dexecutiondate::date = :exec AND (:entire = 1 OR cslipno::numeric BETWEEN :startno AND :endno) ORDER BY cslipno",
                ":firm", moUser.FirmNumber ?? "", ":type", tcTranType, ":exec", tdExecutiondate.Date, ":entire", tnEntireserialno, ":startno", tnStartserial, ":endno", tnEndserial);
            loTable.TableName = tcTranType;
            return SaveList(loTable, loTable.Rows.Count);
        }

        /// <summary>toData saved compressed in the download folder (ZipName is the file) and returned compressed.</summary>
        protected static clsZipFile SaveList(object toData, int tnRecords)
        {
            clsZipFile loZip = Compressor.Execute(toData, true, true);
            loZip.Records = tnRecords.ToString();
            return loZip;
        }

        /// <summary>DOS print-out of a list an earlier step saved in the download folder (tcListFile: a table or a list of rows):
        /// the header lines, then per copy asked the column names and one "|" separated line per row (a blank line after each
        /// row when tlBlankLine), written to tcOutputFileName in the download folder.</summary>
        protected clsZipFile DosFromList(string tcListFile, string tcOutputFileName, int tnCopies, bool tlBlankLine, params string[] taHeader)
        {
            object loData = Compressor.DecompExecute<object>(File.ReadAllBytes(getDownloadPath("") + Path.GetFileName(tcListFile ?? "")));
            DataTable loTable = loData as DataTable;
            List<object> laItems = loTable == null ? ((IEnumerable)loData).Cast<object>().ToList() : null;
            PropertyInfo[] laProps = laItems == null || laItems.Count == 0 ? new PropertyInfo[0] : laItems[0].GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            string[] laCols = loTable != null ? loTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() : laProps.Select(p => p.Name).ToArray();
            List<object[]> laRows = loTable != null ? loTable.Rows.Cast<DataRow>().Select(r => r.ItemArray).ToList() : laItems.Select(o => laProps.Select(p => p.GetValue(o)).ToArray()).ToList();
            List<string> laLines = new List<string>(taHeader);
            for (int lnCopy = 0; lnCopy < Math.Max(1, tnCopies); lnCopy++)
            {
                laLines.Add(string.Join("|", laCols));
                foreach (object[] laRow in laRows)
                {
                    laLines.Add(string.Join("|", laRow.Select(v => v is DateTime ? ((DateTime)v).ToString(datefmt) : Convert.ToString(v))));
                    if (tlBlankLine) laLines.Add("");
                }
            }
            string lcName = DosFileName(tcOutputFileName);
            File.WriteAllLines(getDownloadPath("") + lcName, laLines);
            return new clsZipFile { Path = getDownloadPath("") + lcName, ZipName = lcName, Records = laRows.Count.ToString() };
        }

        /// <summary>Master list of the firm (tcSql with :firm) as a DOS file.</summary>
        protected clsZipFile DosMaster(string tcSql, string tcOutputFileName)
        {
            return WriteDatFile(getDataTable(tcSql, ":firm", moUser.FirmNumber), DosFileName(tcOutputFileName));
        }
    }
}
