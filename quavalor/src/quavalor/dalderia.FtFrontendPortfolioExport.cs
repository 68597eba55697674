/*
 * Reads rows from an XML file into a DataTable and writes each row as one comma-separated line to
 * a dated .txt file, then returns the table and gives the file path through tcOutputfile. Before
 * doing any work it runs a chain of checks: the database connection must be open, the process must
 * be 64-bit on a 64-bit OS, the XML file must exist, and the output folder must be created. A
 * failed check or any exception returns null. Every exit closes loVelmera.gcConn if it is still
 * open.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Reflection;

namespace quavalor
{
    public partial class dalderia
    {
        public DataTable ftfrontendPortfolioexport(Velmera.ldclasslibrary loVelmera, string tcXmlfile, out string tcOutputfile, string tcFilepath)
        {
            // Set up front so every null return leaves the caller an empty path; the real path is
            // assigned only after the file is written and closed.
            tcOutputfile = string.Empty;
            string lcFilename;
            bool llFolder;
            DataTable loTable;
            StreamWriter loStreamwriter;
            string lcOutputfile;
            try
            {
                // The caller must open gcConn beforehand; this exit has nothing to close.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = "Cannot open connection to database!";
                    return null;
                }
                // On a 32-bit OS this check is skipped, so a 32-bit process passes.
                if(Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess) { 
                        loVelmera.gcErrormessage = "This application requires 64 bit app！";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }
                }
                if (!File.Exists(tcXmlfile))
                {
                    loVelmera.gcErrormessage = "No xml file exists : "+tcXmlfile+".";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // A blank or whitespace-only path falls back to the temp folder; a null tcFilepath
                // throws here and ends in the catch block.
                if (tcFilepath.Trim() == "")
                {
                    lcFilename = System.IO.Path.GetTempPath();
                }
                else
                {
                    lcFilename = tcFilepath.Trim();
                }

                // On failure this method sets no gcErrormessage of its own before returning null.
                llFolder = loVelmera.Createdirectory(lcFilename);
                if (!llFolder) {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                //Read xml
                loTable = new DataTable();
                // The schema comes from the XML, so any column named in the loop below that is
                // missing throws and is handled by the catch block.
                XmlReadMode loRet = loTable.ReadXml(tcXmlfile);

                loStreamwriter = null;
                // The name carries only the date in yyyyMMdd form, so a second export on the same
                // day overwrites the first file.
                lcOutputfile = lcFilename + "\\FrontendPortfolioExport" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
                loStreamwriter = new StreamWriter(lcOutputfile);

                for (int lni = 0; lni <= loTable.Rows.Count - 1; lni++)
                {

                    // Writes one line per row with no header: nine trimmed values in fixed order,
                    // where DBNull becomes an empty field.
                    loStreamwriter.WriteLine(Convert.ToString(loTable.Rows[lni]["annummer"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["klantcode"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["portfolio"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["client_category"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["portfolio_style"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["portfolio_pctalloc"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["portfolio_value"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["portfolio_currency"]).Trim() + ","
                        + Convert.ToString(loTable.Rows[lni]["portfolio_mfcharge"]).Trim()
                        );
                }
                if (loStreamwriter != null)
                {
                    loStreamwriter.Close();
                }
                tcOutputfile = lcOutputfile;
                //Close connection
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return loTable;
            }
            catch (Exception ex)
            {
                // Stays 0 unless the stack trace contains ":行" followed by digits.
                int liLineNumber = 0;
                if (Regex.IsMatch(ex.StackTrace, @":行"))
                {
                    if (Regex.Match(ex.StackTrace, @":行").Index > 0)
                    {
                        Match loLineMatch = Regex.Match(ex.StackTrace, @":行\s*(\d+)");
                        // A digit run too large for int fails TryParse and is reset to 0.
                        if (loLineMatch.Success && !int.TryParse(loLineMatch.Groups[1].Value, out liLineNumber)) { liLineNumber = 0; }
                    }
                }
                loVelmera.gcErrormessage = "Error:" + ex.Message + Environment.NewLine + "Method:" + MethodBase.GetCurrentMethod().Name + "行:" + liLineNumber;
                // Logged under the export's name and the firm number held on loVelmera, along with
                // the full stack trace.
                loVelmera.WriteToErrorLog("FrontendPortfolioExport", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", "");
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return null;
            }
        }

    }
}
