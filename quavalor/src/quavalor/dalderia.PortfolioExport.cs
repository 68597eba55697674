/*
 * Reads a table from an XML file and writes it out as a timestamped CSV, with up to two lines per
 * row: one for the aankpr amount and one for the kursdiff amount. Before exporting it checks that
 * the connection held by loVelmera is open, rejects a 32-bit process on a 64-bit OS, requires the
 * XML file to exist and ensures the target directory through Createdirectory. On success the CSV
 * path is returned through tcOutputfile along with the loaded table. Every failure returns null,
 * and after the first check the connection is closed before returning.
 */
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Strings = quavalor.Resources;

namespace quavalor
{
	public partial class dalderia
	{
		public DataTable Portfolioexport(Velmera.ldclasslibrary loVelmera, string tcXmlfile, out string tcOutputfile, string tcFilepath)
		{
			// Assigned first so the out parameter is set on every return path; only the success
			// path replaces it with the CSV path.
			tcOutputfile = string.Empty;
			try
			{
				if (loVelmera.gcConn.State != ConnectionState.Open)
				{
					loVelmera.gcErrormessage = Strings.ConnectionIsClosed;
					return null;
				}

				// A 64-bit OS running this as a 32-bit process is refused with a message.
				if (Environment.Is64BitOperatingSystem)
				{
					if (Environment.Is64BitProcess == false)
					{
						loVelmera.gcErrormessage = Strings.X64ProcessX86OSInstalled;
						if (loVelmera.gcConn.State == ConnectionState.Open)
						{
							loVelmera.gcConn.Close();
						}
						return null;
					}
				}

				if (!File.Exists(tcXmlfile))
				{
					loVelmera.gcErrormessage = Strings.FileNotFound + tcXmlfile + Strings.DoesNotExist;
					if (loVelmera.gcConn.State == ConnectionState.Open)
					{
						loVelmera.gcConn.Close();
					}
					return null;
				}

				string lcDirectory;
				// A blank or whitespace-only path falls back to the system temp directory.
				if (tcFilepath.Trim() == "")
				{
					lcDirectory = Path.GetTempPath();
				}
				else
				{
					lcDirectory = tcFilepath.Trim();
				}

				// When the directory cannot be ensured the method returns null here without
				// setting gcErrormessage itself.
				bool exists = loVelmera.Createdirectory(lcDirectory);
				if (!exists)
				{
					if (loVelmera.gcConn.State == ConnectionState.Open)
					{
						loVelmera.gcConn.Close();
					}
					return null;
				}

				DataTable lodt = new DataTable();
				// Any exception while reading the XML goes to the catch block, which logs it and
				// returns null.
				lodt.ReadXml(tcXmlfile);

				StreamWriter loExport = null;

				/* Creating StreamWriter object with Output file name */
				string text = lcDirectory + "/" + DateTime.Now.ToString("dd-MM-yy_HH-mm-ss") + "PDexport.csv";
				// The name is the current time to the second plus PDexport.csv, for example
				// 05-03-24_14-07-09PDexport.csv, so two exports in the same second use the same
				// file.
				loExport = new StreamWriter(text);

				loExport.WriteLine("@SBKAceDriveDirect,es_filter,ff_1,ff_2,ff_3,ff_4,ff_5,ff_6,ff_7,ff_8,ff_9,ff_10,ff_11,ff_12,ff_13,ff_14,ff_15,ff_16,ff_17");

				for (int i = 0; i <= lodt.Rows.Count - 1; i++)
				{
					// A row with both aankpr and kursdiff positive produces two lines, and a row
					// with neither produces none. The last two computed values split
					// Kurswert+stueckzinsen and Kurswert+kursdiff by the share
					// aankpr/(aankpr+kursdiff). For example, aankpr 30, kursdiff 10, Kurswert 200
					// and stueckzinsen 4 give 204*30/40 = 153 and 210*30/40 = 157.5. The fixed
					// format turns 30 into 000030.0000.
					if (Convert.ToDouble(lodt.Rows[i]["aankpr"]) > 0)
					{
						DateTime ldDate = Convert.ToDateTime(lodt.Rows[i]["Kaufdatum"]);
						DateTime ldVerkaufsdatum = Convert.ToDateTime(lodt.Rows[i]["Verkaufsdatum"]);
						loExport.WriteLine(Convert.ToString(lodt.Rows[i]["num"]).Trim() + ",NULL,0," + Convert.ToString(lodt.Rows[i]["ISIN"]).Trim() + ",0,NULL,NULL,E10," + Convert.ToString(lodt.Rows[i]["field_5"]).Trim() + "," + (Convert.ToString(lodt.Rows[i]["ISIN"]).Trim() == string.Empty ? Convert.ToString(lodt.Rows[i]["Wertpapier"]) : Convert.ToString(lodt.Rows[i]["ISIN"])) + ",BUY,0," + Convert.ToString(lodt.Rows[i]["aankpr"]) + "," + string.Format("{0:000000.0000}", Convert.ToDouble(lodt.Rows[i]["aankpr"])) + "," + ldDate.ToString("dd.MM.yyyy") + "," + Convert.ToString(lodt.Rows[i]["wpname"]).Trim() + "," + Convert.ToString(lodt.Rows[i]["fondsnr"]).Trim() + "," + Convert.ToString(lodt.Rows[i]["depot"]).Trim() + "," + Convert.ToString(Convert.ToDouble(lodt.Rows[i]["Stk_Bestand"]) * Convert.ToDouble(lodt.Rows[i]["aankpr"])).Trim() + "," + ldVerkaufsdatum.ToString("dd.MM.yyyy") + "," + Convert.ToString(lodt.Rows[i]["field_24"]).Trim() + ",0,N/A,N/A,0,0.90000000000000002,0,0,0,N/A,0.90000000000000002,N/A," + Convert.ToString((Convert.ToDouble(lodt.Rows[i]["Kurswert"]) + Convert.ToDouble(lodt.Rows[i]["stueckzinsen"])) * Convert.ToDouble(lodt.Rows[i]["aankpr"]) / (Convert.ToDouble(lodt.Rows[i]["aankpr"]) + Convert.ToDouble(lodt.Rows[i]["kursdiff"]))) + "," + Convert.ToString((Convert.ToDouble(lodt.Rows[i]["Kurswert"]) + Convert.ToDouble(lodt.Rows[i]["kursdiff"])) * Convert.ToDouble(lodt.Rows[i]["aankpr"]) / (Convert.ToDouble(lodt.Rows[i]["aankpr"]) + Convert.ToDouble(lodt.Rows[i]["kursdiff"]))) + ",16777215,N/A,NULL,NULL");
					}
					// Same layout as the aankpr line, with kursdiff taking its place. With the
					// numbers above, the split values become 204*10/40 = 51 and 210*10/40 = 52.5.
					if (Convert.ToDouble(lodt.Rows[i]["kursdiff"]) > 0)
					{
						DateTime ldDate = Convert.ToDateTime(lodt.Rows[i]["Kaufdatum"]);
						DateTime ldVerkaufsdatum = Convert.ToDateTime(lodt.Rows[i]["Verkaufsdatum"]);
						loExport.WriteLine(Convert.ToString(lodt.Rows[i]["num"]).Trim() + ",NULL,0," + Convert.ToString(lodt.Rows[i]["ISIN"]).Trim() + ",0,NULL,NULL,E10," + Convert.ToString(lodt.Rows[i]["field_5"]).Trim() + "," + (Convert.ToString(lodt.Rows[i]["ISIN"]).Trim() == string.Empty ? Convert.ToString(lodt.Rows[i]["Wertpapier"]) : Convert.ToString(lodt.Rows[i]["ISIN"])) + ",BUY,0," + Convert.ToString(lodt.Rows[i]["kursdiff"]) + "," + string.Format("{0:000000.0000}", Convert.ToDouble(lodt.Rows[i]["kursdiff"])) + "," + ldDate.ToString("dd.MM.yyyy") + "," + Convert.ToString(lodt.Rows[i]["wpname"]).Trim() + "," + Convert.ToString(lodt.Rows[i]["fondsnr"]).Trim() + "," + Convert.ToString(lodt.Rows[i]["depot"]).Trim() + "," + Convert.ToString(Convert.ToDouble(lodt.Rows[i]["Stk_Bestand"]) * Convert.ToDouble(lodt.Rows[i]["kursdiff"])).Trim() + "," + ldVerkaufsdatum.ToString("dd.MM.yyyy") + "," + Convert.ToString(lodt.Rows[i]["field_24"]).Trim() + ",0,N/A,N/A,0,0.90000000000000002,0,0,0,N/A,0.90000000000000002,N/A," + Convert.ToString((Convert.ToDouble(lodt.Rows[i]["Kurswert"]) + Convert.ToDouble(lodt.Rows[i]["stueckzinsen"])) * Convert.ToDouble(lodt.Rows[i]["kursdiff"]) / (Convert.ToDouble(lodt.Rows[i]["aankpr"]) + Convert.ToDouble(lodt.Rows[i]["kursdiff"]))) + "," + Convert.ToString((Convert.ToDouble(lodt.Rows[i]["Kurswert"]) + Convert.ToDouble(lodt.Rows[i]["kursdiff"])) * Convert.ToDouble(lodt.Rows[i]["kursdiff"]) / (Convert.ToDouble(lodt.Rows[i]["aankpr"]) + Convert.ToDouble(lodt.Rows[i]["kursdiff"]))) + ",16777215,N/A,NULL,NULL");
					}
				}
				if (loExport != null)
				{
					// Closing the writer flushes buffered lines to disk before the path is
					// returned.
					loExport.Close();
				}
				tcOutputfile = text;
				if (loVelmera.gcConn.State == ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				return lodt;
			}
			catch (Exception ex)
			{
				int lineNo = 0;
				// The pattern only checks whether the trace has line information before the number
				// is extracted.
				if (Regex.IsMatch(ex.StackTrace, @":line \d"))
				{
					if (Regex.Match(ex.StackTrace, @":line \d").Index > 0)
					{
						// The digits after the first ":line " in the stack trace are read as the
						// number; lineNo stays 0 when the trace has no line information.
						int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line", 0) + 6), @"^\d+").Value, out lineNo);
					}
				}
				// The message combines the exception text, the current method name and the parsed
				// line number, and it is also written to the error log below.
				loVelmera.gcErrormessage = "Error " + ex.Message + Environment.NewLine + "Method: " + System.Reflection.MethodBase.GetCurrentMethod().Name + " Line: " + lineNo;
				// The log entry is tagged with the method name and the firm number from loVelmera.
				loVelmera.WriteToErrorLog("Portfolioexport", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", "");
				if (loVelmera.gcConn.State == ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				return null;
			}
		}
	}
}
