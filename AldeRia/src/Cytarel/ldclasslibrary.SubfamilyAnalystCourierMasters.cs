/*
 * Three lookups each read a master table from an Oracle database into a DataTable, using the open
 * connection, firm number and branch settings held on a shared Velmera.ldclasslibrary object. Each
 * method runs the same steps: it refuses a connection that is not open, refuses a 32-bit process
 * on a 64-bit OS, and builds the SELECT text from tnAngleselection. It then binds :frno and
 * :mainstring by name and fills a new table through the shared moDataadapter. On success
 * gcErrormessage carries a row count. On any exception it logs, closes the connection and returns
 * null, so callers must check for null before using the table.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

using Oracle.ManagedDataAccess.Client;


namespace Cytarel
{
    public partial class ldclasslibrary
    {


        /// <summary>
        /// This function is used for;
        /// 1. getSubfamily
        /// </summary>
        /// <param name="tnAngleselection"> tnAngleselection </param>
        /// <param name="tnDatasessionid"> tnDatasessionid </param>
        ///  <param name="tcDbfalias"> tcDbfalias </param>
        /// <param name="tcMainstring"> tcMainstring </param>
        ///  <param name="tcSubstring"> tcSubstring </param>
        /// <param name="tnOrder"> tnOrder </param>
        /// <param name="loVelmera"> loVelmera </param>   
        public DataTable getSubfamily(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcMainstring, string tcSubstring, int tnOrder, Velmera.ldclasslibrary loVelmera)
        {

            DataTable lotable = new DataTable();
            string Strout = string.Empty;
            // Holds the branch filter that is appended to the end of the query text; it stays
            // empty unless the branch rules below build it.
            string lcSubbrnwhere;
            int lnLineno = 0;

            try
            {
                // To make sure that the connection is in Open State
                // if connection represent CLOSED state, we dont have to continue with 
                // any further validations

                if (loVelmera.gcConn.State != ConnectionState.Open)
                {
                    // The connection is not open here, so unlike the 64-bit check below there is
                    // nothing to close; null tells the caller to read gcErrormessage.
                    loVelmera.gcErrormessage = "Application provides invalid connection";
                    return null;
                }

                // Only a 32-bit process on a 64-bit OS is rejected; on a 32-bit OS the check is
                // skipped and the query runs.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        loVelmera.gcErrormessage = "32-bit process prohibited.";
                        if (loVelmera.gcConn.State == ConnectionState.Open)
                        {
                            loVelmera.gcConn.Close();
                        }
                        return null;
                    }

                }

                //Parse All the Specified Sub Branches
                lcSubbrnwhere = "";

                // Only branch ids starting with "M" get a branch filter. An empty gcBranchid makes
                // Substring throw, which ends in the catch block and a null result.
                if (loVelmera.gcBranchid.Substring(0, 1) == "M")
                {
                    // "MEEHO" is excluded by exact match, so it gets no branch filter even though
                    // it starts with "M".
                    if (loVelmera.gcBranchid != "MEEHO") 
                    {
                        // When gnSubho is 1 the filter lists '01' plus every entry of
                        // gaSubbranchho; otherwise it lists '01' plus gcBranchcode alone.
                        if (loVelmera.gnSubho == 1)
                        {
                            lnLineno = 0;
                            lcSubbrnwhere = "  ( l.Brcd in ( '01', ";
                            // Each sub-branch code closes its own IN list, and the lists are
                            // chained with "or". For example, with codes "05" and "07" the text
                            // grows "... '05')", then " or  l.Brcd in", then " '07')".
                            for (lnLineno = 0; lnLineno <= loVelmera.gaSubbranchho.Length - 1; lnLineno++)
                            {
                                lcSubbrnwhere = lcSubbrnwhere + " '" + loVelmera.gaSubbranchho[lnLineno] + "')";
                                // The look-ahead only runs when a next entry exists, so the last
                                // element of the array adds no joiner and no extra closing
                                // parenthesis.
                                if (lnLineno + 1 <= loVelmera.gaSubbranchho.Length - 1)
                                {
                                    // A blank next entry ends the list: one more ")" is appended
                                    // and the loop stops, so entries after the first blank one are
                                    // never read.
                                    if (loVelmera.gaSubbranchho[lnLineno + 1].Trim() != string.Empty)
                                    {
                                        lcSubbrnwhere = lcSubbrnwhere + " or  l.Brcd in";
                                    }
                                    else
                                    {
                                        lcSubbrnwhere = lcSubbrnwhere + ")";
                                        break;
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Without sub-branch mode, rows for branch '01' and the user's own
                            // branch code are matched.
                            lcSubbrnwhere = "  ( l.Brcd in ( '01', '" + loVelmera.gcBranchcode + "')";
                        }
                    }
                }

                // Values other than 1, 2 or 3 match no case, so Strout stays empty and that empty
                // text is handed to the adapter.
                switch (tnAngleselection)
                {
                    // Cases 1, 2 and 3 build identical text: trimmed fsub codes for the firm and
                    // main description, excluding 'IN', each paired with "mdesc-subname", followed
                    // by the branch filter.
                    case 1:
                        // get the subfamily from database.
                        Strout = "select " +
                                 "distinct trim(l.fsub) fsub, " +
                                 "max(trim(l.mdesc)||'-'||trim(l.subname)) subname " +
                                 "from itemmast l " +
                                 "where l.frno=:frno" +
                                 " and trim(l.fsub) not in ('IN') and " +
                                 "trim(l.mdesc)=:mainstring " +
                                 "and " + lcSubbrnwhere;
                        break;
                    case 2:
                        Strout = "select " +
                                "distinct trim(l.fsub) fsub, " +
                                 "max(trim(l.mdesc)||'-'||trim(l.subname)) subname " +
                                 "from itemmast l " +
                                 "where l.frno=:frno" +
                                 " and trim(l.fsub) not in ('IN') and " +
                                 "trim(l.mdesc)=:mainstring " +
                                 "and " + lcSubbrnwhere;

                        break;
                    case 3:
                        Strout = "select " +
                                 "distinct trim(l.fsub) fsub, " +
                                 "max(trim(l.mdesc)||'-'||trim(l.subname)) subname " +
                                 "from itemmast l " +
                                 "where l.frno=:frno" +
                                 " and trim(l.fsub) not in ('IN') and " +
                                 "trim(l.mdesc)=:mainstring " +
                                 "and " + lcSubbrnwhere;

                        break;
                }

                // The adapter is stored on the shared object, so each call replaces the one left
                // by the previous lookup.
                loVelmera.moDataadapter = new OracleDataAdapter(Strout, loVelmera.gcConn);
                // Binding by name ties each value to its :name placeholder, so the order in which
                // parameters are added below does not matter.
                loVelmera.moDataadapter.SelectCommand.BindByName = true;
                // A null firm number or main string is sent as DBNull.Value, so the SQL comparison
                // gets NULL and matches no rows instead of the call failing.
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("frno", (object)loVelmera.gcFirmnumber ?? DBNull.Value);
                loVelmera.moDataadapter.SelectCommand.Parameters.Add("mainstring", (object)tcMainstring ?? DBNull.Value);
                loVelmera.moDataadapter.Fill(lotable);

                // On success gcErrormessage is reused to report the row count, for example "TRECS
                // : 12". An empty result still returns a table with zero rows, not null.
                loVelmera.gcErrormessage = "TRECS : " + lotable.Rows.Count.ToString();
                return lotable;


            }
            catch (System.Exception exobj)
            {
                // Line number 0 is reported when no trailing ":line n" is found in the stack trace
                // or no digits parse.
                lnLineno = 0;
                // Without RegexOptions.Multiline, $ matches only at the end of the trace, so this
                // tests the last frame.
                if (Regex.IsMatch(exobj.StackTrace, @":line (\d+)$"))
                {
                    if (Regex.Match(exobj.StackTrace, @":line (\d+)$").Index > 0)
                    {
                        // The digits are taken from the text after the first "line" found in the
                        // trace, and TryParse leaves lnLineno at 0 on failure.
                        int.TryParse(Regex.Match(exobj.StackTrace.Substring(exobj.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnLineno);
                    }
                }
                // MethodBase.GetCurrentMethod() is evaluated inside this method, so the message
                // names getSubfamily.
                loVelmera.gcErrormessage = "Database Exception  : " + exobj.Message + Environment.NewLine + "Error Occured " + MethodBase.GetCurrentMethod().Name + " Called at Line No :" + lnLineno;
                // The connection is closed after any failure, so the next call on this shared
                // object fails the open-state check until the caller reopens it.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {
                    loVelmera.gcConn.Close();
                }
                // The log gets the method name, trace, message and firm number, plus the user id
                // joined directly to the login IP, and the SQL text that was built, which may be
                // empty if the failure came before it.
                loVelmera.WriteToErrorLog("getSubfamily", exobj.StackTrace, loVelmera.gcErrormessage, loVelmera.gcFirmnumber, loVelmera.gcUserid + loVelmera.gcLoginipaddress, Strout);
                return null;
            }
        }



        /// <summary>
        /// This function is used for;
        /// 1. Get all Analyst Details
        /// </summary>
        /// <param name="tnAngleselection"> tnAngleselection </param>
        /// <param name="tnDatasessionid"> tnDatasessionid </param>
        ///  <param name="tcDbfalias"> tcDbfalias </param>
        /// <param name="tcOrdercriteria"> tcOrdercriteria </param>
        ///  <param name="tcMainstring"> tcMainstring </param>
        /// <param name="Velmera"> Velmera </param>   
        public DataTable getAnalystmaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, Velmera.ldclasslibrary Velmera)
        {

            // Declared outside the try so the catch block can pass the query text to the error
            // log.
            string Strout = string.Empty;


            try
            {
                // To make sure that the connection is in Open State
                // if connection represent CLOSED state, we dont have to continue with 
                // any further validations

                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    // Null with this message means the caller must open gcConn before calling.
                    Velmera.gcErrormessage = "Application provides invalid connection";
                    return null;
                }

                // A 32-bit process on a 64-bit OS is refused after closing the connection, so
                // later calls fail the open-state check until the caller reopens it.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        Velmera.gcErrormessage = "32-bit process prohibited.";
                        if (Velmera.gcConn.State == ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }

                }
                DataTable lotbl = new DataTable();
                // Math.Abs makes a negative selection behave like its positive value, so -1 runs
                // case 1. Values other than ±1 and ±2 leave Strout empty.
                switch (Math.Abs(tnAngleselection))
                {
                    // nvl treats a NULL salesflag or activeflag as 'y', so rows with no flag set
                    // are included. The chk column prefixes each manager code with the bound main
                    // string.
                    case 1:
                        // sales flag is y
                        Strout = "select " +
                                  "trim(managercode) managercode, " +
                                  "trim(managername)||'-'||trim(managercode) managername, " +
                                  "trim(handledcategory) handledcategory, " +
                                  "trim(primarycategory) primarycategory, " +
                                  "trim(segmentation) segmentation, " +
                                  "contrano frno, " +
                                  "trim(activeflag) activeflag, " +
                                  "trim(salesflag) salesflag, " +
                                  "trim(okflag) okflag, " +
                                  "trim(defaultflag) defaultflag, " +
                                  "trim(inactivereason) inactivereason, " +
                                  "trim(category) category, " +
                                  ":mainstring||trim(managercode) chk " +
                                  "from smast s where s.contrano=:frno and nvl(trim(s.salesflag),'y')='y' " +
                                  "and nvl(trim(s.activeflag),'y')='y' order by s.segmentation,s.handledcategory";
                        break;



                    // The same columns as case 1 with no flag filter, so inactive and non-sales
                    // managers are included, in the same segmentation and handledcategory order.
                    case 2:
                        // for all flags
                        Strout = "select " +
                                     "trim(managercode) managercode, " +
                                     "trim(managername)||'-'||trim(managercode) managername, " +
                                     "trim(handledcategory) handledcategory, " +
                                     "trim(primarycategory) primarycategory, " +
                                     "trim(segmentation) segmentation, " +
                                     "contrano frno, " +
                                     "trim(activeflag) activeflag, " +
                                     "trim(salesflag) salesflag, " +
                                     "trim(okflag) okflag, " +
                                     "trim(defaultflag) defaultflag, " +
                                     "trim(inactivereason) inactivereason, " +
                                     "trim(category) category, " +
                                     ":mainstring||trim(managercode) chk " +
                                     "from smast s where s.contrano=:frno " +
                                     "order by s.segmentation,s.handledcategory";


                        break;



                }

                // The adapter on the shared object is replaced, and the same fill path as
                // getSubfamily follows.
                Velmera.moDataadapter = new OracleDataAdapter(Strout, Velmera.gcConn);
                Velmera.moDataadapter.SelectCommand.BindByName = true;
                // mainstring is bound even though it is only echoed into the chk column; a null
                // becomes DBNull.Value, so chk then holds NULL concatenated with the code.
                Velmera.moDataadapter.SelectCommand.Parameters.Add("mainstring", (object)tcMainstring ?? DBNull.Value);
                Velmera.moDataadapter.SelectCommand.Parameters.Add("frno", (object)Velmera.gcFirmnumber ?? DBNull.Value);
                int counts;
                // Fill returns the number of rows added, which is kept in counts, while the
                // message below reads the table's row count instead.
                counts = Velmera.moDataadapter.Fill(lotbl);

                // A successful call overwrites any earlier error text with the row count.
                Velmera.gcErrormessage = "TRECS : " + lotbl.Rows.Count.ToString();

                return lotbl;


            }
            catch (System.Exception exobj)
            {
                int lnLineno;
                lnLineno = 0;
                // This is the same stack-trace scan as in getSubfamily; lnLineno stays 0 unless
                // the trace ends with ":line n" and digits parse.
                if (Regex.IsMatch(exobj.StackTrace, @":line (\d+)$"))
                {
                    if (Regex.Match(exobj.StackTrace, @":line (\d+)$").Index > 0)
                    {
                        int.TryParse(Regex.Match(exobj.StackTrace.Substring(exobj.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnLineno);
                    }
                }
                // Both the exception text and the parsed line number go into gcErrormessage for
                // the caller to show or log.
                Velmera.gcErrormessage = "Database Exception  : " + exobj.Message + Environment.NewLine + "Error Occured " + MethodBase.GetCurrentMethod().Name + " Called at Line No :" + lnLineno;
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }

                // The failed query text is logged with the firm number and the user id joined to
                // the login IP.
                Velmera.WriteToErrorLog("getAnalystmaster", exobj.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, Strout);
                // Null is the only failure signal; the exception is not rethrown.
                return null;
            }
        }


        /// <summary>
        /// This function is used for;
        /// 1. Get all Courier 
        /// </summary>
        /// <param name="tnAngleselection"> tnAngleselection </param>
        /// <param name="tnDatasessionid"> tnDatasessionid </param>
        ///  <param name="tcDbfalias"> tcDbfalias </param>
        /// <param name="tcOrdercriteria"> tcOrdercriteria </param>
        ///  <param name="tcMainstring"> tcMainstring </param>
        /// <param name="Velmera"> Velmera </param>   
        public DataTable getCouriermaster(int tnAngleselection, int tnDatasessionid, string tcDbfalias, string tcOrdercriteria, string tcMainstring, Velmera.ldclasslibrary Velmera)
        {
            // Starts empty because each case appends its query to Strout instead of assigning it.
            string Strout = string.Empty;

            try
            {

                // To make sure that the connection is in Open State
                // if connection represent CLOSED state, we dont have to continue with 
                // any further validations

                if (Velmera.gcConn.State != ConnectionState.Open)
                {
                    // An unopened connection returns null at once, before any query text is built.
                    Velmera.gcErrormessage = "Application provides invalid connection";
                    return null;
                }

                // Same platform rule as the other lookups: a 32-bit process on a 64-bit OS closes
                // the connection and returns null.
                if (Environment.Is64BitOperatingSystem)
                {
                    if (!Environment.Is64BitProcess)
                    {
                        Velmera.gcErrormessage = "32-bit process prohibited.";
                        if (Velmera.gcConn.State == ConnectionState.Open)
                        {
                            Velmera.gcConn.Close();
                        }
                        return null;
                    }

                }

                DataTable lotbl = new DataTable();
                // As in getAnalystmaster, Math.Abs maps negative selections to cases 1 and 2, and
                // any other value leaves Strout empty.
                switch (Math.Abs(tnAngleselection))
                {
                    // Rows with atype 'C' or 'K' and status 9 for the firm are returned. The
                    // address columns and mphone are joined into one addr string, and each row
                    // gets the literal status 'main' and the bound main string as chk.
                    case 1:
                        // for all active
                        Strout = Strout + "select trim(c.coucode) coucode, " +
                                              "trim(c.cour_des)||'-'||trim(coucode) cour_des, " +
                                             "  trim(baddr1)||' '|| " +
                                              "trim(baddr2)||' '||  " +
                                              "trim(baddr3)||'-'||  " +
                                              "trim(bpin)||' Ph:'||  " +
                                              "trim(mphone) addr, 'main' status, " +
                                              "trim(atype) atype,TRIM(COMPNAME) COMPNAME, " +
                                              ":mainstring chk ,hsnno,rmk1 as Pan " +
                                              "from otheseco c where trim(atype) in ('C','K') and frno=:frno" +
                                              " and status=9 order by cour_des";
                        break;
                    // The text here matches case 1 apart from spacing, so selections 1 and 2
                    // return the same rows.
                    case 2:
                        // for all active courier with main selection
                        Strout = Strout + "select trim(c.coucode) coucode, " +
                                              "trim(c.cour_des)||'-'||trim(coucode) cour_des, " +
                                              "trim(baddr1)||' '|| " +
                                              "trim(baddr2)||' '|| " +
                                              "trim(baddr3)||'-'|| " +
                                              "trim(bpin)||' Ph:'|| " +
                                              "trim(mphone) addr, 'main' status, " +
                                              "trim(atype) atype,TRIM(COMPNAME) COMPNAME, " +
                                              ":mainstring chk ,hsnno,rmk1 as Pan " +
                                              "from otheseco c where trim(atype) in ('C','K') and frno=:frno" +
                                              " and status =9 order by cour_des";
                        break;
                }

                // The fill step matches the other lookups: by-name binding, nulls sent as
                // DBNull.Value, and the adapter stored on the shared object.
                Velmera.moDataadapter = new OracleDataAdapter(Strout, Velmera.gcConn);
                Velmera.moDataadapter.SelectCommand.BindByName = true;
                Velmera.moDataadapter.SelectCommand.Parameters.Add("mainstring", (object)tcMainstring ?? DBNull.Value);
                Velmera.moDataadapter.SelectCommand.Parameters.Add("frno", (object)Velmera.gcFirmnumber ?? DBNull.Value);
                int counts;
                counts = Velmera.moDataadapter.Fill(lotbl);

                // gcErrormessage carries the row count on success, so callers tell success from
                // failure by the null return and not by this field.
                Velmera.gcErrormessage = "TRECS : " + lotbl.Rows.Count.ToString();
                return lotbl;

            }
            catch (System.Exception exobj)
            {
                int lnLineno;
                lnLineno = 0;
                if (Regex.IsMatch(exobj.StackTrace, @":line (\d+)$"))
                {
                    if (Regex.Match(exobj.StackTrace, @":line (\d+)$").Index > 0)
                    {
                        int.TryParse(Regex.Match(exobj.StackTrace.Substring(exobj.StackTrace.IndexOf("line", 0) + 6), @"^\d+").Value, out lnLineno);
                    }
                }
                Velmera.gcErrormessage = "Database Exception  : " + exobj.Message + Environment.NewLine + "Error Occured " + MethodBase.GetCurrentMethod().Name + " Called at Line No :" + lnLineno;
                if (Velmera.gcConn.State == ConnectionState.Open)
                {
                    Velmera.gcConn.Close();
                }

                // The method name is passed as a literal to the log, while the message text gets
                // it from reflection.
                Velmera.WriteToErrorLog("getCouriermaster", exobj.StackTrace, Velmera.gcErrormessage, Velmera.gcFirmnumber, Velmera.gcUserid + Velmera.gcLoginipaddress, Strout);
                // The connection was closed above, so the caller must reopen it before calling any
                // of these lookups again.
                return null;
            }
        }



    }


}
