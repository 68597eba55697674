/*
 * Builds one long Oracle query for a firm and a date range, runs it, and returns the rows as a
 * DataTable. It reports every outcome through gcErrormessage on the caller's ldclasslibrary
 * object. gstExport first checks that the shared connection gcConn is open and that a 64-bit OS is
 * running a 64-bit process. It then prepares branch filter text and assembles the query from
 * numbered StringTable fragments, with the firm number, financial year and the two dates inserted
 * between them. It fills a table through an OracleDataAdapter. Each exit after the open-connection
 * check closes gcConn if it is open, and null signals either a failure or an empty result.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Diagnostics;
using Microsoft.VisualBasic;

using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;

namespace Sydalia
{
	public partial class utinew
	{

		/// <summary>
		/// Returns the filled table, or null when gcConn is not open, when a 32-bit process runs on
		/// a 64-bit OS, when no rows come back, or when an exception is thrown. Callers read
		/// gcErrormessage for the reason. The caller must open gcConn beforehand, and will find it
		/// closed afterwards on every path except the not-open one.
		/// </summary>
		public DataTable gstExport(Velmera.ldclasslibrary loVelmera, DateTime tdStartdate,DateTime tdEnddate)
		{

			// Declared outside the try so the catch block can pass whatever query text was built
			// so far to WriteToErrorLog.
			string lcQuery = string.Empty;
			DataTable lotable = new DataTable();
			try
			{
				// This method never opens the connection itself, so opening it is a precondition
				// the caller has to meet.
				if(loVelmera.gcConn.State != ConnectionState.Open)
				{
					loVelmera.gcErrormessage = "Application connection not open,Please try again.";
					// No Close call is needed here because the connection is already not open.
					return null;
				}
				// On a 32-bit OS this whole check is skipped, so a 32-bit process carries on only
				// there.
				if (System.Environment.Is64BitOperatingSystem) // will return true if the OS is 64bit
				{
					if (!System.Environment.Is64BitProcess) // will return true if the app is 64bit
					{
						loVelmera.gcErrormessage = "App version is 32 bit, please re-install 64 bit version app.";
						if(loVelmera.gcConn.State == ConnectionState.Open)
						{
							// The shared connection is closed before returning, so the caller must
							// reopen it before any further call.
							loVelmera.gcConn.Close();
						}
						return null;
					}
				}
	            String lcSubbranchho = string.Empty;
	            String lcSubbranch = string.Empty;
	            // Branch filter text is built only when the first character of gcBranchid equals
	            // fragment 92549 and the whole id differs from fragment 92552. In every other case
	            // both filter strings stay empty.
	            if (loVelmera.gcBranchid.Substring(0, 1) == Resources.StringTable.GetString(92549))
	            {
	                if (loVelmera.gcBranchid != Resources.StringTable.GetString(92552))
	                {
	                    // When gnSubho is 1, IN-lists are built from the arrays. Any other value
	                    // produces a single-code filter from gcBranchcode.
	                    if (loVelmera.gnSubho == 1)
	                    {
	                        int i = 1;
	                        lcSubbranchho = " c.mbchocd in (";
	                        // Each element is appended wrapped in single quotes. For example, with
	                        // gaSubbranchho = {"A","B",""}, i=0 appends 'A', and because "B" is
	                        // not blank a comma follows. At i=1 the code appends 'B', sees the
	                        // blank next element, closes the list and breaks. The result is "
	                        // c.mbchocd in ( 'A', 'B')".
	                        for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
	                        {
	                            lcSubbranchho = lcSubbranchho + " '" + loVelmera.gaSubbranchho[i] + "'";

	                            // The bounds test runs before gaSubbranchho[i + 1] is read, so the
	                            // look-ahead stays inside the array. Only a blank element that
	                            // follows ends the list with ")".
	                            if ((i + 1) <= loVelmera.gaSubbranchho.Length - 1)
	                            {
	                                if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
	                                {
	                                    lcSubbranchho += ",";

	                                }
	                                else
	                                {
	                                    lcSubbranchho += ")";
	                                    break;
	                                }
	                            }
	                        }
	                        // The second list is built only when at least one of the seven filter
	                        // flags equals 1. It reuses i, which is why i is reset first.
	                        if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1)
	                        {
	                            i = 0;
	                            lcSubbranch += " c.mbchocd in (";
	                            for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
	                            {
	                                // The flags do not change inside the loop, so the first flag
	                                // equal to 1, in this order, picks the prefix fragment for
	                                // every element. The final else is reached only when
	                                // gnRelationshipfilter is the flag that let the block run.
	                                if (loVelmera.gnFamilyfilter == 1)
	                                {

	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92662) + loVelmera.gaSubbranchcode[i] + "'";
	                                }
	                                else if (loVelmera.gnSubFamilyfilter == 1)
	                                {
	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92695) + loVelmera.gaSubbranchcode[i] + "'";
	                                }
	                                else if (loVelmera.gnDealerfilter == 1)
	                                {
	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92734) + loVelmera.gaSubbranchcode[i] + "'";
	                                }
	                                else if (loVelmera.gnCurDealerfilter == 1)
	                                {
	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92775) + loVelmera.gaSubbranchcode[i] + "'";
	                                }
	                                else if (loVelmera.gnTeamleaderfilter == 1)
	                                {
	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92824) + loVelmera.gaSubbranchcode[i] + "'";
	                                }
	                                else if (loVelmera.gnIntroducerfilter == 1)
	                                {
	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92867) + loVelmera.gaSubbranchcode[i] + "'";
	                                }
	                                else
	                                {
	                                    lcSubbranch = lcSubbranch + Resources.StringTable.GetString(92918) + loVelmera.gaSubbranchcode[i] + "'";
	                                }

	                                // The same look-ahead rule as the HO list applies: a comma
	                                // follows while the next code is not blank, and the first
	                                // blank code closes the list and stops the loop.
	                                if ((i + 1) <= loVelmera.gaSubbranchcode.Length - 1)
	                                {
	                                    if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
	                                    {
	                                        lcSubbranch += ",";

	                                    }
	                                    else
	                                    {
	                                        lcSubbranch += ")";
	                                        break;
	                                    }
	                                }
	                            }
	                        }
	                    }
	                    else
	                    {
	                        // With gnSubho not 1, the filter is fragment 93022 followed by
	                        // gcBranchcode and a closing single quote, with no IN-list.
	                        lcSubbranchho = Resources.StringTable.GetString(93022) + loVelmera.gcBranchcode + "'";
	                    }
	                }

	            }


				lcQuery = string.Empty;

	            // The fragments are concatenated in array order, and the same id may appear more
	            // than once to repeat a piece of text. Reordering, adding or removing an id
	            // changes the SQL text itself.
	            foreach (int lnPart in new int[] { 1086526, 1086573, 1086660, 1086751, 1086840, 1086921, 1087008, 1087107, 1087230, 1087337, 1087473, 1087600, 1087780, 1087907, 1088034, 1088161, 1088288, 1088430, 1088495, 1088635, 1088789, 601391, 1088921, 1089040, 1089143, 1089283, 1089433, 1089601, 1089728, 1089964, 1090104 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            // The firm number is spliced directly into the SQL text, followed by a closing
	            // single quote, rather than passed as a parameter. The same pattern recurs at each
	            // firm-number insertion below.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1090278) + loVelmera.gcFirmnumber + "'";
	            // Both dates are formatted with the pattern held in fragment 629, and each is
	            // followed by fragment 116135. Every start/end pair below uses the same format and
	            // suffix, so changing 629 affects all of them together.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1090353) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1090450) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This is the next run of fixed fragments. It ends just before the second
	            // firm-number and date insertion.
	            foreach (int lnPart in new int[] { 1090547, 1090658, 1090816, 1090919, 1090966, 1091057, 1091142, 1091219, 1091296, 308178, 1091389, 9194, 1091504, 1091680, 1091866, 1091987, 1092171, 1092347, 1092533, 1092654, 9753, 10656, 9194, 1091504, 1092838, 1091866, 1093014, 1092171, 1093188, 1092533, 1093364, 9753, 1093538, 634657 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1093663) + loVelmera.gcFirmnumber + "'";
	            lcQuery = lcQuery + Resources.StringTable.GetString(1093744) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1093839) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // Ids 1095783, 1096367 and others repeat inside this array, so a change to one of
	            // those entries appears in several places in the query.
	            foreach (int lnPart in new int[] { 1093934, 1094001, 1094068, 1094131, 1094194, 1094269, 1094312, 1094407, 1094496, 1094577, 1094664, 308178, 1094761, 1094880, 1094947, 1095137, 727797, 1094947, 1095327, 728126, 1095459, 1095137, 727797, 1095459, 1095327, 728126, 636794, 84530, 1095649, 10656, 862082, 1095783, 1095975, 1096167, 1096367, 1095783, 1096501, 1096635, 1096367, 1096833, 1095975, 1097025, 1096367, 1096833, 1096501, 1097225, 1096367, 109180, 109255, 1097423, 1097544, 1097617 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1097678) + loVelmera.gcFirmnumber + "'";
	            lcQuery = lcQuery + Resources.StringTable.GetString(1097763) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1097862) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This run leads into the first insertion of the financial year.
	            foreach (int lnPart in new int[] { 1097961, 1098032, 1098103, 1098170, 1098237, 1098312, 1098353, 1098456, 1098553, 1098642, 1098731, 1098830, 1098953, 1099030, 1099164, 1099328 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            // The full gcFinancialyear value is inserted here, closed by a single quote. The
	            // firm number and dates follow it, in the same order as in the next block.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1099492) + loVelmera.gcFinancialyear + "'";
	            lcQuery += Resources.StringTable.GetString(1099597);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1099724) + loVelmera.gcFirmnumber + "'";
	            lcQuery = lcQuery + Resources.StringTable.GetString(1099805) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1099908) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This block reuses several fragments from the previous one (1098353, 1098456,
	            // 1098553, 1098953, 1099030).
	            foreach (int lnPart in new int[] { 1100011, 1100128, 1100245, 1100358, 1100443, 1100528, 1100609, 1100690, 1100777, 1098353, 1098456, 1098553, 1100820, 1100915, 1101016, 1098953, 1099030, 1101129, 1101293 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1101457) + loVelmera.gcFinancialyear + "'";
	            lcQuery += Resources.StringTable.GetString(1101562);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1101694) + loVelmera.gcFirmnumber + "'";
	            // This line reuses the same date prefixes, 1099805 and 1099908, as the previous
	            // block.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1099805) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1099908) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This run reuses fragments 1098353 to 1098642, which also appear in the two
	            // blocks above.
	            foreach (int lnPart in new int[] { 1101775, 1101884, 1101963, 1102042, 1102117, 1100690, 1102192, 1098353, 1098456, 1098553, 1098642, 1102241, 1102346, 1102459, 1102536, 1102649, 1102770 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            // Here the firm number comes before a short fixed run and only then the dates,
	            // unlike the blocks above.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1101694) + loVelmera.gcFirmnumber + "'";
	            foreach (int lnPart in new int[] { 1102920, 1103029, 1103138, 1103241 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1103350) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1103445) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // The group 768503, ..., 1104225, 105373, 5828 repeats with different fragments in
	            // the middle, once per repeated expression.
	            foreach (int lnPart in new int[] { 1103540, 1100443, 1100528, 1100609, 1100690, 1103625, 1103670, 1098456, 1103779, 1103868, 1102241, 768503, 1103957, 1104089, 1104225, 105373, 5828, 1104377, 768503, 1104462, 1104594, 1104225, 105373, 5828, 1104730, 768503, 1104815, 1104947, 1104225, 105373, 5828, 1105083, 768503, 1105168, 1105300, 1104225, 105373, 5828, 1105436, 1102459 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1105519) + loVelmera.gcFirmnumber + "'";
	            lcQuery = lcQuery + Resources.StringTable.GetString(1105612) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1105719) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This repeats the grouping pattern of the previous array. In the second group,
	            // 84055 takes the place of 105373.
	            foreach (int lnPart in new int[] { 1105826, 1105947, 1106068, 1106189, 1106310, 1106431, 1106552, 1106673, 1103540, 1100443, 1100528, 1100609, 1106790, 1106873, 1106914, 1107039, 1107154, 1107273, 1107380, 768503, 1107499, 1107653, 1107811, 105373, 5828, 1104377, 768503, 1107930, 1108084, 1108238, 1108392, 1107811, 84055, 5828, 1104730, 768503, 1108550, 1108704, 1107811, 105373, 5828, 1105083, 768503, 1108862, 1109016, 1107811, 105373, 5828, 1109174, 1109251 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1109360) + loVelmera.gcFirmnumber + "'";
	            lcQuery = lcQuery + Resources.StringTable.GetString(1109471) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1109598) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This run leads into a firm-number insertion that reuses prefix 1109360.
	            foreach (int lnPart in new int[] { 1109725, 1109869, 1110013, 1110157, 1110301, 1110445, 1110589, 1110733, 1110873, 1110974, 1111071, 1111176, 1111269, 1111370, 1111411, 1111524, 1111625, 1111718, 1111811, 1111916, 1112039, 1112162, 1112285, 1112406, 61805, 1112481, 1112572, 1112657, 1112738, 1112819, 1112910, 1112971, 1107039, 1113096, 1113215, 1113328, 1113453, 1113605 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            // Prefixes 1109360, 1109471 and 1109598 are reused from the previous block, with a
	            // four-fragment run between the firm number and the dates.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1109360) + loVelmera.gcFirmnumber + "'";
	            foreach (int lnPart in new int[] { 1113716, 1113860, 1114004, 1114142 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1109471) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1109598) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // This is the longest fixed run. Patterns such as 100695, ..., 1123458, 17125,
	            // 17176 repeat once per near-identical expression, so edits to those shared ids
	            // affect each repetition.
	            foreach (int lnPart in new int[] { 1114286, 1110974, 1111071, 1111176, 1111269, 1114387, 1114426, 1114535, 1114644, 1114745, 1114866, 1114971, 1115084, 1115197, 1115310, 1115423, 1115536, 661409, 1115649, 113831, 113880, 1115764, 1115950, 1116136, 1116276, 1116440, 1116503, 1116584, 1116722, 1116860, 1116998, 1117134, 1117211, 1117290, 1117430, 1117564, 1117689, 1117814, 1117881, 1118023, 1118153, 1118274, 1118395, 1118460, 1118600, 1118727, 1118846, 1118965, 1119038, 1119180, 1119310, 1119431, 1119552, 1119631, 1119779, 1119915, 1120042, 1120169, 1120242, 1120384, 1120514, 1120635, 1120756, 1120847, 1121007, 1121155, 1121295, 1121435, 1121520, 1121605, 1121686, 1121777, 1121860, 1121947, 1122034, 1122121, 1122208, 1122295, 1122382, 1122473, 1122518, 1122629, 1036562, 1122720, 1122872, 271174, 1122953, 1123006, 1036562, 1123075, 1122872, 271174, 1122953, 1123229, 100695, 1123296, 1123458, 17125, 17176, 1123543, 100695, 1123624, 1123458, 17125, 17176, 1123786, 100695, 1123863, 1123458, 17125, 17176, 1124025, 100695, 1124102, 1123458, 17125, 17176, 1124264, 100695, 1124341, 1123458, 17125, 17176, 1124503, 100695, 1124580, 1123458, 17125, 17176, 1124740, 1124817, 1124858, 1124921, 1125038, 1125147, 1125281, 1125342, 1125457 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1125568) + loVelmera.gcFirmnumber + "'";
	            lcQuery = lcQuery + Resources.StringTable.GetString(1125641) + tdStartdate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1125732) + tdEnddate.ToString(Resources.StringTable.GetString(629)) + Resources.StringTable.GetString(116135);

	            // The ids 256098, 1126305, 8627 and 1126392 repeat in pairs of groups within this
	            // array.
	            foreach (int lnPart in new int[] { 1125823, 1125908, 1126001, 1126082, 256098, 1126147, 1126305, 8627, 1126392, 1126451, 256098, 1126494, 1126305, 8627, 1126392, 1126654, 1126699, 1126742, 1126906, 1127036, 1127166, 1127271, 1127372, 1127497, 1127635, 1127767, 1127894, 1128001, 1128133, 1128265, 1128397, 1128529, 1128667, 1128794, 1128921, 1129048, 1129175, 1129305, 1129388 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            // Four firm-number insertions follow, each with its own prefix and each separated
	            // by one or two fixed fragments.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1129461) + loVelmera.gcFirmnumber + "'";
	            lcQuery += Resources.StringTable.GetString(1129538);
	            lcQuery += Resources.StringTable.GetString(1129665);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1129740) + loVelmera.gcFirmnumber + "'";
	            lcQuery += Resources.StringTable.GetString(1129819);
	            lcQuery += Resources.StringTable.GetString(1129946);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1130033) + loVelmera.gcFirmnumber + "'";
	            lcQuery += Resources.StringTable.GetString(1130138);
	            lcQuery += Resources.StringTable.GetString(1130294);
	            lcQuery = lcQuery + Resources.StringTable.GetString(1130367) + loVelmera.gcFirmnumber + "'";
	            foreach (int lnPart in new int[] { 1130444, 1130547, 1130628, 1130743, 1130850 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            lcQuery = lcQuery + Resources.StringTable.GetString(1130980) + loVelmera.gcFirmnumber + "'";

	            foreach (int lnPart in new int[] { 1131081, 1131182, 1131338, 1131455, 1131617, 1131738, 1131934, 1132041, 1132076, 1132167, 1132218, 1132269, 1132320, 1132371, 1132422, 1132473, 1132524, 1132575, 1132705, 1132798, 1132859 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            // Characters 2–3 and 7–8 of gcFinancialyear are joined. For "ABCDEFGHI" the
	            // inserted text is "CD" + "HI" = "CDHI". A value shorter than 9 characters throws
	            // ArgumentOutOfRangeException, which the catch below handles.
	            lcQuery = lcQuery + Resources.StringTable.GetString(1132920) + loVelmera.gcFinancialyear.Substring(2, 2) + loVelmera.gcFinancialyear.Substring(7, 2) + Resources.StringTable.GetString(1133019);

	            // This array and the next are appended back to back. The second repeats most of
	            // the first, minus the leading id, and ends with different fragments.
	            foreach (int lnPart in new int[] { 1133036, 1133210, 1133352, 1133403, 1133456, 1133509, 1133562, 1133663, 1133562, 1133710, 1133807, 1133904, 1133957, 1134010, 1134117, 1134170, 1134223, 1134276, 1134329, 1134382, 1134453, 1134506, 1134640, 1134693, 1134746, 1134799, 79824, 1134878, 1134985, 81721, 80047, 1135074, 1135147, 79824, 1135250, 1135357, 81721, 12308, 1135446, 1135519, 79824, 1135592, 1135699, 1135788, 1135895, 1036955, 12308, 1135984, 1136057, 1136213, 1136266, 1136319, 1136372, 1136425, 1136589, 1136745, 1136798, 1136851, 1136904, 1136957, 1137010, 1137063, 1137116, 1137169, 1137222, 1137273, 1137320, 1137407, 1132167, 1132218, 1132269, 1132320, 1132371, 1132422, 1132473, 1132524, 1132575, 1132705, 1132798, 1132859, 1137434 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }
	            foreach (int lnPart in new int[] { 1133210, 1133352, 1133403, 1133456, 1133509, 1133562, 1133663, 1133562, 1133710, 1133807, 1133904, 1133957, 1134010, 1134117, 1134170, 1134223, 1134276, 1134329, 1134382, 1134453, 1134506, 1134640, 1134693, 1134746, 1134799, 79824, 1134878, 1134985, 81721, 80047, 1135074, 1135147, 79824, 1135250, 1135357, 81721, 12308, 1135446, 1135519, 79824, 1135592, 1135699, 1135788, 1135895, 1036955, 12308, 1135984, 1136057, 1136213, 1136266, 1136319, 1136372, 1136425, 1136589, 1136745, 1136798, 1136851, 1136904, 1136957, 1137010, 1137063, 1137116, 1137169, 1137222, 1137545, 1137320 })
	            {
	                lcQuery += Resources.StringTable.GetString(lnPart);
	            }

	            // The adapter is kept on loVelmera, so it stays reachable there after this method
	            // returns.
	            loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
	            // Fill executes the assembled query on gcConn, which is still open at this point,
	            // and adds the rows to lotable.
	            int lnCnt = loVelmera.moDataadapter.Fill(lotable);
	            // An empty result is treated like a failure: the method closes the connection and
	            // returns null with a message rather than an empty table.
	            if (lotable.Rows.Count == 0)
	            {
	                loVelmera.gcErrormessage = "No data for the Selection !!";
	                if (loVelmera.gcConn.State == ConnectionState.Open)
	                {
	                    loVelmera.gcConn.Close();
	                }
	                return null;
	            }
	            else
	            {
	                // On success gcErrormessage still receives text, here the row count, so a
	                // non-empty message does not by itself mean an error.
	                loVelmera.gcErrormessage = "Records retrieved : " + lotable.Rows.Count;
	                if (loVelmera.gcConn.State == ConnectionState.Open)
	                {
	                    loVelmera.gcConn.Close();
	                }
	                return lotable;
	            }
            }
            catch (Exception loerr)
            {
                string lcErrFunc = string.Empty;
                // The pattern uses a lookbehind and a lookahead to find text between "Function "
                // and " line" in the stack trace.
                if (Regex.IsMatch(loerr.StackTrace, "(?<=Function ).*(?= line)"))
                {
                    // The location is taken only when the match does not start at position 0.
                    if (Regex.Match(loerr.StackTrace, "(?<=Function ).*(?= line)").Index > 0)
                    {
                        lcErrFunc = Convert.ToString(loerr.StackTrace.Substring(loerr.StackTrace.IndexOf(" line ", 0) + 6));
                    }
                }
                // GetCurrentMethod returns the method running this catch block, so the message
                // names gstExport without a hard-coded string.
                loVelmera.gcErrormessage = "Error: " + loerr.Message + Environment.NewLine + "Function:" + MethodBase.GetCurrentMethod().Name + " Location:" + lcErrFunc;
                // lcQuery holds only the text built before the exception, so the logged query may
                // be partial or empty. The fifth argument is an empty string.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, loerr.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, "", lcQuery);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    // The connection is closed on the exception path too, matching the other
                    // exits.
                    loVelmera.gcConn.Close();
                }
                return null;
            }
		}
        

	}
}
