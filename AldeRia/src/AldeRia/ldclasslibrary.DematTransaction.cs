/*
 * Builds an Oracle query over demat transaction rows for one firm, runs it, tags each row with a
 * transaction kind and returns the rows sorted for a report. The selection mode (tnAngleSelection,
 * with its sign ignored) picks the date column to filter on, the query shape, whether rows are
 * classified and the sort order. Exchange, book type, settlement, branch and hierarchy filters are
 * built first as SQL fragments that each start with " and ". They are then appended to the WHERE
 * clause together with the caller's tcMainString and tcSubString. State shared with the caller
 * lives on the Velmera object: the connection, the adapter, the firm number, and the status text
 * in gcErrormessage, which is "99~" plus the row count on success and "01~" plus a reason when
 * null is returned.
 */
using System;
using System.Data;
using System.Diagnostics;
using Oracle.ManagedDataAccess.Client;
using System.Web;
using System.Reflection;
using System.Data.Common;
using Chilkat;
using System.Text.RegularExpressions;

namespace AldeRia
{
    public partial class ldclasslibrary
    {
        /// <summary>
        /// The caller must set loVelmera's firm number, branch fields and an OracleConnection in
        /// gcConn before calling. tcMainString and tcSubString are pasted into the WHERE clause
        /// exactly as given, so each must be empty or begin with " and ".
        /// </summary>
        public DataTable demattransaction(int tnEntireexchange, string tcExchangecode, int tnEntireBooktype, string tcBooktypecode, int tnStartSettlement, int tnEndsettlement, int tnIgnoreFirmnumber, int tnAngleSelection, int tnDatasessionid, string tcBackend, string tcDbfalias, string tcMainString, string tcSubString, DateTime tdStartDate, DateTime tdEnddate, string tcDatacriteria, int tnIncludebendetails, Velmera.ldclasslibrary loVelmera)
        {
            // Declared outside the try so the catch block can pass the statement built so far to
            // the error log.
            String lcSqlstatement = string.Empty;
            try
            {
                DataTable loDatatable = new DataTable();
                string lcexch, lcbook, lcsyear, lceyear, lcdrcr, lcFilter, lcDatafilter;
                lcexch = ""; lcbook = ""; lcsyear = ""; lceyear = ""; lcdrcr = ""; lcFilter = ""; lcDatafilter = "";

                // Zero in tnEntireexchange means one exchange was chosen. Its code has single
                // quotes doubled so it stays inside the SQL literal; for example, a code X'Y
                // becomes 'X''Y'.
                lcexch = (tnEntireexchange==0) ? (" and Demat.Exchcode='" + (tcExchangecode ?? "").Replace("'", "''") + "' "):"";
                // The book type filter applies only when both a single exchange and a single book
                // type are chosen. With all exchanges it is dropped even if tnEntireBooktype is 0.
                lcbook = (tnEntireexchange == 0 && tnEntireBooktype==0) ? (" and Demat.Egroup='" + (tcBooktypecode ?? "").Replace("'", "''") + "' ") :"";
                lcsyear = "";
                // The settlement range needs a specific exchange and both bounds non-zero. For
                // example, 5 and 9 give " and Demat.Vallan>=5 and Demat.Vallan<=9", while 5 and 5
                // give " and Demat.Vallan=5". A 0 for either bound leaves the range off.
                if(tnEntireexchange==0) {
                   if(tnStartSettlement!=0 && tnEndsettlement!=0) {
                      lcsyear = (tnStartSettlement==tnEndsettlement? " and Demat.Vallan=" + tnStartSettlement : " and Demat.Vallan>=" + tnStartSettlement + " and Demat.Vallan<=" + tnEndsettlement);
                   }
                }
                // Modes 3, 4, 7 and 8 filter on the transfer date, and modes 5 and 6 on Dtoftran.
                // Both pass the day as dd/MM/yyyy text into to_date, so the time part of the
                // DateTime values is not sent. Equal start and end values give a single-day
                // equality test; otherwise the range is inclusive at both ends.
                if(
                    Math.Abs(tnAngleSelection)==4 || Math.Abs(tnAngleSelection)==3 || Math.Abs(tnAngleSelection)==7 || Math.Abs(tnAngleSelection) == 8) {
                          lceyear = (tdStartDate==tdEnddate? " and Demat.Transferdate=to_Date('" + tdStartDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy')" : " and Demat.Transferdate>=to_date('" + tdStartDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') and Demat.Transferdate<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                }
                if(Math.Abs(tnAngleSelection)==5 || Math.Abs(tnAngleSelection)==6) {
                   lceyear = (tdStartDate==tdEnddate? " and Demat.Dtoftran=to_date('" + tdStartDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ": " and Demat.Dtoftran>=to_date('" + tdStartDate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') and Demat.Dtoftran<=to_date('" + tdEnddate.ToString("dd/MM/yyyy") + "','dd/mm/yyyy') ");
                }
                lcdrcr = "";
                lcFilter  = "";
                // Branch limiting applies only to branch ids starting with T, other than TCPIP. An
                // empty gcBranchid makes Substring throw, which ends in the catch block. When
                // gnSubho is not 1, rows are limited to the single gcBranchcode.
                if(loVelmera.gcBranchid.Substring(0,1)=="T" && loVelmera.gcBranchid!="TCPIP") {
                      if(loVelmera.gnSubho==1) {
                         int i = 1;
                         lcdrcr = " and (";
                         // Builds an OR group of branch codes and closes it at the array end or
                         // before the first blank entry. Example: for A, B, "" the result is " and
                         // ( Demat.Brcode='A'  or  Demat.Brcode='B' )". After A the next entry is
                         // non-blank, so " or " is added; after B the next entry is blank, so ")"
                         // closes the group and the loop stops.
                         for (i = 0; i <= loVelmera.gaSubbranchho.Length - 1; i++)
                         {
                             lcdrcr = lcdrcr + " Demat.Brcode='" + loVelmera.gaSubbranchho[i] + "' ";
                             if (i + 1 > loVelmera.gaSubbranchho.Length - 1)
                             {
                                 lcdrcr += ")";
                             }
                             else
                             {
                                 if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                 {
                                     lcdrcr += " or ";
                                 }
                                 else
                                 {
                                     lcdrcr += ")";
                                     break;
                                 }
                             }
                         }
                         // Hierarchy filtering on client master columns runs only in the
                         // sub-branch case, and only when one of the listed flags is 1.
                         if(loVelmera.gnFamilyfilter==1 || loVelmera.gnSubFamilyfilter==1 || loVelmera.gnDealerfilter==1 || loVelmera.gnTeamleaderfilter==1 || loVelmera.gnIntroducerfilter==1 || loVelmera.gnRelationshipfilter==1 || loVelmera.gnCurDealerfilter==1 || loVelmera.gnCrossdealerfilter==1) {
                            i = 0;
                            lcFilter = " and (";
                            for (i = 0; i <= loVelmera.gaSubbranchcode.Length - 1; i++)
                            {
                                // One column is used for all codes, chosen by the first flag set
                                // in this order: family, subfamily, dealer, current dealer, cross
                                // dealer, team leader, introducer. Relationship is the fallback,
                                // reached only when gnRelationshipfilter was the flag that let
                                // this block run. Cross dealer matches a code in either dealer
                                // column; both terms sit inside the same OR group.
                                if (loVelmera.gnFamilyfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.Family='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnSubFamilyfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.Subfamily='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnDealerfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnCurDealerfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnCrossdealerfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.Dealercode='" + loVelmera.gaSubbranchcode[i] + "' or Ldfibs.cCurDealercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnTeamleaderfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.cTeamleader='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else if (loVelmera.gnIntroducerfilter == 1)
                                    lcFilter = lcFilter + " Ldfibs.cIntroducercode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                else
                                    lcFilter = lcFilter + " Ldfibs.cRelationshipcode='" + loVelmera.gaSubbranchcode[i] + "' ";
                                // Same closing rule as the branch list: the group closes at the
                                // end of the array or before the first blank code.
                                if (i + 1 > loVelmera.gaSubbranchcode.Length - 1)
                                {
                                    lcFilter += ")";
                                }
                                else
                                {
                                    if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                    {
                                        lcFilter += " or ";
                                    }
                                    else
                                    {
                                        lcFilter += ")";
                                        break;
                                    }
                                }
                            }
                         }
                      }
                      else
                         lcdrcr=" and Demat.Brcode='" + loVelmera.gcBranchcode + "' ";
                }
                int lnOriginatedfrom = 7;//From Transaction screen
                int lnFrombackdated = 17;//From BackdatedEntries screen
                // Modes 4, 5 and 6 share one query, and modes 7 and 8 use a second one. For any
                // other mode no statement is built here.
                switch(Math.Abs(tnAngleSelection)) {
                   case 4://Total Demat Transactions
                   case 5://Total Physical Transactions
                   case 6://Total Phy to Demat Transactions
                        lcDatafilter = "";
                        // Inward keeps rows with a received quantity and Outward keeps rows with a
                        // given quantity. Any other text adds no quantity filter.
                        switch (tcDatacriteria)
                        {
                            case "Inward":
                                lcDatafilter = " and Demat.Recqty>0 ";
                                break;
                            case "Outward":
                                lcDatafilter = " and Demat.Givqty>0 ";
                                break;
                        }
                        // Columns carry fixed aliases because the classification and sort steps
                        // below read them by name.
                        lcSqlstatement = lcSqlstatement + " Select Demat.Clientocode as Oowncode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Demat as Demat, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Exchcode as Exchcode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Egroup as Egroup, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Transferdate as Transferdate, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Vallan as Vallan, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Compcode as Compcode, ";
                        lcSqlstatement = lcSqlstatement + "        Company.Fibsacct as Shortscrip, ";
                        lcSqlstatement = lcSqlstatement + "        Ldfibs.Fibsacct as Clientname, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Isincode as Isincode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Dirclint as Dirclint, ";
                        lcSqlstatement = lcSqlstatement + "        Directclient.Fibsacct as Dirname, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Recqty as Recqty, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Givqty as Givqty, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Serial as Serial, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Givdepository as Givdepository, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Recdepository as Recdepository, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Dpcode as Dpcode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Dpid as Dpid, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Transferflag as Transferflag, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Trfegroup as Trfegroup, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.TrfVallan as TrfVallan, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.PooltoPool as PooltoPool, ";
                        // nDemattype starts at 0 so the classification loop below has a column to
                        // write into. TrfBooktype and cDirectPayout come back as fixed-width
                        // blanks.
                        lcSqlstatement = lcSqlstatement + "        0 as nDemattype, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Newtransaction as NewTransaction, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.nOriginatedfrom as nOriginatedfrom, ";
                        lcSqlstatement = lcSqlstatement + "        Exgroup.Booktype as Booktype, ";
                        lcSqlstatement = lcSqlstatement + "        Rpad(' ',20) as TrfBooktype, ";
                        lcSqlstatement = lcSqlstatement + "        Rpad(' ',2) as cDirectPayout ";
                        // Comma joins, with each table restricted to the same firm number by
                        // literal value.
                        lcSqlstatement = lcSqlstatement + " From Demat Demat,Company Company,Ldfibs Ldfibs,Directclient Directclient,Exgroup Exgroup ";
                        lcSqlstatement = lcSqlstatement + "      Where Demat.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Ldfibs.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.Clientocode=Ldfibs.Oowncode and ";
                        lcSqlstatement = lcSqlstatement + "            Exgroup.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Exgroup.Code=Demat.Exchcode and ";
                        lcSqlstatement = lcSqlstatement + "            Exgroup.Groupcode=Demat.Egroup and ";
                        // The (+) marks make Directclient an outer join, so a transaction without
                        // a matching direct client still appears, with a null Dirname.
                        lcSqlstatement = lcSqlstatement + "            (Demat.Firmnumber=Directclient.Firmnumber (+) and ";
                        lcSqlstatement = lcSqlstatement + "             Demat.Dirclint=Directclient.Oowncode (+)) and ";
                        // The optional fragments follow Demat.Compcode=Company.Oowncode directly.
                        // Each starts with " and ", which keeps the WHERE clause valid when any of
                        // them is empty.
                        lcSqlstatement = lcSqlstatement + "            Demat.Compcode=Company.Oowncode " + lcexch + lcbook + lcsyear + lceyear;
                        lcSqlstatement = lcSqlstatement + tcMainString + tcSubString + lcdrcr + lcFilter + " " + lcDatafilter + " and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.nOriginatedfrom!=" + lnOriginatedfrom + " and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.nOriginatedfrom!=" + lnFrombackdated + " and ";
                        lcSqlstatement = lcSqlstatement + "           (Demat.Transferflag='Y' or Demat.Transferflag='I') ";
                        break;
                   // Modes 7 and 8 build the same statement except for how Demat's firm number is
                   // compared.
                   case 7://Demat Received/Deliver
                   case 8://Demat Received/Deliver as on
                        lcDatafilter = "";
                        switch (tcDatacriteria)
                        {
                            case "Inward":
                                lcDatafilter = " and Demat.Recqty>0 ";
                                break;
                            case "Outward":
                                lcDatafilter = " and Demat.Givqty>0 ";
                                break;
                        }
                        string lcField = "";
                        // For mode 8 the firm test on Demat is written as Demat.Firmnumber||''.
                        // Oracle treats '' as null, and concatenating null leaves the string
                        // unchanged, so the same rows match. The column is, however, compared as
                        // an expression rather than directly.
                        string lcFrom=(Math.Abs(tnAngleSelection)==8? "||''" : "");
                        lcSqlstatement = lcSqlstatement + " Select Demat.Clientocode as Oowncode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Demat as Demat, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Exchcode as Exchcode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Egroup as Egroup, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Transferdate as Transferdate, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Vallan as Vallan, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Compcode as Compcode, ";
                        lcSqlstatement = lcSqlstatement + "        Company.Fibsacct as Shortscrip, " + lcField;
                        lcSqlstatement = lcSqlstatement + "        Demat.Isincode as Isincode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Dirclint as Dirclint, ";
                        lcSqlstatement = lcSqlstatement + "        Directclient.Fibsacct as Dirname, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Recqty as Recqty, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Givqty as Givqty, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Serial as Serial, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Givdepository as Givdepository, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Recdepository as Recdepository, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Dpcode as Dpcode, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Dpid as Dpid, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Transferflag as Transferflag, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Trfegroup as Trfegroup, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.TrfVallan as Trfvallan, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.PooltoPool as PooltoPool, ";
                        lcSqlstatement = lcSqlstatement + "        0 as nDemattype, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.Newtransaction, ";
                        lcSqlstatement = lcSqlstatement + "        Demat.nOriginatedfrom, ";
                        lcSqlstatement = lcSqlstatement + "        Exgroup.Booktype as Booktype, ";
                        lcSqlstatement = lcSqlstatement + "        Rpad(' ',20) as TrfBooktype, ";
                        lcSqlstatement = lcSqlstatement + "        Rpad(' ',2) as cDirectPayout ";
                        // Unlike the first query, Ldfibs is tied to Demat through the firm number
                        // and client code at the end of the WHERE clause. Clients with
                        // nStockexchange equal to 1 are excluded.
                        lcSqlstatement = lcSqlstatement + " From Demat Demat,Company Company,Directclient Directclient,Exgroup Exgroup,Ldfibs Ldfibs ";
                        lcSqlstatement = lcSqlstatement + "      Where Demat.Firmnumber" + lcFrom + "='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Company.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Exgroup.Firmnumber='" + loVelmera.gcFirmnumber + "' and ";
                        lcSqlstatement = lcSqlstatement + "            Exgroup.Code=Demat.Exchcode and ";
                        lcSqlstatement = lcSqlstatement + "            Exgroup.Groupcode=Demat.Egroup and ";
                        lcSqlstatement = lcSqlstatement + "            (Demat.Firmnumber=Directclient.Firmnumber (+) and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.Dirclint=Directclient.Oowncode (+)) and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.Compcode=Company.Oowncode " + lcexch + lcbook + lcsyear + lceyear + " ";
                        lcSqlstatement = lcSqlstatement + tcMainString + tcSubString + lcdrcr + lcFilter + " " + lcDatafilter + " ";
                        lcSqlstatement = lcSqlstatement + "        and Demat.nOriginatedfrom!=" + lnOriginatedfrom + " and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.nOriginatedfrom!=" + lnFrombackdated + " and ";
                        lcSqlstatement = lcSqlstatement + "            (Demat.Transferflag='Y' or Demat.Transferflag='I') and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.Firmnumber=Ldfibs.Firmnumber and ";
                        lcSqlstatement = lcSqlstatement + "            Demat.Clientocode=Ldfibs.Oowncode and ";
                        lcSqlstatement = lcSqlstatement + "            Ldfibs.nStockexchange!=1 ";
                        break;
                }

                // The adapter is kept on loVelmera, replacing any earlier one. DbDataAdapter.Fill
                // opens a closed connection and closes it again, so the close calls below matter
                // only when the connection was already open on entry.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlstatement, loVelmera.gcConn);
                loVelmera.moDataadapter.Fill(loDatatable);
                // An empty result is reported as a failure: the status gets "01~" and the method
                // returns null, not an empty table.
                if (loDatatable.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage = "01~" + " No Details Exist for Criteria Selected";
                    if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Rows of modes 4, 5, 7 and 8 get a type code, while mode 6 rows keep 0. The tests
                // run in order, and a later match overwrites an earlier one.
                switch(Math.Abs(tnAngleSelection)) {
                   case 4://Total Demat Transactions
                   case 5://Total Physical Transactions
                   case 7://Demat Received/Deliver
                   case 8://Demat Received/Deliver as on
                        for(int x=0;x<=loDatatable.Rows.Count-1;x++) {
                            DataRow drNewrow;
                            drNewrow = null;
                            // In (2): flag I, or flag Y with a non-zero Newtransaction.
                            if(Convert.ToString(loDatatable.Rows[x]["Transferflag"])=="I" || (Convert.ToString(loDatatable.Rows[x]["Transferflag"])=="Y" && Convert.ToInt32(loDatatable.Rows[x]["Newtransaction"])!=0) ) {
                               loDatatable.Rows[x]["nDemattype"]=2;//In
                            }
                            // Internal (3) overrides In. It applies to any row with a PooltoPool
                            // value, or to a Y transfer with a non-zero transfer settlement, a
                            // transfer book group and a depository id but no depository code.
                            if(loDatatable.Rows[x]["PooltoPool"]!=DBNull.Value || (Convert.ToString(loDatatable.Rows[x]["Transferflag"])=="Y" && Convert.ToInt32(loDatatable.Rows[x]["Trfvallan"])!=0 && loDatatable.Rows[x]["Trfegroup"]!=DBNull.Value && loDatatable.Rows[x]["Dpid"]!=DBNull.Value && loDatatable.Rows[x]["Dpcode"]==DBNull.Value) ) {
                               loDatatable.Rows[x]["nDemattype"]=3;//Internal
                            }
                            // IPO (6) wins over every other type when nOriginatedfrom is 8 or -8.
                            if(Math.Abs(Convert.ToInt32(loDatatable.Rows[x]["nOriginatedfrom"]))==8) {
                               loDatatable.Rows[x]["nDemattype"]=6;//IPO
                            }
                            else {
                               if(drNewrow!=null) {
                                  if(tnIncludebendetails==0) {
                                     loDatatable.Rows[x].Delete();
                                  }
                                  else {
                                     if(Convert.ToDouble(loDatatable.Rows[x]["Recqty"])>0) {
                                        loDatatable.Rows[x]["nDemattype"]=4;//Other Payout
                                     }
                                     else {
                                        loDatatable.Rows[x]["nDemattype"]=5;//Bendetails
                                     }
                                  }
                               }
                               else {
                                  if(Convert.ToDouble(loDatatable.Rows[x]["Givqty"])>0) {
                                     loDatatable.Rows[x]["nDemattype"]=1;//Out
                                  }
                               }
                            }
                        }
                        break;
                }
                switch(Math.Abs(tnAngleSelection)) {
                    case 4:
                    case 7:
                    case 8:
                        // Modes 4, 7 and 8 sort each client's rows by type before date. Within one
                        // client, rows of type 0 come first, then Out (1), In (2) and Internal
                        // (3). Sorting a DefaultView does not reorder Rows, so ToTable copies the
                        // rows into a new table in view order, and that copy replaces loDatatable.
                        loDatatable.DefaultView.Sort = "Oowncode,nDemattype,Transferdate,Exchcode,Egroup,Vallan,Shortscrip";
                        loDatatable = loDatatable.DefaultView.ToTable();
                        break;
                    case 5:
                    case 6:
                    default:
                        // Modes 5 and 6 use the same order without the type code.
                        loDatatable.DefaultView.Sort = "Oowncode,Transferdate,Exchcode,Egroup,Vallan,Shortscrip";
                        loDatatable = loDatatable.DefaultView.ToTable();
                        break;
                }

                // The success status carries the row count after sorting; for example, "99~42"
                // means 42 rows.
                loVelmera.gcErrormessage = "99~" + loDatatable.Rows.Count.ToString();
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                return loDatatable;
            }
            catch (Exception ex)
            {
                int lnLinenumber = 0;
                // Pulls the number after the first ":line " in the stack trace. It stays 0 when
                // the trace has no line information or the text after it is not digits.
                if (Regex.IsMatch(ex.StackTrace, ":line"))
                {
                    if (Regex.Match(ex.StackTrace, ":line").Index > 0)
                    {
                        int.TryParse(Regex.Match(ex.StackTrace.Substring(ex.StackTrace.IndexOf(":line ", 0) + 6), @"^\d+").Value, out lnLinenumber);
                    }
                }
                // The message keeps the "01~" prefix used for the no-data case, so callers handle
                // both outcomes through the same status check.
                loVelmera.gcErrormessage = "01~Error Description : " + ex.Message + Environment.NewLine + "Method : " + System.Reflection.MethodBase.GetCurrentMethod().Name + "" + "Line : " + lnLinenumber;
                if (loVelmera.gcConn.State == System.Data.ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The SQL text built so far goes to the error log, along with the user id joined
                // to the login IP, so the exact statement can be re-run.
                loVelmera.WriteToErrorLog("demattransaction", ex.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, lcSqlstatement);
                return null;
            }
        }
    }
}
