/*
 * Builds one Oracle SELECT statement from text pieces held in StringTable, runs it over the shared
 * gcConn connection and returns the rows as a DataTable. The tnAngleselection number picks which
 * pieces are joined. The method depends on class-wide state: gcConn must already be open,
 * gcFirmnumber is spliced into the query of every listed case, and moDataadapter is replaced on
 * each call. gcErrormessage carries the outcome back to the caller, either a row-count message or
 * an error description. On failure the method returns null, closing the connection first where it
 * is open and writing an error log entry on exceptions, so callers must check for null and reopen
 * gcConn before calling again.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Security.Principal;
using System.Security.Permissions;
using Microsoft.VisualBasic.CompilerServices;
using System.Resources;
using System.Net.Mail;
using System.Net.Security;
using Chilkat;
using OSS = Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using OST = Oracle.ManagedDataAccess.Types;
namespace Velmera
{
public partial class ldclasslibrary
{
	/// <summary>
	/// Returns the filled table, or null when the connection is not open, when a 64-bit OS runs
	/// this as a 32-bit process, or when any step throws. tcDbfalias, tnIndexorder and
	/// tnDatasessionid are accepted but play no part in the query built here.
	/// </summary>
	public DataTable CompanyForExchange_Booktype(string tcExchangecode, string tcBooktypecode, int tnFullstkcode, string tcDbfalias, int tnIndexorder, int tnDatasessionid, string tcMainstring, int tnAngleselection)
	{
		// Created before the try so the adapter fills this same instance and it is returned as-is
		// on success.
		DataTable loTable = new DataTable();
		// Declared outside the try so the catch block can pass the SQL text that was being built
		// or run to the error log.
		string lcSql_Text = string.Empty;
		try
		{
				// Guard against a closed or broken connection: the caller gets null and
				// StringTable message 1 in gcErrormessage, and no query is attempted.
				if (gcConn.State != ConnectionState.Open)
				{
					gcErrormessage = StringTable.Text(1);
					return null;
				}
				//Validating platform compatiblity
				if (Environment.Is64BitOperatingSystem == true) 
                {
					// This check runs only on a 64-bit OS; on a 32-bit OS the bitness test is
					// skipped entirely. A 32-bit process on a 64-bit OS is refused with message
					// 205.
					if (Environment.Is64BitProcess == false)
					{
						gcErrormessage = StringTable.Text(205);
						if (gcConn.State == ConnectionState.Open)
                        {
							//There is a chance to have connection abort or timeout
							gcConn.Close();
                        }
						return null;
					}
                }

				string lcAllfieldlist = string.Empty;
				// Single quotes are doubled so the codes can sit inside quoted SQL literals: for
				// example O'Neil becomes O''Neil. A null code becomes an empty string here.
				// tcMainstring, by contrast, is appended exactly as passed in every case, so
				// callers supply it as ready SQL text.
				string lcExchangecode = (tcExchangecode ?? string.Empty).Replace("'", "''");
				string lcBooktypecode = (tcBooktypecode ?? string.Empty).Replace("'", "''");
				// Each case assembles lcSql_Text from scratch. Any tnAngleselection value not
				// listed leaves lcSql_Text empty, and that empty text is what reaches the adapter.
				switch (tnAngleselection)
				{
						case (int)ContactRetrivalType.MasterAll://For Master All Contacts Search Combo1
						// The glOleclass flag changes which tnFullstkcode value selects field list
						// 291493. When the flag is false the value must be 1; when it is true the
						// value must be -2. Any other value falls back to list 291556.
						if (glOleclass == false)
						{
							if (tnFullstkcode == 1)
							{
								lcAllfieldlist = StringTable.Text(291493);
							}
							else
							{
								lcAllfieldlist = StringTable.Text(291556);
							}
						}
						else
						{
							if (tnFullstkcode == -2)
							{
								lcAllfieldlist = StringTable.Text(291493);
							}
							else
							{
								lcAllfieldlist = StringTable.Text(291556);
							}
						}
						string lcBooktypes = string.Empty;
						// The extra book-type text is built only for the three group codes. For
						// any other code lcBooktypes stays empty and still gets spliced between
						// pieces 293681 and 9230 in the else branch below. The non-short-circuit |
						// operator still compares against all three codes.
						if ((tcBooktypecode == "CUSTGRUP") | (tcBooktypecode == "SUPLGRUP") | (tcBooktypecode == "SALEEMPL"))
						{
							lcBooktypes = StringTable.Text(291660);
							lcBooktypes += StringTable.Text(291739);
							lcBooktypes += StringTable.Text(291812);
							lcBooktypes += StringTable.Text(291889);
							lcBooktypes += StringTable.Text(291968);
							lcBooktypes += StringTable.Text(292049);
							lcBooktypes += StringTable.Text(292122);
							lcBooktypes += StringTable.Text(292219);
							lcBooktypes += StringTable.Text(292312);
							lcBooktypes += StringTable.Text(292421);
							lcBooktypes += StringTable.Text(292526);
							lcBooktypes += StringTable.Text(292639);
							lcBooktypes += StringTable.Text(292728);
							lcBooktypes += StringTable.Text(292833);
						}

				// This test uses the raw parameters, not the escaped copies, so a null code is not
				// equal to string.Empty and sends control to the else branch. There, the null has
				// already become an empty literal in lcExchangecode or lcBooktypecode.
				if ((tcExchangecode == string.Empty) && (tcBooktypecode == string.Empty))
							{
								 // In this branch the field list and book-type text are not used.
								 // Only the firm number and tcMainstring vary the query.
								 lcSql_Text = StringTable.Text(292930);
								 lcSql_Text += StringTable.Text(293005);
								 lcSql_Text += StringTable.Text(293078);
								 lcSql_Text += StringTable.Text(293121) + gcFirmnumber + StringTable.Text(1074) + tcMainstring;
								 lcSql_Text += StringTable.Text(293184);
					}
				else
				{
						// This query embeds the field list chosen above, the book-type text, and
						// the escaped exchange and book-type codes. The codes are closed with
						// piece 60178 rather than the 1074 used after the firm number.
						lcSql_Text = StringTable.Text(293243) + lcAllfieldlist;
						lcSql_Text += StringTable.Text(293298);
						lcSql_Text += StringTable.Text(293369);
						lcSql_Text += StringTable.Text(293440);
						lcSql_Text += StringTable.Text(293515);
						lcSql_Text += StringTable.Text(293598);
						lcSql_Text += StringTable.Text(293681) + lcBooktypes + StringTable.Text(9230);
						lcSql_Text += StringTable.Text(293744);
						lcSql_Text += StringTable.Text(293823);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294107) + lcBooktypecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294172);
					lcSql_Text += StringTable.Text(294283) + tcMainstring;
				}
						break;
					// Unlike the first case, this one never consults glOleclass or tnFullstkcode;
					// its column list comes entirely from fixed pieces.
					case 5:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(294457);
						lcSql_Text += StringTable.Text(294538);
						lcSql_Text += StringTable.Text(294619);
						lcSql_Text += StringTable.Text(294690);
						lcSql_Text += StringTable.Text(294791);
						lcSql_Text += StringTable.Text(294872);
						lcSql_Text += StringTable.Text(294969);
						lcSql_Text += StringTable.Text(295082);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(295157) + lcBooktypecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(295222);
						lcSql_Text += StringTable.Text(294283) + tcMainstring;
						break;
					case 6:
						// These are the same first four pieces as the empty-codes branch of the
						// first case, but without tcMainstring and the closing piece, so the
						// caller's text has no effect here.
						lcSql_Text = StringTable.Text(292930);
						lcSql_Text += StringTable.Text(293005);
						lcSql_Text += StringTable.Text(293078);
						lcSql_Text += StringTable.Text(293121) + gcFirmnumber + StringTable.Text(1074);
						break;
					case 7:
						lcSql_Text = StringTable.Text(295333);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295461) + lcExchangecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(295524) + lcBooktypecode + StringTable.Text(1074) + tcMainstring;
						break;
					case 8:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(293515);
						lcSql_Text += StringTable.Text(293598);
						lcSql_Text += StringTable.Text(295597);
						lcSql_Text += StringTable.Text(295670);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(295157) + lcBooktypecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(295222);
						lcSql_Text += StringTable.Text(295731) + tcMainstring;
						break;
					case 9:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(295818);
						lcSql_Text += StringTable.Text(293298);
						lcSql_Text += StringTable.Text(295893);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295461) + lcExchangecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294107) + lcBooktypecode + StringTable.Text(1074) + tcMainstring;
						break;
					// Repeats the field-list choice of the first case, with the same flag and
					// value pairing. lcExtraColumns is then spliced between pieces 296573 and
					// 296634 where the first case places the book-type text.
					case 10:
						if (glOleclass == false)
						{
							if (tnFullstkcode == 1)
							{
								lcAllfieldlist = StringTable.Text(291493);
							}
							else
							{
								lcAllfieldlist = StringTable.Text(291556);
							}
						}
						else
						{
							if (tnFullstkcode == -2)
							{
								lcAllfieldlist = StringTable.Text(291493);
							}
							else
							{
								lcAllfieldlist = StringTable.Text(291556);
							}
						}
						string lcExtraColumns = StringTable.Text(295962);
						lcExtraColumns += StringTable.Text(296039);
						lcExtraColumns += StringTable.Text(296114);
						lcExtraColumns += StringTable.Text(296193);
						lcExtraColumns += StringTable.Text(296268);
						lcExtraColumns += StringTable.Text(296379);
						lcExtraColumns += StringTable.Text(296474);
						lcSql_Text = StringTable.Text(294378) + lcAllfieldlist;
						lcSql_Text += StringTable.Text(293298);
						lcSql_Text += StringTable.Text(293369);
						lcSql_Text += StringTable.Text(293440);
						lcSql_Text += StringTable.Text(293515);
						lcSql_Text += StringTable.Text(293598);
						lcSql_Text += StringTable.Text(296573) + lcExtraColumns + StringTable.Text(296634);
						lcSql_Text += StringTable.Text(293823);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294107) + lcBooktypecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294172);
						lcSql_Text += StringTable.Text(294283) + tcMainstring;
						break;
					case 11:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(295818);
						lcSql_Text += StringTable.Text(293298);
						lcSql_Text += StringTable.Text(293369);
						lcSql_Text += StringTable.Text(296701);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(296778);
						lcSql_Text += StringTable.Text(296881) + tcMainstring;
						break;
					// Same field-list choice again. lcGroupColumns reuses several of the pieces
					// from the group book-type text, starting from a different first piece, and
					// gcFirmnumber appears twice in this query.
					case 12:
						if (glOleclass == false)
						{
							if (tnFullstkcode == 1)
							{
								lcAllfieldlist = StringTable.Text(291493);
							}
							else
							{
								lcAllfieldlist = StringTable.Text(291556);
							}
						}
						else
						{
							if (tnFullstkcode == -2)
							{
								lcAllfieldlist = StringTable.Text(291493);
							}
							else
							{
								lcAllfieldlist = StringTable.Text(291556);
							}
						}
						string lcGroupColumns = StringTable.Text(296976);
						lcGroupColumns += StringTable.Text(291739);
						lcGroupColumns += StringTable.Text(291812);
						lcGroupColumns += StringTable.Text(292639);
						lcGroupColumns += StringTable.Text(292421);
						lcGroupColumns += StringTable.Text(292526);
						lcGroupColumns += StringTable.Text(292728);
						lcGroupColumns += StringTable.Text(292833);
						lcSql_Text = StringTable.Text(294378) + lcAllfieldlist;
						lcSql_Text += StringTable.Text(297045);
						lcSql_Text += StringTable.Text(297114);
						lcSql_Text += StringTable.Text(233732);
						lcSql_Text += StringTable.Text(294457);
						lcSql_Text += StringTable.Text(294538);
						lcSql_Text += StringTable.Text(297183) + lcGroupColumns + StringTable.Text(296634);
						lcSql_Text += StringTable.Text(294619);
						lcSql_Text += StringTable.Text(297242);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(297341) + lcBooktypecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(296881);
						lcSql_Text += StringTable.Text(297398) + gcFirmnumber + StringTable.Text(1074) + tcMainstring;
						break;
					case 13:
					// Cases 13 and 15 share one body. They use += from the empty initial value,
					// which gives the same result as plain assignment because lcSql_Text is still
					// empty on entry to the switch. No exchange or book-type code is used here,
					// only the firm number, twice.
					case 15:
						lcSql_Text += StringTable.Text(294378);
						lcSql_Text += StringTable.Text(293440);
						lcSql_Text += StringTable.Text(295818);
						lcSql_Text += StringTable.Text(293298);
						lcSql_Text += StringTable.Text(293369);
						lcSql_Text += StringTable.Text(293744);
						lcSql_Text += StringTable.Text(297461);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(297398) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295731) + tcMainstring;
						break;
					// Also appends to the still-empty lcSql_Text. gcFirmnumber is inserted a
					// second time near the end, before tcMainstring.
					case 14:
						lcSql_Text += StringTable.Text(294378);
						lcSql_Text += StringTable.Text(293515);
						lcSql_Text += StringTable.Text(293598);
						lcSql_Text += StringTable.Text(295597);
						lcSql_Text += StringTable.Text(293681);
						lcSql_Text += StringTable.Text(297538);
						lcSql_Text += StringTable.Text(297641);
						lcSql_Text += StringTable.Text(297724);
						lcSql_Text += StringTable.Text(297823);
						lcSql_Text += StringTable.Text(297938);
						lcSql_Text += StringTable.Text(298049);
						lcSql_Text += StringTable.Text(298168);
						lcSql_Text += StringTable.Text(298263);
						lcSql_Text += StringTable.Text(298342);
						lcSql_Text += StringTable.Text(298453);
						lcSql_Text += StringTable.Text(293894);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(294044) + lcExchangecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(295157) + lcBooktypecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(298554) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295731) + tcMainstring;
						break;
					// In this case and cases 17 to 20, tcMainstring is not the last text: pieces
					// 84132 and a closing piece follow it. Caller text must therefore fit in the
					// middle of the statement rather than at its end.
					case 16:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(298621);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295461) + lcExchangecode + StringTable.Text(1074) + tcMainstring;
						lcSql_Text += StringTable.Text(84132);
						lcSql_Text += StringTable.Text(298702);
						break;
					case 17:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(298621);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295461) + lcExchangecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294107) + lcBooktypecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(9230) + tcMainstring;
						lcSql_Text += StringTable.Text(84132);
						lcSql_Text += StringTable.Text(298702);
						break;
					case 18:
						lcSql_Text = StringTable.Text(298751);
						lcSql_Text += StringTable.Text(298826);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295461) + lcExchangecode + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(294107) + lcBooktypecode + StringTable.Text(1074);
						lcSql_Text += StringTable.Text(9230) + tcMainstring;
						lcSql_Text += StringTable.Text(84132);
						lcSql_Text += StringTable.Text(298915);
						break;
					case 19:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(298962);
						lcSql_Text += StringTable.Text(299041);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(60178);
						lcSql_Text += StringTable.Text(295461) + lcExchangecode + StringTable.Text(1074) + tcMainstring;
						lcSql_Text += StringTable.Text(84132);
						lcSql_Text += StringTable.Text(298702);
						break;
					// This case uses neither the exchange code nor the book-type code; only
					// gcFirmnumber and tcMainstring vary the statement.
					case 20:
						lcSql_Text = StringTable.Text(294378);
						lcSql_Text += StringTable.Text(299118);
						lcSql_Text += StringTable.Text(298962);
						lcSql_Text += StringTable.Text(299041);
						lcSql_Text += StringTable.Text(295410);
						lcSql_Text += StringTable.Text(244568);
						lcSql_Text += StringTable.Text(299205);
						lcSql_Text += StringTable.Text(296881);
						lcSql_Text += StringTable.Text(293977) + gcFirmnumber + StringTable.Text(1074) + tcMainstring;
						lcSql_Text += StringTable.Text(84132);
						lcSql_Text += StringTable.Text(298702);
						break;
				}

			// A new adapter is stored in the shared moDataadapter field each call, replacing any
			// previous one. Fill opens nothing itself here because gcConn was confirmed open
			// above.
			moDataadapter = new OSS.OracleDataAdapter(lcSql_Text, gcConn);
			moDataadapter.Fill(loTable);


			// Even on success gcErrormessage is written, with piece 876 followed by the row count.
			// For example, 12 rows gives that text plus "12", so callers read this field for the
			// count as well as for errors.
			gcErrormessage = StringTable.Text(876) + loTable.Rows.Count.ToString();
			return loTable;

		}
		catch(Exception loError)
		{
			// Best-effort extraction of a line number from the stack trace. When the trace
			// contains "Linenumber" after its start, the text is taken from six characters past
			// the first colon, and leading digits are parsed. If no digits match, TryParse fails
			// and the value stays 0.
			int lcLinenumber = 0;
			if (Regex.IsMatch(loError.StackTrace, "Linenumber"))
			{
				if (Regex.Match(loError.StackTrace, "Linenumber").Index > 0)
				{
					int.TryParse(Regex.Match(loError.StackTrace.Substring(loError.StackTrace.IndexOf(":", 0) + 6), @"^\s*\d+").Value, out lcLinenumber);
				}
			}
			//Unexpected error occurred
			gcErrormessage = "Unexpected Error" + loError.Message + Environment.NewLine + "Methodname : " + MethodInfo.GetCurrentMethod().Name +":"+lcLinenumber;
			// The connection is closed after an error, so the next call fails the open-state guard
			// until the caller reopens gcConn.
			if (gcConn.State == ConnectionState.Open)
            {
				//There is a chance to have connection abort or timeout
				gcConn.Close();
            }
			// The log entry joins user id and login IP address into one argument and includes
			// whatever SQL text had been built when the error occurred. That text may be empty if
			// the failure came before the switch.
			WriteToErrorLog("CompanyForExchange_Booktype", loError.StackTrace, gcErrormessage, gcFirmnumber, gcUserid + gcLoginipaddress, lcSql_Text);
			return null;
		}


	}
}}
