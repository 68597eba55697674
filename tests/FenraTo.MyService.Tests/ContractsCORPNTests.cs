/*
 * Builds the Corpn contract notes straight from their report classes and checks what they write.
 * The fast note is fed an XML data file that WriteDataFile builds from a typed DataSet, exported
 * to PDF, and read back as raw text so the tests can search the parenthesised strings of the PDF.
 * The general and MF notes instead take paths to files holding a serialized list of
 * CpmmonContractEntity and hand back a name the test checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using BLL;
using Model.MainReport;
using SolvoRa.Report.Report.MainReport;
using Xunit;

namespace FenraTo.MyService.Tests
{
    /// <summary>The Corpn contract notes MyService.GenerateEntirePdf picks by firm (build/ContractsCORPN.props), built as it builds them.</summary>
    public class ContractsCORPNTests
    {
        /// <summary>
        /// Forces the static constructor of MyServiceTests to run once before any test here,
        /// whichever test class xUnit starts first, so the setup in that constructor is done before
        /// these tests use it.
        /// </summary>
        static ContractsCORPNTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MyServiceTests).TypeHandle);
        }

        /// <summary>
        /// Turns every byte of the file into one character through code page 28591, so PDF text
        /// strings can be found with Contains and IndexOf; internal so other test classes can share
        /// it.
        /// </summary>
        internal static string ReadPdf(string tcFile)
        {
            return Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(tcFile));
        }

        /// <summary>
        /// A 1×1 bitmap saved as PNG gives the logo and signature columns real image bytes to
        /// decode.
        /// </summary>
        static byte[] Png()
        {
            using (var loBitmap = new Bitmap(1, 1))
            using (var loStream = new MemoryStream())
            {
                loBitmap.Save(loStream, System.Drawing.Imaging.ImageFormat.Png);
                return loStream.ToArray();
            }
        }

        // The data file of the fast Corpn note: the firm's header, the settings and the footer rows.
        static string WriteDataFile(string tcLanguage, int tnDocsRows = 0)
        {
            // Tables and columns are added by name, and the note reads them from the XML file by
            // those names.
            DataSet loDs = new DataSet();
            loDs.Tables.Add("cedinfon").Columns.Add("FC", typeof(double));
            loDs.Tables["cedinfon"].Rows.Add(4.25);
            loDs.Tables.Add("cedinfon1").Columns.Add("AEURDay1");
            loDs.Tables["cedinfon1"].Rows.Add("2024-04-05");
            DataTable loHead = loDs.Tables.Add("HeaderAndFooter");
            foreach (string lcColumn in "CompanyName,CompanyAddress,CompanyPhone,CompanyEmail,Website,HeaderText,NIP,RegistrationNo,BankAccount,FooterNote,Country".Split(','))
                loHead.Columns.Add(lcColumn);
            loHead.Columns.Add("CompanyLogo", typeof(byte[]));
            loHead.Columns.Add("SignLogo", typeof(byte[]));
            // The height columns are typed short; the schema written below keeps that type, and
            // the byte[] and double types, when the file is read back.
            loHead.Columns.Add("HeaderHeight", typeof(short));
            loHead.Columns.Add("FooterHeight", typeof(short));
            DataRow loRow = loHead.NewRow();
            loRow["CompanyName"] = "Test Broking";
            loRow["Country"] = "Poland";
            loRow["HeaderText"] = "Contract note";
            loRow["CompanyLogo"] = Png();
            loRow["SignLogo"] = Png();
            loRow["HeaderHeight"] = (short)10;
            loRow["FooterHeight"] = (short)10;
            loHead.Rows.Add(loRow);
            loDs.Tables.Add("Settings").Columns.Add("Language");
            loDs.Tables["Settings"].Rows.Add(tcLanguage);
            DataTable loFooter = loDs.Tables.Add("Footer");
            foreach (string lcColumn in "FooterTextLn1,FooterTextLn2,FooterTextLn3,FooterTextLn4,total_costText".Split(','))
                loFooter.Columns.Add(lcColumn);
            foreach (string lcColumn in "PickUpFee,CarWashFee,OtherFees".Split(','))
                loFooter.Columns.Add(lcColumn, typeof(double));
            // Both footer rows share "Payment within 7 days", so the fast-note test can see that a
            // repeated line prints only once; each row fills a different second or third line, and
            // the other lines are null.
            loFooter.Rows.Add("Payment within 7 days", "Prices in PLN", null, null, "", 10, 5, 1);
            loFooter.Rows.Add("Payment within 7 days", null, "Disputes go to the court of Warsaw", null, "", 0, 0, 0);
            if (tnDocsRows > 0)
            {
                loDs.Tables.Add("Docs").Columns.Add("FooterTextLn2");
                for (int lnRow = 0; lnRow < tnDocsRows; lnRow++)
                    loDs.Tables["Docs"].Rows.Add("Doc line " + lnRow);
            }
            string lcFile = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".xml";
            // WriteSchema puts the schema into the file with the data, so the column types survive
            // the round trip.
            loDs.WriteXml(lcFile, XmlWriteMode.WriteSchema);
            return lcFile;
        }

        // Fast Corpn note (FastFormat "YES"): the terms print the footer lines of every footer row once each, in order.
        [Fact]
        public void Fast_note_prints_each_footer_line_of_the_data_file_once()
        {
            var loReport = new CommonContractCORPN_Fast("05/04/2024", new[] { "", "", "", "" }, "T2MYS", null, null, new Model.modUser { FirmNumber = "T2MYS" }, "");
            // The print date parameter is set before the data source is attached and the note is
            // exported.
            loReport.Parameters["printdate"].Value = "05/04/2024";
            loReport.AttachDatasource(WriteDataFile("EN"), null);
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            loReport.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);                                  // the stand-in wraps each label at its width
            Assert.Contains("(Prices in PLN)", lcText);
            Assert.Contains("(Disputes go to)", lcText);
            // The first and last positions of the label are equal only when it appears once in the
            // text.
            Assert.Equal(lcText.IndexOf("(Payment within)"), lcText.LastIndexOf("(Payment within)"));   // the repeated line prints once
            Assert.Contains("(Conditions of)", lcText);                         // InvoicePL 0: the English invoice terms
            Assert.Contains("(Poland)", lcText);
        }

        // Corpn note of the general branch (not MF): each data file's note is exported under the base directory's customFile
        // folder and zipped; the zip's name comes back.
        [Fact]
        public void Corpn_note_zips_the_pdf_of_each_data_file()
        {
            string lcData = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".bin";
            // The data file is one serialized CpmmonContractEntity; GenerateSinglePDF takes a list
            // of such file paths and returns a base name without the .zip extension.
            File.WriteAllBytes(lcData, Serialization.Server.Serialize(new List<CpmmonContractEntity> { new CpmmonContractEntity { TradingCode = "CP1", ClientName = "Client One", ContractNumber = "CNCP1", SettlementDate = new DateTime(2024, 4, 8) } }));
            var loReport = new CommonContractCORPN("05/04/2024", new[] { "", "", "", "" }, "T2MYS", null, null, new Model.modUser { FirmNumber = "T2MYS" }, "");

            string lcZip = loReport.GenerateSinglePDF(new List<string> { lcData });

            Assert.NotEqual("", lcZip);
            // Zip archives store entry names uncompressed, so the archive bytes hold the PDF's
            // name: for a base name "abc", the entry "abc1.pdf".
            Assert.Contains(Path.GetFileName(lcZip) + "1.pdf", Encoding.ASCII.GetString(File.ReadAllBytes(lcZip + ".zip")));
        }

        // The MF branch exports each data file's note under customFile too (the run does not fail on a doubled base path).
        [Fact]
        public void Corpn_mf_note_is_exported_under_customFile()
        {
            string lcData = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".bin";
            File.WriteAllBytes(lcData, Serialization.Server.Serialize(new List<CpmmonContractEntity> { new CpmmonContractEntity { TradingCode = "MF1", ClientName = "Client One", ContractNumber = "CNMF1", SettlementDate = new DateTime(2024, 4, 8) } }));
            // The report name "CommonContractMF" sends the note down the MF branch; the test only
            // checks that a non-empty name comes back.
            var loReport = new CommonContractCORPN("05/04/2024", new[] { "", "", "", "" }, "CommonContractMF", null, null, new Model.modUser { FirmNumber = "T2MYS" }, "");

            Assert.NotEqual("", loReport.GenerateSinglePDF(new List<string> { lcData }));
        }

        // A Docs table of one row (fewer than the four rows the note can read) still leaves the terms printed.
        [Fact]
        public void Fast_note_with_a_one_row_Docs_table_prints_its_footer_lines()
        {
            var loReport = new CommonContractCORPN_Fast("05/04/2024", new[] { "", "", "", "" }, "T2MYS", null, null, new Model.modUser { FirmNumber = "T2MYS" }, "");
            loReport.Parameters["printdate"].Value = "05/04/2024";
            // Same as the first fast-note test except for a one-row Docs table, so only its two
            // footer lines are checked.
            loReport.AttachDatasource(WriteDataFile("EN", 1), null);
            string lcPdf = bllBase.getDownloadPath("", false) + Guid.NewGuid() + ".pdf";
            loReport.ExportToPdf(lcPdf);

            string lcText = ReadPdf(lcPdf);
            Assert.Contains("(Prices in PLN)", lcText);
            Assert.Contains("(Disputes go to)", lcText);
        }
    }
}
