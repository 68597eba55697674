/*
 * Builds ledger PDFs by running the client and balance queries once per letter pass, A to Z,
 * packing each pass's tables into a DataSet with relations, and handing it to the PDF generator.
 * When EntireAccounts is not 1, the caller's own filter is used and the loop stops after the first
 * PDF. Both criteria objects are shared across passes and changed in place: filter strings, angle
 * selections and the client angle persist from one pass to the next and remain changed for the
 * caller. Every PDF pass also writes its DataSet to an XML file, and on failure the latest DataSet
 * is written before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Data.SqlClient;
using BLL;
using Model;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        #region Financial Reports

        /// <summary>
        /// Returns the names that GenerateLedgerPdf gives back, in pass order. The list is empty
        /// when no pass finds clients that also have balance rows. The out parameter is set at the
        /// start, so it has a value on every normal return.
        /// </summary>
        public List<string> GetFinancialReportName_PDF(FinanceFilterCriteria objFinanceFilterCriteria, FinancialGridFilter objFinanceGridCriteria, bool IsLedgerTableUsed, out clsZipFile _ClientDet)
        {
            DataSet objXtraRepDataset = null;
            List<string> LedgerPdfFileName = new List<string>();
            // Declared outside the loop so the catch block can log which letter pass failed. It
            // stays 0, which logs as 'A', if the failure happens before the loop starts.
            int i = 0;
            try
            {
                _ClientDet = new clsZipFile();
                string strmain = String.Empty;

                // Each list holds one slot per pass, indexed by the loop counter. Slots stay as
                // empty placeholders unless their pass gets far enough to store copies.
                List<DataTable> dtcustList, dtTest, dtClientsegmentList, dtFirmList, dtsetupList;
                dtcustList = new List<DataTable>();
                dtTest = new List<DataTable>();
                dtClientsegmentList = new List<DataTable>();
                dtFirmList = new List<DataTable>();
                dtsetupList = new List<DataTable>();
                for (int Mn = 0; Mn <= 25; Mn++)
                {
                    dtcustList.Add(new DataTable());
                    dtTest.Add(new DataTable());
                    dtClientsegmentList.Add(new DataTable());
                    dtFirmList.Add(new DataTable());
                    dtsetupList.Add(new DataTable());
                }

                //Get Header and details To FrimCreationMaster and setupparameters table .
                DataTable dtFirm = new bllLDClassLibrary(UserProfile).getFirmCreationMaster();
                DataTable dtsetup = new bllLDClassLibrary(UserProfile).getsetupparameters(0, 1);

                //Get Report Filter Name, (All filter For Report Genarate)
                bllLDClassLibrary objbllLD = new bllLDClassLibrary(UserProfile);
                string strbranch = objbllLD.BranchFilter();

                // Mn runs from 0 to 25. (char)(Mn + 65) turns it into the letters 'A' to 'Z',
                // which are used for the filter, the log lines and the XML file names.
                for (int Mn = 0; Mn <= 25; Mn++)
                {
                    DataTable dtcust, dtTestTable, dtClientsegment;
                    DataSet objclientbalance;

                    dtcust = new DataTable();
                    dtTestTable = new DataTable();
                    objclientbalance = new DataSet();
                    dtClientsegment = new DataTable();

                    i = Mn;
                    BLL.XmlFileWriter.FileWrite("Ledger progress ", ((char)(i + 65)).ToString() + ") Start Time: " + DateTime.Now);
                    // The pass filter is the DDGroup prefix, the pass letter and the DDGroup
                    // suffix. For example, pass 2 inserts 'C'.
                    string strMain = DDGroup.AllEntry + ((char)(i + 65)).ToString() + DDGroup.EndText;

                    // The final pass ('Z') uses the LastEntry prefix and closes the clause with
                    // its own "'))" ending instead of EndText.
                    if (Mn == 25)
                    {
                        strMain = DDGroup.LastEntry + ((char)(i + 65)).ToString() + "'))";
                    }

                    // When not printing entire accounts, the letter filter is discarded and the
                    // caller's trimmed strSub is used instead. Every pass therefore runs the same
                    // query until one returns rows.
                    if (objFinanceFilterCriteria.EntireAccounts != 1)
                    {
                        strMain = objFinanceGridCriteria.strSub.Trim();
                        objFinanceGridCriteria.strSub = strMain;
                    }
                    else
                    {
                        // strSub is cleared so that only strMain selects clients in
                        // entire-accounts mode. A GroupName sub-group filter is appended when
                        // GroupSelection is 1.
                        objFinanceGridCriteria.strSub = "";
                        if (objFinanceFilterCriteria.GroupSelection == 1)
                            strMain += string.Format(AppServices.Fn_SubGroupFilter, objFinanceFilterCriteria.GroupName);

                        // With a group selected, the grid angle becomes 9 without margin or 19
                        // with margin. This overwrites whatever the caller passed, on every pass.
                        if (objFinanceFilterCriteria.GroupSelection == 1 && objFinanceFilterCriteria.IncludeMargin == 0)
                            objFinanceGridCriteria.AngleSelection = 9;
                        else if (objFinanceFilterCriteria.GroupSelection == 1 && objFinanceFilterCriteria.IncludeMargin == 1)
                            objFinanceGridCriteria.AngleSelection = 19;

                        if (objFinanceGridCriteria.OptionType == DDAngle.e_AccountLedger)
                        {
                            // This runs before the Google-to-PandL replacement further down. As a
                            // result, PandL tokens produced later in the same pass are not turned
                            // into Required.
                            strMain = strMain.Replace(AppServices.DefaultTTTEntry.PandL, AppServices.DefaultTTTEntry.Required);
                        }
                    }
                    // This writes to the caller's filter object, so the forced value 3 stays in
                    // place after the method returns.
                    if (objFinanceFilterCriteria.IncludeMargin == 1)
                        objFinanceFilterCriteria.AngleSelectionClient = 3;

                    // Based on the report type set the client angle selection
                    int AngleSelection = objFinanceFilterCriteria.AngleSelectionClient;
                    // For account ledgers, client angles 1, 3, 9 and 19 become 101, 103, 109 and
                    // 119. Any other value is passed through unchanged. Only the local copy is
                    // remapped; the filter object keeps the original value.
                    if (objFinanceGridCriteria.OptionType == AppServices.DDAngle.e_AccountLedger)
                    {
                        switch (objFinanceFilterCriteria.AngleSelectionClient)
                        {
                            case 1:
                                AngleSelection = 101;
                                break;
                            case 3:
                                AngleSelection = 103;
                                break;
                            case 9:
                                AngleSelection = 109;
                                break;
                            case 19:
                                AngleSelection = 119;
                                break;
                        }

                        objFinanceGridCriteria.strSub = objFinanceGridCriteria.strSub.Replace(AppServices.DefaultTTTEntry.Google, AppServices.DefaultTTTEntry.PandL);
                        strMain = strMain.Replace(AppServices.DefaultTTTEntry.Google, AppServices.DefaultTTTEntry.PandL);
                    }
                    // Sort code 1 is sent when SortingBy is exactly "Client Name"; any other text
                    // sends 2.
                    dtcust = new bllFinanceScreen(UserProfile).getClientprintinformation(objFinanceGridCriteria.strSub,
                                                                                                 objFinanceFilterCriteria.SortingBy == "Client Name" ? 1 : 2,
                                                                                                 objFinanceFilterCriteria.StartDate, objFinanceFilterCriteria.EndDate, objFinanceFilterCriteria.OnlyClient,
                                                                                                 AngleSelection, objFinanceFilterCriteria.tnParticularExchange,
                                                                                                 objFinanceFilterCriteria.ExchangeName, strMain, objFinanceFilterCriteria.PrintWithoutTxn, objFinanceGridCriteria.tnEconfirmFlag, objFinanceGridCriteria.tnOnlyactiveclients);
                    BLL.XmlFileWriter.FileWrite("Ledger progress ", dtcust.Rows.Count.ToString());
                    // A pass with no clients is skipped entirely: no tables are stored, no PDF is
                    // made and no XML is written.
                    if (dtcust == null || dtcust.Rows.Count == 0)
                    {
                        continue;
                    }

                    // The query's column names come from the DDAngle.CustColumn lookup and are
                    // renamed to the fixed names used later. ClientNo feeds the firm code list and
                    // the pruning step, and Client_Name is renamed again before storage. Each
                    // rename happens only if the column exists.
                    if (dtcust.Columns.Contains(DDAngle.CustColumn["CLIENTNUMBER"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["CLIENTNUMBER"]].ColumnName = "ClientNo";
                    }

                    if (dtcust.Columns.Contains(DDAngle.CustColumn["CLIENTNAME"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["CLIENTNAME"]].ColumnName = "Client_Name";
                    }

                    if (dtcust.Columns.Contains(DDAngle.CustColumn["ACCOUNTCODE"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["ACCOUNTCODE"]].ColumnName = "GroupCode";
                    }
                    if (dtcust.Columns.Contains(DDAngle.CustColumn["ACCOUNTNAME"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["ACCOUNTNAME"]].ColumnName = "SubGroupName";
                    }
                    if (dtcust.Columns.Contains(DDAngle.CustColumn["PARTICULAR"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["PARTICULAR"]].ColumnName = "Particulars";
                    }
                    if (dtcust.Columns.Contains(DDAngle.CustColumn["REFERENCENUMBER"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["REFERENCENUMBER"]].ColumnName = "ReferenceNumber";
                    }
                    if (dtcust.Columns.Contains(DDAngle.CustColumn["INSTRUMENTDATE"]))
                    {
                        dtcust.Columns[DDAngle.CustColumn["INSTRUMENTDATE"]].ColumnName = "instrumentdate";
                    }

                    if (dtcust.Rows.Count > 0)
                    {
                        // In entire-accounts mode, the grid filter is replaced with this pass's
                        // letter filter. Otherwise it is extended with the returned client
                        // numbers.
                        if (objFinanceFilterCriteria.EntireAccounts == 1)
                        {
                            objFinanceGridCriteria.strMain = strMain;
                        }
                        else
                        {
                            string fcnames = string.Empty;
                            // Builds a quoted, comma-separated list with embedded quotes doubled.
                            // For example, A01 and O'B become 'A01','O''B',. The trailing comma is
                            // then removed, giving " gr.firmcode in ('A01','O''B') ".
                            foreach (DataRow dr in dtcust.Rows)
                            {
                                fcnames = fcnames + "" + string.Format("'{0}'", Convert.ToString(dr["ClientNo"]).Trim().Replace("'", "''")) + ",";
                            }
                            if (fcnames.Length > 0)
                                fcnames = string.Format(" gr.firmcode in ({0}) ", fcnames.Remove(fcnames.Length - 1, 1));
                            // The clause is appended rather than assigned, so the grid filter
                            // grows if more than one pass reaches this point.
                            objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain + fcnames;
                        }

                        if (objFinanceFilterCriteria.OnlyClient == 1)
                        {
                            // With clients only, angle 13 restricts to custtype 'C' with DN/CN
                            // eform types. Every other angle just excludes custtype 'S'.
                            if (objFinanceGridCriteria.AngleSelection == 13)
                                objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain + " and custtype='C'  and eformtype in ('DN','CN') ";
                            else
                                objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain + " and custtype<>'S'";
                        }
                        // For caller-supplied filters at angle 13, both the PandL and image tokens
                        // are replaced by an Or clause carrying the confirmation condition. The
                        // confirmation branch further down looks for that exact text again.
                        if (objFinanceFilterCriteria.EntireAccounts == 0 && objFinanceGridCriteria.AngleSelection == 13)
                        {
                            objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain.Replace(AppServices.DefaultTTTEntry.PandL, AppServices.DefaultTTTEntry.Or + " useinfinconfirmation=1 and custtype='C' and eformtype in ('DN','CN') ");
                            objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain.Replace(AppServices.DefaultTTTEntry.image, AppServices.DefaultTTTEntry.Or + " useinfinconfirmation=1 and custtype='C' and eformtype in ('DN','CN') ");
                        }

                        // Based on the report type (Simple Ledger/Account Ledger) set Angle Selection
                        if (objFinanceGridCriteria.OptionType == DDAngle.e_AccountLedger)
                        {
                            // Account ledgers move grid angle 3 to 103 and 13 to 113. Once
                            // remapped, later passes keep 103 or 113, because the switch no longer
                            // matches them.
                            switch (objFinanceGridCriteria.AngleSelection)
                            {
                                case 3:
                                    objFinanceGridCriteria.AngleSelection = 103;
                                    break;
                                case 13:
                                    objFinanceGridCriteria.AngleSelection = 113;
                                    break;
                            }
                        }
                        // The balance query gets the accumulated grid filter. Its first table
                        // carries the rows the report binds to.
                        objclientbalance = new BLL.bllFinanceScreen(UserProfile).getFinstatementWindow(objFinanceGridCriteria.StartDate,
                                                                                      objFinanceGridCriteria.EndDate, objFinanceGridCriteria.IgnoreFirmNumber, objFinanceGridCriteria.AngleSelection,
                                                                                      objFinanceGridCriteria.DataSessionID, objFinanceGridCriteria.strBackEnd,
                                                                                      objFinanceGridCriteria.strDbFalias, objFinanceGridCriteria.strMain, "", objFinanceGridCriteria.IgnoreStartDate,
                                                                                      objFinanceGridCriteria.IgnoreExchange, objFinanceGridCriteria.PerticularExchange, objFinanceGridCriteria.ExchangeName,
                                                                                      objFinanceGridCriteria.PerticularBranch, objFinanceGridCriteria.BranchCode, objFinanceGridCriteria.FirmCodes, objFinanceGridCriteria.tnEconfirmFlag, objFinanceFilterCriteria.PrintWithoutTxn, objFinanceGridCriteria.PreFinancialYear, 0);

                        // These renames require every listed column to be present in the balance
                        // result; a missing one throws and is handled by the catch block.
                        objclientbalance.Tables[0].Columns["BRANCH_CODE"].ColumnName = "branch_cd";
                        objclientbalance.Tables[0].Columns["FIRM_NAME"].ColumnName = "firm_name";
                        objclientbalance.Tables[0].Columns["LTD_NAME"].ColumnName = "Ltd_Name";
                        objclientbalance.Tables[0].Columns["LD_ADR"].ColumnName = "ld_adr";
                        objclientbalance.Tables[0].Columns["FIRM_ADR"].ColumnName = "firm_adr";
                        objclientbalance.Tables[0].Columns["CLIENTNUMBER"].ColumnName = "firm_cd";
                        objclientbalance.Tables[0].Columns["CLIENTNAME"].ColumnName = "FirmName";

                        // Copied because a DataTable can belong to only one DataSet. The same
                        // reason applies to the copies made for every table added to the per-pass
                        // DataSet below.
                        dtTestTable = objclientbalance.Tables[0].Copy();


                        dtcust.Columns["Client_Name"].ColumnName = "clientname";
                        // The IFIRM column, looked up through CustColumn, has no existence check
                        // before it is renamed, unlike the renames above.
                        dtcust.Columns[DDAngle.CustColumn["IFIRM"]].ColumnName = "clientY";

                        dtcustList[Mn] = dtcust.Copy();
                        // The fixed TableName values are what the stored DataSet and its XML dump
                        // show for each table.
                        dtcustList[Mn].TableName = "dtcust";

                        dtTest[Mn] = dtTestTable.Copy();
                        dtTest[Mn].TableName = "objclientbalance";

                        dtFirmList[Mn] = dtFirm.Copy();
                        dtFirmList[Mn].TableName = "dtFirmTable";

                        dtsetupList[Mn] = dtsetup.Copy();
                        dtsetupList[Mn].TableName = "dtsetupTtable";


                        // With financial confirmation on, segment rows are loaded using a client
                        // filter derived from this pass's filters.
                        if (Convert.ToInt16(objFinanceFilterCriteria.FinConfirmation) == 1)
                        {
                            string clientName = string.Empty;
                            if (objFinanceFilterCriteria.EntireAccounts == 1)
                            {
                                // In entire-accounts mode, the segment filter is the pass's letter
                                // filter. With OnlyClient it also excludes custtype 'S'.
                                clientName = strMain;
                                if (objFinanceFilterCriteria.OnlyClient == 1)
                                    clientName = clientName + " and custtype<>'S'";
                            }
                            else
                            {
                                if (strmain.Length > 0)
                                    clientName = objFinanceGridCriteria.strMain.Replace(strmain, "");
                                else
                                    clientName = objFinanceGridCriteria.strMain;
                                // At angle 13, the Or-prefixed confirmation clause inserted
                                // earlier, and the allL token, are both swapped for an and-clause.
                                // That clause widens the match to DN/CN eform types or the listed
                                // audit trail codes.
                                if (objFinanceGridCriteria.AngleSelection == 13)
                                {
                                    clientName = clientName.Replace(AppServices.DefaultTTTEntry.Or + " useinfinconfirmation=1 and custtype='C' and eformtype in ('DN','CN') ", " and useinfinconfirmation=1 and custtype<>'S' and  (eformtype in ('DN','CN') or audittrailcode in ('opbal','SENTINRG','SENTINBI','BILSENT','CATMEREINR','CATMEREINB','BILGEN')) ");

                                    clientName = clientName.Replace(AppServices.DefaultTTTEntry.allL, " and useinfinconfirmation=1 and custtype<>'S' and  (eformtype in ('DN','CN') or audittrailcode in ('opbal','SENTINRG','SENTINBI','BILSENT','CATMEREINR','CATMEREINB','BILGEN'))  ");
                                }
                                else
                                    clientName = clientName.Replace(AppServices.DefaultTTTEntry.Or + " useinfinconfirmation=1", " and useinfinconfirmation=1 and custtype<>'S' and  (eformtype in ('DN','CN') or audittrailcode in ('opbal','SENTINRG','SENTINBI','BILSENT','CATMEREINR','CATMEREINB','BILGEN'))  ");
                            }

                            // The segment flag is 2 by default and 4 when margin is included.
                            int isegmentflag = 2;
                            if (objFinanceFilterCriteria.IncludeMargin == 1)
                                isegmentflag = 4;

                            dtClientsegment = new bllFinanceScreen(UserProfile).getclientsegactivate(isegmentflag, 0, "", clientName,
                                                                                                                 "", DDAngle.InActive_ClientsegExchange, objFinanceFilterCriteria.StartDate, objFinanceFilterCriteria.EndDate, objFinanceFilterCriteria.tnParticularExchange,
                                                                                                                 objFinanceFilterCriteria.ExchangeName, objFinanceGridCriteria.tnEconfirmFlag, objFinanceFilterCriteria.PrintWithoutTxn, objFinanceGridCriteria.tnOnlyactiveclients);

                            dtClientsegmentList[Mn] = dtClientsegment.Copy();
                            dtClientsegmentList[Mn].TableName = "dtclientsegment";
                        }
                        else
                        {
                            // Without confirmation, an empty table built from ClientSegmentSC
                            // keeps the DataSet at five tables. The index-based relations below
                            // depend on the segment table staying at position 2.
                            List<ClientSegmentSC> list = new List<ClientSegmentSC>();
                            DataTable dt = XmlFileWriter.ListToDataTable(list);
                            dtClientsegmentList[Mn] = dt.Copy();
                            dtClientsegmentList[Mn].TableName = "dtclientsegment";
                        }

                        DataView dv = new DataView(dtTest[Mn]);
                        // Holds the distinct ClientNo values from the balance table, which are
                        // used to test each client row.
                        DataTable dtfirm = dv.ToTable(true, "ClientNo");
                        var enudtfirm = dtfirm.AsEnumerable();
                        var count = enudtfirm.Count();

                        var enudtcust = dtcustList[Mn].AsEnumerable();

                        // Check against the second table and delete the row which don't have relationship(Invalid firmno)
                        foreach (DataRow row in dtcustList[Mn].Rows)
                        {
                            var childRow = enudtfirm.Where(r => r.Field<string>("ClientNo") == row.Field<string>("ClientNo")).FirstOrDefault();
                            if (childRow != null)
                            {
                                // The row has at least one child
                            }
                            else
                            {
                                row.Delete();
                            }
                        }
                        dtcustList[Mn].AcceptChanges();
                        // If pruning leaves no clients, the pass ends without a PDF and without
                        // the early break.
                        if (dtcustList[Mn] == null || dtcustList[Mn].Rows.Count == 0)
                        {
                            continue;
                        }
                        // A fresh DataSet is made for each pass. The catch block writes whichever
                        // one was built most recently.
                        objXtraRepDataset = new DataSet();

                        // Table order matters: the relations address the tables by index, 0 to 2.
                        objXtraRepDataset.Tables.Add(dtcustList[Mn]);
                        objXtraRepDataset.Tables.Add(dtTest[Mn]);
                        objXtraRepDataset.Tables.Add(dtClientsegmentList[Mn]);
                        objXtraRepDataset.Tables.Add(dtFirmList[Mn]);
                        objXtraRepDataset.Tables.Add(dtsetupList[Mn]);

                        // The relation is built with constraints, so FirmCode must be unique in
                        // the client table and every balance row's ClientNo must appear there.
                        // Otherwise adding the relation throws.
                        DataRelation relation = new DataRelation("firstToSecond",
                            objXtraRepDataset.Tables[0].Columns["FirmCode"], objXtraRepDataset.Tables[1].Columns["ClientNo"], true);
                        objXtraRepDataset.Relations.Add(relation);

                        // The same rules apply between client FirmCode and the segment table's
                        // firm_cd. This means even the empty ClientSegmentSC table must have a
                        // firm_cd column.
                        DataRelation relation1 = new DataRelation("firstToThree",
                           objXtraRepDataset.Tables[0].Columns["FirmCode"], objXtraRepDataset.Tables[2].Columns["firm_cd"], true);
                        objXtraRepDataset.Relations.Add(relation1);
                        #region Printing
                        // The list is positional, so its order is what GenerateLedgerPdf receives
                        // and must not be rearranged. It holds dates in two formats, the address,
                        // the registration number, the title, the year, flags and messages.
                        List<string> pflist = new List<string>();
                        pflist.Add(objFinanceGridCriteria.StartDate.ToString("dd-MMM-yyyy"));
                        pflist.Add(objFinanceGridCriteria.EndDate.ToString("dd-MMM-yyyy"));
                        // The culture is fixed, so the slash format does not follow the server's
                        // regional settings.
                        pflist.Add(objFinanceGridCriteria.StartDate.ToString("dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA")));
                        pflist.Add(objFinanceGridCriteria.EndDate.ToString("dd/MM/yyyy", new System.Globalization.CultureInfo("en-CA")));
                        pflist.Add(UserProfile.CompanyAddress1 + " " + UserProfile.CompanyAddress2);
                        pflist.Add(objFinanceFilterCriteria.SebiNumber);

                        pflist.Add("Ledger from " + objFinanceGridCriteria.StartDate.ToString("dd-MMM-yyyy") + " to " + objFinanceGridCriteria.EndDate.ToString("dd-MMM-yyyy") + " FY " + UserProfile.FinancialYear);

                        pflist.Add(UserProfile.FinancialYear);
                        // FinConfirmation 0 becomes "False" and any other value becomes "True".
                        pflist.Add((objFinanceFilterCriteria.FinConfirmation == 0) ? false.ToString() : true.ToString());
                        pflist.Add(objFinanceGridCriteria.ShowPageNumber.ToString());
                        pflist.Add(objFinanceFilterCriteria.ReportType);
                        pflist.Add(objFinanceFilterCriteria.SplMsg);
                        pflist.Add(objFinanceFilterCriteria.ShowLedgerDetails.ToString());
                        pflist.Add("");
                        pflist.Add(objFinanceGridCriteria.tnSkipPage.ToString());
                        pflist.Add(objFinanceFilterCriteria.ShowLedgerDetails.ToString());
                        pflist.Add(objFinanceGridCriteria.IsDashBoad.ToString());
                        Image LogoImge = new ReportProgressDuplexService().getLogo(null);
                        XmlFileWriter.FileWrite("Ledger progress ", ((char)(i + 65)).ToString() + ") DataTable(" + dtcust.Rows.Count + ") Time: " + DateTime.Now);
                        // The file name is the letter plus a new GUID, for example Xml_C_ followed
                        // by the GUID. This keeps each pass and call distinct inside the
                        // userprofile folder under the application base directory.
                        string iXMLFileName = string.Format(@"Xml_{0}_{1}", ((char)(i + 65)).ToString(), Guid.NewGuid());
                        string iXMLPath = string.Format(@"{0}userprofile\{1}.xml", AppDomain.CurrentDomain.BaseDirectory, iXMLFileName);
                        if (objXtraRepDataset != null)
                            objXtraRepDataset.WriteXml(iXMLPath, XmlWriteMode.WriteSchema);
                        // The PDF is made from the same DataSet that was just written to XML, and
                        // the name it returns is collected.
                        LedgerPdfFileName.Add(new ReportProgressDuplexService().GenerateLedgerPdf(objXtraRepDataset, UserProfile, pflist, LogoImge, null));
                        XmlFileWriter.FileWrite("Ledger progress ", ((char)(i + 65)).ToString() + ") Report End Time: " + DateTime.Now);
                        #endregion

                        // With a caller-supplied filter, the first pass that produces a PDF ends
                        // the loop.
                        if (objFinanceFilterCriteria.EntireAccounts != 1)
                        {
                            break;
                        }
                    }
                }
                return LedgerPdfFileName;
            }

            catch (Exception ex)
            {
                // The log names the letter of the failing pass, from the counter kept outside the
                // loop, along with the message and stack trace.
                XmlFileWriter.FileWrite("Ledger progress ", ((char)(i + 65)).ToString() + ") Error Occured: " + ex.Message + "" + ex.StackTrace + "" + DateTime.Now);
                string fname = string.Format(@"Xml_{0}_{1}", ((char)(i + 65)).ToString(), Guid.NewGuid());
                string fpath = string.Format(@"{0}userprofile\{1}.xml", AppDomain.CurrentDomain.BaseDirectory, fname);
                // This dumps the most recent DataSet. It may come from an earlier successful pass
                // if the failure happened before the current pass built its own.
                if (objXtraRepDataset != null)
                    objXtraRepDataset.WriteXml(fpath, XmlWriteMode.WriteSchema);
                throw ex;
            }
        }
        #endregion
    }
}
