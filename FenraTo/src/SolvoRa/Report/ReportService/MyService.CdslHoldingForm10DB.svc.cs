/*
 * Builds client PDF reports and returns the file bytes from a partial service class. Each method
 * first stores the result of BuildModUser in the shared field c4d0ff5ecbfc7bbf79a3dea8615a014f2
 * and hands that field to every business-layer object it creates. It then fills a DataSet, writes
 * a schema copy of it to the download path, and looks up the firm's company name and address
 * lines. It then passes these to a report object that exports a PDF to disk. The bytes are read
 * back only when CalledFrom is blank; otherwise the caller gets just the path through the out
 * parameter.
 */
using BLL;
using FenraTo.Web.Reports;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Builds the CDSL holding statement PDF for one client. The client code leads to an angle
        /// selection and product filter, which select the holding data. That data and the firm's
        /// company details feed CDSLHoldingStatementRpt. The PDF is written under the application
        /// base directory. Every error is logged and rethrown to the caller.
        /// </summary>
        public byte[] getCDSLHoldingPDF(string vClientCode, DateTime tdStartdate, DateTime tdEnddate , string p_UserName, string p_Password, string p_DataString, string ld_FirmNumber, string p_FinancialYear, Boolean vConsiderDefaultDate, Boolean RaiseMessageForkNullData, out string tcPDFFileName, string CalledFrom = "")
        {
            try
            {
                string vsDateRange = string.Empty;
                // The out parameter starts empty and gets the path only once the exported file is
                // confirmed on disk.
                tcPDFFileName = string.Empty;
                c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, ld_FirmNumber, p_FinancialYear);
                string tcProductName = string.Empty; int pnAngle = 0; string vProductFilter = string.Empty;
                // Null and empty codes are rejected by the throw in the else branch, which the
                // catch below also logs. A code of only spaces passes this check.
                if (vClientCode != null && vClientCode != "" && vClientCode != string.Empty)
                {
                    BLL.bllDashBoard ppobjDashBoard = new BLL.bllDashBoard(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    List<modReportBase> GetAngelProductSearchStr = ppobjDashBoard.GetCDSLDPDetails("", vClientCode);
                    // When no CDSL DP row is found, the angle stays 0 and the product filter stays
                    // empty, and those defaults still drive the holding query.
                    if (GetAngelProductSearchStr != null && GetAngelProductSearchStr.Count > 0)
                    {
                        pnAngle = GetAngelProductSearchStr[0].nAngleselection;
                        vProductFilter = ((modParam)GetAngelProductSearchStr[0]).CPRODUCTFILTER;
                    }
                    DataSet tDataSet = new DataSet();
                    ppobjDashBoard = new BLL.bllDashBoard(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    // Both dates and vsDateRange are passed by ref. Whatever values come back are
                    // the ones put into the HoldingDate, StartDate and EndDate report parameters
                    // further down.
                    tDataSet = ppobjDashBoard.GetCDSLHoldingRpt(pnAngle, vProductFilter, ref tdStartdate, ref tdEnddate, p_FinancialYear, vConsiderDefaultDate, RaiseMessageForkNullData, ref vsDateRange);
                    ppobjDashBoard.Dispose(); ppobjDashBoard = null;

                    bllLDClassLibrary pobjbllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    // The firm number must parse as a long. Otherwise long.Parse throws a
                    // FormatException before the query runs.
                    DataTable dtCompanyName = pobjbllLDClassLibrary.LD_DataTable("SELECT CCOMPANYNAME , CADDRESS1 , CADDRESS2 FROM S_COMPANY WHERE NFIRMNO= " + long.Parse(ld_FirmNumber));
                    pobjbllLDClassLibrary.Dispose(); pobjbllLDClassLibrary = null;
                    // Only the first row is read. If no row comes back, the company fields keep
                    // whatever BuildModUser left in them.
                    if (dtCompanyName != null && dtCompanyName.Rows.Count > 0)
                    {
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = Convert.ToString(dtCompanyName.Rows[0][0]);
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = Convert.ToString(dtCompanyName.Rows[0][1]);
                        c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = Convert.ToString(dtCompanyName.Rows[0][2]);

                    }
                    string vPdfFilePath = BLL.bllBase.getDownloadPath("", false) + bllBase.getFileName() + "CDSLHolding.pdf";
                    // Saves the full retrieved DataSet with its schema to the download path before
                    // the report is built, so the raw data exists on disk alongside the PDF.
                    tDataSet.WriteXml(vPdfFilePath, XmlWriteMode.WriteSchema);

                    DataSet pdsHolding = new DataSet("Holding_PDF");
                    // Copy is needed because a DataTable already owned by tDataSet cannot be added
                    // to a second DataSet. If the named table is missing, the indexer returns null
                    // and Copy throws, which is logged and rethrown.
                    pdsHolding.Tables.Add(tDataSet.Tables[DataTableNames.HoldingStmtForDemat].Copy());
                    


                    SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt pobjCDSLHoldingStatementRpt =
                        new SolvoRa.Report.Report.QueryData.ClientwiseDetails.DashBoard.CDSLHoldingStatementRpt(pdsHolding, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                    pobjCDSLHoldingStatementRpt.DataMember = "Client_Holding";
                    pobjCDSLHoldingStatementRpt.Parameters["HoldingDate"].Value = vsDateRange;
                    pobjCDSLHoldingStatementRpt.Parameters["StartDate"].Value = tdStartdate;
                    pobjCDSLHoldingStatementRpt.Parameters["EndDate"].Value = tdEnddate;
                    pobjCDSLHoldingStatementRpt.Parameters["CompanyName"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName;
                    pobjCDSLHoldingStatementRpt.Parameters["CompanyAddress1"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1;
                    pobjCDSLHoldingStatementRpt.Parameters["CompanyAddress2"].Value = c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2;

                    // The file name is the trimmed client code followed by bllBase.getFileName()
                    // and the suffix "CDSLHolding.pdf". It is placed directly in
                    // AppDomain.CurrentDomain.BaseDirectory.
                    string vpdfFile = string.Format("{0}_{1}CDSLHolding.pdf", vClientCode.Trim(), bllBase.getFileName());
                    string pdfFilePath = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, vpdfFile);
                    pobjCDSLHoldingStatementRpt.ExportToPdf(pdfFilePath);
                    pobjCDSLHoldingStatementRpt.Dispose();

                    // All in-memory data is released before the file is read back. The PDF itself
                    // is left on disk so the path can be handed to the caller.
                    this.DisposeGenericList<modReportBase>(ref GetAngelProductSearchStr);
                    DisposeDataSet(ref tDataSet);
                    DisposeDataTable(ref dtCompanyName);
                    DisposeDataSet(ref pdsHolding);

                    if (System.IO.File.Exists(pdfFilePath))
                    {
                        tcPDFFileName = pdfFilePath;
                        // A non-blank CalledFrom means the caller only wants the path, so
                        // execution falls through to the final return null.
                        if (string.IsNullOrWhiteSpace(CalledFrom))
                        {
                            using (FileStream fs = new FileStream(pdfFilePath, FileMode.Open, FileAccess.Read))
                            using (BinaryReader br = new BinaryReader(fs))
                            {
                                // The whole file is read in one call. A file longer than
                                // Int32.MaxValue bytes would make Convert.ToInt32 throw an
                                // OverflowException.
                                return br.ReadBytes(Convert.ToInt32(fs.Length));
                            }
                        }
                    }
                }
                else
                    throw new Exception("Client code is either NULL or Empty");
            }
            catch (Exception ex )
            {
                // The message and stack trace go to the log before the exception is rethrown, so
                // no failure is silently swallowed.
                BLL.bllBase.WriteLog("MyService.getCDSLHoldingPDF==>", ex.Message + " Stack Trace " + ex.StackTrace, "", true, true);
                throw ex;
                
            }
            // Reached when the exported file does not exist or when CalledFrom is set. In the
            // first case tcPDFFileName is still empty.
            return null;


        }

        /// <summary>
        /// This method generates the Form 10DB for selected client code and IXVATO Operation Type, Returns you the PDF file generated with downloadable path filled into out parameter
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract()]
        public byte[] getGalbeNixForm10DBPDF(string tcClientcode, string tcOperationType,string tcSegment, DateTime tdStartdate, DateTime tdEnddate, string p_UserName, string p_Password, string p_DataString, string p_FirmNumber, string p_FinancialYear, out string tcPDFFileName, DateTime tdFoStartdate, DateTime tdFoenddate, string tcDefaultFileName = "" , string CalledFrom = "")
        {
            // These first three statements run outside the try block. A failure here is not
            // written to the UserDetails log by the catch below.
            c4d0ff5ecbfc7bbf79a3dea8615a014f2 = BuildModUser(p_UserName, p_Password, p_DataString, p_FirmNumber, p_FinancialYear);
            bllIXVATOAnnexurePrintOut pobjbllIXVATOAnnexurePrintOut = new bllIXVATOAnnexurePrintOut(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
            DataSet tds = new DataSet();
            BLL.XmlFileWriter.FileWrite("UserDetails", "Operation Type Value" + tcOperationType);
            try
            {
                tcPDFFileName = string.Empty;
                bllLDClassLibrary pobjbllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The client code has single quotes doubled, and null is treated as empty. Rows
                // whose cDpCode is 'SD' are excluded, and a non-numeric FirmNumber throws in
                // long.Parse.
                DataTable dtCompanyDetails = pobjbllLDClassLibrary.LD_DataTable("SELECT NFIRMNO , CCLTCODE,CCLTNAME from M_CLIENTCDSLMASTER where cDpCode <> 'SD' and nfirmno = " + long.Parse(Convert.ToString(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)) + " and cCltCode = '" + (tcClientcode ?? string.Empty).Replace("'", "''") + "'");
                if (dtCompanyDetails == null || dtCompanyDetails.Rows.Count == 0)
                {
                    throw new Exception("Client not found");
                }

                string vCompanyName = dtCompanyDetails.Rows[0][1].ToString();
                // From here on the client code is the value stored in the table rather than the
                // caller's text. The annexure query and the PDF file name both use this stored
                // value.
                tcClientcode = dtCompanyDetails.Rows[0][1].ToString();
                string vClientName = dtCompanyDetails.Rows[0][2].ToString();

                // The new Guid makes the XML file name below unique for each call, so concurrent
                // requests do not overwrite each other's data file.
                string vWatermarkText = string.Format(@"Y6091A_" + Guid.NewGuid().ToString());

                // These fixed arguments define the annexure request. Only the dates, the client
                // code and the operation type come from the caller. The document number range runs
                // from 1 to 9999999.
                int lnModuleType = 5;
                int lnProcessId = 23;
                int lnAngleSelection = 0;
                string lcSelectionCriteria = "~" + tcClientcode + "~" + " /* *+ Item^DEBITES_TYPE^FCC Delivery Out Only */";
                string lcDateFilter = "";
                string lcPrintType = "";
                int lnDateRangeId = 1;
                string lcDocNumberPrefixFilter = "";
                int lnDocNumberFromRange = 1;
                string lcDocNumberToPrefixFilter = "";
                int lnRefDocNumberFromRange = 1;
                int lnDocNumberToRange = 9999999;
                DateTime lDocDateFrom = tdStartdate;
                DateTime lDocDateTo = tdEnddate;
                string pcIXVATOVersion = "";
                string lCompanyValidation = "";
                string lcDocNoFrom = "";
                string lcDocNoTo = "";
                string lFormType = "";
                int lnPrintParamID = 0;
                string lcChartsSCripName = null;
                string lcScriptName = "";
                string lcFileName = "";
                BLL.XmlFileWriter.FileWrite("UserDetails", "Operation Type Value" + tcOperationType);

                // The client code is passed as both the from and to value, limiting the data to
                // one client. lcScriptName and lcFileName come back filled, and lcFileName later
                // becomes the FinancialYearParam report parameter.
                tds = pobjbllIXVATOAnnexurePrintOut.getIXVATOAnnexureData(lnModuleType, lnProcessId, lnAngleSelection, lcSelectionCriteria, lcDateFilter, lcPrintType, lnDateRangeId, lcDocNumberPrefixFilter, lnDocNumberFromRange, lcDocNumberToPrefixFilter, lnRefDocNumberFromRange, lnDocNumberToRange, lDocDateFrom, lDocDateTo,
                                                                            tcClientcode, tcClientcode, lcDocNoFrom, lcDocNoTo, tcOperationType, lnPrintParamID, ref lcScriptName, ref lcFileName, tdFoStartdate, tdFoenddate, 1);

                string vxmlfileName = string.Format(@"{0}", bllBase.getDownloadPath("", false));
                tds.WriteXml(vxmlfileName + @"Form10DB_" + vWatermarkText + ".xml", XmlWriteMode.WriteSchema);

                pobjbllLDClassLibrary = new bllLDClassLibrary(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                DataTable pdtDataTableContractLogoDetails = pobjbllLDClassLibrary.LD_DataTable("SELECT CCOMPANYNAME ,CADDRESS1 ,CADDRESS2 from S_COMPANY WHERE NFIRMNO = " + long.Parse(Convert.ToString(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber)) + "");
                if (pdtDataTableContractLogoDetails != null && pdtDataTableContractLogoDetails.Rows.Count > 0)
                {
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName = pdtDataTableContractLogoDetails.Rows[0][0].ToString();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 = pdtDataTableContractLogoDetails.Rows[0][1].ToString().Trim();
                    c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2 = pdtDataTableContractLogoDetails.Rows[0][2].ToString().Trim();
                }

                string cStampName = string.Empty;
                bllContracts pobjbllContracts = new bllContracts(c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                // The returned MemoryStream is handed to the report and closed only after the
                // export finishes. cStampName is filled by ref.
                MemoryStream oMemoryStream = pobjbllContracts.GetContractLogo(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FirmNumber, c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear, ref cStampName);

                // Later code reads this list by position, so the order of the Add calls must not
                // change. The slots are: 0 segment, 1 company name, 2 the two address lines joined
                // by '|', 3 financial year, 4 date range id, 5 prefix filter, 6 date range id, 7
                // to-prefix filter, 8 ref document start, 9 document range end, 10 start date, 11
                // end date, 12 financial year, 13 operation type.
                List<string> tclstFormDetaiils = new List<string>();
                tclstFormDetaiils.Add(tcSegment);
                tclstFormDetaiils.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyName);
                tclstFormDetaiils.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress1 + "|" + c4d0ff5ecbfc7bbf79a3dea8615a014f2.CompanyAddress2);
                tclstFormDetaiils.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                tclstFormDetaiils.Add(lnDateRangeId.ToString().Trim());
                tclstFormDetaiils.Add(lcDocNumberPrefixFilter);
                tclstFormDetaiils.Add(lnDateRangeId.ToString().Trim());
                tclstFormDetaiils.Add(lcDocNumberToPrefixFilter);
                tclstFormDetaiils.Add(lnRefDocNumberFromRange.ToString());
                tclstFormDetaiils.Add(lnDocNumberToRange.ToString());
                tclstFormDetaiils.Add(tdStartdate.ToString());
                tclstFormDetaiils.Add(tdEnddate.ToString());
                tclstFormDetaiils.Add(c4d0ff5ecbfc7bbf79a3dea8615a014f2.FinancialYear);
                // A null operation type throws a NullReferenceException here.
                tclstFormDetaiils.Add(tcOperationType.ToString().Trim());


                // The end date is turned into text and parsed back under the same culture, then
                // formatted as ddMMyyyy. That date leads the name, followed by the operation type,
                // the trimmed client code and bllBase.getFileName().
                string lcPdfFileName = @"HOLDING" + Convert.ToDateTime(tclstFormDetaiils[11]).ToString("ddMMyyyy") + @"_" + tcOperationType + @"_" + tcClientcode.Trim() + @"_" + bllBase.getFileName() + @".pdf";
                string lcGeneratedPath = "";
                string lcScriptFileName = tclstFormDetaiils[12];
                // With no default name given, the PDF goes to the application base directory.
                // Otherwise Path.GetFileName drops any folders, so "reports\abc" becomes abc.pdf
                // in the download path.
                if (string.IsNullOrWhiteSpace(tcDefaultFileName))
                    lcGeneratedPath = string.Format(@"{0}{1}", AppDomain.CurrentDomain.BaseDirectory, lcPdfFileName);
                else
                    lcGeneratedPath = string.Format(@"{0}{1}.pdf", bllBase.getDownloadPath("", false), Path.GetFileName(tcDefaultFileName));

                tcPDFFileName = lcGeneratedPath;
                FenraTo.Web.Reports.Form10DB pobjRepForm10DB = new FenraTo.Web.Reports.Form10DB(tds, lcGeneratedPath, oMemoryStream, lcScriptFileName, c4d0ff5ecbfc7bbf79a3dea8615a014f2);
                pobjRepForm10DB.Parameters["User"].Value = tclstFormDetaiils[1];
                pobjRepForm10DB.Parameters["SegmentType"].Value = tclstFormDetaiils[3];
                // Slot 2 always contains at least one '|', so the split yields at least two parts.
                // Indexes 0 and 1 are therefore always present, even when an address line is
                // empty.
                string[] ArraycClientCodesFrom = tclstFormDetaiils[2].Split(new char[] { '|' });
                pobjRepForm10DB.Parameters["DocNoFrom"].Value = ArraycClientCodesFrom[0];
                pobjRepForm10DB.Parameters["DocNoTo"].Value = ArraycClientCodesFrom[1];
                pobjRepForm10DB.Parameters["RefDocNoTo"].Value = "";
                string[] ArraycClientCodes = tclstFormDetaiils[5].Split(new char[] { ',' });
                // A comma list of more than three codes is shortened to its first three plus ",
                // ...". For example, "A,B,C,D,E" shows as "A, B, C, ...". With the values built
                // above, slot 4 is "1" and slot 5 is empty, so the parameter is an empty string.
                pobjRepForm10DB.Parameters["ClientCode"].Value = tclstFormDetaiils[4] == "All" ? "All" : (ArraycClientCodes.Count() > 3 ? ArraycClientCodes[0] + ", " + ArraycClientCodes[1] + ", " + ArraycClientCodes[2] + ", ..." : tclstFormDetaiils[5]);
                string[] ArraycClientCodesto = tclstFormDetaiils[7].Split(new char[] { ',' });
                pobjRepForm10DB.Parameters["ClientCodeto"].Value = tclstFormDetaiils[6] == "All" ? "All" : (ArraycClientCodesto.Count() > 3 ? ArraycClientCodesto[0] + ", " + ArraycClientCodesto[1] + ", " + ArraycClientCodesto[2] + ", ..." : tclstFormDetaiils[7]);
                // Operation type "0", "2" and "4" each map to a fixed label. Any other value,
                // including "1", falls through to "ALL SEGMENT".
                pobjRepForm10DB.Parameters["TypeofScript"].Value = tclstFormDetaiils[13] == "0" ? "ZALVITRO SCRIPWISE" : tclstFormDetaiils[13] == "2" ? "NSE NON F & O" : tclstFormDetaiils[13] == "4" ? "ZALVITRO F & O" : "ALL SEGMENT";
                pobjRepForm10DB.Parameters["Option"].Value = tclstFormDetaiils[8];
                pobjRepForm10DB.Parameters["MultiClient"].Value = tclstFormDetaiils[9];
                pobjRepForm10DB.Parameters["FromDate"].Value = Convert.ToDateTime(tclstFormDetaiils[10]);
                pobjRepForm10DB.Parameters["ToDate"].Value = Convert.ToDateTime(tclstFormDetaiils[11]);
                pobjRepForm10DB.Parameters["FinancialYearParam"].Value = lcFileName;
                // An existing file at the target path is removed first. The File.Exists check
                // below then cannot find a file left over from an earlier call.
                if (File.Exists(lcGeneratedPath))
                    File.Delete(lcGeneratedPath);

                pobjRepForm10DB.ExportToPdf(lcGeneratedPath);
                pobjRepForm10DB.Dispose(); pobjRepForm10DB = null;

                pobjbllIXVATOAnnexurePrintOut.Dispose(); pobjbllIXVATOAnnexurePrintOut = null;

                DisposeDataSet(ref tds);
                DisposeDataTable(ref dtCompanyDetails);
                DisposeDataTable(ref pdtDataTableContractLogoDetails);

                oMemoryStream.Close(); oMemoryStream = null;
                tclstFormDetaiils.Clear(); tclstFormDetaiils = null;
                pobjbllContracts.Dispose(); pobjbllContracts = null;

                // Bytes are returned only when the export produced the file and no CalledFrom
                // value was given. Otherwise the caller must use the path in tcPDFFileName.
                if (System.IO.File.Exists(lcGeneratedPath) && string.IsNullOrWhiteSpace(CalledFrom))
                {
                    FileStream fs = new FileStream(lcGeneratedPath, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    byte[] fBytes = br.ReadBytes(Convert.ToInt32(fs.Length));
                    // Disposing the BinaryReader also closes the FileStream it wraps, which
                    // releases the file handle before returning.
                    br.Dispose();
                    return fBytes;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Errors raised inside the try are written to the UserDetails log with their stack
                // trace before being rethrown.
                BLL.XmlFileWriter.FileWrite("UserDetails", ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
    }
}
