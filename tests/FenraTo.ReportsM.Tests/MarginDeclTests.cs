using System;
using System.Data;
using System.IO;
using FenraTo.Web.Reports;
using Model;
using Xunit;

namespace FenraTo.ReportsM.Tests
{
    // MyService.MarginDeclEntirePDF: the margin-declaration reports as the service runs them: the data file of one
    // client in, the parameters the service sets, AttachDatasource, GenerateSinglePDF, the PDF read back.
    public class MarginDeclTests
    {
        private static readonly modUser goUser = new modUser { FirmNumber = "T1", CompanyName = "Test Broking Ltd", FinancialYear = "2024-2025", ShowRunDate = true, ShowRunTime = true };

        // Outside a WCF call AppUser.GetUserObj reads the session user from CacheControls/UserData.bin.
        static MarginDeclTests()
        {
            // The host's base directory (the web root) ends with a separator, and the services append folder names to it; the runner's does not.
            var loSetup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            loSetup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            string lcFolder = AppDomain.CurrentDomain.BaseDirectory + "/CacheControls";
            File.WriteAllBytes(lcFolder + "/UserData.bin", BLL.Compressor.Execute(goUser).ZipStream);
        }

        private static DataTable Table(DataSet toSet, string tcName, params string[] taColumns)
        {
            DataTable loTable = toSet.Tables.Add(tcName);
            foreach (string lcColumn in taColumns) loTable.Columns.Add(lcColumn);
            return loTable;
        }

        // The client file the margin job writes: the client rows (first table), the depository lines and the bank tables.
        private static string MarginFile()
        {
            DataSet loSet = new DataSet("MarginDecl");
            Table(loSet, "BANK", "BANK_NAME", "clm_uccode", "cln_code", "cln_name", "cln_pan", "cln_aadhar", "cln_addr1", "cln_addr2", "cln_addr3",
                "cln_addr4", "cln_city", "cln_state", "cln_pincode")
                .Rows.Add("HDFC", "UCC77", "C001", "Ravi Kumar", "ABCDE1234F", "123456789012", "12 Hill Road", "Andheri", "Mumbai", "", "Mumbai", "MH", "400058");
            Table(loSet, "XObject", "EXCINFO", "BPSEBILICNO", "BPSEBIOFFICE", "BPEMAILID", "DP_COUNT").Rows.Add("NSE", "INZ000123", "Mumbai", "dp@test.in", "1");
            foreach (string lcName in new[] { "CMS_BankMandate_Detail", "CMS_BankMandate_Detail1", "CBSL_BankMandate_Detail", "CBSL_BankMandate_Detail1", "Table3", "Table5", "Table6" })
                Table(loSet, lcName, "BANK_NAME").Rows.Add("HDFC");
            foreach (string lcName in new[] { "t_showtotal_count", "t_ixvato_tax_add", "t_capital_gain", "t_ixvato_dt", "t_showtotal_count_row" })
                Table(loSet, lcName, "cln_code").Rows.Add("C001");
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "xmlTablenew.xml");
            loSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        // Company details joined by "~*~": [3] web site, [4] e-mail, [13..17] exchange lines, [18] CIN, [19] PAN.
        private static string CompanyInfo()
        {
            string[] laInfo = new string[20];
            for (int i = 0; i < laInfo.Length; i++) laInfo[i] = "";
            laInfo[3] = "www.test.in";
            laInfo[4] = "info@test.in";
            laInfo[11] = "bank@test.in";
            laInfo[13] = "NSE CM";
            laInfo[18] = "U67120MH";
            laInfo[19] = "AAACT1234Q";
            return string.Join("~*~", laInfo);
        }

        // The non-Galvinia firm on the fast portal: the client line joins UCC, PAN, code and name; the
        // Aadhaar number prints masked; the heading takes the client type.
        [Fact]
        public void MarginDeclStatusFast_prints_the_client_line_and_masks_the_aadhaar()
        {
            string lcFile = MarginFile();
            MarginDeclStatusFast loReport = new MarginDeclStatusFast();
            loReport.Parameters["tcClient"].Value = lcFile;
            loReport.Parameters["companyName"].Value = CompanyInfo();
            loReport.Parameters["tcDate"].Value = "31/03/2025";
            loReport.Parameters["S_CLTYPE"].Value = "CMSM";
            loReport.AttachDatasource(lcFile);
            string lcName = loReport.GenerateSinglePDF(lcFile);
            string lcPdf = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "PDF/" + lcName + ".pdf");
            Assert.Equal(Path.GetFileNameWithoutExtension(lcFile), lcName);
            // ")" is escaped in the PDF text.
            Assert.Contains("(UCC77, ABCDE1234F\\)C001\\)Ravi Kumar)", lcPdf);
            Assert.Contains("(12********12)", lcPdf);
            Assert.DoesNotContain("123456789012", lcPdf);
            Assert.Contains("(MARGIN DECLARATION /ACKNOWLEDGEMENT STATUS REPORT - CMSM)", lcPdf);
            Assert.Contains("(INZ000123)", lcPdf);
        }
            // Company details with fewer than the twenty "~*~" fields the heading reads: AttachDatasource stops, writes
        // its failure log for the firm and binds no data, so the client line does not print.
        [Fact]
        public void MarginDeclStatusFast_logs_the_failure_when_the_company_details_are_short()
        {
            string lcLog = AppDomain.CurrentDomain.BaseDirectory + "LogFiles/Report_DataSourceValmedor..txt";
            File.Delete(lcLog);
            string lcFile = MarginFile();
            MarginDeclStatusFast loReport = new MarginDeclStatusFast();
            loReport.Parameters["tcClient"].Value = lcFile;
            loReport.Parameters["companyName"].Value = "Test Broking Ltd~*~Mumbai";
            loReport.AttachDatasource(lcFile);
            Assert.Contains("FirmNo:T1", File.ReadAllText(lcLog));
            Assert.DoesNotContain("Ravi Kumar", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "PDF/" + loReport.GenerateSinglePDF(lcFile) + ".pdf"));
        }

        // Every other firm off the portal: the client header joins code, name, BOID and e-mail; the
        // CTZ number prints masked under the address.
        [Fact]
        public void MarginDeclStatus_prints_the_client_header_and_masks_the_ctz_number()
        {
            DataSet loSet = new DataSet("MarginDecl");
            Table(loSet, "Client", "Client_Code", "Client_Name", "BOID", "Client_Email", "CTZ_NO", "AddStr1", "AddStr2", "AddStr3", "AddStr4",
                "AddStr5", "AddStr6", "AddStr7", "Country")
                .Rows.Add("C002 ", " Asha Rao", "1201090000012345", "asha@test.in", "KX88231190", "Flat 4", "Palm Street", "Pune", "", "Pune", "MH", "411001", "India");
            foreach (string lcName in new[] { "v_sis_data_PerAmcDebtor", "v_sis_data_PerAmcDebtorInterest", "v_sis_data_PerAmcDebtor15", "v_sis_data_Others" })
                Table(loSet, lcName, "BOID").Rows.Add("1201090000012345");
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "xmlTablenew.xml");
            loSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);

            MarginDeclStatus loReport = new MarginDeclStatus();
            loReport.Parameters["tcClient"].Value = lcFile;
            loReport.Parameters["companyName"].Value = "Test Broking Ltd";
            loReport.AttachDatasource(lcFile);
            string lcName2 = loReport.GenerateSinglePDF(lcFile);
            string lcPdf = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "PDF/" + lcName2 + ".pdf");
            Assert.Contains("(C002 - Asha Rao / 1201090000012345 / asha@test.in)", lcPdf);
            Assert.Contains("(KX******90)", lcPdf);
            Assert.DoesNotContain("KX88231190", lcPdf);
        }

        // A CTZ number of three characters prints as it is, and the address under the header still prints.
        [Fact]
        public void MarginDeclStatus_prints_the_address_when_the_ctz_number_is_short()
        {
            DataSet loSet = new DataSet("MarginDecl");
            Table(loSet, "Client", "Client_Code", "Client_Name", "BOID", "Client_Email", "CTZ_NO", "AddStr1", "AddStr2", "AddStr3", "AddStr4",
                "AddStr5", "AddStr6", "AddStr7", "Country")
                .Rows.Add("C003", "Mohan Das", "1201090000054321", "mohan@test.in", "K12", "Flat 9", "Lake Road", "Pune", "", "Pune", "MH", "411002", "India");
            foreach (string lcName in new[] { "v_sis_data_PerAmcDebtor", "v_sis_data_PerAmcDebtorInterest", "v_sis_data_PerAmcDebtor15", "v_sis_data_Others" })
                Table(loSet, lcName, "BOID").Rows.Add("1201090000054321");
            string lcFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "xmlTablenew.xml");
            loSet.WriteXml(lcFile, XmlWriteMode.WriteSchema);

            MarginDeclStatus loReport = new MarginDeclStatus();
            loReport.Parameters["tcClient"].Value = lcFile;
            loReport.Parameters["companyName"].Value = "Test Broking Ltd";
            loReport.AttachDatasource(lcFile);
            string lcPdf = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "PDF/" + loReport.GenerateSinglePDF(lcFile) + ".pdf");
            Assert.Contains("(Flat 9)", lcPdf);
            Assert.Contains("(BOID No: K12)", lcPdf);
        }
    }
}
