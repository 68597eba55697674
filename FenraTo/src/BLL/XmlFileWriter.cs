/*
 * Writes DataTables, DataSets and object lists to XML files, and appends lines to text logs. Bare
 * file names go into the download folder, or into its Logs folder for logs, and the target folder
 * is created before each write. Lists become tables by reflection over their public properties and
 * then take the table path. Every XML writer returns the full path it wrote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;

namespace BLL
{
    /// <summary>Writes the XML files the reports read from the download folder, and plain text logs.</summary>
    public static class XmlFileWriter
    {
        /// <summary>Appends a line to the file (a bare name goes to the Logs folder, ".txt" added when there is no extension).</summary>
        public static void FileWrite(string tcFile, string tcText)
        {
            // Any failure is swallowed, so logging never throws back to the caller.
            try
            {
                // For example, "EmailLog" becomes "EmailLog.txt", while "run.log" keeps its own
                // extension.
                string lcFile = string.IsNullOrEmpty(Path.GetExtension(tcFile)) ? tcFile + ".txt" : tcFile;
                if (!Path.IsPathRooted(lcFile)) lcFile = bllBase.getDownloadPath("Logs") + lcFile;
                bllBase.FolderCreater(Path.GetDirectoryName(lcFile));
                File.AppendAllText(lcFile, tcText + Environment.NewLine);
            }
            catch { }
        }

        /// <summary>Writes the table with its schema to tcFile (".xml" added; in the download folder unless rooted).</summary>
        public static string DataTableToXml(DataTable toTable, string tcFile, bool tlSchema = true)
        {
            string lcFile = XmlPath(tcFile);
            // DataTable.WriteXml fails on an unnamed table, so the table takes the file's base
            // name; "C:\out\Clients.xml" names it "Clients".
            if (string.IsNullOrEmpty(toTable.TableName)) toTable.TableName = Path.GetFileNameWithoutExtension(lcFile);
            toTable.WriteXml(lcFile, tlSchema ? XmlWriteMode.WriteSchema : XmlWriteMode.IgnoreSchema);
            return lcFile;
        }

        public static string DataSetToXml(DataSet toSet, string tcFile)
        {
            string lcFile = XmlPath(tcFile);
            toSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        public static string ListToXml<T>(List<T> toList, string tcFile)
        {
            return DataTableToXml(ListToDataTable(toList), tcFile, true);
        }

        public static DataTable ListToDataTable<T>(List<T> toList)
        {
            DataTable loTable = new DataTable(typeof(T).Name);
            PropertyInfo[] laProps = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo loProp in laProps)
                loTable.Columns.Add(loProp.Name, Nullable.GetUnderlyingType(loProp.PropertyType) ?? loProp.PropertyType);
            // A null list yields an empty table that still has all its columns.
            if (toList != null)
                foreach (T loItem in toList)
                {
                    DataRow loRow = loTable.NewRow();
                    foreach (PropertyInfo loProp in laProps) loRow[loProp.Name] = loProp.GetValue(loItem) ?? DBNull.Value;
                    loTable.Rows.Add(loRow);
                }
            return loTable;
        }

        private static string XmlPath(string tcFile)
        {
            // The extension test ignores case, so "a.XML" is kept as it is, while "a" becomes
            // "a.xml".
            string lcFile = tcFile.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? tcFile : tcFile + ".xml";
            if (!Path.IsPathRooted(lcFile)) lcFile = bllBase.getDownloadPath("", false) + lcFile;
            bllBase.FolderCreater(Path.GetDirectoryName(lcFile));
            return lcFile;
        }
    }
}
