/*
 * Builds a posting file of charges for one transaction date. Ctclcharge first checks that the
 * connection is open, the process bitness and the required inputs. It then assembles a long Oracle
 * statement from resource strings, fills a DataTable with it, and walks the rows writing one text
 * line per posting to a new file. Each row with a nonzero amount gets a voucher number from a
 * second lookup query and one account line carrying the amount plus four computed charges. On the
 * next pass, or after the loop, balancing lines follow for the offset account and for each of the
 * four charge codes. Running totals, the current voucher code and narration, and the caller's
 * shared connection object carry state across these steps; after the first check the connection is
 * closed on each exit. The caller receives a copy of the fetched table, the file path through
 * tcOutputfile, and a status or error text in gcErrormessage.
 */
using Velmera;
using System;
using System.Data;
using System.Reflection;
using Oracle.ManagedDataAccess.Client;
using System.Text.RegularExpressions;
using Resources;
using IO = System.IO;
namespace quavalor
{
    public partial class dalderia
    {
        /// <summary>
        /// tdTransactiondate goes only into the query, and tdJournaldate only into the file lines.
        /// The exchange code, tnSpecialvallan, book type code, tcSpecialjv, offset account, the
        /// four narration lines and the four charge codes are copied unchanged into every line
        /// written. tnUsemastersetting 0 means tnCharges is written into the query and must be
        /// positive; any other value selects alternate fragments. On failure the method returns
        /// null with gcErrormessage set, except after a failed directory creation, where this
        /// method sets no message of its own.
        /// </summary>
        public DataTable Ctclcharge(DateTime tdTransactiondate, ldclasslibrary loVelmera, int tnDatasessionid, double tnBrokerageamount, string tcCtcltype, string tcFilepath,
   string tcSeriescode, string tcSeriestag, double tnCharges, string tcChargetype, string tcExchcode, string tcNarrationline1, string tcNarrationline2, string tcNarrationline3, string tcNarrationline4, 
   string tcSpecialjv, string tcOffsetaccount, DateTime tdJournaldate, string tcSpecialbooktypecode, int tnSpecialvallan, out string tcOutputfile,string tcCgstchargecode,string tcSgstchargecode,string tcIgstchargecode,string tcUgstchargecode,string tcServicestate,int tnUsemastersetting,int tnAcrosssegment)
        {
            // Holds the SQL text. It is reused for the voucher lookup inside the loop, so the
            // catch block logs whichever statement was built last.
            string lcQuery = string.Empty;
            // Receives the main query result; its rows drive the file loop and a copy of it is the
            // return value.
            DataTable loDatatable = new DataTable();
            // The folder the output file is written to: either the caller's trimmed path or the
            // temp folder.
            string lcFilepath;
            bool llResult;
            string lcCmpquery;
            string lcFamquery;
            string lcSubhoquery;
            int lnCount;
            DataTable loDt;
            // Stays null until the output file is opened, which is why the Close calls are guarded
            // by null checks.
            System.IO.StreamWriter file = null;
            string lcFilename;
            // lcNarration and lcVoucher are taken from the row that fetched the current voucher
            // and are reused for every line of that voucher, including balancing lines written one
            // pass later.
            string lcNarration;
            string lcVoucher;
            // Running totals for the balancing lines. Each is written and reset to zero at the
            // start of the next pass, so they never hold more than one row's figures.
            double lnBrokerage;
            double lnCgst;
            double lnSgst;
            double lnIgst;
            double lnUgst;
            // Written into the query as a plain number: 0 by default, 2 when the trimmed CTCL type
            // matches resource 604090.
            int lnCardinal;
            // Voucher number read from the lookup query, then zero-padded into lcVoucher.
            int lnVoucher;
            string lcCardinalno;

            // Any exception in the body, including a failed conversion of a row value or a file
            // write error, goes to the catch below, which logs it and returns null.
            try
            {

                // The out path is cleared first, so each early return leaves it null. It is set
                // only after the whole file has been written and closed.
                tcOutputfile = null;
                loDatatable = new DataTable();

                // The caller must open gcConn beforehand. This check returns without touching the
                // connection, whereas every later exit closes it when it is open.
                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(1);
                    return null;
                }

                // A 32-bit process on a 64-bit operating system is rejected with message 205, and
                // the connection is closed before returning.
                if (Environment.Is64BitOperatingSystem == true && Environment.Is64BitProcess == false)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(205);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // A positive charge is required only when master settings are off, because only
                // then is tnCharges written into the statement. With master settings on, the value
                // is not used.
                if (tnUsemastersetting == 0 && tnCharges <= 0)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(603392);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                // tnBrokerageamount is also written into the query text. Zero passes this check,
                // but a negative amount returns null with message 603519.
                if (tnBrokerageamount < 0)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(603519);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                // All four charge codes must be non-empty, because each fills the field where the
                // offset account sits on the brokerage balancing line. They are checked in the
                // order CGST, SGST, IGST, UGST, and the first empty one decides the message.
                if (string.IsNullOrEmpty(tcCgstchargecode))
                {
                    loVelmera.gcErrormessage = StringTable.GetString(603638);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                if (string.IsNullOrEmpty(tcSgstchargecode))
                {
                    loVelmera.gcErrormessage = StringTable.GetString(603751);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                if (string.IsNullOrEmpty(tcIgstchargecode))
                {
                    loVelmera.gcErrormessage = StringTable.GetString(603864);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                if (string.IsNullOrEmpty(tcUgstchargecode))
                {
                    loVelmera.gcErrormessage = StringTable.GetString(603977);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }


                // A blank path falls back to the user's temp folder, which ends with a directory
                // separator. The folder is later joined to the file name by plain concatenation,
                // so a caller's path needs its own trailing separator unless resource 626891
                // supplies one.
                if (tcFilepath.Trim() == "")
                {
                    lcFilepath = IO.Path.GetTempPath();
                }
                else
                {
                    lcFilepath = tcFilepath.Trim();
                }

                // Createdirectory is asked to make sure the folder exists. If it returns false,
                // the connection is closed and null returned without this method setting
                // gcErrormessage.
                llResult = loVelmera.Createdirectory(lcFilepath);
                if (!(llResult))
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // The three fragments start empty and stay empty unless the branch id test below
                // passes.
                lcCmpquery = "";
                lcFamquery = "";
                lcSubhoquery = "";

                // Fragments are built only when the first character of gcBranchid equals resource
                // 92549 and the whole id differs from resource 92552.
                if ((loVelmera.gcBranchid.Substring(0, 1) == StringTable.GetString(92549) && loVelmera.gcBranchid != StringTable.GetString(92552)))
                {
                    // With gnSubho equal to 1 the fragments come from the sub-branch arrays; any
                    // other value builds single-branch fragments from gcBranchcode.
                    if (loVelmera.gnSubho == 1)
                    {
                        // Codes are listed one by one when there are at most 75 sub-branch
                        // entries, or for any count when gnIndividuallogin is 1. Longer lists
                        // without individual login go to the else branch, which keys on firm
                        // number and user id instead.
                        if (((loVelmera.gaSubbranchho.Length <= 75) || loVelmera.gnIndividuallogin == 1))
                        {
                            // Both fragments open with the same resource 92563 and then receive
                            // the same codes. Only the per-code prefix differs: 92617 for
                            // lcFamquery and 254759 for lcCmpquery.
                            lcFamquery = StringTable.GetString(92563);
                            lcCmpquery = StringTable.GetString(92563);
                            // Each code is placed between its prefix and the closer 481. A
                            // non-blank next entry adds the joiner 92650; a blank next entry adds
                            // the ending 92659 and stops, so entries after the first blank are
                            // ignored. For {"A","B",""} the loop adds A, a joiner, B, the ending,
                            // then breaks. If no blank entry follows, nothing is added after the
                            // last code.
                            for (lnCount = 0; lnCount <= loVelmera.gaSubbranchho.Length - 1; lnCount++)
                            {
                                lcFamquery = lcFamquery + StringTable.GetString(92617) + loVelmera.gaSubbranchho[lnCount] + StringTable.GetString(481);
                                lcCmpquery = lcCmpquery + StringTable.GetString(254759) + loVelmera.gaSubbranchho[lnCount] + StringTable.GetString(481);
                                if (lnCount + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    if (loVelmera.gaSubbranchho[lnCount + 1].Trim() != string.Empty)
                                    {
                                        lcFamquery += StringTable.GetString(92650);
                                        lcCmpquery += StringTable.GetString(92650);
                                    }
                                    else
                                    {
                                        lcFamquery += StringTable.GetString(92659);
                                        lcCmpquery += StringTable.GetString(92659);
                                        break;
                                    }
                                }
                            }

                            // The sub-branch code fragment is built only when at least one of the
                            // eight filter flags is 1; otherwise lcSubhoquery stays empty.
                            if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 || loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1 || loVelmera.gnCrossdealerfilter == 1)
                            {
                                lcSubhoquery += StringTable.GetString(92563);
                                // Each code takes the prefix of the first flag set, tested in this
                                // order: gnFamilyfilter, gnSubFamilyfilter, gnDealerfilter,
                                // gnCurDealerfilter, gnCrossdealerfilter, gnTeamleaderfilter,
                                // gnIntroducerfilter. The last prefix is used otherwise, which the
                                // outer test allows only when gnRelationshipfilter is 1. The array
                                // is gaSubbranchcode, not gaSubbranchho, with the same blank-entry
                                // joining and stopping rule.
                                for (lnCount = 0; lnCount <= loVelmera.gaSubbranchcode.Length - 1; lnCount++)
                                {
                                    if (loVelmera.gnFamilyfilter == 1)
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92662) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnSubFamilyfilter == 1)
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92695) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnDealerfilter == 1)
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCurDealerfilter == 1)
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92775) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnCrossdealerfilter == 1)
                                    {
                                        // The gnCrossdealerfilter case reuses the gnDealerfilter
                                        // prefix, then adds the same code a second time after
                                        // resource 202035, giving two conditions per code.
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92734) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnTeamleaderfilter == 1)
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92824) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else if (loVelmera.gnIntroducerfilter == 1)
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92867) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }
                                    else
                                    {
                                        lcSubhoquery = lcSubhoquery + StringTable.GetString(92918) + loVelmera.gaSubbranchcode[lnCount] + StringTable.GetString(481);
                                    }

                                    if (lnCount + 1 <= loVelmera.gaSubbranchcode.Length - 1)
                                    {
                                        if (loVelmera.gaSubbranchcode[lnCount + 1].Trim() != string.Empty)
                                        {
                                            lcSubhoquery += StringTable.GetString(92650);
                                        }
                                        else
                                        {
                                            lcSubhoquery += StringTable.GetString(92659);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Over the 75-entry limit the codes are not listed. Both fragments are
                            // built from gcFirmnumber and gcUserid between the same pieces 254962,
                            // 255035, 481 and 255096, and differ only in their opening strings.
                            lcCmpquery = StringTable.GetString(254790);
                            lcCmpquery = lcCmpquery + StringTable.GetString(254962) + loVelmera.gcFirmnumber + StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                            lcCmpquery += StringTable.GetString(255096);
                            lcFamquery = StringTable.GetString(593573);
                            lcFamquery = lcFamquery + StringTable.GetString(254962) + loVelmera.gcFirmnumber + StringTable.GetString(255035) + loVelmera.gcUserid + StringTable.GetString(481);
                            lcFamquery += StringTable.GetString(255096);
                        }

                    }
                    else
                    {
                        // Without sub-branch handling, each fragment holds one condition on
                        // gcBranchcode, with a different prefix for each.
                        lcFamquery = StringTable.GetString(93022) + loVelmera.gcBranchcode + StringTable.GetString(481);
                        lcCmpquery = StringTable.GetString(255230) + loVelmera.gcBranchcode + StringTable.GetString(481);
                    }
                }

                // lnCardinal stays 0 unless the trimmed tcCtcltype equals resource 604090, in
                // which case 2 is written into the statement a few fragments below.
                lnCardinal = 0;
                if (tcCtcltype.Trim() == StringTable.GetString(604090))
                {
                    lnCardinal = 2;
                }
                // The main statement is assembled from resource fragments in a fixed order, and
                // together they form one SQL text, so adding, removing or reordering a line
                // changes the SQL. tdTransactiondate is always formatted with resource 629, the
                // same format later used for the journal date in each file line.
                lcQuery = string.Empty;
                lcQuery += StringTable.GetString(604109);
                lcQuery = lcQuery + StringTable.GetString(604152) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(604227);
                lcQuery = lcQuery + StringTable.GetString(604294) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(604393);
                lcQuery += StringTable.GetString(604472);
                lcQuery += StringTable.GetString(604509);
                lcQuery += StringTable.GetString(604550);
                lcQuery += StringTable.GetString(604659);
                lcQuery += StringTable.GetString(604740);
                lcQuery += StringTable.GetString(604952);
                lcQuery += StringTable.GetString(605086);
                lcQuery += StringTable.GetString(605173);
                lcQuery += StringTable.GetString(605335);
                lcQuery += StringTable.GetString(605448);
                lcQuery += StringTable.GetString(605549);
                lcQuery += StringTable.GetString(605666);
                lcQuery += StringTable.GetString(605822);
                lcQuery += StringTable.GetString(605968);
                lcQuery += StringTable.GetString(606065);
                lcQuery += StringTable.GetString(606211);
                lcQuery += StringTable.GetString(606349);
                lcQuery += StringTable.GetString(606436);
                // gcFirmnumber is inserted as-is between a fragment and the closer 481. The same
                // pattern repeats at several points further down with different opening fragments.
                lcQuery = lcQuery + StringTable.GetString(606495) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                // lnCardinal is written as its integer digits followed by resource 522.
                lcQuery = lcQuery + StringTable.GetString(606596) + lnCardinal + StringTable.GetString(522);
                lcQuery += StringTable.GetString(606705);
                // Only when the trimmed tcChargetype matches resource 606800 are two more
                // fragments added, each carrying the transaction date; otherwise the statement
                // continues directly.
                if (tcChargetype.Trim() == StringTable.GetString(606800))
                {
                    lcQuery = lcQuery + StringTable.GetString(606811) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                    lcQuery = lcQuery + StringTable.GetString(606941) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(650);
                }
                lcQuery += StringTable.GetString(607071);
                lcQuery += StringTable.GetString(607112);
                lcQuery = lcQuery + StringTable.GetString(607157) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(607236);
                lcQuery = lcQuery + StringTable.GetString(607295) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(607352);
                lcQuery += StringTable.GetString(607425);
                lcQuery += StringTable.GetString(607468);
                lcQuery = lcQuery + StringTable.GetString(607521) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(607618);
                lcQuery = lcQuery + StringTable.GetString(607693) + tdTransactiondate.ToString(StringTable.GetString(629)) + StringTable.GetString(607790);
                lcQuery += StringTable.GetString(604472);
                lcQuery += StringTable.GetString(607869);
                lcQuery += StringTable.GetString(607922);
                lcQuery += StringTable.GetString(608041);
                lcQuery += StringTable.GetString(608120);
                lcQuery += StringTable.GetString(605549);
                lcQuery += StringTable.GetString(608227);
                lcQuery += StringTable.GetString(608387);
                lcQuery += StringTable.GetString(605968);
                lcQuery += StringTable.GetString(608541);
                lcQuery += StringTable.GetString(608691);
                lcQuery = lcQuery + StringTable.GetString(608837) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcQuery += StringTable.GetString(608938);
                lcQuery += StringTable.GetString(609045);
                lcQuery += StringTable.GetString(609156);
                lcQuery += StringTable.GetString(609207);
                // tnAcrosssegment 0 selects fragment 609314 and any other value 609359 here. The
                // six-fragment block further down is added only for exactly 1, so a value such as
                // 2 takes 609359 yet skips that block.
                if (tnAcrosssegment == 0)
                {
                    lcQuery += StringTable.GetString(609314);
                }
                else
                {
                    lcQuery += StringTable.GetString(609359);
                }
                lcQuery += StringTable.GetString(609416);
                lcQuery += StringTable.GetString(609503);
                lcQuery += StringTable.GetString(609586);
                lcQuery += StringTable.GetString(609633);
                lcQuery += StringTable.GetString(609742);
                lcQuery += StringTable.GetString(609805);
                lcQuery += StringTable.GetString(609971);
                lcQuery += StringTable.GetString(610143);
                lcQuery += StringTable.GetString(610258);
                lcQuery += StringTable.GetString(610428);
                lcQuery += StringTable.GetString(610594);
                lcQuery += StringTable.GetString(610766);
                lcQuery += StringTable.GetString(610881);
                lcQuery += StringTable.GetString(611051);
                lcQuery += StringTable.GetString(611114);
                lcQuery += StringTable.GetString(611167);
                lcQuery += StringTable.GetString(611232);
                lcQuery += StringTable.GetString(611400);
                lcQuery += StringTable.GetString(611568);
                lcQuery += StringTable.GetString(611685);
                lcQuery += StringTable.GetString(611851);
                lcQuery += StringTable.GetString(612019);
                lcQuery += StringTable.GetString(612187);
                lcQuery += StringTable.GetString(612304);
                lcQuery += StringTable.GetString(611051);
                lcQuery += StringTable.GetString(612470);
                lcQuery += StringTable.GetString(612589);
                lcQuery += StringTable.GetString(612642);
                lcQuery += StringTable.GetString(612729);
                lcQuery = lcQuery + StringTable.GetString(612776) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcQuery += StringTable.GetString(612847);
                lcQuery += StringTable.GetString(612972);
                lcQuery += StringTable.GetString(613093);
                lcQuery += StringTable.GetString(613160);
                lcQuery += StringTable.GetString(613225);
                lcQuery += StringTable.GetString(613258);
                lcQuery += StringTable.GetString(613351);
                lcQuery += StringTable.GetString(613440);
                lcQuery += StringTable.GetString(613489);
                lcQuery += StringTable.GetString(613604);
                lcQuery += StringTable.GetString(613669);
                lcQuery += StringTable.GetString(613893);
                lcQuery += StringTable.GetString(614029);
                lcQuery += StringTable.GetString(614219);
                lcQuery += StringTable.GetString(614453);
                lcQuery += StringTable.GetString(614641);
                lcQuery += StringTable.GetString(613893);
                lcQuery += StringTable.GetString(614029);
                lcQuery += StringTable.GetString(614865);
                lcQuery += StringTable.GetString(614453);
                lcQuery += StringTable.GetString(615099);
                lcQuery += StringTable.GetString(615170);
                lcQuery += StringTable.GetString(615245);
                lcQuery += StringTable.GetString(615368);
                lcQuery += StringTable.GetString(613604);
                lcQuery += StringTable.GetString(613669);
                lcQuery += StringTable.GetString(613893);
                lcQuery += StringTable.GetString(615423);
                lcQuery += StringTable.GetString(614219);
                lcQuery += StringTable.GetString(615655);
                lcQuery += StringTable.GetString(614641);
                lcQuery += StringTable.GetString(613893);
                lcQuery += StringTable.GetString(615885);
                lcQuery += StringTable.GetString(614865);
                lcQuery += StringTable.GetString(616117);
                lcQuery += StringTable.GetString(615099);
                lcQuery += StringTable.GetString(616347);
                lcQuery += StringTable.GetString(616424);
                lcQuery += StringTable.GetString(616537);
                lcQuery += StringTable.GetString(616612);
                lcQuery += StringTable.GetString(612642);
                lcQuery += StringTable.GetString(612729);
                lcQuery = lcQuery + StringTable.GetString(616673) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcQuery += StringTable.GetString(616748);
                lcQuery += StringTable.GetString(616878);
                lcQuery += StringTable.GetString(617003);
                lcQuery += StringTable.GetString(617078);
                // Six extra fragments, added only when tnAcrosssegment is exactly 1.
                if (tnAcrosssegment == 1)
                {
                    lcQuery += StringTable.GetString(617155);
                    lcQuery += StringTable.GetString(617194);
                    lcQuery += StringTable.GetString(617319);
                    lcQuery += StringTable.GetString(617436);
                    lcQuery += StringTable.GetString(617674);
                    lcQuery += StringTable.GetString(617785);
                }
                lcQuery += StringTable.GetString(617800);
                lcQuery += StringTable.GetString(617845);
                lcQuery += StringTable.GetString(617956);
                lcQuery += StringTable.GetString(618288);
                // The double is concatenated with its default ToString, which follows the current
                // culture's number format; the same applies to tnCharges below.
                lcQuery = lcQuery + StringTable.GetString(618335) + tnBrokerageamount + StringTable.GetString(618440);
                lcQuery += StringTable.GetString(618455);
                lcQuery += StringTable.GetString(615368);
                lcQuery += StringTable.GetString(618514);
                lcQuery += StringTable.GetString(618579);
                lcQuery += StringTable.GetString(618664);
                lcQuery += StringTable.GetString(618779);
                lcQuery += StringTable.GetString(618866);
                lcQuery += StringTable.GetString(618911);
                lcQuery += StringTable.GetString(619006);
                lcQuery += StringTable.GetString(619107);
                lcQuery += StringTable.GetString(619194);
                lcQuery += StringTable.GetString(619277);
                lcQuery += StringTable.GetString(619360);
                lcQuery += StringTable.GetString(619451);
                lcQuery += StringTable.GetString(619542);
                lcQuery += StringTable.GetString(619651);
                lcQuery += StringTable.GetString(619768);
                lcQuery += StringTable.GetString(619855);
                // With no service state, one block of fixed fragments is used; otherwise a block
                // embedding tcServicestate at several points. The choice is made again further
                // down, and the two choices must stay consistent for the statement to hold
                // together.
                if (string.IsNullOrEmpty(tcServicestate))
                {
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620159);
                    lcQuery += StringTable.GetString(620282);
                    lcQuery += StringTable.GetString(620381);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620486);
                    lcQuery += StringTable.GetString(620611);
                    lcQuery += StringTable.GetString(620708);
                    lcQuery += StringTable.GetString(8676);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(8676);
                    lcQuery += StringTable.GetString(620838);
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620159);
                    lcQuery += StringTable.GetString(620611);
                    lcQuery += StringTable.GetString(620708);
                    lcQuery += StringTable.GetString(620895);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620486);
                    lcQuery += StringTable.GetString(620611);
                    lcQuery += StringTable.GetString(620708);
                    lcQuery += StringTable.GetString(8676);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(8676);
                    lcQuery += StringTable.GetString(621000);
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620159);
                    lcQuery += StringTable.GetString(620282);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620486);
                    lcQuery += StringTable.GetString(620282);
                    lcQuery += StringTable.GetString(621057);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(621144);
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620159);
                    lcQuery += StringTable.GetString(620611);
                    lcQuery += StringTable.GetString(621201);
                    lcQuery += StringTable.GetString(621331);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery += StringTable.GetString(620486);
                    lcQuery += StringTable.GetString(620611);
                    lcQuery += StringTable.GetString(621418);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(621529);
                }
                else
                {
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    // Each single quote in tcServicestate is doubled, the SQL way of writing a
                    // quote inside a string literal, so the text stays within its literal.
                    lcQuery = lcQuery + StringTable.GetString(621586) + tcServicestate.Replace("'", "''") + StringTable.GetString(621711);
                    lcQuery += StringTable.GetString(621726);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(621813) + tcServicestate.Replace("'", "''") + StringTable.GetString(291330);
                    lcQuery += StringTable.GetString(621418);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(621940);
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(621997) + tcServicestate.Replace("'", "''") + StringTable.GetString(291330);
                    lcQuery += StringTable.GetString(621418);
                    lcQuery += StringTable.GetString(622120);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(622207) + tcServicestate.Replace("'", "''") + StringTable.GetString(291330);
                    lcQuery += StringTable.GetString(621418);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(172498);
                    lcQuery += StringTable.GetString(515652);
                    lcQuery += StringTable.GetString(621000);
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(621586) + tcServicestate.Replace("'", "''") + StringTable.GetString(621711);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(621813) + tcServicestate.Replace("'", "''") + StringTable.GetString(621711);
                    lcQuery += StringTable.GetString(622316);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(515652);
                    lcQuery += StringTable.GetString(621144);
                    lcQuery += StringTable.GetString(619948);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(621586) + tcServicestate.Replace("'", "''") + StringTable.GetString(291330);
                    lcQuery += StringTable.GetString(621201);
                    lcQuery += StringTable.GetString(621331);
                    lcQuery += StringTable.GetString(619973);
                    lcQuery = lcQuery + StringTable.GetString(621813) + tcServicestate.Replace("'", "''") + StringTable.GetString(291330);
                    lcQuery += StringTable.GetString(620708);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(48189);
                    lcQuery += StringTable.GetString(112264);
                    lcQuery += StringTable.GetString(622421);
                }
                lcQuery += StringTable.GetString(622476);
                lcQuery += StringTable.GetString(622569);
                lcQuery += StringTable.GetString(622664);
                lcQuery += StringTable.GetString(622802);
                lcQuery += StringTable.GetString(622919);
                lcQuery += StringTable.GetString(623032);
                lcQuery += StringTable.GetString(623166);
                // With tnUsemastersetting 0 the positive tnCharges from the argument is written
                // into the statement; otherwise fragment 623706 is used. The same switch is
                // repeated a few lines down and both must follow the same value.
                if (tnUsemastersetting == 0)
                {
                    lcQuery = lcQuery + StringTable.GetString(623384) + tnCharges + StringTable.GetString(623570);
                }
                else
                {
                    lcQuery += StringTable.GetString(623706);
                }
                lcQuery += StringTable.GetString(624078);
                lcQuery += StringTable.GetString(624125);
                lcQuery += StringTable.GetString(612729);
                lcQuery += StringTable.GetString(624204);
                lcQuery = lcQuery + StringTable.GetString(624281) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcQuery += StringTable.GetString(624362);
                lcQuery += StringTable.GetString(624483);
                lcQuery = lcQuery + StringTable.GetString(624568) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcQuery += StringTable.GetString(624653);
                lcQuery += StringTable.GetString(624778);
                lcQuery = lcQuery + StringTable.GetString(624883) + loVelmera.gcFirmnumber + StringTable.GetString(481);
                lcQuery += StringTable.GetString(624978);
                // Second half of the tnUsemastersetting switch: 625114 pairs with the tnCharges
                // form above, and 625203 with the master-setting form.
                if (tnUsemastersetting == 0)
                {
                    lcQuery += StringTable.GetString(625114);
                }
                else
                {
                    lcQuery += StringTable.GetString(625203);
                }
                lcQuery += StringTable.GetString(625294);
                lcQuery += StringTable.GetString(625379);
                lcQuery += StringTable.GetString(625527);
                lcQuery += StringTable.GetString(625604);
                // Second tcServicestate switch. Both variants share their first seven fragments
                // and differ only in the tail, where the non-empty variant embeds the state value
                // with quotes doubled.
                if (string.IsNullOrEmpty(tcServicestate))
                {
                    lcQuery += StringTable.GetString(625742);
                    lcQuery += StringTable.GetString(625807);
                    lcQuery += StringTable.GetString(625910);
                    lcQuery += StringTable.GetString(626005);
                    lcQuery += StringTable.GetString(626126);
                    lcQuery += StringTable.GetString(626258);
                    lcQuery += StringTable.GetString(626381);
                    lcQuery += StringTable.GetString(626488);
                    lcQuery += StringTable.GetString(626640);
                }
                else
                {
                    lcQuery += StringTable.GetString(625742);
                    lcQuery += StringTable.GetString(625807);
                    lcQuery += StringTable.GetString(625910);
                    lcQuery += StringTable.GetString(626005);
                    lcQuery += StringTable.GetString(626126);
                    lcQuery += StringTable.GetString(626258);
                    lcQuery += StringTable.GetString(626381);
                    lcQuery = lcQuery + StringTable.GetString(626735) + tcServicestate.Replace("'", "''") + StringTable.GetString(626764);
                    lcQuery += StringTable.GetString(626773);
                }
                lcQuery += StringTable.GetString(601885);
                lcQuery += StringTable.GetString(601918);

                // The adapter is stored on the shared loVelmera object and replaced again for each
                // voucher lookup. Fill uses the connection opened by the caller and leaves it
                // open.
                loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                int i = loVelmera.moDataadapter.Fill(loDatatable);

                // An empty result counts as a failure: no file is created, the connection is
                // closed and null is returned with message 601977.
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = StringTable.GetString(601977);
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }
                // The table is named from resource 626864 before any file work, so the name is
                // already set on the table the returned copy is made from.
                loDatatable.TableName = StringTable.GetString(626864);

                loDt = new DataTable();
                file = null;
                // The file name is the folder, resource 626891, the current time formatted with
                // resource 91838, then resource 91867. A StreamWriter opened on a path alone
                // creates the file or overwrites an existing one with the same name.
                lcFilename = lcFilepath + StringTable.GetString(626891) + DateTime.Now.ToString(StringTable.GetString(91838)) + StringTable.GetString(91867);
                // Opens the writer; every line below goes through it until the Close after the
                // loop.
                file = new IO.StreamWriter(lcFilename);
                // Voucher and narration start empty. The first pass always looks up a voucher
                // before writing anything, so no line is written with these empty values.
                lcNarration = string.Empty;
                lcVoucher = string.Empty;
                lnBrokerage = 0;
                lnCgst = 0;
                lnSgst = 0;
                lnIgst = 0;
                lnUgst = 0;
                // Each pass first writes the previous row's totals under the previous voucher and
                // narration, then may fetch a new voucher, then handles the current row. Writing
                // before the lookup is what ties balancing lines to the voucher of the row that
                // produced them. Example: amount 100 with rates 9, 9, 0 and 0 gives lnCgst 9 and
                // lnSgst 9 and an account line of 118. The next pass then writes an offset line of
                // 100, a CGST line of 9 and an SGST line of 9.
                for (int j = 0; j <= loDatatable.Rows.Count - 1; j++)
                {
                    // Offset-account balancing line carrying the row's amount. Balancing lines put
                    // resource 92205 after the amount, while the account line uses 92169 there.
                    if (lnBrokerage != 0)
                    {
                        file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcOffsetaccount + StringTable.GetString(92166) + lnBrokerage.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                        lnBrokerage = 0;

                    }
                    // Balancing lines for the four charges follow in the fixed order CGST, SGST,
                    // IGST, UGST. Each is written only when its total is nonzero, so a charge with
                    // a zero rate produces no line.
                    if (lnCgst != 0)
                    {
                        file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcCgstchargecode + StringTable.GetString(92166) + lnCgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                        lnCgst = 0;

                    }
                    if (lnSgst != 0)
                    {
                        file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcSgstchargecode + StringTable.GetString(92166) + lnSgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                        lnSgst = 0;
                    }
                    if (lnIgst != 0)
                    {
                        file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcIgstchargecode + StringTable.GetString(92166) + lnIgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                        lnIgst = 0;
                    }

                    if (lnUgst != 0)
                    {
                        file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcUgstchargecode + StringTable.GetString(92166) + lnUgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                        lnUgst = 0;
                    }
                    // A new voucher is fetched on the first pass and for every row with a nonzero
                    // amount, so each such row gets its own voucher. A zero-amount row after the
                    // first keeps the current voucher and writes nothing of its own.
                    if (j == 0 || Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) != 0)
                    {
                        // Fill adds rows to the table it is given, so loDt is cleared first to
                        // make Rows[0] this lookup's row rather than one left from an earlier
                        // pass.
                        loDt.Clear();
                        // lcQuery is overwritten here, so an exception from this point on logs the
                        // voucher lookup instead of the main statement. Series code and tag are
                        // read as empty when null, and their single quotes are doubled.
                        lcQuery = StringTable.GetString(91899) + loVelmera.gcFirmnumber + StringTable.GetString(91974);
                        lcQuery = lcQuery + StringTable.GetString(22118) + loVelmera.gcFinancialyear + StringTable.GetString(91979) + (tcSeriescode ?? string.Empty).Replace("'", "''") + StringTable.GetString(91979) + (tcSeriestag ?? string.Empty).Replace("'", "''") + StringTable.GetString(91986);
                        loVelmera.moDataadapter = new OracleDataAdapter(lcQuery, loVelmera.gcConn);
                        i = loVelmera.moDataadapter.Fill(loDt);
                        // With no voucher row the writer is closed, which leaves any lines already
                        // written on disk. tcOutputfile stays null, message 92045 is set and the
                        // connection is closed.
                        if (loDt.Rows.Count == 0)
                        {
                            if (file != null)
                            {
                                file.Close();
                            }

                            loVelmera.gcErrormessage = StringTable.GetString(92045);
                            if (loVelmera.gcConn.State == ConnectionState.Open)
                            {
                                loVelmera.gcConn.Close();
                            }
                            return null;
                        }
                        // The first row's column named by resource 92134 is converted to int. A
                        // DBNull or non-numeric value throws and is handled by the catch.
                        lnVoucher = Convert.ToInt32(loDt.Rows[0][StringTable.GetString(92134)]);
                        lcCardinalno = lnVoucher.ToString().Trim();
                        // The voucher code is resource 92161, then the series code padded with
                        // spaces to at least 5 characters, then the number padded with zeros to at
                        // least 7. Series "AB" and number 42 give the prefix followed by "AB
                        // 0000042". Longer values are not cut.
                        lcVoucher = StringTable.GetString(92161) + tcSeriescode.PadRight(5, ' ') + lcCardinalno.PadLeft(7, '0');
                        // Narration comes from the row that triggered the lookup, column resource
                        // 92214, and is reused for every line of this voucher.
                        lcNarration = Convert.ToString(loDatatable.Rows[j][StringTable.GetString(92214)]);
                    }

                    // for brokerage charges
                    if (Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) != 0)
                    {
                        // The totals are added to rather than assigned, but they were reset to
                        // zero at the top of this pass, so they equal this row's figures. Each
                        // charge is the amount times the row's rate column divided by 100, rounded
                        // to two decimals per row: 123.45 at rate 18 gives 22.221, stored as
                        // 22.22.
                        lnBrokerage += Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]);
                        lnCgst += System.Math.Round(Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) * Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(92237)]) / 100, 2);
                        lnSgst += System.Math.Round(Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) * Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(92262)]) / 100, 2);
                        lnIgst += System.Math.Round(Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) * Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(92287)]) / 100, 2);
                        lnUgst += System.Math.Round(Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) * Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(92312)]) / 100, 2);

                        // Account line for the row: the account from the column named by resource
                        // 91876 and the amount plus all four charges. The matching balancing lines
                        // with the same figures come at the start of the next pass or after the
                        // loop.
                        file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) +
                            Convert.ToString(loDatatable.Rows[j][StringTable.GetString(91876)]) + StringTable.GetString(92166) + Convert.ToString(Convert.ToDouble(loDatatable.Rows[j][StringTable.GetString(626943)]) + lnCgst + lnSgst + lnIgst + lnUgst) + StringTable.GetString(92169) + 
                            tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                    }

                }
                // After the last row its totals are written the same way and in the same order
                // (offset, CGST, SGST, IGST, UGST), using the last voucher and narration.
                if (lnBrokerage != 0)
                {
                    file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcOffsetaccount + StringTable.GetString(92166) + lnBrokerage.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                }
                if (lnCgst != 0)
                {
                    file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcCgstchargecode + StringTable.GetString(92166) + lnCgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                }
                if (lnSgst != 0)
                {
                    file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcSgstchargecode + StringTable.GetString(92166) + lnSgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                }
                if (lnIgst != 0)
                {
                    file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcIgstchargecode + StringTable.GetString(92166) + lnIgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                }

                if (lnUgst != 0)
                {
                    file.WriteLine(lcVoucher + StringTable.GetString(92166) + tdJournaldate.ToString(StringTable.GetString(629)) + StringTable.GetString(92166) + tcExchcode + StringTable.GetString(92166) + tnSpecialvallan.ToString() + StringTable.GetString(92166) + tcSpecialbooktypecode + StringTable.GetString(92166) + lcNarration + StringTable.GetString(92166) + tcSpecialjv + StringTable.GetString(92166) + tcUgstchargecode + StringTable.GetString(92166) + lnUgst.ToString() + StringTable.GetString(92205) + tcNarrationline1 + StringTable.GetString(92166) + tcNarrationline2 + StringTable.GetString(92166) + tcNarrationline3 + StringTable.GetString(92166) + tcNarrationline4 + StringTable.GetString(626914));
                }
                // Closing the writer flushes the buffered lines to disk before the path is handed
                // out.
                if (file != null)
                {
                    file.Close();
                }

                // The path is returned only after a complete run.
                tcOutputfile = lcFilename;
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                // On success gcErrormessage is still set, to resource 21730 followed by the number
                // of fetched rows.
                loVelmera.gcErrormessage = StringTable.GetString(21730) + loDatatable.Rows.Count.ToString();
                // Returns a new table built from the default view rather than loDatatable itself.
                // No sort or filter is set on the view here, so it holds the same rows in the same
                // order.
                return loDatatable.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                // A tail of the stack trace is cut out to name the failing location. This happens
                // only when the pattern from resource 21737 matches past index 0, and then the
                // text from six characters after the first occurrence of resource 21748 is taken.
                string lcErrorpart = string.Empty;
                if (Regex.IsMatch(ex.StackTrace, StringTable.GetString(21737)))
                {
                    if (Regex.Match(ex.StackTrace, StringTable.GetString(21737)).Index > 0)
                    {
                        lcErrorpart = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(StringTable.GetString(21748), 0) + 6));
                    }
                }

                // The message joins resource texts, the exception message, this method's name and
                // that tail. WriteToErrorLog receives the same together with lcQuery, which may
                // hold either the main statement or the voucher lookup.
                loVelmera.gcErrormessage = StringTable.GetString(21761) + ex.Message + Environment.NewLine + StringTable.GetString(21808) + MethodBase.GetCurrentMethod().Name + StringTable.GetString(39891) + lcErrorpart;
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, "", StringTable.GetString(522), lcQuery);
                // The out path is cleared again, so a run that fails part way through the file
                // never hands out a path.
                tcOutputfile = null;

                // Closes the connection on the error path, as every other exit after the first
                // check does.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }

                return null;
            }
        }
    }
}
