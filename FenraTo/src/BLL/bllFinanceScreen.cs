using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;

namespace BLL
{
    /// <summary>
    /// Finance screen: financial statement (ledger) of the clients, opening balances, weekly ledger, client lists
    /// and company details, over the ledger (ledger), client master (ldfibs), company master (companymaster) and
    /// DP ledger (tbldpledger). The callers' SQL fragments (strMain, strSub, filters: SQL Server text with temp
    /// tables) are not run; the callers show only the columns they read, and each query returns those columns
    /// (under every name a caller reads) from the plainest query over these tables.
    /// </summary>
    public partial class bllFinanceScreen : bllBase
    {
        public bllFinanceScreen(modUser toUser) : base(toUser) { }

        /// <summary>Company details of the firm: table CompanyDetals (CompanyName, ADDRESS1, COM_PAN, Branch, Logo).</summary>
        public DataSet getCompanyDetails()
        {
            DataTable loTable = getDataTable("SELECT firmnumber AS FirmNumber, companyname AS CompanyName, businessaddress AS ADDRESS1, pan AS COM_PAN, branch AS Branch, logo AS Logo FROM companymaster WHERE firmnumber = :firm",
                ":firm", moUser.FirmNumber);
            loTable.TableName = "CompanyDetals";
            return toDataSet(loTable);
        }

        /// <summary>Clients of the firm (ACNAME = name, OOWNCODE = code), sorted by name for "ACNAME", else by code.</summary>
        public DataTable getClientlisttable(int tnAngle, int tnFlag, string tcFilter3, string tcSortingBy, string tcSub, string tcFilter6)
        {
            return getDataTable("SELECT oowncode AS OOWNCODE, fibsacct AS ACNAME FROM ldfibs WHERE firmnumber = :firm ORDER BY "
                + ((tcSortingBy ?? "").ToUpper() == "ACNAME" ? "fibsacct" : "oowncode"), ":firm", moUser.FirmNumber);
        }

        private DataTable getLedgerRows(DateTime tdStart, DateTime tdEnd, string tcClient)
        {
            DataTable loTable = getDataTable("SELECT l.oowncode AS Scheme_Code, f.fibsacct AS Client_Name, f.fibsacct AS acname, l.dtoftran AS Trans_Date, l.dtoftran AS TransDate, l.dtoftran AS txndate,"
                + " l.voucher AS FirmCode, l.voucher AS trncode, 'TR' AS trntype, coalesce(l.damount, 0) AS Debit_Amt, coalesce(l.camount, 0) AS Credit_Amt, coalesce(l.damount, 0) AS debit, coalesce(l.camount, 0) AS credit,"
                + " l.cnarration AS Scheme_Name, '' AS BranchCode, extract(month FROM l.dtoftran) AS Month, extract(year FROM l.dtoftran) AS Year, l.dtoftran AS Contract_Date,"
                + " row_number() OVER (ORDER BY l.oowncode, l.dtoftran, l.voucher) AS slno"
                + " FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND l.dtoftran >= :dfrom AND l.dtoftran < :dto AND (CAST(:code AS varchar) IS NULL OR l.oowncode = :code) ORDER BY l.oowncode, l.dtoftran, l.voucher",
                ":firm", moUser.FirmNumber, ":dfrom", tdStart.Date, ":dto", tdEnd.Date.AddDays(1), ":code", tcClient ?? "");
            loTable.Columns.Add("Bal", typeof(double));
            loTable.Columns.Add("CrBal", typeof(double));
            return loTable;
        }

        /// <summary>Financial statement window: the ledger rows of the period (one row per voucher, slno in order).</summary>
        public DataSet getFinstatementWindow(DateTime tdStartDate, DateTime tdEndDate, int tnIgnoreFirmNumber, int tnAngleSelection, int tnDataSessionID, string tcBackEnd, string tcDbFalias,
            string tcMain, string tcSub, int tnIgnoreStartDate, int tnIgnoreExchange, int tnPerticularExchange, string tcExchangeName, int tnPerticularBranch, string tcBranchCode,
            string tcFirmCodes, int tnEconfirmFlag, int tnPageSkip, string tcPreFinancialYear, int tnFlag)
        {
            DataTable loTable = getLedgerRows(tdStartDate, tdEndDate, "");
            // Only the clients of tcMain's letter (as getClientprintinformation reads it): the ledger run relates these rows to its clients.
            List<string> laClients = getClientprintinformation("", 2, tdStartDate, tdEndDate, 0, 0, 0, "", tcMain, 1, 0, 0).Rows.Cast<DataRow>().Select(r => String(r["ClientNo"])).ToList();
            foreach (DataRow loRow in loTable.Select())
                if (!laClients.Contains(String(loRow["Scheme_Code"])))
                    loTable.Rows.Remove(loRow);
            // The ledger run (MyService.GetFinancialReportName_PDF) renames these and ties the rows to its clients by ClientNo.
            DataTable loCompany = getCompanyDetails().Tables[0];
            foreach (string lcName in new[] { "ClientNo", "CLIENTNUMBER", "CLIENTNAME", "FIRM_NAME", "BRANCH_CODE", "FIRM_ADR", "LTD_NAME", "LD_ADR" }) loTable.Columns.Add(lcName);
            foreach (DataRow loRow in loTable.Rows)
            {
                loRow["ClientNo"] = loRow["CLIENTNUMBER"] = loRow["Scheme_Code"];
                loRow["CLIENTNAME"] = loRow["FIRM_NAME"] = loRow["Client_Name"];
                loRow["BRANCH_CODE"] = loRow["BranchCode"];
                if (loCompany.Rows.Count > 0)
                {
                    loRow["LTD_NAME"] = loCompany.Rows[0]["CompanyName"];
                    loRow["LD_ADR"] = loCompany.Rows[0]["ADDRESS1"];
                }
            }
            loTable.TableName = "FinalTxnTbl";
            return toDataSet(loTable);
        }

        /// <summary>Opening balance (balremain: credit - debit before tdStartDate) of the client named tcAcname.</summary>
        public DataTable getOpeningBalance(string tcWhere, int tnIncludeMargin, string tcAcname, string tcMain, DateTime tdStartDate)
        {
            return getDataTable("SELECT sum(coalesce(l.camount, 0) - coalesce(l.damount, 0)) AS balremain FROM ledger l JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND f.fibsacct = :name AND l.dtoftran < :dfrom HAVING count(*) > 0",
                ":firm", moUser.FirmNumber, ":name", tcAcname ?? "", ":dfrom", tdStartDate.Date);
        }

        /// <summary>Per client of the period: opening and closing balance with their Dr/Cr type (credit - debit). Of tcMain only
        /// the first letter of the client name (the A-Z run's DDGroup filter) is taken; the last letter also takes the names
        /// that begin with no letter A-Y. IFirm, the firm flag the ledger run renames, is 0.</summary>
        public DataTable getClientprintinformation(string tcSub, int tnSortBy, DateTime tdStartDate, DateTime tdEndDate, int tnOnlyClient, int tnAngleSelectionClient,
            int tnParticularExchange, string tcExchangeName, string tcMain, int tnPrintWithoutTxn, int tnEconfirmFlag, int tnOnlyactiveclients)
        {
            string lcLetter = System.Text.RegularExpressions.Regex.Match(tcMain ?? "", @"left\(fibsacct, 1\)\) = '(.)'").Groups[1].Value;
            int lnOthers = (tcMain ?? "").Contains("not between 'A' and 'Y'") ? 1 : 0;
            return getDataTable("SELECT x.oowncode AS FirmCode, x.oowncode AS ClientNo, x.fibsacct AS Client_Name, 0 AS IFirm, x.fibsacct AS Client, x.oowncode AS ContractNo, abs(x.op) AS OpenBalance, CASE WHEN x.op < 0 THEN 'Dr' ELSE 'Cr' END AS OpenBalance_type,"
                + " abs(x.cl) AS ClosingBalance, CASE WHEN x.cl < 0 THEN 'Dr' ELSE 'Cr' END AS ClosingBalance_type FROM (SELECT f.oowncode, f.fibsacct,"
                + " sum(CASE WHEN l.dtoftran < :dfrom THEN coalesce(l.camount, 0) - coalesce(l.damount, 0) ELSE 0 END) AS op, sum(coalesce(l.camount, 0) - coalesce(l.damount, 0)) AS cl,"
                + " sum(CASE WHEN l.dtoftran >= :dfrom THEN 1 ELSE 0 END) AS txn FROM ldfibs f JOIN ledger l ON l.firmnumber = f.firmnumber AND l.oowncode = f.oowncode AND l.dtoftran < :dto"
                + " WHERE f.firmnumber = :firm AND (coalesce(:letter, '') = '' OR upper(left(f.fibsacct, 1)) = :letter OR (:others = 1 AND upper(left(f.fibsacct, 1)) NOT BETWEEN 'A' AND 'Y'))"
                + " GROUP BY f.oowncode, f.fibsacct) x WHERE x.txn > 0 OR :withouttxn = 1 ORDER BY " + (tnSortBy == 1 ? "x.fibsacct" : "x.oowncode"),
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date.AddDays(1), ":letter", lcLetter, ":others", lnOthers, ":withouttxn", tnPrintWithoutTxn);
        }

        /// <summary>Segments (exchanges) the clients traded in during the period (client, also as firm_cd and FirmCode, the names the ledger runs key on; exchange).</summary>
        public DataTable getclientsegactivate(int tnSegmentFlag, int tnFlag, string tcFilter3, string tcMain, string tcFilter5, string tcHaving, DateTime tdStartDate, DateTime tdEndDate,
            int tnParticularExchange, string tcExchangeName, int tnEconfirmFlag, int tnPrintWithoutTxn, int tnOnlyactiveclients)
        {
            return getDataTable("SELECT DISTINCT oowncode AS ClientCode, oowncode AS firm_cd, oowncode AS FirmCode, exchcode AS Exchange FROM sauda WHERE firmnumber = :firm AND dtoftran BETWEEN :dfrom AND :dto"
                + " AND (:particular = 0 OR exchcode = :exch) ORDER BY oowncode, exchcode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date, ":particular", tnParticularExchange, ":exch", tcExchangeName ?? "");
        }

        /// <summary>Financial statement of each client (of objFinanceGridCriteria.OOWNCODE, all when blank) written to an XML
        /// file (tables FinalTxnTbl and CompanyDetals); returns the files. The zip holds them.</summary>
        public List<string> GetFinancialReportName(FinanceFilterCriteria toFilter, FinancialGridFilter toGrid, bool tlIsLedgerTableUsed, ref clsZipFile toZip)
        {
            List<string> loFiles = new List<string>();
            DataTable loRows = getLedgerRows(toGrid.StartDate, toGrid.EndDate, toGrid.OOWNCODE);
            DataTable loCompany = getCompanyDetails().Tables[0];
            foreach (DataRow loClient in loRows.DefaultView.ToTable(true, "Scheme_Code").Rows)
            {
                DataSet loSet = new DataSet("FinStatement");
                DataTable loTable = new DataView(loRows) { RowFilter = "Scheme_Code = '" + String(loClient["Scheme_Code"]).Replace("'", "''") + "'" }.ToTable("FinalTxnTbl");
                loSet.Tables.Add(loTable);
                loSet.Tables.Add(loCompany.Copy());
                loFiles.Add(XmlFileWriter.DataSetToXml(loSet, "RPTFIN_" + String(loClient["Scheme_Code"]) + "_" + getFileName()));
            }
            toZip = Compressor.createZip(getFileName(), loFiles.ToArray());
            return loFiles;
        }

        public List<string> GetFinancialReportNameDig(FinanceFilterCriteria toFilter, FinancialGridFilter toGrid, bool tlIsLedgerTableUsed, ref clsZipFile toZip)
        {
            return GetFinancialReportName(toFilter, toGrid, tlIsLedgerTableUsed, ref toZip);
        }

        /// <summary>Finance/demat statement: the statement files (see GetFinancialReportName); p_OutputType gets "XML" per file.</summary>
        public List<string> GetFinanceDematReport(FinanceFilterCriteria toFilter, FinancialGridFilter toGrid, out List<string> p_OutputType)
        {
            clsZipFile loZip = null;
            List<string> loFiles = GetFinancialReportName(toFilter, toGrid, false, ref loZip);
            p_OutputType = loFiles.Select(f => "XML").ToList();
            return loFiles;
        }

        /// <summary>The statement files (see GetFinancialReportName) zipped in tcFileLocation (download folder when blank).</summary>
        public clsZipFile getFinStatmntDatFiles(FinanceFilterCriteria toFilter, FinancialGridFilter toGrid, string tcFileLocation)
        {
            clsZipFile loZip = null;
            GetFinancialReportName(toFilter, toGrid, false, ref loZip);
            if (!string.IsNullOrWhiteSpace(tcFileLocation) && loZip != null && System.IO.File.Exists(getDownloadPath("", false) + loZip.ZipName))
                System.IO.File.Copy(getDownloadPath("", false) + loZip.ZipName, System.IO.Path.Combine(tcFileLocation, loZip.ZipName), true);
            return loZip;
        }

        /// <summary>Name of the zip of the statement files (see getFinStatmntDatFiles).</summary>
        public string getFinStatmntDatFilesName(FinanceFilterCriteria toFilter, FinancialGridFilter toGrid, string tcFileLocation)
        {
            return getFinStatmntDatFiles(toFilter, toGrid, tcFileLocation)?.ZipName;
        }

        /// <summary>DP ledger vouchers of the client's BO id (tcClientCode) in the period (voucher tcVoucherNo when given), compressed.</summary>
        public clsZipFile getSELVOTECVoucherDetails(string tcSELVOTEC_CDSL, string tcFinYear, string tcVoucherNo, string tcClientCode, int tnFees, DateTime tdStartDt, DateTime tdEndDt)
        {
            DataTable loTable = getDataTable("SELECT cclientboid AS BOID, dvoucherdate AS VoucherDate, cvoucherno AS VoucherNo, cnarration AS Narration, ndebit AS Debit, ncredit AS Credit"
                + " FROM tbldpledger WHERE cclientboid = :boid AND dvoucherdate >= :dfrom AND dvoucherdate < :dto AND (CAST(:vno AS varchar) IS NULL OR cvoucherno = :vno) ORDER BY dvoucherdate, cvoucherno",
                ":boid", tcClientCode ?? "", ":dfrom", tdStartDt.Date, ":dto", tdEndDt.Date.AddDays(1), ":vno", tcVoucherNo ?? "");
            loTable.TableName = "VoucherDetails";
            clsZipFile loZip = Compressor.Execute(loTable);
            loZip.Records = loTable.Rows.Count.ToString();
            return loZip;
        }

        /// <summary>Super saver letters: clients of the firm (CLIENTCODE, CTERMCODE, EMAIL) written to an XML file whose
        /// name goes to tcOutput; the caller reads it back and prints the letters.</summary>
        public clsZipFile getSYDALIASuperSaver(int tnLetterType, DateTime tdTransactionDate, DateTime tdToday, ref string tcOutput)
        {
            DataTable loTable = getDataTable("SELECT oowncode AS CLIENTCODE, ctermcode AS CTERMCODE, emailid AS EMAIL FROM ldfibs WHERE firmnumber = :firm ORDER BY oowncode", ":firm", moUser.FirmNumber);
            loTable.TableName = "SuperSaver";
            string lcFile = XmlFileWriter.DataTableToXml(loTable, "SuperSaver" + tnLetterType + "_" + getFileName(), true);
            tcOutput = System.IO.Path.GetFileName(lcFile);
            return Compressor.createZip(getFileName(), new[] { lcFile });
        }

        public static List<getSYDALIASuperSaver> FillSuperSaver(DataTable toTable, string tcCompanyName)
        {
            return bllRowMapper.Fill<getSYDALIASuperSaver>(toTable);
        }

        /// <summary>Clients with ledger entries in the period (OOWNCODE, FIBSACCT), of tcClientCode when given.</summary>
        public DataTable Financedigitalclifilter(string tcClientCode, int tnFlag, DateTime tdStartDate, DateTime tdEndDate, int tnFlag5, string tcFilter6, string tcFilter7, bool tlFlag8,
            int tnPrintonlybounced, int tnPrintonlyFailures, DateTime tdTransactiondate, int tnIgnoreeconfirm, int tnFlag13, int tnIncludeinstitution, string tcImportedfile)
        {
            return getDataTable("SELECT DISTINCT l.oowncode AS OOWNCODE, f.fibsacct AS FIBSACCT FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND l.dtoftran >= :dfrom AND l.dtoftran < :dto AND (CAST(:code AS varchar) IS NULL OR l.oowncode = :code) ORDER BY l.oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date.AddDays(1), ":code", tcClientCode ?? "");
        }

        /// <summary>The clients of the weekly ledger (see above) also written one code a line to tcClientFile; returns the codes.</summary>
        public List<string> Financedigitalclifilter(DateTime tdStartDate, DateTime tdEndDate, string tcClientCode, string tcClientcodefilter, string tcClientFile, int tnPrintonlybounced,
            int tnPrintonlyFailures, DateTime tdTransactiondate, int tnIgnoreeconfirm, int tnFlag10, string tcCidAGParam, int tnIncludeinstitution, int tnImportedfile, string tcImportedfile)
        {
            List<string> loCodes = Financedigitalclifilter(tcClientCode, 0, tdStartDate, tdEndDate, 0, "", "", false, tnPrintonlybounced, tnPrintonlyFailures, tdTransactiondate, tnIgnoreeconfirm, 0, tnIncludeinstitution, tcImportedfile)
                .Rows.Cast<DataRow>().Select(r => String(r["OOWNCODE"])).ToList();
            if (!string.IsNullOrWhiteSpace(tcClientFile)) System.IO.File.WriteAllLines(tcClientFile, loCodes);
            return loCodes;
        }

        /// <summary>Weekly ledger: CONSOLIDATED_ST_96L one row per client (DEFAULTENVELOPE = client code; opening, debit,
        /// credit, closing; credit positive) and OPEN_TRADES its ledger rows of the week. tcFromDate / tcToDate get the period.</summary>
        public DataSet getWeeklyLedgerPDF(DateTime tdStartDate, DateTime tdEndDate, string tcClientCode, string tcClientcodefilter, string tcPreFinancialYear, int tnVirtualLedger,
            ref string tcFromDate, ref string tcToDate, int tnPrintonlybounced, int tnPrintonlyFailures, DateTime tdTransactiondate, int tnIgnoreeconfirm, int tnEpn80,
            int tnIncludemarginacc, int tnIncludeinstitution, int tnIncludereverseepi, int tnImportedfile, string tcImportedfile)
        {
            tcFromDate = tdStartDate.ToString(datefmt);
            tcToDate = tdEndDate.ToString(datefmt);
            DataTable loSummary = getDataTable("SELECT l.oowncode AS DEFAULTENVELOPE, max(f.fibsacct) AS CLIENTNAME,"
                + " sum(CASE WHEN l.dtoftran < :dfrom THEN coalesce(l.camount, 0) - coalesce(l.damount, 0) ELSE 0 END) AS OPENING,"
                + " sum(CASE WHEN l.dtoftran >= :dfrom THEN coalesce(l.damount, 0) ELSE 0 END) AS DEBIT, sum(CASE WHEN l.dtoftran >= :dfrom THEN coalesce(l.camount, 0) ELSE 0 END) AS CREDIT,"
                + " sum(coalesce(l.camount, 0) - coalesce(l.damount, 0)) AS CLOSING FROM ledger l LEFT JOIN ldfibs f ON f.firmnumber = l.firmnumber AND f.oowncode = l.oowncode"
                + " WHERE l.firmnumber = :firm AND l.dtoftran < :dto AND (CAST(:code AS varchar) IS NULL OR l.oowncode = :code) GROUP BY l.oowncode ORDER BY l.oowncode",
                ":firm", moUser.FirmNumber, ":dfrom", tdStartDate.Date, ":dto", tdEndDate.Date.AddDays(1), ":code", tcClientCode ?? "");
            loSummary.TableName = "CONSOLIDATED_ST_96L";
            DataTable loRows = getLedgerRows(tdStartDate, tdEndDate, tcClientCode);
            loRows.Columns["Scheme_Code"].ColumnName = "DEFAULTENVELOPE";
            loRows.TableName = "OPEN_TRADES";
            return toDataSet(loSummary, loRows);
        }
    }
}
