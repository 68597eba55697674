/*
 * Checks the master-data listings, the WMS company readers, two portfolio file exports and the
 * JSON financial statement. Results are read from the returned table, from the text left in
 * gcErrormessage, or from a file written into a new temp folder. Some listings give null, not an
 * empty table, when nothing matches. Shared seed rows, such as the WMS companies, are reset by a
 * helper at the start of each test that uses them.
 */
using System;
using System.Data;
using System.IO;
using Oracle.ManagedDataAccess.Client;
using Xunit;

namespace quavalor.Tests
{
    // Each test puts its own rows (firm / codes "Q…") into the local database that run/db loads,
    // then calls the job with an open Velmera.ldclasslibrary, as the front end does.
    public class QuavalorTests
    {
        /// <summary>
        /// The same local database and login as JobTests.
        /// </summary>
        const string cConnection = "Data Source=LDBO;User Id=ldbo;Password=ldbo";

        /// <summary>
        /// Runs the statements in order on one connection with no transaction, so a failing
        /// statement leaves the earlier ones applied. There are no parameters, so values are
        /// written into the SQL. JobTests reuses it.
        /// </summary>
        internal static void Exec(params string[] taSql)
        {
            using (var loConn = new OracleConnection(cConnection))
            {
                loConn.Open();
                foreach (string lcSql in taSql)
                {
                    new OracleCommand(lcSql, loConn).ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the ldclasslibrary with its connection already open; the tests do not close it.
        /// </summary>
        static Velmera.ldclasslibrary Open(string tcFirm)
        {
            var loVelmera = new Velmera.ldclasslibrary();
            loVelmera.gcConn = new OracleConnection(cConnection);
            loVelmera.gcConn.Open();
            loVelmera.gcFirmnumber = tcFirm;
            loVelmera.gcBranchid = "HO0";
            loVelmera.gcBranchcode = "O0";
            loVelmera.gcUserid = "LDBO";
            return loVelmera;
        }

        /// <summary>
        /// A unique folder for each call keeps the files from different tests and runs apart.
        /// </summary>
        static string NewFolder()
        {
            string lcFolder = Path.Combine(Path.GetTempPath(), "quavalor" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lcFolder);
            return lcFolder;
        }

        [Fact]
        public void getExchdetails_lists_segment_exchanges_in_srno_order()
        {
            // Q1's srno of -2 is lower than Q2's -1, so Q1 is expected first. Q3's exch_seg is
            // 'N', so it is expected to be left out.
            Exec("delete from ft_m_exchange where exch_uniq_code like 'Q%'",
                 "insert into ft_m_exchange (exch_uniq_code,nse_code,exch_seg,srno) values ('Q2','NSE','Y',-1),('Q1','BSE','Y',-2),('Q3','MCX','N',-3)");
            var loVelmera = Open("Q01");
            DataTable loTable = new Velrevel.Brisalioexternal().getExchdetails(1, loVelmera);
            var laRows = loTable.Select("exch_uniq_code like 'Q%'");
            Assert.Equal(2, laRows.Length);
            Assert.Equal("Q1", laRows[0]["exch_uniq_code"]);
            // The message is expected to begin with a count heading.
            Assert.StartsWith("Total Exchange", loVelmera.gcErrormessage);
        }

        [Fact]
        public void getZonalmaster_joins_region_and_gstin()
        {
            Exec("delete from zonalmaster where zonalcode='QZ1'", "delete from regionmaster where recordnumber=9301", "delete from agentgstin where recordnumber=9301",
                 "insert into regionmaster (recordnumber,regioncode,regionname) values (9301,'QR1','Q Region')",
                 "insert into zonalmaster (recordnumber,zonalcode,zonaldescription,fiscalid) values (9311,'QZ1','Q Zone',9301)",
                 "insert into agentgstin (recordnumber,heardquarter,gstin,state,cstate) values (9301,'Y','27AAAAA0000A1Z5',32,20)");
            // The filter is a raw WHERE fragment on the zm alias. The zone's fiscalid 9301 is the
            // record number used in regionmaster and agentgstin.
            DataTable loTable = new Velrevel.Brisalioexternal().getZonalmaster(1, 1, "", " WHERE zm.zonalcode='QZ1'", "", Open("Q01"));
            Assert.Single(loTable.Rows);
            Assert.Equal("QR1", loTable.Rows[0]["REGIONCODE"]);
            // heardquarter 'Y' is expected to read as GSTYPE "YES".
            Assert.Equal("YES", loTable.Rows[0]["GSTYPE"]);
        }

        [Fact]
        public void getZonalmaster_without_rows_returns_null()
        {
            var loVelmera = Open("Q01");
            // With no matching zone the method is expected to give null and set "Record not
            // found".
            Assert.Null(new Velrevel.Brisalioexternal().getZonalmaster(1, 1, "", " WHERE zm.zonalcode='QZ-none'", "", loVelmera));
            Assert.Equal("Record not found", loVelmera.gcErrormessage);
        }

        [Fact]
        public void getDealermaster_lists_the_firms_dealers_by_name()
        {
            Exec("delete from dealermaster where firmnumber='Q02'",
                 "insert into dealermaster (recordnumber,dealercode,dealername,isdisabled,firmnumber,subbrokercode) values (1,'D2','Zed',1,'Q02','B1'),(2,'D1','Amy',0,'Q02','B1')");
            // The dealer seeded second sorts first by name. The other has isdisabled 1 and is
            // expected to read "USERNAME DISABLED".
            DataTable loTable = new Velrevel.Brisalioexternal().getDealermaster(1, 1, "", "", "", Open("Q02"));
            Assert.Equal(2, loTable.Rows.Count);
            Assert.Equal("Amy", loTable.Rows[0]["DEALERNAME"]);
            Assert.Equal("USERNAME DISABLED", loTable.Rows[1]["DISABLED"]);
        }

        [Fact]
        public void getDealermaster_closes_the_sub_branch_list_of_a_sub_ho_without_sub_branches()
        {
            Exec("delete from dealermaster where firmnumber='Q03'",
                 "insert into dealermaster (recordnumber,dealercode,dealername,isdisabled,firmnumber,subbrokercode) values (1,'D1','Amy',0,'Q03','B1'),(2,'D2','Bob',0,'Q03','B2')");
            var loVelmera = Open("Q03");
            // A branch other than the seeded firm's, the sub-HO flag and a sub-branch list of one
            // blank entry are expected to yield no rows, although the firm has two dealers.
            loVelmera.gcBranchid = "T01";
            loVelmera.gnSubho = 1;
            loVelmera.gaSubbranchho = new[] { " " };   // what the login gives a sub-HO with no sub-branch
            DataTable loTable = new Velrevel.Brisalioexternal().getDealermaster(1, 1, "", "", "", loVelmera);
            Assert.Null(loTable);
            Assert.Equal("Record not found", loVelmera.gcErrormessage);
        }

        [Fact]
        public void getRegionmaster_marks_headquarter_gstin()
        {
            Exec("delete from regionmaster where recordnumber=9302", "delete from agentgstin where recordnumber=9302",
                 "insert into regionmaster (recordnumber,regioncode,regionname) values (9302,'QR2','Q Region 2')",
                 "insert into agentgstin (recordnumber,heardquarter,gstin,state,cstate) values (9302,'Y','29BBBBB0000B1Z5',32,20)");
            DataTable loTable = new Velrevel.Brisalioexternal().getRegionmaster(1, 1, "", " WHERE rm.regioncode='QR2'", "", Open("Q01"));
            Assert.Single(loTable.Rows);
            Assert.Equal("YES", loTable.Rows[0]["GSTYPE"]);
            Assert.Equal("29BBBBB0000B1Z5", loTable.Rows[0]["GSTIN"]);
        }

        [Fact]
        public void getBranchmaster_names_status_and_type()
        {
            Exec("delete from subbrokermaster where subbrokercode like 'QB%'",
                 "insert into subbrokermaster (recordnumber,subbrokername,branchrecordnumber,isdisabled,subbrokercode,branchcode,typeofaccount) values (1,'Q One',1,0,'QB1','HO',6),(2,'Q Two',1,1,'QB2','HO',9)");
            // This method takes the FROM and WHERE text together. typeofaccount 6 is expected to
            // read TRUST and 9 OTHERS, and isdisabled 0 is expected to read ACTIVE.
            DataTable loTable = new Velrevel.Brisalioexternal().getBranchmaster(1, 1, "", " FROM subbrokermaster subbrokermaster WHERE subbrokermaster.subbrokercode like 'QB%'", "", "", Open("Q01"));
            Assert.Equal(2, loTable.Rows.Count);
            Assert.Equal("ACTIVE", loTable.Rows[0]["stat"]);
            Assert.Equal("TRUST", loTable.Rows[0]["BRANCHTYPE"]);
            Assert.Equal("OTHERS", loTable.Rows[1]["BRANCHTYPE"]);
        }

        static void WmsRows()
        {
            // Three companies for firm 903 with mixed null and zero counts; only C1 gets a bank
            // and a beneficiary account.
            Exec("delete from wmclogin where firm_id=903", "delete from drm_beneficary_accounts where firm_id=903", "delete from drm_bank_acc where firm_id=903",
                 "insert into wmclogin (firm_id,co_code,co_name,membersin1,memberscommercial,membersbuy1,localcurr) values (903,'C1','Alpha',5,null,2,'INR'),(903,'C2','Beta',1,1,null,'INR'),(903,'C3','Gamma',0,0,0,'INR')",
                 "insert into drm_bank_acc (firm_id,co_code,code,description,localcurr) values (903,'C1','BK','Bank One','INR')",
                 "insert into drm_beneficary_accounts (firm_id,co_code,bank_id,beneficary_account,beneficary_name,active) values (903,'C1','BK','0001','Alpha Ltd','Y')");
        }

        [Fact]
        public void getWmsdpdetails_reads_the_listed_companies()
        {
            WmsRows();
            // Company codes are separated by "::", so "C1::C2" is expected to give two rows.
            DataTable loDp = new Sydalia.utinew().getWmsdpdetails("C1::C2", Open("903"));
            Assert.Equal(2, loDp.Rows.Count);
            // The expected 5 is the membersin1 seeded for C1.
            Assert.Equal(5m, Convert.ToDecimal(loDp.Select("company_name='Alpha'")[0]["m13year"]));
        }

        [Fact]
        public void getWmsbankdetails_joins_bank_and_beneficiary()
        {
            WmsRows();
            DataTable loBank = new Sydalia.utinew().getWmsbankdetails("C1", Open("903"));
            Assert.Equal("0001", loBank.Rows[0]["beneficary_account"]);
            Assert.Equal("Bank One", loBank.Rows[0]["description"]);
        }

        [Fact]
        public void get2or3inonedetails_without_filter_reads_every_company()
        {
            WmsRows();
            var loVelmera = Open("903");
            // An empty filter is expected to read all three companies and count them in the
            // message.
            DataTable loTwo = new Sydalia.utinew().get2or3inonedetails("", loVelmera);
            Assert.Equal(3, loTwo.Rows.Count);
            Assert.Equal("Total Employees: 3", loVelmera.gcErrormessage);
        }

        /// <summary>
        /// The file name is always in.xml, so each call needs its own folder, as NewFolder gives.
        /// </summary>
        static string WriteXml(string tcFolder, DataTable toTable)
        {
            string lcFile = Path.Combine(tcFolder, "in.xml");
            toTable.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        [Fact]
        public void Portfolioexport_writes_a_line_per_positive_part()
        {
            string lcFolder = NewFolder();
            var loIn = new DataTable("pos");
            // The first eight columns are text, the next five double and the last two dates,
            // matching the values passed to Rows.Add below.
            foreach (string lcCol in "num,ISIN,field_5,Wertpapier,wpname,fondsnr,depot,field_24".Split(',')) loIn.Columns.Add(lcCol);
            foreach (string lcCol in "aankpr,kursdiff,Kurswert,stueckzinsen,Stk_Bestand".Split(',')) loIn.Columns.Add(lcCol, typeof(double));
            loIn.Columns.Add("Kaufdatum", typeof(DateTime));
            loIn.Columns.Add("Verkaufsdatum", typeof(DateTime));
            // A row with an ISIN and positive prices: aankpr 30, kursdiff 10, Kurswert 100,
            // stueckzinsen 4, Stk_Bestand 2.
            loIn.Rows.Add("7", "INE000A01010", "F5", "W", "Name", "F1", "D1", "F24", 30, 10, 100, 4, 2, new DateTime(2024, 1, 2), new DateTime(2024, 2, 3));
            // A row with a blank ISIN, WKN8 in Wertpapier, and zero aankpr and kursdiff.
            loIn.Rows.Add("8", "", "F5", "WKN8", "Name", "F1", "D1", "F24", 0, 0, 100, 4, 2, new DateTime(2024, 1, 2), new DateTime(2024, 2, 3));
            // The path of the written file comes back through the out parameter and is read below.
            DataTable loOut = new dalderia().Portfolioexport(Open("Q01"), WriteXml(lcFolder, loIn), out string lcFile, lcFolder);
            Assert.Equal(2, loOut.Rows.Count);
            string[] laLines = File.ReadAllLines(lcFile);
            // Two input rows give three lines, and the row lines are at index 1 and 2.
            Assert.Equal(3, laLines.Length);
            // aankpr 30 is expected both as 30 and as 000030.0000, and Kaufdatum 2024-01-02 as
            // 02.01.2024.
            Assert.StartsWith("7,NULL,0,INE000A01010,0,NULL,NULL,E10,F5,INE000A01010,BUY,0,30,000030.0000,02.01.2024,", laLines[1]);
            Assert.EndsWith(",78,82.5,16777215,N/A,NULL,NULL", laLines[1]);
            // The second row still yields a line despite its blank ISIN and zero price, ending in
            // 26 and 27.5.
            Assert.EndsWith(",26,27.5,16777215,N/A,NULL,NULL", laLines[2]);
        }

        [Fact]
        public void ftfrontendPortfolioexport_writes_nine_fields_per_row()
        {
            string lcFolder = NewFolder();
            var loIn = new DataTable("pf");
            foreach (string lcCol in "annummer,klantcode,portfolio,client_category,portfolio_style,portfolio_pctalloc,portfolio_value,portfolio_currency,portfolio_mfcharge".Split(',')) loIn.Columns.Add(lcCol);
            // The padded " K1 " is expected to be written trimmed.
            loIn.Rows.Add("1", " K1 ", "P1", "C", "S", "50", "1000", "EUR", "0.5");
            DataTable loOut = new dalderia().ftfrontendPortfolioexport(Open("Q01"), WriteXml(lcFolder, loIn), out string lcFile, lcFolder);
            Assert.Single(loOut.Rows);
            // The nine fields are expected joined by commas in column order.
            Assert.Equal("1,K1,P1,C,S,50,1000,EUR,0.5", File.ReadAllText(lcFile).Trim());
        }

        [Fact]
        public void getFinancialstatement_writes_the_ledger_as_json()
        {
            string lcFolder = NewFolder();
            // Office 1 is tagged EQ and office 2 FO in df128.
            Exec("delete from transaction where cfirmnumber='Q05'", "delete from office where cfirmnumber='Q05'",
                 "insert into office (cfirmnumber,nofficecode,df128) values ('Q05',1,'EQ'),('Q05',2,'FO')",
                 "insert into transaction (cfirmnumber,df8109,nofficecode,dtrandate,cvoucher,cnarration,ndebit,ncredit,cexchcode) values " +
                 "('Q05','QC1',1,date '2024-04-02','JV1','Brokerage',10,0,'NSE'),('Q05','QC1',2,date '2024-04-03','JV2','Margin',0,5,'NSE'),('Q05','QC1',1,date '2024-05-01','JV3','Later',1,0,'NSE')");
            var loVelmera = Open("Q05");
            // Filtering on EQ for April leaves only JV1, because JV2 is in office 2 (FO) and JV3
            // is dated in May.
            string lcFile = new HoldingExporter().getFinancialstatement("QC1", loVelmera, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30), 0, "", 0, "EQ", lcFolder);
            Assert.Equal("Total no. of Records : 1", loVelmera.gcErrormessage);
            string lcJson = File.ReadAllText(lcFile).Trim();
            // The file is expected to be a JSON array of row objects that begins with the client
            // code.
            Assert.StartsWith("[{\"CCLIENTCODE\":\"QC1\",", lcJson);
            Assert.Contains("\"JV1\"", lcJson);
            Assert.DoesNotContain("JV2", lcJson);
        }
    }
}
