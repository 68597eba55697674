/*
 * Posts DP charges by turning per-customer charge rows into two tab-separated text files, a
 * journal import file and a voucher export file. Autodpcharges first checks the shared connection,
 * the process bitness, the setup parameters and that tdFinancedate lies in the financial year. It
 * then builds branch filters from the session held in loVelmera and, when tnAngleselection is 1,
 * stages a pay-out XML file and runs a procedure on it. Next it assembles the customer query,
 * writes a credit and a balancing debit line per row, and returns the rows and both file paths.
 * Failures set loVelmera.gcErrormessage and return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Velmera;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Linq;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using Resources;

namespace quavalor
{
    public partial class dalderia
    {
        #region Method
        #region Autodpcharges

        /// <summary>
        /// Autodpcharges - Method for Posting DP
        /// </summary>
        public DataTable Autodpcharges(DateTime tdTransactiondate, ldclasslibrary loVelmera, int tnAngleselection, string tcFilepath
                            , string tcSeriescode, string tcSeriestag, string tcExchcode, string tcNarrationline1, string tcNarrationline2
                            , string tcNarrationline3, string tcNarrationline4, string tcSpecialjv, string tcOffsetaccount, DateTime tdJournaldate
                             , string tcSpecialbooktypecode, int tnSpecialvallan, out string tcOutputfile, out string tcExportfile,string tcPayxmlfile
                             ,DateTime tdFinancedate)
        {
            // Declared outside the try block so the catch handler can pass the last SQL text built
            // to the error log.
            string lcSqlcmd = string.Empty;
            DataTable loDataset = new DataTable();

            tcOutputfile = null;
            tcExportfile = null;

            // This one command from the shared connection is reused for the staging insert and
            // then for the stored-procedure call in the XML import block.
            var command = loVelmera.gcConn.CreateCommand();

            try
            {
                loDataset = new DataTable();
                                
                // Every step below runs on loVelmera.gcConn, and this method never opens it, so it
                // must already be open; this early return leaves it as it is.
                if (loVelmera.gcConn.State!=ConnectionState.Open)
                {
                    loVelmera.gcErrormessage= StringTable.GetString(1);                    
                    return null;
                }

                // Only a 32-bit process on a 64-bit OS is refused; a 64-bit process, or any
                // process on a 32-bit OS, passes.
                if(Environment.Is64BitOperatingSystem && !(Environment.Is64BitProcess))
                {
                    loVelmera.gcErrormessage = "32bit version of Live udayam is not supported. This function works only in 64bit version of Live udayam";
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {                        
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // The first row returned supplies the financial-year bounds checked just below.
                DataTable loData = loVelmera.getsetupparameters(1, 1);

                // getsetupparameters reports success through gcErrormessage: a message starting
                // with SM means the read worked, and any other text is left as the error for the
                // caller.
                if (loVelmera.gcErrormessage.Substring(0, 2) != "SM")
                {
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {                       
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Both bounds are inclusive and only the date part of tdFinancedate is compared,
                // so a date equal to Financeenddate passes and the following day fails.
                if (tdFinancedate.Date < Convert.ToDateTime(loData.Rows[0]["Financefromdate"]) || tdFinancedate.Date > Convert.ToDateTime(loData.Rows[0]["Financeenddate"]))
                {
                    loVelmera.gcErrormessage = "Given Entry date not in the current Finance year";                    

                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                string lcPath = string.Empty;

                // A blank or whitespace path falls back to the system temp folder, and a non-empty
                // path is trimmed; tcFilepath must not be null, as Trim would throw into the catch
                // block.
                if (tcFilepath.Trim() == "")
                {
                    lcPath = Path.GetTempPath();
                }
                else
                {
                    lcPath = tcFilepath.Trim();
                }

                // Create directory

                bool llReturn = loVelmera.Createdirectory(lcPath);

                // When Createdirectory fails, the message it leaves in gcErrormessage is what the
                // caller sees.
                if (!llReturn)
                {                    
                    if (loVelmera.gcConn.State == ConnectionState.Open)
                    {                        
                        loVelmera.gcConn.Close();
                    }
                    return null;
                }

                // Both fragments stay empty unless the session branch id starts with S and is not
                // SM; they are appended to the end of the customer query to restrict it.
                string lcSubHoList = "";
                string lcSubBranchList = "";

                if (loVelmera.gcBranchid.Substring(0, 1) == "S")
                {
                    if (loVelmera.gcBranchid != "SM")
                    {
                        // With sub-HO access on, the allowed head offices become an IN list or a
                        // subquery; otherwise the filter is a single equality on gcBranchcode.
                        if (loVelmera.gnSubho == 1)
                        {
                            int i = 0;
                            // Up to 75 head offices, or any number for an individual login, are
                            // written out literally; longer lists are replaced by the subquery in
                            // the else branch.
                            if (loVelmera.gaSubbranchho.Length <= 75 || loVelmera.gnIndividuallogin == 1)
                            {
                                lcSubHoList = " in (";
                                // Entries are quoted and comma-joined, and a blank entry ends the
                                // list early: for gaSubbranchho = {"H1","H2",""} the result is "
                                // in ('H1','H2')". With no blank, the last entry closes the
                                // parenthesis.
                                for (i = 0; i <= (loVelmera.gaSubbranchho.Length -1); i++)
                                {
                                    lcSubHoList = lcSubHoList + "'" + loVelmera.gaSubbranchho[i] + "'";

                                    if ((i + 1) <= (loVelmera.gaSubbranchho.Length - 1))
                                    {
                                        if (loVelmera.gaSubbranchho[i + 1].Trim() != string.Empty)
                                        {
                                            lcSubHoList = lcSubHoList + ",";
                                        }
                                        else
                                        {
                                            lcSubHoList = lcSubHoList + ")";
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        lcSubHoList = lcSubHoList + ")";
                                    }
                                }
                                // When any hierarchy filter is on, each sub-branch code becomes a
                                // comparison on one column, picked by the first active flag in the
                                // order family, sub-family, dealer, current dealer, cross dealer,
                                // team leader, introducer, otherwise branch.
                                if (loVelmera.gnFamilyfilter == 1 || loVelmera.gnSubFamilyfilter == 1 || loVelmera.gnDealerfilter == 1 || loVelmera.gnTeamleaderfilter == 1 || loVelmera.gnIntroducerfilter == 1 ||  loVelmera.gnRelationshipfilter == 1 || loVelmera.gnCurDealerfilter == 1||loVelmera.gnCrossdealerfilter == 1)
                                {
                                    i = 0;
                                    lcSubBranchList = lcSubBranchList + " in (";
                                    for (i = 0; i <= (loVelmera.gaSubbranchcode.Length-1); i++)
                                    {
                                        if (loVelmera.gnFamilyfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Familycode='" + loVelmera.gaSubbranchcode[i] + "'";
                                        }
                                        else if (loVelmera.gnSubFamilyfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Subfamilycode='" + loVelmera.gaSubbranchcode[i] + "'";
                                        }
                                        else if (loVelmera.gnDealerfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Dealercode='" + loVelmera.gaSubbranchcode[i] + "'";
                                        }

                                        else if (loVelmera.gnCurDealerfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Curdealercode='" + loVelmera.gaSubbranchcode[i] + "'";

                                        }
                                        else if (loVelmera.gnCrossdealerfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Dealercode='" + loVelmera.gaSubbranchcode[i] + StringTable.GetString(202035) + loVelmera.gaSubbranchcode[i] + "'";

                                        }
                                        else if (loVelmera.gnTeamleaderfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Teamleadercode='" + loVelmera.gaSubbranchcode[i] + "'";

                                        }
                                        else if (loVelmera.gnIntroducerfilter == 1)
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Introducercode='" + loVelmera.gaSubbranchcode[i] + "'";

                                        }
                                        else
                                        {
                                            lcSubBranchList = lcSubBranchList + "B.Ac_Branchcode='" + loVelmera.gaSubbranchcode[i] + "'";
                                        }
                                        // As with the head-office list, a blank next entry closes
                                        // the list with a parenthesis and stops the loop.
                                        if ((i + 1) <= (loVelmera.gaSubbranchcode.Length - 1))
                                        {
                                            if (loVelmera.gaSubbranchcode[i + 1].Trim() != string.Empty)
                                            {
                                                lcSubBranchList = lcSubBranchList + ",";
                                            }
                                            else
                                            {
                                                lcSubBranchList = lcSubBranchList + ")";
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For long lists the head offices are read from customerout for
                                // this firm and user, capped at 75 rows by rownum.
                                lcSubHoList = " in (select Ac_Ho from customerout c where c.ac_firmnumber='" + loVelmera.gcFirmnumber + "' and c.ac_userid='" + loVelmera.gcUserid + "')";
                                lcSubHoList = lcSubHoList + " and rownum <=75 ";
                            }
                        }
                        else
                        {
                            // Without sub-HO access only the user's own branch code is matched.
                            lcSubHoList = " ='" + loVelmera.gcBranchcode + "'";
                        }
                    }
                }

                #region Angel XML file import
                
                DataTable loDataSetxml = new DataTable();
                // Selection 1 requires a pay-out XML file; a missing path or file stops the method
                // before any query runs.
                if (tnAngleselection == 1)
                {
                    if (string.IsNullOrEmpty(tcPayxmlfile))
                    {
                        loVelmera.gcErrormessage = "Angel/ODIN : DP Export from pay out error. Please check the export log";                        
                        if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                        return null;
                    }                    
                    if (!File.Exists(tcPayxmlfile))
                    {
                        loVelmera.gcErrormessage = "Angel/ODIN : DP Export from pay out error. File : " +tcPayxmlfile+" not found";                       
                        if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                        return null;
                    }


                    // Each loaded row must carry AC_Code and a numeric AC_Totamt, otherwise the
                    // conversion below throws into the catch block.
                    var reader = loDataSetxml.ReadXml(tcPayxmlfile);

                    //Get the datatable into required DTO format
                    List<string> lcCustomer = new List<string>();
                    List<double> lnAmount = new List<double>();

                    // The two lists stay index-aligned, element i of each coming from row i, which
                    // the array bind below relies on.
                    for (int i = 0; i <= loDataSetxml.Rows.Count - 1; i++)
                    {
                        lcCustomer.Add(Convert.ToString(loDataSetxml.Rows[i]["AC_Code"]));
                        lnAmount.Add(Convert.ToDouble(loDataSetxml.Rows[i]["AC_Totamt"]));
                        
                    }

                    // An XML file with no rows skips both the insert and the procedure call.
                    if (lcCustomer.Count != 0)
                    {
                        OracleParameter oCustomer = new OracleParameter("p_Accode", OracleDbType.Char, 10, ParameterDirection.Input);
                        OracleParameter oTotamt= new OracleParameter("p_Totamt", OracleDbType.Double);                        
                        

                        lcSqlcmd = "Insert Into Angelodindp(Angelid,Ac_Code,Ac_Totamt)" +
                               " Values (1,:p_Accode,:p_Totamt)";

                        command.CommandText = lcSqlcmd;
                        command.CommandType = CommandType.Text;
                        command.BindByName = true;
                        // Array binding sends all rows in one round trip: with ArrayBindCount set
                        // to the list size, each parameter's Value is an array and the single
                        // ExecuteNonQuery inserts one row per element, each tagged with Angelid 1.
                        // For 3 XML rows, 3 rows are inserted.
                        command.ArrayBindCount = Convert.ToInt32(lcCustomer.Count());
                        oCustomer.Value = lcCustomer.ToArray();
                        oTotamt.Value = lnAmount.ToArray();                       
                        command.Parameters.Clear();
                        command.Parameters.Add(oCustomer);
                        command.Parameters.Add(oTotamt);
                        int lnRowsaffected = command.ExecuteNonQuery();

                        // ArrayBindCount is reset to 0 and the parameters cleared so the anonymous
                        // block runs once without binds; it runs after the insert so the staged
                        // rows are present.
                        command.CommandText = "Begin Adp_customizeinsertIncomeAngelOdinXML(); End;";
                        command.Parameters.Clear();
                        command.ArrayBindCount = 0;
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();


                    }

                }

                #endregion Angel XML file import



                //First get the filtered list details of customers

                lcSqlcmd = string.Empty;
                // The customer query is concatenated from string-table fragments, with the firm
                // number and the transaction date, in the current culture's short-date form,
                // spliced in as literals.
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594238);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594301);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594439);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594573);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594707);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594841);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(594979);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595125);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595238);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595333);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595493);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595580);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595730);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(595922);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(596054) + loVelmera.gcFirmnumber + "'";
                lcSqlcmd = lcSqlcmd + StringTable.GetString(596171) + tdTransactiondate.ToString("d") + StringTable.GetString(95164);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(596315);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(596438);

                // The middle part depends on tnAngleselection: 0 and 2 add fragments with their
                // own firm and date values (2 also uses gnFinancialyear and tdFinancedate), 1 adds
                // a shorter set, and any other value adds nothing.
                switch (tnAngleselection)
                {
                    case 0:
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(596471);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(596518);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(596635);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(596690);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(596870);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597042);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597103);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597168);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597223);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597359);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597454) + loVelmera.gcFirmnumber + "'";
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597553) + tdTransactiondate.ToString("d") + StringTable.GetString(95164);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(290416);
                        break;
                    case 1:
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597680);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597719);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597853);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(597997);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598118);
                        break;
                    case 2:
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(596471);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598145);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(100695);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598242);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(101767);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598367);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(102304);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(330740);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598480);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598607);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(17125);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598666);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598777);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598850);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598911) + loVelmera.gcFirmnumber + "'";
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598994) + loVelmera.gnFinancialyear + StringTable.GetString(522);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(599087) + tdFinancedate.ToString("d") + StringTable.GetString(95164);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(599184);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(599221);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(599284);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(100695);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598242);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(101767);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598367);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(102304);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(330740);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598480);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598607);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(17125);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(598666);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(599317);
                        lcSqlcmd = lcSqlcmd + StringTable.GetString(290416);
                        break;
                }

                // The closing part adds the firm number and then the branch fragments built
                // earlier, which are empty strings when no branch filter applies.
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599366);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599481);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(76215);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(76393);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(76300);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599570);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(76662);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(76773);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599663);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599752);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599847);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(599952);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600057);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600166);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600283);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600388);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600491);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600707);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600822);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(600927);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601059);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601150);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601251);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601391);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601470) + loVelmera.gcFirmnumber + "'";
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601547);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601670) + lcSubHoList + StringTable.GetString(522) + lcSubBranchList;
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601693);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601885);
                lcSqlcmd = lcSqlcmd + StringTable.GetString(601918);

                // The adapter is stored on loVelmera.moDataadapter, replacing whatever adapter the
                // shared object held.
                loVelmera.moDataadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);

                loVelmera.moDataadapter.Fill(loDataset);


                // An empty result is an error; the output files are opened only after this check,
                // so none are created for it.
                if (loDataset.Rows.Count == 0)
                {
                    loVelmera.gcErrormessage="No records found for the given criteria";                    
                    if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                    return null;

                }

                loDataset.TableName = "DataSetDP";

                DataTable loDataset1 = new DataTable();

                StreamWriter sw1 = null;
                // Both file names carry the current time to the second, prefixed xmlimport_ and
                // voucherexport_ and joined to lcPath with a backslash; sw1 takes journal lines,
                // swExportfileused the per-customer export lines.
                string lcFileused = lcPath + @"\xmlimport_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                sw1 = new StreamWriter(lcFileused);

                StreamWriter swExportfileused = null;
                string lcExportfileused = lcPath + @"\voucherexport_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
                swExportfileused = new StreamWriter(lcExportfileused);

                // lcVoucherno, lcCustomercode, lnNetamount and the four narrations carry the
                // previous row into the next pass, where its balancing debit line is written.
                string lcVoucherno = string.Empty;
                string lcCustomercode = string.Empty;

                double lnNetamount = 0;
                // Both counters end equal to the row count, since every row is counted; they go to
                // the import-statistics call at the end.
                int lnRecords = loDataset.Rows.Count;
                int lnNofrecords = 0;

                string lcNarration1 = string.Empty;
                string lcNarration2 = string.Empty;
                string lcNarration3 = string.Empty;
                string lcNarration4 = string.Empty;

                int lnCount = 0;

                // Each pass writes the export line for the current row, flushes the debit for the
                // previous row, then writes the current row's credit and adds its amount to
                // lnNetamount.
                while (lnCount <= (loDataset.Rows.Count - 1))
                {
                    // Export columns, tab separated: customer code, name, e-mail, mobile number,
                    // total amount and the journal date in short-date form.
                    swExportfileused.WriteLine(Convert.ToString(loDataset.Rows[lnCount]["ac_custcode"]).Trim() + "\x0009" +
                        Convert.ToString(loDataset.Rows[lnCount]["ac_custname"]).Trim() + "\x0009" +
                        Convert.ToString(loDataset.Rows[lnCount]["ac_emailid"]).Trim() + "\x0009" +
                        Convert.ToString(loDataset.Rows[lnCount]["ac_mobileno"]).Trim() + "\x0009" +
                        Convert.ToString(loDataset.Rows[lnCount]["Ac_Totamt"]) + "\x0009" +
                        tdJournaldate.ToString("d"));

                    lnNofrecords = lnNofrecords + 1;

                    // Debit for the previous row, written before lcVoucherno and the narrations
                    // are overwritten: offset account, accumulated amount and Dr. Nothing is
                    // written on the first pass, or when the previous amount was 0.
                    if (lnNetamount != 0)
                    {
                        sw1.WriteLine(
                        lcVoucherno +
                        "\x0009" + tdJournaldate.ToString("d") +
                        "\x0009" + tcExchcode +
                        "\x0009" + tnSpecialvallan.ToString() +
                        "\x0009" + tcSpecialbooktypecode +
                        "\x0009" + lcCustomercode +
                        "\x0009" + tcSpecialjv +
                        "\x0009" + tcOffsetaccount +
                        "\x0009" + lnNetamount.ToString() + "\x0009Dr" +
                        "\x0009" + lcNarration1 +
                        "\x0009" + lcNarration2 +
                        "\x0009" + lcNarration3 +
                        "\x0009" + lcNarration4 + "\x0009"
                        );
                        // Reset so each debit carries only one row's amount.
                        lnNetamount = 0;

                    }

                    // Narrations restart from the caller's four lines on every row.
                    lcNarration1 = tcNarrationline1;
                    lcNarration2 = tcNarrationline2;
                    lcNarration3 = tcNarrationline3;
                    lcNarration4 = tcNarrationline4;

                    bool llNarrationset = false;

                    if (string.IsNullOrEmpty(lcNarration2) || string.IsNullOrWhiteSpace(lcNarration2))
                    {
                        lcNarration2 = Convert.ToString(loDataset.Rows[lnCount]["ac_branchcode"]) + " / " + Convert.ToString(loDataset.Rows[lnCount]["ac_closedate"]);
                        llNarrationset = true;
                    }
                    if (string.IsNullOrEmpty(lcNarration3) && !llNarrationset)
                    {
                        lcNarration3 = Convert.ToString(loDataset.Rows[lnCount]["ac_branchcode"]) + " / " + Convert.ToString(loDataset.Rows[lnCount]["ac_closedate"]);
                        llNarrationset = true;
                    }
                    if (string.IsNullOrEmpty(lcNarration4) && !llNarrationset)
                    {
                        lcNarration4 = Convert.ToString(loDataset.Rows[lnCount]["ac_branchcode"]) + " / " + Convert.ToString(loDataset.Rows[lnCount]["ac_closedate"]);
                    }



                    // loDataset1 is reused on every pass, so its rows are cleared before the
                    // series lookup refills it.
                    loDataset1.Clear();

                    // Series code and tag are bound by name, with DBNull passed for null; the firm
                    // number and financial year are spliced into the text.
                    lcSqlcmd = "Select Ac_Series, Ac_Startno from tioseries where Ac_Firmnumber='" + loVelmera.gcFirmnumber + "'" +
                        " and Ac_Finyear='" + loVelmera.gcFinancialyear + "'" +
                        " and Ac_Code=:p_Seriescode" +
                       " and Ac_Tag=:p_Seriestag";

                    OracleDataAdapter loSeriesadapter = new OracleDataAdapter(lcSqlcmd, loVelmera.gcConn);
                    loSeriesadapter.SelectCommand.BindByName = true;
                    loSeriesadapter.SelectCommand.Parameters.Add("p_Seriescode", OracleDbType.Char).Value = (object)tcSeriescode ?? DBNull.Value;
                    loSeriesadapter.SelectCommand.Parameters.Add("p_Seriestag", OracleDbType.Char).Value = (object)tcSeriestag ?? DBNull.Value;
                    // The series adapter also replaces loVelmera.moDataadapter.
                    loVelmera.moDataadapter = loSeriesadapter;

                    int lnx = loSeriesadapter.Fill(loDataset1);

                    // A missing series stops the whole run: the journal writer is closed and null
                    // returned, so the out parameters stay null.
                    if (loDataset1.Rows.Count == 0)
                    {
                        if (sw1 != null) { sw1.Close(); }
                        loVelmera.gcErrormessage = "Series not found";                       
                        if (loVelmera.gcConn.State == ConnectionState.Open) { loVelmera.gcConn.Close(); }
                        return null;
                    }

                    Int32 lnSeriesno = Convert.ToInt32(loDataset1.Rows[0]["Ac_Startno"]);
                    string lcSeriesno = lnSeriesno.ToString().Trim();

                    // The voucher number is two spaces, the series code padded right to 5 and the
                    // start number zero-padded to 7: code JV with start 42 gives "  JV   0000042".
                    // Codes longer than 5 are not cut.
                    lcVoucherno = "  " + tcSeriescode.PadRight(5, ' ') + lcSeriesno.PadLeft(7, '0');

                    // Saved for the debit line written on the next pass or after the loop.
                    lcCustomercode = Convert.ToString(loDataset.Rows[lnCount]["Ac_Code"]);
                    // Credit line with the same layout as the debit, except the account column is
                    // the row's ac_custcode, the amount is this row's Ac_Totamt and the side is
                    // Cr.
                    sw1.WriteLine(
                        lcVoucherno +
                        "\x0009" + tdJournaldate.ToString("d") + "\x0009" +
                        tcExchcode + "\x0009" +
                        tnSpecialvallan.ToString() + "\x0009" +
                        tcSpecialbooktypecode + "\x0009" +
                        lcCustomercode +
                        "\x0009" + tcSpecialjv +
                        "\x0009" + Convert.ToString(loDataset.Rows[lnCount]["ac_custcode"]) +
                        "\x0009" + Convert.ToString(Convert.ToDouble(loDataset.Rows[lnCount]["Ac_Totamt"])) + "\x0009" +
                        "Cr" + "\x0009" + lcNarration1 +
                        "\x0009" + lcNarration2 +
                        "\x0009" + lcNarration3 +
                        "\x0009" + lcNarration4 + "\x0009"
                        );

                   

                    // A null or non-numeric Ac_Totamt throws here into the catch block.
                    lnNetamount = lnNetamount + Convert.ToDouble(loDataset.Rows[lnCount]["Ac_Totamt"]);

                    lnCount = lnCount + 1;

                }

                // The last row's debit has no following pass, so it is written here from the
                // values carried out of the loop.
                if (lnNetamount != 0)
                {
                    sw1.WriteLine(
                        lcVoucherno +
                        "\x0009" + tdJournaldate.ToString("d") + "\x0009" +
                        tcExchcode + "\x0009" +
                        tnSpecialvallan.ToString() + "\x0009" +
                        tcSpecialbooktypecode + "\x0009" +
                        lcCustomercode +
                        "\x0009" + tcSpecialjv +
                        "\x0009" + tcOffsetaccount +
                        "\x0009" + lnNetamount.ToString() + "\x0009" +
                        "Dr" + "\x0009" + lcNarration1 +
                        "\x0009" + lcNarration2 +
                        "\x0009" + lcNarration3 +
                        "\x0009" + lcNarration4 + "\x0009"
                        );
                }


                // Writers are closed before the file paths are handed out and before FileInfo
                // reads the export file's size.
                if (sw1 != null) { sw1.Close(); }

                if (swExportfileused != null) { swExportfileused.Close(); }

                tcOutputfile = lcFileused;
                tcExportfile = lcExportfileused;

                // The connection is closed before the statistics call and the return.
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {                    
                    loVelmera.gcConn.Close();
                }

                // Records the export file with the transaction date, the record counts, its size
                // in bytes and its last write time.
                string lcValue = loVelmera.setUserImportFilesstat(tdTransactiondate, "Voucher Export Report", lcExportfileused, "", "", 0, lnRecords, lnNofrecords, (new FileInfo(lcExportfileused)).Length, File.GetLastWriteTime(lcExportfileused));

                // On success gcErrormessage carries this text with the row count instead of an
                // error.
                loVelmera.gcErrormessage = "Report Generated Successfully. Nof Records exported in text file : " + loDataset.Rows.Count.ToString();
                // ToTable builds a new table from the default view; no sort or filter is set here,
                // so it holds the same rows.
                return loDataset.DefaultView.ToTable();
            }
            catch (Exception ex)
            {
                string lcLoc = string.Empty;

                // When the stack trace has a :line marker not at its very start, the text after
                // the first "line" is kept as the location; otherwise the location stays empty.
                if (Regex.IsMatch(ex.StackTrace, @":line\s*[0-9]*"))
                {
                    if (Regex.Match(ex.StackTrace, @":line\s*[0-9]*").Index > 0)
                    {
                        lcLoc = Convert.ToString(ex.StackTrace.Substring(ex.StackTrace.IndexOf(@"line", 0) + 6));
                    }
                }

                // The message joins the exception text, this method's name and the location.
                loVelmera.gcErrormessage = "Procedure:" + ex.Message
                                             + Environment.NewLine + "Sourcefunction:" + MethodBase.GetCurrentMethod().Name
                                             + ",Sourceline:" + lcLoc;

                // The error log also receives the last SQL text assigned to lcSqlcmd before the
                // failure.
                loVelmera.WriteToErrorLog(MethodBase.GetCurrentMethod().Name, ex.StackTrace, loVelmera.gcErrormessage, "", "System", lcSqlcmd);
                if (loVelmera.gcConn.State == ConnectionState.Open)
                {                   
                    loVelmera.gcConn.Close();
                }
                // Out parameters are nulled so a failure hands back no file paths, even if files
                // were already created.
                tcOutputfile = null;
                tcExportfile = null;
                return null;
            }
        }

        #endregion Autodpcharges
        #endregion Method
    }
}
