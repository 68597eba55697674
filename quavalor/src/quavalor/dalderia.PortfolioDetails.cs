/*
 * Builds and runs one large Oracle query that returns portfolio detail rows as a DataTable, using
 * the shared connection and data adapter held on the loVelmera object. Almost all SQL text comes
 * from numbered StringTable fragments; the method's own logic chooses which fragments to use and
 * splices in filter clauses built from its parameters and from loVelmera's login state, such as
 * firm number, user id and branch settings. The query has two filtered parts, one qualified with
 * the lcScrip_h prefix and one with lcScrip_t, so most filters are built twice, once for each
 * part. The caller must hand over an open connection, and the method closes it on every later
 * exit. On any failure it sets gcErrormessage, writes an error log entry with the SQL built so
 * far, and returns null instead of throwing.
 */
using System;
using System.Data;
using System.Diagnostics;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using Velmera;
using AldeRia;
using Resources;

namespace quavalor
{
	public partial class dalderia
	{
		/// <summary>
		/// Returns the filled table on success and null on every failure, with the reason left in
		/// loVelmera.gcErrormessage. tnEntireexchange nonzero drops the exchange, book and
		/// settlement filters together; tnEntirebooktype nonzero drops only the book filter;
		/// tnIgnorefirmnumber nonzero swaps the logged-in firm for the caller's tcFirmfilter list.
		/// tdStartdate and tdEnddate give one date or a date range, and tnMarkethistory with
		/// tdMarketdate chooses which market fragments are used. tcMainstring and tcSubstring are
		/// appended word for word to both filtered parts.
		/// </summary>
		public DataTable Portfoliodetails(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleselection, int tnDatasessionid, string tcBackend, string tcMainstring, string tcSubstring, int tnIgnoreexchange, string tchavingfilter, string tcTransactiontype, bool tlIgnorebroughtforward, string tcClientfilter, int tnIgnoreExtra, int tnMarkethistory, DateTime tdMarketdate, string tcFirmfilter, Velmera.ldclasslibrary loVelmera, string tcProductfilter, string tcScripfilter, AldeRia.ldclasslibrary loLdAddon, bool tlBrowsedata)
		{
			string Sqlstring = string.Empty;
			string lcForceindex_F, lcForceindex_T, lcForceindex_Fo, lcForceindex_To, lcForceindex_Fi, lcForceindex_Ti, lcForceindex_Op, lcForceindex_Ei, lcCurvefilter_1, lcCurvefilter_2;
			// Holds the rows of the main query only. The preliminary query fills its own table, so
			// ldtbl stays empty until the final Fill.
			DataTable ldtbl = new DataTable();
			
			int lnResult;
			bool lloGlobalmarket, lloglobalOSOnly;
			string lcSubbranchnosetc, lcSubbranchnosetb, lcAllsubbranchcodes;
			string lcUserSelectedClientFilter = string.Empty;
			string lcScrip_h, lcScrip_t, lcFamily_H, lcExchFilter, lcExchFilter1, lcExchangeFilter_H, lcExchangeFilter_T, lcBookFilter, lcBookFilter1, lcSettlementfilter_1, lcSettlementfilter_2, lcFirmfilter_H, lcFirmfilter_T;
			try
			{
				// The connection must already be open when this method is called. This is the one
				// early exit that does not close the connection, because it is not open. Every
				// later exit, whether success, validation failure or exception, closes it, so the
				// caller must reopen it before each call.
				if (loVelmera.gcConn.State != ConnectionState.Open)
				{
					loVelmera.gcErrormessage = StringTable.GetString(1);
					return null;
				}

				// On a 64-bit operating system a 32-bit process is refused with message 205 and
				// the connection is closed. On a 32-bit operating system the check is skipped and
				// the method goes on.
				if (Environment.Is64BitOperatingSystem)
				{
					if (!Environment.Is64BitProcess)
					{
						loVelmera.gcErrormessage = StringTable.GetString(205);
						if (loVelmera.gcConn.State == ConnectionState.Open)
						{
							loVelmera.gcConn.Close();
						}
						return null;
					}
				}

				// Preliminary query scoped to the logged-in firm number; only its row count is
				// used. If it returns no rows, the method stops with message 659865 and closes the
				// connection before any of the main query is built.
				DataTable ldtblSplit = new DataTable();
				Sqlstring = StringTable.GetString(659366);
				Sqlstring += StringTable.GetString(659467);
				Sqlstring += StringTable.GetString(659578);
				Sqlstring += StringTable.GetString(659703);
				Sqlstring += StringTable.GetString(659782) + loVelmera.gcFirmnumber + StringTable.GetString(481);
				// The new adapter replaces whatever moDataadapter held before. This shared field
				// is assigned again for the main query, so after a successful call it holds the
				// adapter of the last query run.
				loVelmera.moDataadapter = new OracleDataAdapter(Sqlstring, loVelmera.gcConn);
				int reqval = loVelmera.moDataadapter.Fill(ldtblSplit);
				if (ldtblSplit.Rows.Count == 0)
				{
					loVelmera.gcErrormessage = StringTable.GetString(659865);
					if (loVelmera.gcConn.State == ConnectionState.Open)
					{
						loVelmera.gcConn.Close();
					}
					return null;
				}

				// Both flags are true only when the stored setting equals the same fragment 21535.
				// lloGlobalmarket is the one read further down: it chooses between two versions of
				// several SQL blocks.
				lloGlobalmarket = (loVelmera.gcGlobalonMarket == StringTable.GetString(21535));
				lloglobalOSOnly = (loVelmera.gcGlobalosonly == StringTable.GetString(21535));
				tnAngleselection = System.Math.Abs(tnAngleselection);

				// Clears the preliminary query text so the main query is built from an empty
				// string. The three sub-branch filters start empty, which means no branch
				// restriction unless the branch checks below fill them.
				Sqlstring = string.Empty;
				lcSubbranchnosetc = "";
				lcSubbranchnosetb = "";
				lcAllsubbranchcodes = "";

				// Branch restriction applies only when the first character of gcBranchid matches
				// fragment 92549 and the whole id differs from fragment 92552. If either check
				// fails, lcSubbranchnosetc and lcSubbranchnosetb stay empty and neither filtered
				// part is limited by branch.
				if (loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549))
				{
					if (loVelmera.gcBranchid != StringTable.GetString(92552))
					{
						if (loVelmera.gnSubho == 1)
						{
							lnResult = 0;
							// Up to 75 entries, or any count when gnIndividuallogin is 1, are
							// written inline into the SQL. A longer list takes the else branch,
							// which builds the filter from the firm number and user id instead of
							// listing every code.
							if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
							{
								lcSubbranchnosetc = StringTable.GetString(92563);
								lcSubbranchnosetb = StringTable.GetString(92563);

								// Builds the two inline lists in one pass, so they always hold the
								// same codes in the same order. Example: with {"A","B",""}, index
								// 0 appends A and then a separator because "B" is not blank. Index
								// 1 appends B, then finds the next entry blank, appends the
								// closing fragment 92659 and breaks. The result is opening, A,
								// separator, B, closing. With {"A","B"}, index 1 has no next
								// entry, so the closing fragment comes from the outer else.
								for (lnResult = 0; lnResult <= loVelmera.gaSubbranchho.Length - 1; lnResult++)
								{
									// Each code is wrapped the same way in both lists except for
									// the leading fragment: 254759 for the list used in the first
									// part and 659956 for the list used in the second part.
									lcSubbranchnosetc = lcSubbranchnosetc + StringTable.GetString(254759) + loVelmera.gaSubbranchho[lnResult] + StringTable.GetString(481);
									lcSubbranchnosetb = lcSubbranchnosetb + StringTable.GetString(659956) + loVelmera.gaSubbranchho[lnResult] + StringTable.GetString(481);
									// Looks one entry ahead to choose between a separator (92650)
									// and the closing fragment (92659). A blank or whitespace-only
									// next entry ends the list early, so any entries after the
									// first blank one are never added.
									if (lnResult + 1 <= loVelmera.gaSubbranchho.Length - 1)
									{
										if (loVelmera.gaSubbranchho[lnResult + 1].Trim() != string.Empty)
										{
											lcSubbranchnosetc = lcSubbranchnosetc + StringTable.GetString(92650);
											lcSubbranchnosetb = lcSubbranchnosetb + StringTable.GetString(92650);
										}
										else
										{
											lcSubbranchnosetc = lcSubbranchnosetc + StringTable.GetString(92659);
											lcSubbranchnosetb = lcSubbranchnosetb + StringTable.GetString(92659);
											break;
										}
									}
									else
									{
										lcSubbranchnosetc = lcSubbranchnosetc + StringTable.GetString(92659);
										lcSubbranchnosetb = lcSubbranchnosetb + StringTable.GetString(92659);
									}
								}
							}
							else
							{
                                // Used when the list is too long to write inline. Both filters
                                // embed gcFirmnumber and gcUserid between the same fragments and
                                // differ only in their leading fragment (254790 versus 660017),
                                // matching the inline case's split between the two parts.
                                lcSubbranchnosetc = StringTable.GetString(254790);
                                lcSubbranchnosetc = lcSubbranchnosetc + StringTable.GetString(254962) + loVelmera.gcFirmnumber + StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
								lcSubbranchnosetc = lcSubbranchnosetc + StringTable.GetString(255096);

								lcSubbranchnosetb = StringTable.GetString(660017);
								lcSubbranchnosetb = lcSubbranchnosetb + StringTable.GetString(254962) + loVelmera.gcFirmnumber + StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
								lcSubbranchnosetb = lcSubbranchnosetb + StringTable.GetString(255096);
							}
							// lcAllsubbranchcodes is built only when at least one of these eight
							// filter flags is 1. It follows its own list, gaSubbranchcode, not
							// gaSubbranchho.
							if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
							{
								lnResult = 0;
								lcAllsubbranchcodes += StringTable.GetString(92563);
								for (lnResult = 0; lnResult <= loVelmera.gaSubbranchcode.Length - 1; lnResult++)
								{
									// When several flags are set, only the first match in this
									// chain is used for every code: family, sub-family, dealer,
									// current dealer, cross dealer, team leader, then introducer.
									// The chain checks them in a different order from the entry
									// condition. The final else runs only when
									// gnRelationshipfilter is the flag that let the loop start.
									if (loVelmera.gnFamilyfilter == 1)
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else if (loVelmera.gnSubFamilyfilter == 1)
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else if (loVelmera.gnDealerfilter == 1)
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else if (loVelmera.gnCurDealerfilter == 1)
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92775) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else if (loVelmera.gnCrossdealerfilter == 1)
									{
										// The cross-dealer form places the same code twice, once
										// after the dealer fragment 92734 and again after fragment
										// 202035, so one entry produces two comparisons.
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else if (loVelmera.gnTeamleaderfilter == 1)
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else if (loVelmera.gnIntroducerfilter == 1)
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									else
									{
										lcAllsubbranchcodes = lcAllsubbranchcodes + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnResult] + StringTable.GetString(481);
									}
									// Same look-ahead as the first list: a separator when the next
									// code is not blank, and the closing fragment plus a break
									// when it is blank.
									if (lnResult + 1 <= loVelmera.gaSubbranchcode.Length - 1)
									{
										if (loVelmera.gaSubbranchcode[lnResult + 1].Trim() != string.Empty)
										{
											lcAllsubbranchcodes += StringTable.GetString(92650);
										}
										else
										{
											lcAllsubbranchcodes += StringTable.GetString(92659);
											break;
										}
									}
								}
							}
						}
						else
						{
							// Without sub-HO rights the restriction is the single gcBranchcode,
							// wrapped with a different leading fragment for each filtered part.
							lcSubbranchnosetc = StringTable.GetString(255230) + loVelmera.gcBranchcode + StringTable.GetString(481);
							lcSubbranchnosetb = StringTable.GetString(660219) + loVelmera.gcBranchcode + StringTable.GetString(481);
						}
					}
				}

				// Both exchange fragments hold the same text. lcExchFilter goes into the first
				// part of the query and lcExchFilter1 into the second.
				lcExchFilter = StringTable.GetString(660288);
				lcExchFilter1 = StringTable.GetString(660288);
				// lcScrip_h and lcScrip_t are the prefixes that qualify every generated filter.
				// The _H and _1 filters are built with lcScrip_h for the first part, and the _T
				// and _2 filters with lcScrip_t for the second part.
				lcScrip_h = StringTable.GetString(21975);
				lcScrip_t = StringTable.GetString(660325);
				string lcScripSql = string.Empty;
				lcUserSelectedClientFilter = string.Empty;
				string lcSubCodesFilter = string.Empty, lcSubCodesFilter_Core = string.Empty;
				// The client filter is split by loVelmera.Inputstringsplitter. Mode 1 gives the
				// clause for the first part and mode 20 gives the clause for the second. When
				// tcClientfilter is null or empty, both stay empty and add nothing to the query.
				if (!string.IsNullOrEmpty(tcClientfilter))
				{
					lcUserSelectedClientFilter = loVelmera.Inputstringsplitter(tcClientfilter, 1);
					loVelmera.Inputstringsplitter(tcClientfilter, 2);
					lcScripSql = loVelmera.Inputstringsplitter(tcClientfilter, 20);
				}

				lcFamily_H = StringTable.GetString(22113);
				// Empty when tnEntireexchange is nonzero. Otherwise single quotes in
				// tcExchangecode are doubled so the codes can sit inside a SQL string literal.
				// Each delimiter fragment 21471 is replaced by fragment 660366 followed by the
				// prefix and column fragment 458, so every code after the first gets the same
				// qualified lead-in as the first. tcExchangecode must not be null in this case,
				// because Replace on null throws and the call ends in the catch path.
				lcExchangeFilter_H = (tnEntireexchange != 0 ? "" : StringTable.GetString(92563) + lcScrip_h + StringTable.GetString(458) + tcExchangecode.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(660366) + lcScrip_h + StringTable.GetString(458)) + StringTable.GetString(46361));
				lcExchangeFilter_T = (tnEntireexchange != 0 ? "" : StringTable.GetString(92563) + lcScrip_t + StringTable.GetString(458) + tcExchangecode.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(660366) + lcScrip_t + StringTable.GetString(458)) + StringTable.GetString(46361));
				// The book filters are empty if either the whole-exchange or the whole-book-type
				// flag is nonzero. Otherwise they follow the exchange filter pattern, using column
				// fragment 486 and tcBooktypecode.
				lcBookFilter = (tnEntireexchange != 0 || tnEntirebooktype != 0 ? "" : StringTable.GetString(92563) + lcScrip_h + StringTable.GetString(486) + tcBooktypecode.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(660366) + lcScrip_h + StringTable.GetString(486)) + StringTable.GetString(46361));
				lcBookFilter1 = (tnEntireexchange != 0 || tnEntirebooktype != 0 ? "" : StringTable.GetString(92563) + lcScrip_t + StringTable.GetString(486) + tcBooktypecode.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(660366) + lcScrip_t + StringTable.GetString(486)) + StringTable.GetString(46361));
				lcSettlementfilter_1 = "";
				lcSettlementfilter_2 = "";
				// A settlement filter is added only when the whole exchange is not selected and
				// both settlement numbers are nonzero. Equal numbers give one comparison, for
				// example 5 and 5 become fragment 505 with 5. Different numbers give a two-sided
				// range, for example 5 and 9 become fragment 525 with 5 and fragment 544 with 9.
				// The numbers go in as plain integers, so no quoting is needed.
				if (tnEntireexchange == 0 && tnStartsettlement != 0 && tnEndSettlement != 0)
				{
					if (tnStartsettlement == tnEndSettlement)
					{
						lcSettlementfilter_1 = StringTable.GetString(447) + lcScrip_h + StringTable.GetString(505) + tnStartsettlement + StringTable.GetString(522);
						lcSettlementfilter_2 = StringTable.GetString(447) + lcScrip_t + StringTable.GetString(505) + tnStartsettlement + StringTable.GetString(522);
					}
					else
					{
						lcSettlementfilter_1 = StringTable.GetString(447) + lcScrip_h + StringTable.GetString(525) + tnStartsettlement + StringTable.GetString(447) + lcScrip_h + StringTable.GetString(544) + tnEndSettlement + StringTable.GetString(522);
						lcSettlementfilter_2 = StringTable.GetString(447) + lcScrip_t + StringTable.GetString(525) + tnStartsettlement + StringTable.GetString(447) + lcScrip_t + StringTable.GetString(544) + tnEndSettlement + StringTable.GetString(522);
					}
				}
				// A nonzero tnIgnorefirmnumber uses the caller's tcFirmfilter list, quote-doubled
				// and delimiter-expanded like the exchange filter, and tcFirmfilter must then be
				// non-null. Zero restricts both parts to the logged-in gcFirmnumber.
				if (tnIgnorefirmnumber != 0)
				{
					lcFirmfilter_H = StringTable.GetString(92563) + lcScrip_h + StringTable.GetString(563) + tcFirmfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(660366) + lcScrip_h + StringTable.GetString(563)) + StringTable.GetString(46361);
				}
				else
				{
					lcFirmfilter_H = StringTable.GetString(447) + lcScrip_h + StringTable.GetString(563) + loVelmera.gcFirmnumber + StringTable.GetString(22118);
				}
				if (tnIgnorefirmnumber != 0)
				{
					lcFirmfilter_T = StringTable.GetString(92563) + lcScrip_t + StringTable.GetString(563) + tcFirmfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(660366) + lcScrip_t + StringTable.GetString(563)) + StringTable.GetString(46361);
				}
				else
				{
					lcFirmfilter_T = StringTable.GetString(447) + lcScrip_t + StringTable.GetString(563) + loVelmera.gcFirmnumber + StringTable.GetString(22118);
				}
				lcForceindex_F = "";
				lcForceindex_T = "";
				// These variables hold the date condition for each part. Equal dates give one
				// comparison using fragment 590, otherwise a range from tdStartdate to tdEnddate
				// using fragments 683, 724 and 765. Every date is formatted with the same format
				// fragment 629, and the time of day takes part in the equality test.
				if (tdStartdate == tdEnddate)
				{
					lcForceindex_F = StringTable.GetString(447) + lcScrip_h + StringTable.GetString(590) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
					lcForceindex_T = StringTable.GetString(447) + lcScrip_t + StringTable.GetString(590) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
				}
				else
				{
					lcForceindex_F = StringTable.GetString(447) + lcScrip_h + StringTable.GetString(683) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(724) + lcScrip_h + StringTable.GetString(765) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
					lcForceindex_T = StringTable.GetString(447) + lcScrip_t + StringTable.GetString(683) + tdStartdate.ToString(StringTable.GetString(629)) + StringTable.GetString(724) + lcScrip_t + StringTable.GetString(765) + tdEnddate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
				}
				// Six fixed fragments go into two curve filters. Each filter is two groups of
				// three fragments, and the filters differ only in their wrappers: 22151 and 22192
				// for the first part, 660377 and 660448 for the second.
				lcForceindex_Fo = StringTable.GetString(22121);
				lcForceindex_To = StringTable.GetString(22126);
				lcForceindex_Fi = StringTable.GetString(22131);
				lcForceindex_Ti = StringTable.GetString(22136);
				lcForceindex_Op = StringTable.GetString(22141);
				lcForceindex_Ei = StringTable.GetString(22146);
				lcCurvefilter_1 = StringTable.GetString(22151) + lcForceindex_Fo + StringTable.GetString(22192) + lcForceindex_To + StringTable.GetString(22192) + lcForceindex_Fi + StringTable.GetString(481);
				lcCurvefilter_1 += StringTable.GetString(22151) + lcForceindex_Ti + StringTable.GetString(22192) + lcForceindex_Op + StringTable.GetString(22192) + lcForceindex_Ei + StringTable.GetString(481);

				lcCurvefilter_2 = StringTable.GetString(660377) + lcForceindex_Fo + StringTable.GetString(660448) + lcForceindex_To + StringTable.GetString(660448) + lcForceindex_Fi + StringTable.GetString(481);
				lcCurvefilter_2 += StringTable.GetString(660377) + lcForceindex_Ti + StringTable.GetString(660448) + lcForceindex_Op + StringTable.GetString(660448) + lcForceindex_Ei + StringTable.GetString(481);

				Sqlstring += StringTable.GetString(660521);
				Sqlstring += StringTable.GetString(255710) + lcExchFilter + StringTable.GetString(522);
				Sqlstring += StringTable.GetString(660570);
				Sqlstring += StringTable.GetString(660663);
				Sqlstring += StringTable.GetString(660752);
				Sqlstring += StringTable.GetString(660839);
				Sqlstring += StringTable.GetString(660930);
				Sqlstring += StringTable.GetString(661021);
				Sqlstring += StringTable.GetString(661108);
				Sqlstring += StringTable.GetString(661209);
				Sqlstring += StringTable.GetString(661310);
				Sqlstring += StringTable.GetString(661409);
				Sqlstring += StringTable.GetString(661448);
				Sqlstring += StringTable.GetString(661563);
				Sqlstring += StringTable.GetString(425068);

				Sqlstring += StringTable.GetString(661616);
				Sqlstring += StringTable.GetString(661669);
				Sqlstring += StringTable.GetString(661738);
				Sqlstring += StringTable.GetString(661841);
				Sqlstring += StringTable.GetString(661950);
				Sqlstring += StringTable.GetString(662039);
				Sqlstring += StringTable.GetString(662128);
				Sqlstring += StringTable.GetString(662229);
				Sqlstring += StringTable.GetString(662322);
				Sqlstring += StringTable.GetString(662423);
				Sqlstring += StringTable.GetString(662528);
				Sqlstring += StringTable.GetString(662653);
				Sqlstring += StringTable.GetString(662762);
				Sqlstring += StringTable.GetString(662896);
				Sqlstring += StringTable.GetString(662943);
				Sqlstring += StringTable.GetString(663042);

				// This run repeats a short cycle of fragments (5775, 663155, then a varying one)
				// with different inner fragments each round. It has no branches, so its text is
				// the same on every call.
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(663155);
				Sqlstring += StringTable.GetString(663218);
				Sqlstring += StringTable.GetString(662896);
				Sqlstring += StringTable.GetString(662943);
				Sqlstring += StringTable.GetString(663305);
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(663155);
				Sqlstring += StringTable.GetString(663414);
				Sqlstring += StringTable.GetString(662896);
				Sqlstring += StringTable.GetString(663497);
				Sqlstring += StringTable.GetString(663042);
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(663155);
				Sqlstring += StringTable.GetString(663596);
				Sqlstring += StringTable.GetString(662896);
				Sqlstring += StringTable.GetString(663497);
				Sqlstring += StringTable.GetString(663305);
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(663155);
				Sqlstring += StringTable.GetString(663685);
				Sqlstring += StringTable.GetString(104974);
				Sqlstring += StringTable.GetString(663770);
				Sqlstring += StringTable.GetString(663922);
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(5828);
				Sqlstring += StringTable.GetString(664005);
				Sqlstring += StringTable.GetString(104974);
				Sqlstring += StringTable.GetString(664080);
				Sqlstring += StringTable.GetString(664230);
				Sqlstring += StringTable.GetString(663770);
				Sqlstring += StringTable.GetString(664380);
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(5828);
				Sqlstring += StringTable.GetString(664489);
				Sqlstring += StringTable.GetString(104974);
				Sqlstring += StringTable.GetString(664080);
				Sqlstring += StringTable.GetString(664580);
				Sqlstring += StringTable.GetString(663770);
				Sqlstring += StringTable.GetString(664738);
				Sqlstring += StringTable.GetString(5775);
				Sqlstring += StringTable.GetString(5828);
				Sqlstring += StringTable.GetString(664902);
				Sqlstring += StringTable.GetString(100695);
				Sqlstring += StringTable.GetString(664981);
				Sqlstring += StringTable.GetString(665131);
				Sqlstring += StringTable.GetString(17125);
				Sqlstring += StringTable.GetString(17176);
				Sqlstring += StringTable.GetString(665212);
				Sqlstring += StringTable.GetString(100695);
				Sqlstring += StringTable.GetString(665285);
				Sqlstring += StringTable.GetString(665433);
				Sqlstring += StringTable.GetString(664981);
				Sqlstring += StringTable.GetString(632298);
				Sqlstring += StringTable.GetString(17125);
				Sqlstring += StringTable.GetString(17176);
				Sqlstring += StringTable.GetString(665581);
				Sqlstring += StringTable.GetString(100695);
				Sqlstring += StringTable.GetString(665285);
				Sqlstring += StringTable.GetString(665670);
				Sqlstring += StringTable.GetString(664981);
				Sqlstring += StringTable.GetString(665826);
				Sqlstring += StringTable.GetString(17125);
				Sqlstring += StringTable.GetString(17176);
				Sqlstring += StringTable.GetString(665990);
				Sqlstring += StringTable.GetString(100695);
				Sqlstring += StringTable.GetString(666067);
				Sqlstring += StringTable.GetString(665131);
				Sqlstring += StringTable.GetString(664981);
				Sqlstring += StringTable.GetString(666217);
				Sqlstring += StringTable.GetString(17125);
				Sqlstring += StringTable.GetString(17176);
				Sqlstring += StringTable.GetString(666304);
				Sqlstring += StringTable.GetString(632476);
				Sqlstring += StringTable.GetString(666373);
				Sqlstring += StringTable.GetString(80254);

				Sqlstring += StringTable.GetString(666480);
				Sqlstring += StringTable.GetString(666648);
				Sqlstring += StringTable.GetString(666826);
				Sqlstring += StringTable.GetString(666939);
				Sqlstring += StringTable.GetString(667115);
				Sqlstring += StringTable.GetString(667283);
				Sqlstring += StringTable.GetString(667461);
				Sqlstring += StringTable.GetString(667574);
				Sqlstring += StringTable.GetString(667750);
				Sqlstring += StringTable.GetString(280511);
				Sqlstring += StringTable.GetString(80254);
				Sqlstring += StringTable.GetString(666480);
				Sqlstring += StringTable.GetString(667805);
				Sqlstring += StringTable.GetString(666826);
				Sqlstring += StringTable.GetString(667973);
				Sqlstring += StringTable.GetString(667115);
				Sqlstring += StringTable.GetString(668139);
				Sqlstring += StringTable.GetString(667461);
				Sqlstring += StringTable.GetString(668307);
				Sqlstring += StringTable.GetString(667750);
				Sqlstring += StringTable.GetString(668473);
				// The global-market setting chooses between two versions of this block. They share
				// the fragments at odd positions and differ in the five fragments between them, so
				// both versions produce the same sequence shape.
				if (lloGlobalmarket)
				{
					Sqlstring += StringTable.GetString(270707);
					Sqlstring += StringTable.GetString(668590);
					Sqlstring += StringTable.GetString(668730);
					Sqlstring += StringTable.GetString(668870);
					Sqlstring += StringTable.GetString(669012);
					Sqlstring += StringTable.GetString(669111);
					Sqlstring += StringTable.GetString(669251);
					Sqlstring += StringTable.GetString(669397);
					Sqlstring += StringTable.GetString(669539);
					Sqlstring += StringTable.GetString(271174);
					Sqlstring += StringTable.GetString(271217);
					Sqlstring += StringTable.GetString(669644);
				}
				else
				{
					Sqlstring += StringTable.GetString(270707);
					Sqlstring += StringTable.GetString(668590);
					Sqlstring += StringTable.GetString(669709);
					Sqlstring += StringTable.GetString(668870);
					Sqlstring += StringTable.GetString(669857);
					Sqlstring += StringTable.GetString(669111);
					Sqlstring += StringTable.GetString(670013);
					Sqlstring += StringTable.GetString(669397);
					Sqlstring += StringTable.GetString(670167);
					Sqlstring += StringTable.GetString(271174);
					Sqlstring += StringTable.GetString(271217);
					Sqlstring += StringTable.GetString(669644);
				}
				Sqlstring += StringTable.GetString(670333);
				Sqlstring += StringTable.GetString(670422);
				Sqlstring += StringTable.GetString(670535);
				Sqlstring += StringTable.GetString(670646);
				Sqlstring += StringTable.GetString(670757);
				Sqlstring += StringTable.GetString(670872);
				Sqlstring += StringTable.GetString(670987);
				Sqlstring += StringTable.GetString(671100);
				Sqlstring += StringTable.GetString(671213);
				Sqlstring += StringTable.GetString(671322);
				Sqlstring += StringTable.GetString(671431);
				Sqlstring += StringTable.GetString(671544);
				Sqlstring += StringTable.GetString(671657);
				Sqlstring += StringTable.GetString(671791);
				Sqlstring += StringTable.GetString(671828);
				Sqlstring += StringTable.GetString(671927);
				Sqlstring += StringTable.GetString(671980);
				Sqlstring += StringTable.GetString(672136);
				Sqlstring += StringTable.GetString(672298);
				Sqlstring += StringTable.GetString(672403);
				Sqlstring += StringTable.GetString(672563);
				Sqlstring += StringTable.GetString(672719);
				Sqlstring += StringTable.GetString(672881);
				Sqlstring += StringTable.GetString(672986);
				Sqlstring += StringTable.GetString(673146);

				Sqlstring += StringTable.GetString(271174);
				Sqlstring += StringTable.GetString(671927);
				Sqlstring += StringTable.GetString(671980);
				Sqlstring += StringTable.GetString(673197);
				Sqlstring += StringTable.GetString(672298);
				Sqlstring += StringTable.GetString(673353);
				Sqlstring += StringTable.GetString(672563);
				Sqlstring += StringTable.GetString(673507);
				Sqlstring += StringTable.GetString(672881);
				Sqlstring += StringTable.GetString(673663);
				Sqlstring += StringTable.GetString(673146);
				Sqlstring += StringTable.GetString(673817);
				Sqlstring += StringTable.GetString(673930);
				Sqlstring += StringTable.GetString(673979);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);

				// A long fixed run built from repeating fragment cycles that start with 641214 and
				// 641293. Nothing in it depends on parameters or settings.
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674339);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674499);
				Sqlstring += StringTable.GetString(674675);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674851);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674987);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675064);
				Sqlstring += StringTable.GetString(10656);
				Sqlstring += StringTable.GetString(10711);
				Sqlstring += StringTable.GetString(675137);
				Sqlstring += StringTable.GetString(673930);
				Sqlstring += StringTable.GetString(673979);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674339);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(675402);
				Sqlstring += StringTable.GetString(675578);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(674851);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674987);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675064);
				Sqlstring += StringTable.GetString(10656);
				Sqlstring += StringTable.GetString(10711);
				Sqlstring += StringTable.GetString(675754);
				Sqlstring += StringTable.GetString(673930);
				Sqlstring += StringTable.GetString(673979);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(675841);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675956);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674499);
				Sqlstring += StringTable.GetString(674675);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674851);
				Sqlstring += StringTable.GetString(675402);
				Sqlstring += StringTable.GetString(676045);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(676227);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674987);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(675841);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675064);
				Sqlstring += StringTable.GetString(10656);
				Sqlstring += StringTable.GetString(10711);
				Sqlstring += StringTable.GetString(676369);
				Sqlstring += StringTable.GetString(673930);
				Sqlstring += StringTable.GetString(673979);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674339);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674499);
				Sqlstring += StringTable.GetString(676458);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(676642);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674987);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675064);
				Sqlstring += StringTable.GetString(10656);
				Sqlstring += StringTable.GetString(10711);
				Sqlstring += StringTable.GetString(676834);
				Sqlstring += StringTable.GetString(673930);
				Sqlstring += StringTable.GetString(673979);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674339);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(675402);
				Sqlstring += StringTable.GetString(676915);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(677099);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674987);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675064);
				Sqlstring += StringTable.GetString(10656);
				Sqlstring += StringTable.GetString(10711);
				Sqlstring += StringTable.GetString(677291);
				Sqlstring += StringTable.GetString(673930);
				Sqlstring += StringTable.GetString(673979);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(675841);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675956);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674499);
				Sqlstring += StringTable.GetString(676458);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(676642);
				Sqlstring += StringTable.GetString(675402);
				Sqlstring += StringTable.GetString(677372);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(677562);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(674987);
				Sqlstring += StringTable.GetString(674426);
				Sqlstring += StringTable.GetString(674052);
				Sqlstring += StringTable.GetString(674230);
				Sqlstring += StringTable.GetString(675224);
				Sqlstring += StringTable.GetString(675841);
				Sqlstring += StringTable.GetString(641214);
				Sqlstring += StringTable.GetString(641293);
				Sqlstring += StringTable.GetString(675064);
				Sqlstring += StringTable.GetString(10656);
				Sqlstring += StringTable.GetString(15119);
				Sqlstring += StringTable.GetString(677764);
				Sqlstring += StringTable.GetString(677849);
				Sqlstring += StringTable.GetString(677872);
				Sqlstring += StringTable.GetString(661409);
				Sqlstring += StringTable.GetString(677965);
				Sqlstring += StringTable.GetString(678028);
				Sqlstring += StringTable.GetString(678196);
				Sqlstring += StringTable.GetString(678295);
				Sqlstring += StringTable.GetString(678463);
				Sqlstring += StringTable.GetString(4455);
				Sqlstring += StringTable.GetString(103477);
				Sqlstring += StringTable.GetString(678568);
				Sqlstring += StringTable.GetString(678647);
				Sqlstring += StringTable.GetString(678702);
				Sqlstring += StringTable.GetString(678781);
				Sqlstring += StringTable.GetString(678973);
				Sqlstring += StringTable.GetString(679098);
				Sqlstring += StringTable.GetString(679183);
				Sqlstring += StringTable.GetString(679272);

				// Second global-market choice. The two versions differ in three fragments,
				// including the closing one (680712 versus 681183).
				if (lloGlobalmarket)
				{
					Sqlstring += StringTable.GetString(679369);
					Sqlstring += StringTable.GetString(679452);
					Sqlstring += StringTable.GetString(679638);
					Sqlstring += StringTable.GetString(679824);
					Sqlstring += StringTable.GetString(680012);
					Sqlstring += StringTable.GetString(680158);
					Sqlstring += StringTable.GetString(680247);
					Sqlstring += StringTable.GetString(680340);
					Sqlstring += StringTable.GetString(680427);
					Sqlstring += StringTable.GetString(679824);
					Sqlstring += StringTable.GetString(680510);
					Sqlstring += StringTable.GetString(680158);
					Sqlstring += StringTable.GetString(680247);
					Sqlstring += StringTable.GetString(680629);
					Sqlstring += StringTable.GetString(680712);
				}
				else
				{
					Sqlstring += StringTable.GetString(679369);
					Sqlstring += StringTable.GetString(679452);
					Sqlstring += StringTable.GetString(680787);
					Sqlstring += StringTable.GetString(679824);
					Sqlstring += StringTable.GetString(680981);
					Sqlstring += StringTable.GetString(680158);
					Sqlstring += StringTable.GetString(680247);
					Sqlstring += StringTable.GetString(680340);
					Sqlstring += StringTable.GetString(680427);
					Sqlstring += StringTable.GetString(679824);
					Sqlstring += StringTable.GetString(680510);
					Sqlstring += StringTable.GetString(680158);
					Sqlstring += StringTable.GetString(680247);
					Sqlstring += StringTable.GetString(680629);
					Sqlstring += StringTable.GetString(681183);
				}
				Sqlstring += StringTable.GetString(678702);
				Sqlstring += StringTable.GetString(681258);
				Sqlstring += StringTable.GetString(681450);
				Sqlstring += StringTable.GetString(679098);
				Sqlstring += StringTable.GetString(679183);


				Sqlstring += StringTable.GetString(681565);
				// Third choice, which swaps a larger set of fragments. The non-global version uses
				// its own family of fragments (682295 onward) where the global version reuses the
				// 6794xx to 6806xx series.
				if (lloGlobalmarket)
				{
					Sqlstring += StringTable.GetString(679369);
					Sqlstring += StringTable.GetString(681662);
					Sqlstring += StringTable.GetString(681848);
					Sqlstring += StringTable.GetString(682034);
					Sqlstring += StringTable.GetString(680012);
					Sqlstring += StringTable.GetString(680158);
					Sqlstring += StringTable.GetString(680247);
					Sqlstring += StringTable.GetString(680340);
					Sqlstring += StringTable.GetString(680427);
					Sqlstring += StringTable.GetString(682034);
					Sqlstring += StringTable.GetString(680510);
					Sqlstring += StringTable.GetString(680158);
					Sqlstring += StringTable.GetString(680247);
					Sqlstring += StringTable.GetString(680629);
					Sqlstring += StringTable.GetString(682222);
				}
				else
				{
					Sqlstring += StringTable.GetString(682295);
					Sqlstring += StringTable.GetString(682380);
					Sqlstring += StringTable.GetString(682568);
					Sqlstring += StringTable.GetString(682764);
					Sqlstring += StringTable.GetString(682954);
					Sqlstring += StringTable.GetString(683158);
					Sqlstring += StringTable.GetString(683249);
					Sqlstring += StringTable.GetString(683344);
					Sqlstring += StringTable.GetString(683433);
					Sqlstring += StringTable.GetString(682764);
					Sqlstring += StringTable.GetString(683518);
					Sqlstring += StringTable.GetString(683158);
					Sqlstring += StringTable.GetString(683249);
					Sqlstring += StringTable.GetString(683639);
					Sqlstring += StringTable.GetString(681183);
				}
				Sqlstring += StringTable.GetString(597042);
				Sqlstring += StringTable.GetString(80627);
				Sqlstring += StringTable.GetString(683724);
				Sqlstring += StringTable.GetString(425068);
				Sqlstring += StringTable.GetString(678647);
				Sqlstring += StringTable.GetString(678702);
				Sqlstring += StringTable.GetString(681258);
				Sqlstring += StringTable.GetString(681450);
				Sqlstring += StringTable.GetString(679098);
				Sqlstring += StringTable.GetString(679183);
				Sqlstring += StringTable.GetString(681565);
				if (lloGlobalmarket)
				{
					Sqlstring += StringTable.GetString(682295);
					Sqlstring += StringTable.GetString(682380);
					Sqlstring += StringTable.GetString(683777);
					Sqlstring += StringTable.GetString(682764);
					Sqlstring += StringTable.GetString(683965);
					Sqlstring += StringTable.GetString(683158);
					Sqlstring += StringTable.GetString(683249);
					Sqlstring += StringTable.GetString(683344);
					Sqlstring += StringTable.GetString(683433);
					Sqlstring += StringTable.GetString(682764);
					Sqlstring += StringTable.GetString(683518);
					Sqlstring += StringTable.GetString(683158);
					Sqlstring += StringTable.GetString(683249);
					Sqlstring += StringTable.GetString(683639);
					Sqlstring += StringTable.GetString(682222);
				}
				else
				{
					Sqlstring += StringTable.GetString(684113);
					Sqlstring += StringTable.GetString(684200);
					Sqlstring += StringTable.GetString(684390);
					Sqlstring += StringTable.GetString(684588);
					Sqlstring += StringTable.GetString(684780);
					Sqlstring += StringTable.GetString(684986);
					Sqlstring += StringTable.GetString(685079);
					Sqlstring += StringTable.GetString(685176);
					Sqlstring += StringTable.GetString(685269);
					Sqlstring += StringTable.GetString(684588);
					Sqlstring += StringTable.GetString(685356);
					Sqlstring += StringTable.GetString(684986);
					Sqlstring += StringTable.GetString(685079);
					Sqlstring += StringTable.GetString(685479);
					Sqlstring += StringTable.GetString(681183);
				}
				Sqlstring += StringTable.GetString(597042);
				if (lloGlobalmarket)
				{
					Sqlstring += StringTable.GetString(684113);
					Sqlstring += StringTable.GetString(685568);
					Sqlstring += StringTable.GetString(685758);
					Sqlstring += StringTable.GetString(685948);
					Sqlstring += StringTable.GetString(686140);
					Sqlstring += StringTable.GetString(684986);
					Sqlstring += StringTable.GetString(685079);
					Sqlstring += StringTable.GetString(686290);
					Sqlstring += StringTable.GetString(683433);
					Sqlstring += StringTable.GetString(686381);
					Sqlstring += StringTable.GetString(683518);
					Sqlstring += StringTable.GetString(683158);
					Sqlstring += StringTable.GetString(683249);
					Sqlstring += StringTable.GetString(683639);
					Sqlstring += StringTable.GetString(686571);
				}
				else
				{
					Sqlstring += StringTable.GetString(684113);
					Sqlstring += StringTable.GetString(685568);
					Sqlstring += StringTable.GetString(686648);
					Sqlstring += StringTable.GetString(685948);
					Sqlstring += StringTable.GetString(686846);
					Sqlstring += StringTable.GetString(684986);
					Sqlstring += StringTable.GetString(685079);
					Sqlstring += StringTable.GetString(686290);
					Sqlstring += StringTable.GetString(685269);
					Sqlstring += StringTable.GetString(685948);
					Sqlstring += StringTable.GetString(685356);
					Sqlstring += StringTable.GetString(684986);
					Sqlstring += StringTable.GetString(685079);
					Sqlstring += StringTable.GetString(687052);
					Sqlstring += StringTable.GetString(681183);
				}
				Sqlstring += StringTable.GetString(687139);
				Sqlstring += StringTable.GetString(687192);
				Sqlstring += StringTable.GetString(172498);
				Sqlstring += StringTable.GetString(687229);
				Sqlstring += StringTable.GetString(687296);
				Sqlstring += StringTable.GetString(687341);
				Sqlstring += StringTable.GetString(687471);
				Sqlstring += StringTable.GetString(687625);
				Sqlstring += StringTable.GetString(687779);
				Sqlstring += StringTable.GetString(687975);

				Sqlstring += StringTable.GetString(666373);
				Sqlstring += StringTable.GetString(80254);
				Sqlstring += StringTable.GetString(666480);
				Sqlstring += StringTable.GetString(666648);
				Sqlstring += StringTable.GetString(666826);
				Sqlstring += StringTable.GetString(666939);
				Sqlstring += StringTable.GetString(667115);
				Sqlstring += StringTable.GetString(667283);
				Sqlstring += StringTable.GetString(667461);
				Sqlstring += StringTable.GetString(667574);
				Sqlstring += StringTable.GetString(667750);
				Sqlstring += StringTable.GetString(280511);
				Sqlstring += StringTable.GetString(80254);
				Sqlstring += StringTable.GetString(666480);
				Sqlstring += StringTable.GetString(667805);
				Sqlstring += StringTable.GetString(666826);
				Sqlstring += StringTable.GetString(667973);
				Sqlstring += StringTable.GetString(667115);
				Sqlstring += StringTable.GetString(668139);
				Sqlstring += StringTable.GetString(667461);
				Sqlstring += StringTable.GetString(668307);
				Sqlstring += StringTable.GetString(667750);
				Sqlstring += StringTable.GetString(688016);
				Sqlstring += StringTable.GetString(687471);
				Sqlstring += StringTable.GetString(687625);
				Sqlstring += StringTable.GetString(688146);
				Sqlstring += StringTable.GetString(688346);
				Sqlstring += StringTable.GetString(688451);
				Sqlstring += StringTable.GetString(688540);
				Sqlstring += StringTable.GetString(688625);
				Sqlstring += StringTable.GetString(688714);
				Sqlstring += StringTable.GetString(688835);
				Sqlstring += StringTable.GetString(688956);
				Sqlstring += StringTable.GetString(689049);
				Sqlstring += StringTable.GetString(689158);
				Sqlstring += StringTable.GetString(689253);
				Sqlstring += StringTable.GetString(689362);
				Sqlstring += StringTable.GetString(689451);
				Sqlstring += StringTable.GetString(259774);
				Sqlstring += StringTable.GetString(689542);
				Sqlstring += StringTable.GetString(689607);
				Sqlstring += StringTable.GetString(689702);
				Sqlstring += StringTable.GetString(689789);
				Sqlstring += StringTable.GetString(689854);
				Sqlstring += StringTable.GetString(689949);
				Sqlstring += StringTable.GetString(690028);
				Sqlstring += StringTable.GetString(690113);
				Sqlstring += StringTable.GetString(690174);
				Sqlstring += StringTable.GetString(690271);
				Sqlstring += StringTable.GetString(690360);
				Sqlstring += StringTable.GetString(690429);
				Sqlstring += StringTable.GetString(690530);
				Sqlstring += StringTable.GetString(690623);
				Sqlstring += StringTable.GetString(690694);
				Sqlstring += StringTable.GetString(690795);
				Sqlstring += StringTable.GetString(690910);
				// With tnMarkethistory equal to 0, the default fragments are used and tdMarketdate
				// is ignored. Any other value swaps the first fragment and adds a condition on
				// tdMarketdate, formatted with the same date format fragment 629.
				if (tnMarkethistory == 0)
				{
					Sqlstring += StringTable.GetString(691033);
					Sqlstring += StringTable.GetString(691096);
					Sqlstring += StringTable.GetString(691181);
				}
				else
				{
					Sqlstring += StringTable.GetString(691250);
					Sqlstring += StringTable.GetString(691096);
					Sqlstring += StringTable.GetString(691181);
					Sqlstring += StringTable.GetString(691327) + tdMarketdate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
				}
				// With security enabled, an extra block restricts the query by both the logged-in
				// firm number and user id. Without it, these lines add nothing.
				if (loVelmera.glEnablesecurity)
				{
					Sqlstring += StringTable.GetString(691392);
					Sqlstring += StringTable.GetString(691493) + loVelmera.gcFirmnumber + StringTable.GetString(481);
					Sqlstring += StringTable.GetString(691572) + loVelmera.gcUserid + StringTable.GetString(481);
					Sqlstring += StringTable.GetString(691647);
					Sqlstring += StringTable.GetString(691752);
				}
				Sqlstring += StringTable.GetString(691920);
				Sqlstring += StringTable.GetString(691985);
				Sqlstring += StringTable.GetString(692082);
				Sqlstring += StringTable.GetString(692171);
				Sqlstring += StringTable.GetString(692258);
				Sqlstring += StringTable.GetString(692339) + lcFamily_H + StringTable.GetString(481);
				Sqlstring += StringTable.GetString(692398);
				// The first filtered part receives, in order: curve filter 1, exchange, book,
				// settlement, firm and the sub-branch list. The caller's main and sub strings, the
				// date condition and the client filter come next. The order only matters for how
				// the surrounding fragments join them.
				Sqlstring += lcCurvefilter_1 + lcExchangeFilter_H;

				Sqlstring = Sqlstring + lcBookFilter + lcSettlementfilter_1 + lcFirmfilter_H + lcSubbranchnosetc;
				Sqlstring += tcMainstring + tcSubstring + lcForceindex_F + lcUserSelectedClientFilter + lcSubCodesFilter + StringTable.GetString(522);

				// Adds a closing fragment and then whatever loVelmera.Loginoperatorfilter returns
				// for fragments 692471 and 49239 with arguments 1 and true.
				Sqlstring += StringTable.GetString(522) + loVelmera.Loginoperatorfilter(StringTable.GetString(692471), StringTable.GetString(49239), 1, true);
				Sqlstring += StringTable.GetString(692484);
				// An optional product filter: quotes are doubled and each delimiter 21471 is
				// replaced by fragment 255320, then the list is closed with fragment 38334. A null
				// or empty tcProductfilter adds nothing.
				if (!string.IsNullOrEmpty(tcProductfilter))
				{
					Sqlstring += StringTable.GetString(692543) + tcProductfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(255320)) + StringTable.GetString(38334);
				}
				Sqlstring += StringTable.GetString(19889);
				Sqlstring += StringTable.GetString(692598);
				Sqlstring += StringTable.GetString(692643);
				Sqlstring += StringTable.GetString(677849);
				Sqlstring += StringTable.GetString(692688);
				Sqlstring += StringTable.GetString(692787);

				Sqlstring += StringTable.GetString(172498);
				Sqlstring += StringTable.GetString(692824);
				Sqlstring += StringTable.GetString(692861);
				Sqlstring += StringTable.GetString(692884);
				Sqlstring += StringTable.GetString(692929);
				Sqlstring += StringTable.GetString(692970);
				Sqlstring += StringTable.GetString(693019);
				Sqlstring += StringTable.GetString(693060);
				Sqlstring += StringTable.GetString(693115);
				Sqlstring += StringTable.GetString(693168);
				Sqlstring += StringTable.GetString(260783);
				Sqlstring += StringTable.GetString(693213);
				Sqlstring += StringTable.GetString(693248) + lcExchFilter1 + StringTable.GetString(522);
				Sqlstring += StringTable.GetString(693271);
				Sqlstring += StringTable.GetString(693384);
				Sqlstring += StringTable.GetString(693495);
				Sqlstring += StringTable.GetString(693618);
				// A fixed cycle of fragments (424833, a varying one, 693893, 425068, 113831)
				// repeats five times with different inner fragments and then closes with fragment
				// 695412.
				Sqlstring += StringTable.GetString(424833);
				Sqlstring += StringTable.GetString(693741);
				Sqlstring += StringTable.GetString(693893);
				Sqlstring += StringTable.GetString(425068);
				Sqlstring += StringTable.GetString(113831);
				Sqlstring += StringTable.GetString(694006);
				Sqlstring += StringTable.GetString(424833);
				Sqlstring += StringTable.GetString(694077);
				Sqlstring += StringTable.GetString(693893);
				Sqlstring += StringTable.GetString(425068);
				Sqlstring += StringTable.GetString(113831);
				Sqlstring += StringTable.GetString(694261);
				Sqlstring += StringTable.GetString(424833);
				Sqlstring += StringTable.GetString(694334);
				Sqlstring += StringTable.GetString(693893);
				Sqlstring += StringTable.GetString(425068);
				Sqlstring += StringTable.GetString(113831);
				Sqlstring += StringTable.GetString(694492);
				Sqlstring += StringTable.GetString(424833);
				Sqlstring += StringTable.GetString(694565);
				Sqlstring += StringTable.GetString(693893);
				Sqlstring += StringTable.GetString(425068);
				Sqlstring += StringTable.GetString(113831);
				Sqlstring += StringTable.GetString(694905);
				Sqlstring += StringTable.GetString(424833);
				Sqlstring += StringTable.GetString(694986);
				Sqlstring += StringTable.GetString(693893);
				Sqlstring += StringTable.GetString(425068);
				Sqlstring += StringTable.GetString(113831);
				Sqlstring += StringTable.GetString(695412);

				Sqlstring += StringTable.GetString(695483);
				Sqlstring += StringTable.GetString(695610);
				// The second filtered part mirrors the first with the lcScrip_t versions. Curve
				// filter 2 comes after the sub-branch list here, while curve filter 1 comes first
				// in the first part.
				Sqlstring += StringTable.GetString(695699) + lcExchangeFilter_T;

				Sqlstring = Sqlstring + lcBookFilter1 + lcSettlementfilter_2 + lcFirmfilter_T + lcSubbranchnosetb + lcCurvefilter_2;
				// In the second part the client restriction comes from lcScripSql
				// (Inputstringsplitter mode 20) rather than lcUserSelectedClientFilter.
				// lcSubCodesFilter_Core is still empty here.
				Sqlstring += tcMainstring + tcSubstring + lcForceindex_T + lcScripSql + lcSubCodesFilter_Core + StringTable.GetString(522);

				Sqlstring += StringTable.GetString(696021);
				Sqlstring += StringTable.GetString(696241);
				// Same product filter as in the first part, except that delimiters are replaced by
				// fragment 696437 and fragment 696356 leads the list, so it fits the second part.
				if (!string.IsNullOrEmpty(tcProductfilter))
				{
					Sqlstring += StringTable.GetString(696356) + tcProductfilter.Replace("'", "''").Replace(StringTable.GetString(21471), StringTable.GetString(696437)) + StringTable.GetString(38334);
				}
				Sqlstring += StringTable.GetString(19889);
				Sqlstring += StringTable.GetString(696514);
				Sqlstring += StringTable.GetString(696589);
				Sqlstring += StringTable.GetString(696664);
				Sqlstring += StringTable.GetString(696747);
				Sqlstring += StringTable.GetString(260783);
				Sqlstring += StringTable.GetString(696820);
				Sqlstring += StringTable.GetString(696869);
				Sqlstring += StringTable.GetString(697003);
				Sqlstring += StringTable.GetString(697104);
				Sqlstring += StringTable.GetString(697205);

				Sqlstring += StringTable.GetString(697324);
				Sqlstring += StringTable.GetString(697391) + loVelmera.gcFirmnumber + StringTable.GetString(481);
				Sqlstring += StringTable.GetString(697474);
				Sqlstring += StringTable.GetString(618866);
				Sqlstring += StringTable.GetString(697563);
				Sqlstring += StringTable.GetString(697644);
				Sqlstring += StringTable.GetString(697677);
				Sqlstring += StringTable.GetString(697825);
				Sqlstring += StringTable.GetString(697942);
				Sqlstring += StringTable.GetString(698015) + loVelmera.gcFirmnumber + StringTable.GetString(481);
				Sqlstring += StringTable.GetString(698102);
				Sqlstring += StringTable.GetString(698197);
				Sqlstring += StringTable.GetString(222808);
				Sqlstring += StringTable.GetString(698296);
				Sqlstring += StringTable.GetString(1056);
				Sqlstring += StringTable.GetString(698363);
				Sqlstring += StringTable.GetString(698466);
				Sqlstring += StringTable.GetString(698581);
				Sqlstring += StringTable.GetString(698684);
				Sqlstring += StringTable.GetString(698787);
				Sqlstring += StringTable.GetString(698906);
				Sqlstring += StringTable.GetString(699027);
				Sqlstring += StringTable.GetString(699124);
				Sqlstring += StringTable.GetString(699241);
				Sqlstring += StringTable.GetString(699350);
				Sqlstring += StringTable.GetString(699471);
				Sqlstring += StringTable.GetString(699584);
				Sqlstring += StringTable.GetString(699677);
				Sqlstring += StringTable.GetString(699770);
				Sqlstring += StringTable.GetString(699863);
				Sqlstring += StringTable.GetString(699956);
				Sqlstring += StringTable.GetString(700061);
				Sqlstring += StringTable.GetString(700166);
				Sqlstring += StringTable.GetString(700281);
				Sqlstring += StringTable.GetString(700406);
				Sqlstring += StringTable.GetString(700515);
				Sqlstring += StringTable.GetString(700628);
				Sqlstring += StringTable.GetString(677849);
				Sqlstring += StringTable.GetString(700741);
				Sqlstring += StringTable.GetString(700832);
				Sqlstring += StringTable.GetString(700869);
				Sqlstring += StringTable.GetString(700960);
				Sqlstring += StringTable.GetString(172498);
				Sqlstring += StringTable.GetString(700997);
				Sqlstring += StringTable.GetString(701034);
				Sqlstring += StringTable.GetString(701079);
				Sqlstring += StringTable.GetString(701172);
				Sqlstring += StringTable.GetString(701255);
				Sqlstring += StringTable.GetString(701288);
				Sqlstring += StringTable.GetString(701401);
				Sqlstring += StringTable.GetString(701500);
				Sqlstring += StringTable.GetString(701672);
				Sqlstring += StringTable.GetString(701783);
				Sqlstring += StringTable.GetString(701846);
				Sqlstring += StringTable.GetString(701978);
				Sqlstring += StringTable.GetString(702103);
				Sqlstring += StringTable.GetString(702255);
				Sqlstring += StringTable.GetString(702475);
				Sqlstring += StringTable.GetString(702757);
				Sqlstring += StringTable.GetString(702848);
				Sqlstring += StringTable.GetString(703022);
				Sqlstring += StringTable.GetString(703186);
				Sqlstring += StringTable.GetString(4455);
				Sqlstring += StringTable.GetString(103477);
				Sqlstring += StringTable.GetString(4676);
				Sqlstring += StringTable.GetString(48189);
				Sqlstring += StringTable.GetString(3037);
				Sqlstring += StringTable.GetString(703348);
				Sqlstring += StringTable.GetString(701255);
				Sqlstring += StringTable.GetString(701288);
				Sqlstring += StringTable.GetString(703415);
				Sqlstring += StringTable.GetString(703514);
				Sqlstring += StringTable.GetString(703684);
				Sqlstring += StringTable.GetString(701783);
				Sqlstring += StringTable.GetString(701846);
				Sqlstring += StringTable.GetString(703809);
				Sqlstring += StringTable.GetString(703934);
				Sqlstring += StringTable.GetString(704090);
				Sqlstring += StringTable.GetString(704304);
				Sqlstring += StringTable.GetString(704602);
				Sqlstring += StringTable.GetString(704695);
				Sqlstring += StringTable.GetString(704875);
				Sqlstring += StringTable.GetString(705045);
				Sqlstring += StringTable.GetString(4455);
				Sqlstring += StringTable.GetString(83344);
				Sqlstring += StringTable.GetString(4676);
				Sqlstring += StringTable.GetString(48189);
				Sqlstring += StringTable.GetString(465462);
				Sqlstring += StringTable.GetString(705213);
				Sqlstring += StringTable.GetString(701255);
				Sqlstring += StringTable.GetString(701288);
				Sqlstring += StringTable.GetString(705282);
				Sqlstring += StringTable.GetString(703514);
				Sqlstring += StringTable.GetString(703684);
				Sqlstring += StringTable.GetString(701783);
				Sqlstring += StringTable.GetString(701846);
				Sqlstring += StringTable.GetString(705381);
				Sqlstring += StringTable.GetString(705506);
				Sqlstring += StringTable.GetString(704090);
				Sqlstring += StringTable.GetString(704304);
				Sqlstring += StringTable.GetString(704602);
				Sqlstring += StringTable.GetString(704695);
				Sqlstring += StringTable.GetString(704875);
				Sqlstring += StringTable.GetString(705045);

				Sqlstring += StringTable.GetString(4455);
				Sqlstring += StringTable.GetString(83344);
				Sqlstring += StringTable.GetString(4676);
				Sqlstring += StringTable.GetString(48189);
				Sqlstring += StringTable.GetString(465462);
				Sqlstring += StringTable.GetString(705662);
				Sqlstring += StringTable.GetString(701255);
				Sqlstring += StringTable.GetString(705731);
				Sqlstring += StringTable.GetString(705846);
				Sqlstring += StringTable.GetString(705953);
				Sqlstring += StringTable.GetString(706058);
				Sqlstring += StringTable.GetString(701783);
				Sqlstring += StringTable.GetString(706185);
				Sqlstring += StringTable.GetString(706391);
				Sqlstring += StringTable.GetString(706525);
				Sqlstring += StringTable.GetString(706685);
				Sqlstring += StringTable.GetString(706837);
				Sqlstring += StringTable.GetString(702757);
				Sqlstring += StringTable.GetString(707135);
				Sqlstring += StringTable.GetString(707313);
				Sqlstring += StringTable.GetString(707481);
				Sqlstring += StringTable.GetString(4455);
				Sqlstring += StringTable.GetString(83344);
				Sqlstring += StringTable.GetString(4676);
				Sqlstring += StringTable.GetString(48189);
				Sqlstring += StringTable.GetString(515652);
				Sqlstring += StringTable.GetString(707647);
				Sqlstring += StringTable.GetString(701255);
				Sqlstring += StringTable.GetString(701288);
				Sqlstring += StringTable.GetString(707712);
				Sqlstring += StringTable.GetString(701500);
				Sqlstring += StringTable.GetString(701672);
				Sqlstring += StringTable.GetString(701783);
				Sqlstring += StringTable.GetString(701846);
				Sqlstring += StringTable.GetString(707809);
				Sqlstring += StringTable.GetString(707932);
				Sqlstring += StringTable.GetString(702255);
				Sqlstring += StringTable.GetString(702475);
				Sqlstring += StringTable.GetString(702757);
				Sqlstring += StringTable.GetString(702848);
				Sqlstring += StringTable.GetString(703022);
				Sqlstring += StringTable.GetString(703186);
				Sqlstring += StringTable.GetString(4455);
				Sqlstring += StringTable.GetString(103477);
				Sqlstring += StringTable.GetString(4676);
				Sqlstring += StringTable.GetString(48189);
				Sqlstring += StringTable.GetString(3037);
				Sqlstring += StringTable.GetString(708082);
				Sqlstring += StringTable.GetString(708149);
				Sqlstring += StringTable.GetString(708250);
				Sqlstring += StringTable.GetString(708347);
				Sqlstring += StringTable.GetString(708456);
				Sqlstring += StringTable.GetString(708549);
				Sqlstring += StringTable.GetString(708650);
				Sqlstring += StringTable.GetString(708747);
				Sqlstring += StringTable.GetString(708842);
				Sqlstring += StringTable.GetString(708923);
				Sqlstring += StringTable.GetString(709004);
				Sqlstring += StringTable.GetString(709097);
				Sqlstring += StringTable.GetString(709182);
				Sqlstring += StringTable.GetString(709275);
				Sqlstring += StringTable.GetString(709372);
				Sqlstring += StringTable.GetString(709489);
				Sqlstring += StringTable.GetString(709590);
				Sqlstring += StringTable.GetString(709715);
				Sqlstring += StringTable.GetString(709816);
				Sqlstring += StringTable.GetString(709917);
				Sqlstring += StringTable.GetString(710002);
				Sqlstring += StringTable.GetString(710095);
				Sqlstring += StringTable.GetString(710319);
				Sqlstring += StringTable.GetString(710420);
				Sqlstring += StringTable.GetString(710505);
				Sqlstring += StringTable.GetString(710618);
				Sqlstring += StringTable.GetString(710715);
				Sqlstring += StringTable.GetString(710808);
				Sqlstring += StringTable.GetString(710905);
				Sqlstring += StringTable.GetString(711035);
				Sqlstring += StringTable.GetString(711165);
				Sqlstring += StringTable.GetString(711266);
				Sqlstring += StringTable.GetString(711383);
				Sqlstring += StringTable.GetString(711486);
				Sqlstring += StringTable.GetString(711603);
				Sqlstring += StringTable.GetString(711700);
				Sqlstring += StringTable.GetString(711801);
				Sqlstring += StringTable.GetString(711945);
				Sqlstring += StringTable.GetString(711980);
				Sqlstring += StringTable.GetString(712085);
				Sqlstring += StringTable.GetString(10817);
				Sqlstring += StringTable.GetString(712279);
				Sqlstring += StringTable.GetString(712378);
				Sqlstring += StringTable.GetString(711945);
				Sqlstring += StringTable.GetString(711980);
				Sqlstring += StringTable.GetString(712443);
				Sqlstring += StringTable.GetString(10817);
				Sqlstring += StringTable.GetString(712279);
				Sqlstring += StringTable.GetString(712699);
				Sqlstring += StringTable.GetString(711945);
				Sqlstring += StringTable.GetString(711980);
				Sqlstring += StringTable.GetString(712085);
				Sqlstring += StringTable.GetString(10817);
				Sqlstring += StringTable.GetString(712279);
				Sqlstring += StringTable.GetString(712774);
				Sqlstring += StringTable.GetString(712908);
				Sqlstring += StringTable.GetString(712983);
				Sqlstring += StringTable.GetString(713078);
				Sqlstring += StringTable.GetString(713205);
				Sqlstring += StringTable.GetString(713328);
				Sqlstring += StringTable.GetString(713460);
				Sqlstring += StringTable.GetString(713608);
				Sqlstring += StringTable.GetString(713725);
				Sqlstring += StringTable.GetString(713861);
				Sqlstring += StringTable.GetString(713946);
				Sqlstring += StringTable.GetString(714065);
				Sqlstring += StringTable.GetString(714088);
				Sqlstring += StringTable.GetString(714131);
				Sqlstring += StringTable.GetString(714172);

				// Runs the assembled statement on the shared connection with a new adapter, which
				// replaces the preliminary one in loVelmera.moDataadapter. Fill adds one row per
				// result row to ldtbl, and a query that matches nothing still returns an empty
				// table rather than null.
				loVelmera.moDataadapter = new OracleDataAdapter(Sqlstring, loVelmera.gcConn);
				int reqval2 = loVelmera.moDataadapter.Fill(ldtbl);


				// Closes the shared connection after a successful fill, in line with every other
				// exit after the first check. Callers receive a table whose data no longer depends
				// on the connection.
				if (loVelmera.gcConn.State == ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				// Success path: the table goes back to the caller and gcErrormessage is left
				// unchanged by this method.
				return ldtbl;
			}
			catch (System.Exception loErr)
			{
				// lnResult is reused here to hold a number taken from the stack trace. It stays 0
				// when nothing can be parsed, so the message always ends in a number.
				lnResult = 0;
				// A number is looked for only when pattern 21737 matches the stack trace at a
				// position after its first character. The search then starts six characters past
				// the first occurrence of fragment 21748.
				if (Regex.IsMatch(loErr.StackTrace, StringTable.GetString(21737)))
				{
					if (Regex.Match(loErr.StackTrace, StringTable.GetString(21737)).Index > 0)
					{
						// The regex takes optional whitespace followed by the leading digits at
						// that position. If no digits are found, TryParse fails and lnResult is
						// set to 0.
						int.TryParse(Regex.Match(loErr.StackTrace.Substring(loErr.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6), @"^\s*\d+").Value, out lnResult);
					}
				}
				// The message combines fragment 21761, the exception text, a new line, the current
				// method name obtained by reflection, and the parsed number. It replaces any
				// earlier text in gcErrormessage.
				loVelmera.gcErrormessage = StringTable.GetString(21761) + loErr.Message + Environment.NewLine + StringTable.GetString(21808) + System.Reflection.MethodBase.GetCurrentMethod().Name + StringTable.GetString(21827) + lnResult;
				loVelmera.WriteToErrorLog(StringTable.GetString(714223), loErr.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, StringTable.GetString(522), Sqlstring);
				// The connection is closed here too, so after any exception the caller gets null
				// and a closed connection rather than an exception.
				if (loVelmera.gcConn.State == ConnectionState.Open)
				{
					loVelmera.gcConn.Close();
				}
				return null;
			}
		}
	}
}
