using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;


namespace TelraVio
{
   public partial class MISReports : ValidateConnection
   {
       public DataTable GetDataForSummaryMakercheckerSubZoom(long vFirmnumber, DateTime vTodate, string vcclientboid, string vIsin, ref string lcErrorMessage, bool lbReturnError = false)
       {
           StringBuilder lcstr = null;
           string lcQuery = string.Empty;

           try
           {
               #region Set Paramerter

                         lcstr = new StringBuilder();
         lcstr.AppendLine("  select tbltrnhistorynew.cisincode,                          ");
         lcstr.AppendLine("  tblisin.cisinshortname           As cisinshortname,          ");
         lcstr.AppendLine("  tbltrnhistorynew.DTRANSACTIONDATE   AS DTRANSACTIONDATE,     ");
         lcstr.AppendLine("  tbltrnhistorynew.NCDSLTRANSACTIONNO as NCDSLTRANSACTIONNO,   ");
         lcstr.AppendLine("  tbltrnhistorynew.ccdsldescription   As ccdsldescription,     ");
         lcstr.AppendLine("  tbltrnhistorynew.nquantity          As nquantity,            ");
         lcstr.AppendLine("  tbltrnhistorynew.cdrcr              as cdrcr,                ");
         lcstr.AppendLine("  tbltrnhistorynew.nfeescode          as nfeescode,            ");
         lcstr.AppendLine("  tbltrnhistorynew.cclientboid        as clboid,               ");
         lcstr.AppendLine("  tbltrnhistorynew.NCDSLTRADENO       as NCDSLTRADENO          ");
         lcstr.AppendLine(" from tbltrnhistorynew, tblisin, tblclmast                     ");
         // Single quotes are doubled so the value stays inside the SQL literal, and null is sent
         // as an empty literal.
         lcstr.AppendFormat("where tbltrnhistorynew.CCLIENTBOID = '{0}' ", (vcclientboid ?? string.Empty).Replace("'", "''"));
         // The .NET pattern uses MM for month to match the Oracle mask dd/mm/yyyy. to_date yields
         // midnight of that day.
         lcstr.AppendFormat("  and tbltrnhistorynew.DTRANSACTIONDATE <= to_date('{0}','dd/mm/yyyy') ", vTodate.ToString("dd/MM/yyyy"));
         lcstr.AppendLine("  and tbltrnhistorynew.NQUANTITY > 0                           ");
         lcstr.AppendFormat("  and tbltrnhistorynew.nfirmnumber = {0} ", vFirmnumber);
      
         lcstr.AppendFormat("  and tbltrnhistorynew.cisincode = '{0}' ", (vIsin ?? string.Empty).Replace("'", "''"));

         // Oracle (+) outer join keeps transactions with no tblisin row; their cisinshortname
         // comes back null.
         lcstr.AppendLine("  and tbltrnhistorynew.cisincode = tblisin.cisincode(+)        ");
         // Inner join on both id and firm, so only clients in tblclmast for this firm appear.
         lcstr.AppendLine("  And tbltrnhistorynew.cclientboid = tblclmast.cclientboid     ");
         lcstr.AppendLine("  And tbltrnhistorynew.nfirmnumber = tblclmast.nfirmnumber     ");

         lcstr.AppendLine("  and tbltrnhistorynew.cincludetransaction='Y'                 ");

              
               #endregion

               #region Get Report



               lcErrorMessage = "OK";
               return ExecuteDataTable(lcstr.ToString());




               #endregion

           }
           catch (Exception ex)
           {
               lcErrorMessage = "Error : " + ex.StackTrace.ToString();
               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcstr.ToString();
               }
               // The caller still receives lcErrorMessage through ref before the exception
               // propagates.
               throw;

           }


       }

       void ExecuteQueryUsingThread(List<lcQueryList> lcList)
       {
           int lcTableCount = lcList.Count;
           foreach (var loItem in lcList)
           {
               // Copied into locals so each thread's lambda captures this item's query and table
               // name rather than a variable shared across the loop.
               var lcNewQuery = loItem.lcQuery;
               var lcTableName = loItem.lcTableName;

               Thread loThread = new Thread(() =>
               {
                   ExecuteQuery(lcNewQuery, false, lcTableName);

               });

               loThread.Start();
           }
           // Returns only once loDataSet holds one table per query, so loDataSet must hold no
           // other tables when this starts.
           do
           {
           } while (loDataSet.Tables.Count != lcTableCount);

       }

       void ExecuteQuery(string lcQuery, bool lbReturnError, string lcTableName = null)
       {
           string lcErrorMessage = "";
           try
           {


               var loNewDataTable = ExecuteDataTable(lcQuery.ToString());
               // Each result is stored under its table name, so names in one batch must differ;
               // DataSet.Tables.Add rejects a duplicate name.
               loNewDataTable.TableName = lcTableName;
               loDataSet.Tables.Add(loNewDataTable);
               var totalRecord = loDataSet.Tables.Count;



           }
           catch (Exception ex)
           {
               lcErrorMessage = "Error : " + ex.StackTrace.ToString();
               WriteLog(String.Format("{0}{1}", lcQuery, Environment.NewLine));
               WriteLog(String.Format("{0}{1}", lcTableName, Environment.NewLine));
               if (lbReturnError)
               {
                   lcErrorMessage = lcErrorMessage + Environment.NewLine + "Query : " + lcQuery.ToString();
               }
               throw;
           }
       }

   }

   
}
