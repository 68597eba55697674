/*
 * Exposes a service operation that turns finance filter and grid criteria into a ledger PDF and
 * returns the generated file's path. The method first loads the firm master and setup tables, then
 * makes up to eight passes. Each pass queries client balances, builds a SQL filter from them,
 * fetches the matching ledger detail rows, and renames columns so the tables line up. It then
 * joins the tables in one DataSet through relations, fills the report parameters and exports to
 * PDF. The criteria objects are shared across passes and their strSub, strMain and AngleSelection
 * fields are changed in place, so later passes see what earlier passes wrote.
 */
using System;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Web;
using BLL;
using SolvoRa.Report.ReportService;
using Model;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Method to Export Financial Report
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string ExportFinancialReport(FinanceFilterCriteria objFinanceFilterCriteria, FinancialGridFilter objFinanceGridCriteria)
        {
            // Holds the path of the last exported PDF; it stays empty when no pass returns client
            // rows, and the caller then receives an empty string.
            string strRetVal = string.Empty;
            string strDynSQL = string.Empty;

            // Each list gets nine empty tables, one for each slot 0 to 8, so every index the main
            // loop writes to already exists.
            List<DataTable> lstDataTable = new List<DataTable>();
            List<DataTable> lstDataTableSub = new List<DataTable>();
            List<DataTable> lstDataTableScreen = new List<DataTable>();
            List<DataTable> lstDataTableFirm = new List<DataTable>();
            List<DataTable> lstDataTableTop = new List<DataTable>();

            for (int idx = 0; idx <= 8; idx++)
            {
                lstDataTable.Add(new DataTable());
                lstDataTableSub.Add(new DataTable());
                lstDataTableScreen.Add(new DataTable());
                lstDataTableFirm.Add(new DataTable());
                lstDataTableTop.Add(new DataTable());
            }

            // Called once, before any data is read; its return value is not used.
            new BLL.bllLDClassLibrary(m_objBllLDClassLibrary).OptionHistory(ClsReadXmlFile.WebServerPath + WebConstants.PATH_SEPARATOR, ClsReadXmlFile.WebServerPathSegment + WebConstants.PATH_SEPARATOR, 1903, WebConstants.PATH_STARTPATH_ANGLE, "", "", 0, true, 1);

            // The firm master and setup tables are fetched once and copied into every pass, so an
            // empty result stops the whole export before any query runs.
            DataTable dtbFirm = new BLL.bllLDClassLibrary(m_objBllLDClassLibrary).getFirmCreationMaster();
            if (dtbFirm == null || dtbFirm.Rows.Count == 0)
            {
                throw new Exception("Firm Details not found");
            }

            DataTable dtbSetup = new BLL.bllLDClassLibrary(m_objBllLDClassLibrary).getsetupparameters(0, 1);
            if (dtbSetup == null || dtbSetup.Rows.Count == 0)
            {
                throw new Exception("Setup Details not found");
            }

            // Makes eight passes with idx from 0 to 7; when EntireAccounts is 0, the first pass
            // that finds rows exports and leaves the loop.
            for (int idx = 0; idx < 8; idx++)
            {
                DataTable dtbStatSeg = new DataTable();
                DataSet dstSideHead = new DataSet();
                DataTable dtbStat = new DataTable();

                // Picks three consecutive column letters for this pass, starting at 'A' (code 65).
                // For idx 0 this gives A.A, A.B and A.C; for idx 7 the start is 21, giving A.V,
                // A.W and A.X.
                int intStartAlphbets = idx * 3;
                string strViewFields = "A." + ((char)(intStartAlphbets + 65)).ToString() + " As FieldOne,";
                strViewFields = strViewFields + "A." + ((char)(intStartAlphbets + 66)).ToString() + " As FieldTwo,";
                if (idx != 8)
                    strViewFields = strViewFields + "A." + ((char)(intStartAlphbets + 67)).ToString() + " As FieldThree";
                else
                    strViewFields = strViewFields + " 0 As FieldThree";

                // When not all accounts are requested, the caller's strSub replaces the
                // letter-based field list completely, and the trimmed value is written back to the
                // criteria.
                if (objFinanceFilterCriteria.EntireAccounts != 1)
                {
                    strViewFields = objFinanceGridCriteria.strSub.Trim();
                    objFinanceGridCriteria.strSub = strViewFields;
                }
                else
                {
                    objFinanceGridCriteria.strSub = "";
                    if (objFinanceFilterCriteria.GroupSelection == 1)
                        strViewFields = strViewFields + string.Format(" And (GroupName = '{0}')", (objFinanceFilterCriteria.GroupName ?? string.Empty).Replace("'", "''"));

                    // The angle stays unchanged unless GroupSelection is 1; it then becomes 9
                    // without margin or 19 with margin.
                    if (objFinanceFilterCriteria.GroupSelection == 1 && objFinanceFilterCriteria.IncludeMargin == 0)
                        objFinanceGridCriteria.AngleSelection = 9;
                    else if (objFinanceFilterCriteria.GroupSelection == 1 && objFinanceFilterCriteria.IncludeMargin == 1)
                        objFinanceGridCriteria.AngleSelection = 19;

                    if (objFinanceGridCriteria.OptionType == "Show with Contracts")
                    {
                        strViewFields = strViewFields.Replace("LDGridRaw", "LDGridRaw_Bill");
                    }
                }

                if(objFinanceFilterCriteria.IncludeMargin == 1)
                    objFinanceFilterCriteria.AngleSelectionClient = 3;

                // Renames the Credit alias to Credit_Bill in both SQL fragments, but only where
                // the exact text "As Debit,Sum(B.CreditAmount) As Credit" appears.
                if (objFinanceGridCriteria.OptionType == "Show with Contracts")
                {
                    objFinanceGridCriteria.strSub = objFinanceGridCriteria.strSub.Replace("As Debit,Sum(B.CreditAmount) As Credit", "As Debit,Sum(B.CreditAmount) As Credit_Bill");
                    strViewFields = strViewFields.Replace("As Debit,Sum(B.CreditAmount) As Credit", "As Debit,Sum(B.CreditAmount) As Credit_Bill");
                }

                // Sorting is sent as 1 for "Alphabetical" and 2 for any other value, null
                // included.
                dtbStat = new BLL.bllFinanceScreen(m_objBllLDClassLibrary).getClientprintinformation(
                objFinanceGridCriteria.strSub,
                objFinanceFilterCriteria.SortingBy == "Alphabetical" ? 1 : 2,
                objFinanceFilterCriteria.StartDate,
                objFinanceFilterCriteria.EndDate,
                objFinanceFilterCriteria.OnlyClient,
                objFinanceFilterCriteria.AngleSelectionClient,
                objFinanceFilterCriteria.tnParticularExchange,
                objFinanceFilterCriteria.ExchangeName,
                "",
                objFinanceFilterCriteria.PrintWithoutTxn,
                objFinanceGridCriteria.tnEconfirmFlag,
                objFinanceGridCriteria.tnOnlyactiveclients
                );

                #region Rename the Columns Name with Firms
                // Each rename runs only if the column exists, so a result that lacks some of these
                // columns keeps its other names unchanged.
                if (dtbStat.Columns.Contains("Client"))
                {
                    dtbStat.Columns["Client"].ColumnName = "Seg_FirmName";
                }
                if (dtbStat.Columns.Contains("GroupName"))
                {
                    dtbStat.Columns["GroupName"].ColumnName = "Seg_GroupName";
                }
                if (dtbStat.Columns.Contains("BankBranch"))
                {
                    dtbStat.Columns["BankBranch"].ColumnName = "Seg_BankBranch";
                }
                if (dtbStat.Columns.Contains("MaterialID"))
                {
                    dtbStat.Columns["MaterialID"].ColumnName = "Seg_MaterialID";
                }
                if (dtbStat.Columns.Contains("MKey"))
                {
                    dtbStat.Columns["MKey"].ColumnName = "Seg_Key";
                }
                if (dtbStat.Columns.Contains("Contract"))
                {
                    dtbStat.Columns["Contract"].ColumnName = "Seg_Contract";
                }
                if (dtbStat.Columns.Contains("Particular"))
                {
                    dtbStat.Columns["Particular"].ColumnName = "Seg_Particular";
                }
                #endregion

                // A pass whose balance query returns no rows builds no report and leaves its slots
                // as empty tables.
                if (dtbStat.Rows.Count > 0)
                {
                    if (objFinanceFilterCriteria.EntireAccounts == 1)
                        objFinanceGridCriteria.strMain = string.Empty;
                    else
                    {
                        string strFilter = string.Empty;
                        // Builds one OR clause from the client rows, with each FirmCode trimmed
                        // and quote-escaped. For codes F1 and F2, removing the trailing "Or "
                        // gives " And ( Scheme_Code = 'F1' Or Scheme_Code = 'F2' )".
                        foreach (DataRow dtrow in dtbStat.Rows)
                        {
                            strFilter = strFilter + string.Format("Scheme_Code = '{0}' Or ", Convert.ToString(dtrow["FirmCode"]).Trim().Replace("'", "''"));
                        }
                        if (strFilter.Length > 0)
                            strFilter = string.Format(" And ( {0})", strFilter.Remove(strFilter.Length - 3, 3));
                        // Appends to the strMain that the caller supplied. Because the criteria
                        // object lives across passes, a later pass adds its clause after the
                        // earlier ones.
                        objFinanceGridCriteria.strMain += strFilter;
                    }

                    // Angle 13 uses the bare column name and other angles use the a. alias. Both
                    // forms read FirmCode from a #dtbStat temporary table.
                    if (objFinanceFilterCriteria.OnlyClient == 1)
                    {
                        if (objFinanceGridCriteria.AngleSelection == 13)
                            objFinanceGridCriteria.strMain += " And Scheme_Code in (Select FirmCode from #dtbStat)";
                        else
                            objFinanceGridCriteria.strMain += " And a.Scheme_Code in (Select FirmCode from #dtbStat)";
                    }

                    // For angle 13 with EntireAccounts at 0, the extra spacing after SELECT is
                    // reduced and the leading "And (" of the year condition becomes "WHERE (",
                    // which changes the shape of the generated SQL.
                    if (objFinanceFilterCriteria.EntireAccounts == 0 && objFinanceGridCriteria.AngleSelection == 13)
                    {
                        objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain.Replace("SELECT      c.MONTH", "SELECT  c.MONTH");
                        objFinanceGridCriteria.strMain = objFinanceGridCriteria.strMain.Replace("And ( T1.Store_Year + CONVERT", "WHERE ( T1.Store_Year + CONVERT");
                    }

                    if (objFinanceGridCriteria.OptionType == "Show with Contracts")
                    {
                        // The contract variants add 100 to the angle: 3 becomes 103 and 13 becomes
                        // 113. Other angles stay unchanged, and since the new value is stored, a
                        // later pass does not remap it.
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

                    if (objFinanceFilterCriteria.EntireAccounts == 1)
                    {
                        // When EntireAccounts is 1, everything built above is replaced. The new
                        // filter uses the firm number and the first four characters of
                        // FinancialYear, which must be at least four characters long or Substring
                        // throws. The pass's field text and a closing parenthesis follow.
                        objFinanceGridCriteria.strMain = "And a.Firm_Flag <> 1 and a.Fin_Year_Start like '" + m_objBllLDClassLibrary.FirmNumber +
                        "' + '|' + substring('" + m_objBllLDClassLibrary.FinancialYear.Substring(0, 4) + "', 1, 4) " + strViewFields + ")";
                    }

                    // The ledger detail query runs with the grid criteria as adjusted above; its
                    // first table becomes the report's side-head rows.
                    dstSideHead = new BLL.bllFinanceScreen(m_objBllLDClassLibrary).getFinstatementWindow(
                    objFinanceGridCriteria.StartDate,
                    objFinanceGridCriteria.EndDate,
                    objFinanceGridCriteria.IgnoreFirmNumber,
                    objFinanceGridCriteria.AngleSelection,
                    objFinanceGridCriteria.DataSessionID,
                    objFinanceGridCriteria.strBackEnd,
                    objFinanceGridCriteria.strDbFalias,
                    objFinanceGridCriteria.strMain,
                    "",
                    objFinanceGridCriteria.IgnoreStartDate,
                    objFinanceGridCriteria.IgnoreExchange,
                    objFinanceGridCriteria.PerticularExchange,
                    objFinanceGridCriteria.ExchangeName,
                    objFinanceGridCriteria.PerticularBranch,
                    objFinanceGridCriteria.BranchCode,
                    objFinanceGridCriteria.FirmCodes,
                    objFinanceGridCriteria.tnEconfirmFlag,
                    objFinanceFilterCriteria.PrintWithoutTxn,
                    objFinanceGridCriteria.PreFinancialYear,
                    0
                    );

                    #region Rename the Columns Name with Firms 
                    // These renames run unconditionally. Each named column must be present,
                    // because the column indexer returns null for an unknown name and setting
                    // ColumnName on null throws. FirmCode in this table becomes Seg_ContractNo,
                    // which the relation below uses as its child key.
                    dstSideHead.Tables[0].Columns["Scheme_Code"].ColumnName = "Seg_FirmCode";
                    dstSideHead.Tables[0].Columns["Client_Name"].ColumnName = "Seg_ClientName";
                    dstSideHead.Tables[0].Columns["Trans_Date"].ColumnName = "Seg_TransDate1";
                    dstSideHead.Tables[0].Columns["TransDate"].ColumnName = "Seg_TransDate";
                    dstSideHead.Tables[0].Columns["Debit_Amt"].ColumnName = "Seg_Debit_Amt";
                    dstSideHead.Tables[0].Columns["Credit_Amt"].ColumnName = "Seg_Credit_Amt";
                    dstSideHead.Tables[0].Columns["slno"].ColumnName = "Seg_slno";
                    dstSideHead.Tables[0].Columns["BranchCode"].ColumnName = "Seg_BranchCode";
                    dstSideHead.Tables[0].Columns["Scheme_Name"].ColumnName = "Seg_SchemeName";
                    dstSideHead.Tables[0].Columns["Month"].ColumnName = "Seg_Month";
                    dstSideHead.Tables[0].Columns["Year"].ColumnName = "Seg_Year";
                    dstSideHead.Tables[0].Columns["Contract_Date"].ColumnName = "Seg_ContractDate";
                    dstSideHead.Tables[0].Columns["FirmCode"].ColumnName = "Seg_ContractNo";
                    #endregion

                    dtbStatSeg = dstSideHead.Tables[0].Copy();

                    // Gives the balance table the names the report expects. Scheme_Code becomes
                    // the parent key, so FirmCode and the other four columns must exist in the
                    // query result.
                    dtbStat.Columns["FirmCode"].ColumnName = "Scheme_Code";
                    dtbStat.Columns["OpenBalance"].ColumnName = "Opbal_Amount";
                    dtbStat.Columns["OpenBalance_type"].ColumnName = "Opbal_AmountType";
                    dtbStat.Columns["ClosingBalance"].ColumnName = "Clbal_Amount";
                    dtbStat.Columns["ClosingBalance_type"].ColumnName = "Clbal_AmountType";
                    dtbStat.Columns["ContractNo"].ColumnName = "Seg_ContractNo";

                    // The table names must match the report's data members, so copies are named
                    // and stored in this pass's slot of each list.
                    lstDataTable[idx] = dtbStat.Copy();
                    lstDataTable[idx].TableName = "LDGRidRaw";

                    lstDataTableSub[idx] = dtbStatSeg.Copy();
                    lstDataTableSub[idx].TableName = "ViewFinsideHead";

                    lstDataTableFirm[idx] = dtbFirm.Copy();
                    lstDataTableFirm[idx].TableName = "Reportdata_firmcreationmasterbill";

                    lstDataTableScreen[idx] = dtbSetup.Copy();
                    lstDataTableScreen[idx].TableName = "setupsecscreen";

                    // With confirmation on, the top table comes from a segment query. That query
                    // reuses the main filter with Firm_Flag <> 1 tightened to Firm_Flag = 2 and
                    // keeps only rows with amt > 0.
                    if (Convert.ToInt16(objFinanceFilterCriteria.FinConfirmation) == 1)
                    {
                        string strTmpMain = string.Empty;

                        if (strDynSQL.Length > 0)
                            strTmpMain = objFinanceGridCriteria.strMain.Replace(strDynSQL, "");
                        else
                            strTmpMain = objFinanceGridCriteria.strMain;

                        strTmpMain = strTmpMain.Replace("And a.Firm_Flag <> 1 ", "And a.Firm_Flag = 2 ");

                        DataTable dtbSegDtlS = new BLL.bllFinanceScreen(m_objBllLDClassLibrary).getclientsegactivate(2, 0, "", strTmpMain,
                           "", "amt > 0", objFinanceFilterCriteria.StartDate, objFinanceFilterCriteria.EndDate, 0,
                           "", objFinanceGridCriteria.tnEconfirmFlag, objFinanceFilterCriteria.PrintWithoutTxn,
                           objFinanceGridCriteria.tnOnlyactiveclients);

                        lstDataTableTop[idx] = dtbSegDtlS.Copy();
                        lstDataTableTop[idx].TableName = "clientsegDtls";
                    }
                    else
                    {
                        // Without confirmation, an empty list is turned into a table so the top
                        // slot still has a table. Relation2 below reads a FirmCode column from
                        // this table in either branch.
                        List<ClientSegmentSC> lstClientSegmentSC = new List<ClientSegmentSC>();
                        DataTable dtbSegDtls = XmlFileWriter.ListToDataTable<ClientSegmentSC>(lstClientSegmentSC);
                        lstDataTableTop[idx] = dtbSegDtls.Copy();
                        lstDataTableTop[idx].TableName = "clientsegDtls";
                    }


                    DataSet dtsTotal = new DataSet();

                    // Position matters here. Index 0 is the balance table, 1 is the side-head, 2
                    // is the top table, 3 is the firm master and 4 is the setup table, and the
                    // lookups below use these indexes.
                    dtsTotal.Tables.Add(lstDataTable[idx]);
                    dtsTotal.Tables.Add(lstDataTableSub[idx]);
                    dtsTotal.Tables.Add(lstDataTableTop[idx]);
                    dtsTotal.Tables.Add(lstDataTableFirm[idx]);
                    dtsTotal.Tables.Add(lstDataTableScreen[idx]);

                    DataView dataviewUniqueContract = new DataView(dtsTotal.Tables[1]);
                    // Takes the distinct contract numbers from the side-head and checks each one
                    // against the balance table's Seg_ContractNo with a linear scan. Each contract
                    // that has no match is passed to FileWrite.
                    DataTable dtbUniqueContract = dataviewUniqueContract.ToTable(true, "Seg_ContractNo");

                    EnumerableRowCollection<DataRow> query = dtbUniqueContract.AsEnumerable();
                    EnumerableRowCollection<DataRow> subQuery = dtsTotal.Tables[0].AsEnumerable();

                    foreach (var q in query)
                    {
                        DataRow dtrCheck = subQuery.Where(t => t.Field<string>("Seg_ContractNo") == q.Field<string>("Seg_ContractNo")).FirstOrDefault();

                        if (dtrCheck == null)
                        {
                            XmlFileWriter.FileWrite("", q.Field<string>("Seg_ContractNo"));
                        }
                    }

                    DataColumn[] key = new DataColumn[1];
                    // The table was named "LDGRidRaw", and this lookup finds it through
                    // DataTableCollection's case-insensitive fallback. Setting the primary key
                    // requires Scheme_Code values to be unique and non-null, otherwise it throws.
                    key[0] = dtsTotal.Tables["LDGridRaw"].Columns["Scheme_Code"];

                    dtsTotal.Tables["LDGridRaw"].PrimaryKey = key;

                    // These relations create foreign-key constraints by default. Every side-head
                    // Seg_ContractNo and every top-table FirmCode must match a parent Scheme_Code,
                    // or Add throws.
                    DataRelation relation = new DataRelation("Relation1", dtsTotal.Tables[0].Columns["Scheme_Code"], dtsTotal.Tables[1].Columns["Seg_ContractNo"]);
                    dtsTotal.Relations.Add(relation);

                    DataRelation relation1 = new DataRelation("Relation2", dtsTotal.Tables[0].Columns["Scheme_Code"], dtsTotal.Tables[2].Columns["FirmCode"]);
                    dtsTotal.Relations.Add(relation1);

                    Image imgLogo = null;

                    MemoryStream memImage = new MemoryStream();

                    string strMessage = string.Empty;

                    // The stream created above is replaced by this call's result. A null result
                    // means no logo, so the report gets a null image.
                    memImage = new BLL.bllContracts(m_objBllLDClassLibrary).GetContractLogo(m_objBllLDClassLibrary.FirmNumber, m_objBllLDClassLibrary.FinancialYear, ref strMessage);

                    if (memImage != null)
                    {
                        Image imgFirmLogo = Image.FromStream(memImage);
                        // The logo is resized twice: 120 by 90 is passed to the report, and 76 by
                        // 56 is stored as bytes in the instance's firmlogo field.
                        imgLogo = BLL.ImageEditor.getResizeImage(imgFirmLogo, 120, 90);
                        Image ImgFirmLogo1 = BLL.ImageEditor.getResizeImage(imgFirmLogo, 76, 56);
                        this.firmlogo = BLL.ImageEditor.imageToByteArray(ImgFirmLogo1);
                        memImage.Dispose();
                    }

                    FenraTo.Web.Reports.RptFinLedger r = new FenraTo.Web.Reports.RptFinLedger(m_objBllLDClassLibrary, imgLogo);
                    r.Parameters["CompanyName"].Value = m_objBllLDClassLibrary.CompanyName;
                    r.Parameters["TransDate"].Value = m_objBllLDClassLibrary.FinancialYear;
                    r.Parameters["Date_From"].Value = objFinanceFilterCriteria.StartDate;
                    r.Parameters["Date_To"].Value = objFinanceFilterCriteria.EndDate;
                    r.Parameters["LedgerType"].Value = "Daily";
                    r.Parameters["Address"].Value = m_objBllLDClassLibrary.CompanyAddress1 + Environment.NewLine + m_objBllLDClassLibrary.CompanyAddress2;
                    r.Parameters["SebiRegNo"].Value = objFinanceFilterCriteria.SebiNumber;
                    // Both dates are formatted as dd/MMM/yyyy, and the trimmed financial year is
                    // appended after a run of spaces.
                    r.Parameters["ShowDate"].Value = "Date From:" + objFinanceFilterCriteria.StartDate.ToString("dd/MMM/yyyy") + " To " + objFinanceFilterCriteria.EndDate.ToString("dd/MMM/yyyy") + "      Financial_Year:" + m_objBllLDClassLibrary.FinancialYear.Trim();
                    r.Parameters["CIN"].Value = m_objBllLDClassLibrary.CINNumber;
                    r.Parameters["IsShowPageNumber"].Value = objFinanceGridCriteria.ShowPageNumber;
                    // Shows firm details whenever FinConfirmation is nonzero, not only when it
                    // equals 1.
                    r.Parameters["IsPrintShowFirmDetails"].Value = objFinanceFilterCriteria.FinConfirmation == 0 ? false : true;
                    r.Parameters["Headertext"].Value = (string.IsNullOrWhiteSpace(objFinanceFilterCriteria.SplMsg) ? string.Empty : objFinanceFilterCriteria.SplMsg.ToString());
                    r.moRpt = dtsTotal;

                    // A new GUID in the file name makes each export's path unique, even for the
                    // same OOWNCODE; the delete below only clears an existing file at that exact
                    // path.
                    string strGenPDFFileName = string.Format("{0}_{1}.pdf", objFinanceGridCriteria.OOWNCODE, Guid.NewGuid());
                    strRetVal = BLL.bllBase.getDownloadPath("", false) + strGenPDFFileName;

                    if (File.Exists(strRetVal))
                        File.Delete(strRetVal);

                    r.ExportToPdf(strRetVal);

                    // Only EntireAccounts equal to 0 stops after the first exported report. For
                    // other values every pass with rows exports its own PDF, and strRetVal keeps
                    // the last path.
                    if (objFinanceFilterCriteria.EntireAccounts == 0)
                        break;
                }
            }

            return strRetVal;

        }
    }
}
