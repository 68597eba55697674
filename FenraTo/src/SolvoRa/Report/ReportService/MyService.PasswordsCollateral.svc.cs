/*
 * Exposes service operations of the partial MyService class that produce password mailers,
 * collateral and late-pay charge statements, AGTS statements and other report outputs. Most
 * operations build a BLL object around the shared c4d0ff5ecbfc7bbf79a3dea8615a014f2 value and
 * return its clsZipFile or file name. Others write XML, PDF and text files into the folder from
 * bllBase.getDownloadPath() and package them with Compressor. SendPDFforPWD calls
 * getPasswordDetails once per client so each letter report gets its own XML file, and
 * GetSpanLatepayPDF builds every PDF through getReport. GetSpanLatepayPDF, getClientATGSEntirePDF
 * and FiletoClszip check the caller-named file they open with IsInsideFolder and throw when that
 * check fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using Model;
using BLL;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq.Expressions;
using DevExpress.Utils;
using FenraTo.Web;
using SolvoRa.Report.Report;
using SolvoRa.Report.Report.Master.ClientMaster;
using SolvoRa.Report.Report.Master;
namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Passes every argument unchanged to bllSegmentClosure.GeneratePwdDosFile and returns its
        /// zip as is.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetgeneratePwdDosFile(string FileName, string tcOutputFileName, int tnNoOfCopies, string tcOutput, string tcCompnayName, string RunDate, string RunTime, string OptionName)
        {
            bllSegmentClosure objbllSegmentClosure = new bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllSegmentClosure.GeneratePwdDosFile(FileName, tcOutputFileName, tnNoOfCopies, tcOutput, tcCompnayName, RunDate, RunTime, OptionName);
        }

        /// <summary>
        /// Chooses one of three outputs by comparing OptionName with the text of
        /// OptionTypeWise.Shift and OptionTypeWise.Letter. Any other value, null included, falls to
        /// the last branch, which also emails each client. The password-generation arguments reach
        /// bllSegmentClosure unchanged in every branch.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile SendPDFforPWD(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, int tnResetPwd, int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string txtmsg, string OptionName)
        {
            string strPDfPath = string.Empty;
            string strBatPath = string.Empty;
            if (OptionName == OptionTypeWise.Shift.ToString())
            {
                // The Shift branch zips only the generated batch file. The zip takes the file's
                // name with ".bat" removed, so a path ending in "X.bat" gives the zip name "X".
                strBatPath = new bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GenBranchShiftDATFile(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, tcClientcodefilter, OptionName);

                return Compressor.createZip(Path.GetFileName(strBatPath).Replace(".bat", ""), new string[] { strBatPath });
            }
            else if (OptionName == OptionTypeWise.Letter.ToString())
            {
                List<ModBranchShiftLetter> result = new List<ModBranchShiftLetter>();
                result = new List<ModBranchShiftLetter>();
                // The Letter branch works from one ModBranchShiftLetter record per client returned
                // by GenBranchShiftLetter.
                result = new bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GenBranchShiftLetter(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, tcClientcodefilter, OptionName);

                foreach (ModBranchShiftLetter Filelist in result)
                {
                    string strPwdDetails = string.Empty; string strResult = string.Empty;
                    SolvoRa.Report.Report.Master.ClientMaster.GalvetroBranchShiftLetter objLetterRpt = new SolvoRa.Report.Report.Master.ClientMaster.GalvetroBranchShiftLetter();
                    // Passes this client's code in place of tcClientcodefilter, so a fresh XML
                    // file is written for each client. That file name becomes the report's
                    // FileName parameter, which ties each PDF to its own data file.
                    strPwdDetails = getPasswordDetails(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, Filelist.CCLIENTCODE, OptionName);
                    objLetterRpt.FileName.Value = strPwdDetails;
                    objLetterRpt.FirmName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    // The GUID keeps the names distinct across clients and calls. Any file already
                    // at the path is removed before the export writes it.
                    strPDfPath = string.Format(@"{0}Email_Letter_{1}_{2}.pdf", bllBase.getDownloadPath(), Filelist.CCLIENTCODE, Guid.NewGuid());
                    if (File.Exists(strPDfPath)) File.Delete(strPDfPath);
                    objLetterRpt.ExportToPdf(strPDfPath);
                }

                // Returns the letter records through Compressor.Execute. The exported PDFs remain
                // in the download folder under the names built above.
                return Compressor.Execute(result);
            }
            else
            {
                List<ModSegmentClosure> result = new List<ModSegmentClosure>();
                result = new List<ModSegmentClosure>();
                result = new bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GenerateCliPwdReport(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, tcClientcodefilter, OptionName);

                foreach (ModSegmentClosure lbllist in result)
                {

                    string strPwdDetails = string.Empty; string strResult = string.Empty;
                    SolvoRa.Report.Report.Master.ClientMaster.AccountPassMailerRPT objLetterRpt = new SolvoRa.Report.Report.Master.ClientMaster.AccountPassMailerRPT();
                    // Same per-client XML step as the Letter branch, but the report rendered is
                    // AccountPassMailerRPT.
                    strPwdDetails = getPasswordDetails(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, lbllist.CCLIENTCODE, OptionName);
                    objLetterRpt.FileName.Value = strPwdDetails;
                    objLetterRpt.FirmName.Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    strPDfPath = string.Format(@"{0}Email_Letter_{1}_{2}.pdf", bllBase.getDownloadPath(), lbllist.CCLIENTCODE, Guid.NewGuid());
                    if (File.Exists(strPDfPath)) File.Delete(strPDfPath);
                    objLetterRpt.ExportToPdf(strPDfPath);
                    // Emails the PDF just exported to the record's CEMAILID with the caller's
                    // message text. The string SendPassEmail returns is stored in CSTATUS, so the
                    // list returned below carries each client's send result.
                    strResult = new bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2).SendPassEmail(strPDfPath, lbllist.CCLIENTCODE, lbllist.CEMAILID, txtmsg, lbllist.CCLIENTNAME);
                    lbllist.CSTATUS = strResult;
                }
                return Compressor.Execute(result);
            }
        }

        /// <summary>
        /// Regenerates the password report for the given arguments, serializes the list with
        /// Serialization.Server, and writes the bytes into the download folder. strFileName already
        /// ends in ".xml" and another ".xml" is appended. With GUID g, the file written and the
        /// name returned are both "PasswordDetails_g.xml.xml". Because each call uses a new GUID,
        /// concurrent calls do not share a file.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public string getPasswordDetails(int tnEntireclient, string tcStartclient, string tcEndclient, int tnTimeselection, DateTime tdStartDate, DateTime tdEndDate, int tnResetPwd, int tnCliCodeasPwd, string tcCliCodeSelection, int tnPwdLength, int tnLowercaseChar, int tnNumericChar, int tnUppercaseChar, int tnSpecialChar, string tcClientcodefilter, string OptionName)
        {
            DataTable result = new DataTable();
            DataSet dsResult = new DataSet();
            string strFileName = string.Format(@"PasswordDetails_{0}.xml", Guid.NewGuid());
            string strPath = bllBase.getDownloadPath();
            byte[] arrByte = Serialization.Server.Serialize(new bllSegmentClosure(c4d0ff5ecbfc7bbf79a3dea8615a014f2).GenerateCliPwdReport(tnEntireclient, tcStartclient, tcEndclient, tnTimeselection, tdStartDate, tdEndDate, tnResetPwd, tnCliCodeasPwd, tcCliCodeSelection, tnPwdLength, tnLowercaseChar, tnNumericChar, tnUppercaseChar, tnSpecialChar, tcClientcodefilter, OptionName));
            File.WriteAllBytes(strPath + strFileName + ".xml", arrByte);
            return strFileName + ".xml";
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public string GetCollStatmentRpt(int tnAngleselection, string tcClientfilter, string tcStartclientname, string tcEndclientname, DateTime tdStartTransactiondate, DateTime tdEndTransactiondate, string tcStatus, string tcExchangecode, string tcStartclientcode, string tcEndclientcode)
        {

            string XMLFile = String.Format(@"CollStatmentRpt{0}.xml", Guid.NewGuid());

            DataTable _Result = new DataTable();
            // Fetches the collateral statement table from bllNotionalProfitLossDer using the
            // filters exactly as received.
            _Result = new bllNotionalProfitLossDer(c4d0ff5ecbfc7bbf79a3dea8615a014f2).getCollStatforRpt(tnAngleselection, tcClientfilter, tcStartclientname, tcEndclientname, tdStartTransactiondate, tdEndTransactiondate, tcStatus, tcExchangecode, tcStartclientcode, tcEndclientcode);

            // WriteXml uses the table name as the element name for each row, so the rows appear as
            // "Data" elements. WriteSchema embeds the schema, which lets a reader restore the
            // column types.
            _Result.TableName = "Data";
            string Path = @String.Format(@"{0}", bllBase.getDownloadPath());
            _Result.WriteXml(Path + @"\" + XMLFile + ".xml", XmlWriteMode.WriteSchema);
            return XMLFile;
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getITTurnoverSumm(DateTime tdStartdate, DateTime tdEnddate, int tnFileType, int tncopies, string tcfilename, string tcOptionType, string tcReportOutput, out string tcOutput)
        {
            // Delegates to BLLCTCLTerminalBrok.DosITTurnover. The out value tcOutput is filled by
            // that call.
            BLLCTCLTerminalBrok objBLLITTurnOverSumm = new BLLCTCLTerminalBrok(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            clsZipFile zfile = objBLLITTurnOverSumm.DosITTurnover(tdStartdate, tdEnddate, tnFileType, tncopies, tcfilename, tcOptionType, tcReportOutput, out tcOutput);
            return zfile;
        }

        /// <summary>
        /// Rebuilds a modSpanLatePayinCharges list from a compressed, serialized file in the
        /// download folder and exports it as PDFs zipped together. When tnAngleselection is 0 it
        /// writes one PDF per client. Any other value writes PDFs batched by client category.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile GetSpanLatepayPDF(ModBreakupParamSC _Param)
        {
            List<modSpanLatePayinCharges> result = new List<modSpanLatePayinCharges>();
            string tcXmlFile = _Param.tcXmlFile;
            int tnAngle = _Param.tnAngleselection;

            // When tcXmlFile is null or empty, nothing is read and result stays an empty list. No
            // PDF is then exported, and createZip receives an empty file list.
            if (!string.IsNullOrEmpty(tcXmlFile))
            {
                // The folder is the download path lowercased with every "bin" replaced by
                // "Download"; for example "c:\app\bin\" becomes "c:\app\Download\". The joined
                // name must pass IsInsideFolder before any file access.
                string strFolder = bllBase.getDownloadPath().ToLower().Replace("bin", "Download");
                string FileName = strFolder + tcXmlFile;

                if (!IsInsideFolder(strFolder, FileName)) throw new Exception("Invalid file name !");

                // A missing file raises "Error on Compression !". Otherwise the bytes are
                // decompressed and deserialized. If the payload is not a
                // List<modSpanLatePayinCharges>, the as cast yields null and the GroupBy below
                // throws.
                if (File.Exists(FileName))
                {
                    byte[] tcInbyte = Compressor.ConvertFileToByteArr(FileName);
                    byte[] newbytearr = Compressor.getUncompressByteArray(tcInbyte);
                    result = Serialization.Server.Deserialize(newbytearr) as List<modSpanLatePayinCharges>;
                }
                else throw new Exception("Error on Compression !");
            }
            List<string> _Files = new List<string>();
            if (tnAngle == 0)
            {
                bllBranoMex objbllclass = new bllBranoMex(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                string loc = objbllclass.DownloadLocation();
                // Per-client mode: each cClientcode group becomes its own PDF.
                var XMLItems = result.GroupBy(v => v.cClientcode);
                foreach (IGrouping<string, modSpanLatePayinCharges> lbllist in XMLItems)
                {
                    List<modSpanLatePayinCharges> templist = lbllist.ToList();
                    // Characters not allowed in Windows file names are replaced with spaces, so
                    // client code "A/B" gives "Span_LP_Charges_dd-MM-yyyy_A B.pdf" with today's
                    // date.
                    string strPath = string.Format(@"{0}Span_LP_Charges_{1}_{2}.pdf", bllBase.getDownloadPath(), DateTime.Today.ToString("dd-MM-yyyy"), templist[0].cClientcode.Replace('\\', ' ').Replace('/', ' ').Replace(':', ' ').Replace('*', ' ').Replace('?', ' ').Replace('"', ' ').Replace('<', ' ').Replace('>', ' ').Replace('|', ' ')); ;
                    _Files.Add(strPath);
                    SolvoRa.Report.Report.MISReports.SpanLPCharg objReports = getReport(templist);
                    objReports.ExportToPdf(strPath);
                }
            }
            else
            {
                // Category mode packs whole categories into one report while the running row count
                // stays under 50000. A category is never split across PDFs, and cnt numbers the
                // files from 0.
                var XMLItems = result.GroupBy(v => v.cClientCategory);

                List<modSpanLatePayinCharges> templist1 = new List<modSpanLatePayinCharges>();
                int cnt = 0;
                foreach (IGrouping<string, modSpanLatePayinCharges> lbllist in XMLItems)
                {
                    List<modSpanLatePayinCharges> lclisttemp = lbllist.ToList<modSpanLatePayinCharges>();
                    // Example with categories of 30000, 15000 and 10000 rows. The first two fit
                    // (45000 < 50000). The third makes 55000, so the 45000 rows are exported as
                    // Span_LP_Charges_0.pdf, the batch restarts with 10000 rows, and cnt becomes
                    // 1.
                    if (templist1.Count + lclisttemp.Count < 50000)
                    {
                        templist1.AddRange(lclisttemp);
                    }
                    else
                    {
                        string strPath = string.Format(@"{0}Span_LP_Charges_{1}.pdf", bllBase.getDownloadPath(), cnt.ToString());
                        _Files.Add(strPath);
                        SolvoRa.Report.Report.MISReports.SpanLPCharg objReports = getReport(templist1);
                        objReports.ExportToPdf(strPath);
                        templist1.Clear();
                        templist1.AddRange(lclisttemp);
                        cnt = cnt + 1;
                    }
                }
                // Exports the batch still open after the loop, such as the 10000 rows in the
                // example above, as the final numbered PDF.
                if (templist1.Count > 0)
                {
                    string strPath = string.Format(@"{0}Span_LP_Charges_{1}.pdf", bllBase.getDownloadPath(), cnt.ToString());
                    _Files.Add(strPath);
                    SolvoRa.Report.Report.MISReports.SpanLPCharg objReports = getReport(templist1);
                    objReports.ExportToPdf(strPath);
                    templist1.Clear();
                }
            }
            // Only ZipName is copied into the object returned to the caller.
            clsZipFile zipfile = Compressor.createZip(bllBase.getFileName(), _Files.ToArray());
            return new clsZipFile { ZipName = zipfile.ZipName };
        }

        /// <summary>
        /// Binds the rows to a new SpanLPCharg report built with c4d0ff5ecbfc7bbf79a3dea8615a014f2.
        /// Exporting it is left to the caller.
        /// </summary>
        private SolvoRa.Report.Report.MISReports.SpanLPCharg getReport(List<modSpanLatePayinCharges> lclisttemp)
        {
            SolvoRa.Report.Report.MISReports.SpanLPCharg objReports = new SolvoRa.Report.Report.MISReports.SpanLPCharg(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            objReports.DataSource = lclisttemp;
            return objReports;
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getClientAGTSReport(int tnEntireexchange, string tcExchangecode, int tnEntirebooktype, string tcBooktypecode, int tnStartsettlement, int tnEndSettlement, DateTime tdStartdate, DateTime tdEnddate, int tnIgnorefirmnumber, int tnAngleSelection, string tcMainString, string tcSubString, int tnIgnoreexchange, string tcHavingfilter, string tcTransactiontype, bool tlIgnorebroughtforward, string tcClientfilter, int tnIgnoreExtra, int tnMarkethistory, DateTime tdMarketdate, string tcProductfilter, string tcScripfilter, out string tcXMLFileName, int tnNonemailclientonly, string tcStartclientcode, string tcEndclientcode, string tcStartclientname, string tcEndclientname)
        {
            // Delegates to BLLDebitCreditNote.getClientAGTSReport. That call assigns
            // tcXMLFileName.
            BLLDebitCreditNote obj = new BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            clsZipFile obj1 = obj.getClientAGTSReport(tnEntireexchange, tcExchangecode, tnEntirebooktype, tcBooktypecode, tnStartsettlement, tnEndSettlement, tdStartdate, tdEnddate, tnIgnorefirmnumber, tnAngleSelection, tcMainString, tcSubString, tnIgnoreexchange, tcHavingfilter, tcTransactiontype, tlIgnorebroughtforward, tcClientfilter, tnIgnoreExtra, tnMarkethistory, tdMarketdate, tcProductfilter, tcScripfilter, out tcXMLFileName, tnNonemailclientonly, tcStartclientcode, tcEndclientcode, tcStartclientname, tcEndclientname);
            return obj1;
        }



        /// <summary>
        /// Exports the AGTS statement as one PDF and writes a text file of client names and
        /// addresses. Both files are zipped together, and filepath receives the zip's expected
        /// location.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getClientATGSEntirePDF(string tcFileName, string ccboDrCrSelection, DateTime dtpFromDate, DateTime dtpToDate, string tcBasis, out string filepath)
        {
            string strClientAGTSFile = tcFileName;
            //To Clientname and Client Mailling Address
            string[] args = tcFileName.Split(new string[] { "^" }, StringSplitOptions.None);
            // Split never returns null, so only the length decides. "a^b" gives a to the report's
            // AGTSFile parameter and uses b as the compressed data file read below. Parts after
            // the second are ignored. With no "^", both uses take the whole string.
            if (args != null && args.Length > 1)
            {
                tcFileName = args[0];
                strClientAGTSFile = args[1];
            }

            modUser User = AppUser.GetUserObj();
            // Only "D" selects the cash report; any other value, null included, selects the
            // derivative report. The PDF is then "Client_AGTS_Cash_Client_AGTS_Cash.pdf" or
            // "Client_AGTS_Cash_Client_AGTS_D_Cash.pdf".
            string rptName = ccboDrCrSelection == "D" ? "Client_AGTS_Cash" : "Client_AGTS_D_Cash";
            string strpdfFile = bllBase.getDownloadPath() + @"Client_AGTS_Cash_" + rptName + ".pdf";
            {
                try
                {
                    // Both report types receive the same five parameters. The financial year comes
                    // from AppUser.GetUserObj(), and the dates are passed as dd/MM/yyyy text.
                    if (ccboDrCrSelection == "D")
                    {
                        ClientATGSRpt objReports = new ClientATGSRpt(null);
                        objReports.Parameters["AGTSFile"].Value = tcFileName;
                        objReports.Parameters["Basisofreport"].Value = tcBasis;
                        objReports.Parameters["Financialyear"].Value = User.FinancialYear;
                        objReports.Parameters["FromDate"].Value = dtpFromDate.ToString("dd/MM/yyyy");
                        objReports.Parameters["ToDate"].Value = dtpToDate.ToString("dd/MM/yyyy");
                        objReports.ExportPdf(strpdfFile);
                    }
                    else
                    {
                        ClientATGSDerRpt objReports = new ClientATGSDerRpt(null);
                        objReports.Parameters["AGTSFile"].Value = tcFileName;
                        objReports.Parameters["Basisofreport"].Value = tcBasis;
                        objReports.Parameters["Financialyear"].Value = User.FinancialYear;
                        objReports.Parameters["FromDate"].Value = dtpFromDate.ToString("dd/MM/yyyy");
                        objReports.Parameters["ToDate"].Value = dtpToDate.ToString("dd/MM/yyyy");
                        objReports.ExportPdf(strpdfFile);
                    }
                }
                catch (Exception objExcp)
                {
                    // Callers receive a plain Exception that carries only the original message.
                    throw new Exception(objExcp.Message);
                }
                // The data file path is checked with IsInsideFolder only after the PDF has been
                // exported. It is then decompressed into ClientAGTSReportSC rows.
                string strAGTSPath = bllBase.getDownloadPath() + strClientAGTSFile;
                if (!IsInsideFolder(bllBase.getDownloadPath(), strAGTSPath)) throw new Exception("Invalid file name !");
                byte[] newArrBytes = Compressor.ConvertFileToByteArr(strAGTSPath);
                List<ClientAGTSReportSC> result = Compressor.DecompExecute<List<ClientAGTSReportSC>>(newArrBytes);

                // The text file goes to the application base directory rather than the download
                // folder, under a GUID name. AppendAllText creates it on the first write, which
                // here is the period line.
                string strName = string.Format(@"{0}EmailIDs_{1}.TXT", System.AppDomain.CurrentDomain.BaseDirectory, Guid.NewGuid().ToString());

                File.AppendAllText(strName, string.Format(@"Period : From {0} To {1}", dtpFromDate.ToString("dd/MM/yyyy"), dtpToDate.ToString("dd/MM/yyyy")) + Environment.NewLine);

                // Distinct on the anonymous type compares all five values. Repeated rows for a
                // client collapse to one line unless an address line differs.
                var lstXmlTableData = result.Select(v => new { v.CCLIENTCODE, v.CCLIENTNAME, v.CADDRESS1, v.CADDRESS2, v.CADDRESS3 }).Distinct().ToList();

                foreach (var lbllist in lstXmlTableData)
                {
                    // Rows lacking a code, name or first address line are skipped. Line breaks are
                    // stripped so each client stays on one "^"-separated line, and a null second
                    // or third address line is written as empty.
                    if (lbllist.CCLIENTCODE != null && lbllist.CCLIENTNAME != null && lbllist.CADDRESS1 != null)
                        File.AppendAllText(strName, string.Format(@"{0}^{1}^{2}^{3}^{4}", lbllist.CCLIENTCODE, lbllist.CCLIENTNAME, lbllist.CADDRESS1.Replace("\r\n","" ), (lbllist.CADDRESS2 ?? "").Replace("\r\n", ""), (lbllist.CADDRESS3 ?? "").Replace("\r\n", "")) + Environment.NewLine);
                }

                string str1 = @"Client_AGTS_Cash_" + bllBase.getFileName();
                clsZipFile objfilezip = new clsZipFile();
                // The zip holds the PDF and the address text file. filepath is built from the same
                // base name with ".zip" appended.
                objfilezip = Compressor.createZip(str1, new string[] { strpdfFile, strName });
                filepath = bllBase.getDownloadPath() + str1 + ".zip";

                User = null;
                return new clsZipFile { ZipName = objfilezip.ZipName };
            }
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile FiletoClszip(string mZipFileLocation)
        {
            // A bare file name is resolved against the download folder, while a value with any
            // directory part is used as given. Either form must pass IsInsideFolder before
            // bllBranoMex packages the file.
            if (mZipFileLocation == Path.GetFileName(mZipFileLocation)) mZipFileLocation = bllBase.getDownloadPath() + mZipFileLocation;
            if (!IsInsideFolder(bllBase.getDownloadPath(), mZipFileLocation)) throw new Exception("Invalid file name !");
            bllBranoMex ow = new bllBranoMex(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return ow.FiletoClszip(mZipFileLocation);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile SebiMTFDatFiles(ModTurnoverSC _Param)
        {
            // Passes the parameter object unchanged to bllTurnoverdetails.SebiMTFDatFiles.
            bllTurnoverdetails objSC = new bllTurnoverdetails(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objSC.SebiMTFDatFiles(_Param);
        }


        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getEmailReport(modSMSDetailReportparam vmodSMSDetailReportparam, out string p_opType)
        {
            // Delegates to bllEmailLogReg.dosEmailLogReg, which sets p_opType.
            bllEmailLogReg objbllEmaillogreg = new bllEmailLogReg(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objbllEmaillogreg.dosEmailLogReg(vmodSMSDetailReportparam, out p_opType);
        }


        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getNBFCLedgerStock(ModBankSumParamSC _Param, out string tcXMLFileName)
        {
            // Reassigns the shared value from AppUser.GetUserObj() before building the BLL object.
            // The new value stays in place for any later code that reads it.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = AppUser.GetUserObj();
            BLLDebitCreditNote objBL = new BLLDebitCreditNote(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            return objBL.getNBFCLedgerStock(_Param, out tcXMLFileName);
        }

        [OperationContract]
        [FaultContract(typeof(string))]
        public clsZipFile getCashDerFinPortRpt(CashDerFinPortfolioSC _Param, FinanceFilterCriteria objmod, FinancialGridFilter objFilterOfGrid, out string tcXMLFileName)
        {
            // Gives the out parameter a value before the call that normally fills it.
            tcXMLFileName = null;
            bllCashDerFinPortfolio ow = new bllCashDerFinPortfolio(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            try
            {
                return ow.getCashDerFinPortRpt(_Param, objmod,
                   objFilterOfGrid, out tcXMLFileName);
            }
            catch (Exception xException)
            {
                throw xException;
            }
            finally
            {
                // Runs whether the report call returns or throws, so the service object is always
                // passed to AppUser.DisposeService.
                AppUser.DisposeService(ow);
            }
        }




    }
}
