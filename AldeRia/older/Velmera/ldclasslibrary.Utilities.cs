/*
 * Provides three separate helpers on the partial ldclasslibrary class: finding an IP address for
 * the local machine, checking a date range against an enclosing range, and reformatting a list of
 * semicolon-separated, comma-separated values into a bracketed display string. The helpers share
 * no data with each other. The only class state they touch is gcErrormessage, which datecheck
 * writes when a check fails, so a caller can read the reason after a 0 result. GetLocalAddress is
 * static and needs no instance, while datecheck and Inputstringsplitter are instance methods. None
 * of them needs to be called in any particular order.
 */
namespace Velmera
{
    using System;

    public partial class ldclasslibrary
    {

        /// <summary>
        /// Resolves the machine's own host name through DNS and returns the first address in the
        /// resulting list, or null when the lookup returns an entry with no addresses. Which
        /// address comes first (IPv4 or IPv6, loopback or not) depends on the order the resolver
        /// returns, not on any choice made here.
        /// </summary>
        public static System.Net.IPAddress GetLocalAddress() {
            // Dns.GetHostEntry reports a failed lookup by throwing a SocketException, which
            // reaches the caller instead of producing the null result below.
            System.Net.IPHostEntry host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());

            // Guards the index below, because an empty AddressList would make AddressList[0] throw
            // IndexOutOfRangeException.
            if (host == null || host.AddressList.Length == 0)
            {
                return null;
            }

            // Only the first entry is returned, and any further addresses are dropped.
            return host.AddressList[0];
        }


        /// <summary>
        /// Returns 1 when tdStartdate..tdEnddate lies wholly inside
        /// tdComparestartdate..tdCompareenddate and start is not after end. Otherwise it returns 0
        /// and puts the reason in gcErrormessage. Bounds are inclusive: with a compare range of
        /// days 1 to 31, the range 1 to 31 returns 1, while 5 to 32 fails the end-date check. On
        /// success gcErrormessage is not written, so it keeps whatever value it held before.
        /// </summary>
        public int datecheck(System.DateTime tdStartdate, System.DateTime tdEnddate, System.DateTime tdComparestartdate, System.DateTime tdCompareenddate)
        {
            // This check runs first, so when both dates are out of range the message names the
            // start date. If the compare range is inverted (compare start after compare end),
            // every start date fails here, since any date not before the compare start is then
            // after the compare end.
            if (tdStartdate < tdComparestartdate || tdStartdate > tdCompareenddate)
            {
                gcErrormessage = "Start date not in range";
                return 0;
            }
            // Reached only after the start date is known to be in range.
            if (tdEnddate < tdComparestartdate || tdEnddate > tdCompareenddate)
            {
                gcErrormessage = "end date not in range";
                return 0;
            }

            // This check runs last, so a reversed range whose two dates both fall inside the
            // compare range gets this message. For example, with compare days 1 to 31, start 20
            // and end 10 pass both range checks and fail here. Equal start and end dates pass.
            if (tdEnddate<tdStartdate)
            {
                gcErrormessage = "start date is after end date";
                return 0;
            }
            
            // Reached only after all three checks have passed.
            return 1;

        }




        /// <summary>
        /// Turns a list such as "10,20;30,40;" into a display string. tnAngleselection picks
        /// whether each segment shows as a "&lt; first, second &gt;" pair or as its first field
        /// alone, and it also picks the outer wrapper. Segments are split on ';' and fields on ','.
        /// Nothing is trimmed, so spaces inside a segment carry into the output: " 10, 20" gives
        /// "&lt;  10,  20 &gt;". Traced: "10,20;30,40;" with selection 1 gives "[ &lt; 10, 20 &gt;,
        /// &lt; 30, 40 &gt; ]", and with selection 7 gives "&lt; 10, 30 &gt;".
        /// </summary>
        public string Inputstringsplitter(string tcInputstring, int tnAngleselection)
        {
            // Grows with += once per kept segment, and the wrapper is added only after the loop.
            string rcOutput = string.Empty;
            // Cleared after the first non-blank segment whichever case ran, so it decides only
            // whether a leading ", " separator is written.
            bool tbFirstangle = true;
            // A null tcInputstring throws NullReferenceException here. A trailing ';' yields an
            // empty last segment, which the check below skips.
            foreach (string angle in tcInputstring.Split(';'))
            {
                // Skips empty and whitespace-only segments, as from ";;" or a trailing separator,
                // so they add no entry and leave the first-entry flag set.
                if (!String.IsNullOrWhiteSpace(angle))
                {
                    // Selections 1–3, 8–12, 20–25 and 27 emit pairs, and 4–7, 26, 28–30 and 35–40
                    // emit the first field only. Any other value matches no case and appends
                    // nothing, so the result is just the wrapper "[  ]".
                    switch (tnAngleselection)
                    {
                        // Pair cases read the second comma field, so a segment with no comma, such
                        // as "10", makes Split(',')[1] throw IndexOutOfRangeException. Fields past
                        // the second, as in "1,2,3", are ignored.
                        case 1:
                            if (tbFirstangle)
                            {
                                // For the first kept segment, "10,20" becomes "< 10, 20 >".
                                rcOutput += String.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1] );
                            }
                            else
                            {
                                // Later segments get a leading separator, so "30,40" adds ", < 30,
                                // 40 >".
                                rcOutput += String.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1] );
                            }
                            break;
                        // Cases 2 and 3 append exactly the same text as case 1.
                        case 2:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 3:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        // Single-field cases read only Split(',')[0], so "10,20" contributes "10",
                        // and a segment with no comma is used whole.
                        case 4:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                // A later segment "30,40" adds ", 30".
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        // Selections 5, 6 and 7 append the same text as case 4; they differ only
                        // in the wrapper chosen after the loop.
                        case 5: 
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 6:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 7:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        // Cases 8 to 12 produce the same pair text as case 1.
                        case 8:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 9:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 10:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 11:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 12:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        // Selections 13 to 19 have no case, and 20 to 25 produce pair text again.
                        case 20:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 21:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 22:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 23:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 24:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        case 25:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        // Case 26 sits between pair cases 25 and 27 but emits only the first
                        // field.
                        case 26:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 27:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("< {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            else
                            {
                                rcOutput += string.Format(", < {0}, {1} >", angle.Split(',')[0], angle.Split(',')[1]);
                            }
                            break;
                        // Cases 28 to 30 emit the first field only.
                        case 28:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 29:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 30:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        // Selections 31 to 34 have no case and append nothing. Cases 35 to 40 emit
                        // the first field only.
                        case 35:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 36:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 37:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 38:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 39:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                        case 40:
                            if (tbFirstangle)
                            {
                                rcOutput += string.Format("{0}", angle.Split(',')[0]);
                            }
                            else
                            {
                                rcOutput += string.Format(", {0}", angle.Split(',')[0]);
                            }
                            break;
                    }
                    // Set here instead of inside each case, so it also flips for selections with
                    // no case, which have no effect since they never append.
                    tbFirstangle = false;
                }
            }
             
            // Only selection 7 is wrapped in angle brackets. With its single-field output,
            // "10,20;30,40" gives "< 10, 30 >".
            if(tnAngleselection == 7) {
                return string.Format("< {0} >", rcOutput);
            } else if(tnAngleselection==5) {
                // Selections 5 and 6 get the same square-bracket wrapper as the fallback below.
                return string.Format("[ {0} ]", rcOutput);
            }
            else if (tnAngleselection == 6)
            {
                return string.Format("[ {0} ]", rcOutput);
            }
            // Every other selection, including the ones with no case, ends here. An input with no
            // non-blank segments gives "[  ]", with two spaces inside.
            return string.Format("[ {0} ]", rcOutput);
        }
    }
}
