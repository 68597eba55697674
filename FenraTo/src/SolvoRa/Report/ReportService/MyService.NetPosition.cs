/*
 * Builds one net-position style report for a WCF caller, writes it as a PDF or Excel file into the
 * download folder and returns that file's path. ExportNetPositionRpt picks a report class from the
 * option type in _listParam.OptType. It fills a data file through getCashSegmentDetails,
 * getCashSegmentCostBasisRpt or GetCashSegmentReport, copies company and filter values into the
 * report's parameters, then exports. The instance member FileExt decides between PDF and Excel
 * output, and it is set to the PDF extension here when blank. IsInDownloadFolder limits reuse of a
 * caller-supplied file name to paths under the download root.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using FenraTo.Web.Reports;
using Model;
using static AldeRia.Common.CommonConstants.Constants;
using static AldeRia.Common.CommonConstants.GlobalConstants;
using DevExpress.XtraReports.UI;

namespace SolvoRa.Report.ReportService
{
    public partial class MyService
    {
        /// <summary>
        /// Returns the full path of the exported file, or an empty string when OptType matches no
        /// branch or when the cumulative and summary branches get back an empty data-file name.
        /// Each branch follows the same order: optionally adjust _listParam, build the data file,
        /// fill report parameters, build a fresh path, delete any file already at that path, then
        /// export. The export step uses ExportToPdf only when FileExt equals AppConstants.PDFExt
        /// and uses ExportToXls for every other extension.
        /// </summary>
        [FaultContract(typeof(string))]
        [OperationContract()]
        public String ExportNetPositionRpt(Model.CashSegmentClientEntitySC objGlobalReport, Model.CashSegListParam _listParam, string tnReportOutput, bool IncludeCharges, int tnExcludeOptionsbf, int nAccessFrom = 1)
        {
            // Copied before any branch runs, so the GLOBAL branch's serialized objGlobalReport
            // carries the requested option type.
            objGlobalReport.OptionType = _listParam.OptType;
            // Stays empty unless a branch reaches its export step, and the caller receives the
            // empty string in that case.
            string FilePath = string.Empty;
            // FileExt lives on the service instance, so a blank value is replaced with the PDF
            // extension and stays that way for later calls on the same instance. A non-blank value
            // is kept as it is, and any extension other than the PDF one leads to an Excel export
            // below.
            FileExt = string.IsNullOrWhiteSpace(FileExt) ? FileExt = AppConstants.PDFExt : FileExt;

            // Option types handled by CashSegGlobalReport. The branches are tested in order, so an
            // option type listed in more than one condition is handled by the first branch that
            // lists it.
            if ((_listParam.OptType == CashSegNetPos.PLNEGBRO.ToString()) || (_listParam.OptType == CashSegNetPos.PAYMENT.ToString()) || (_listParam.OptType == CashSegNetPos.PLPOSBRO.ToString()) || (_listParam.OptType == CashSegNetPos.RECEIPTS.ToString()) || (_listParam.OptType == CashSegNetPos.STANDARD.ToString()) || (_listParam.OptType == CashSegNetPos.RETPROBRO.ToString()) || (_listParam.OptType == CashSegNetPos.PLPAYREC.ToString()))
            {
                // The report receives the company info in its constructor, and its address, name
                // and year parameters are still set one by one below.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegGlobalReport(ReportCompanyInfo);
                // Builds the report's data file and returns its name. This is the only call in the
                // method that forwards the caller's nAccessFrom; every other getCashSegmentDetails
                // call passes 1. The name is used without an emptiness check here, unlike the
                // cumulative and summary branches.
                string lcFileName = getCashSegmentDetails(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnReportOutput, IncludeCharges, tnExcludeOptionsbf, nAccessFrom);
                // Packs the option type, OOWNCODE and FIBSACCT joined by Constants.Pipe into one
                // parameter, and a fixed digit string follows FIBSACCT directly with no separator.
                // For example, "STANDARD", "C1" and "F1" give STANDARD, Pipe, C1, Pipe, then F1
                // immediately followed by the digits.
                report.CustomeParameter.Value = _listParam.OptType + Constants.Pipe + objGlobalReport.OOWNCODE + Constants.Pipe + objGlobalReport.FIBSACCT + "109110070";
                report.hdFromDate.Value = _listParam.tdStartdate;
                report.hdToDate.Value = _listParam.tdEnddate;
                report.CompanyAdd1.Value = ReportCompanyInfo.CompanyAddress1;
                report.CompanyAdd2.Value = ReportCompanyInfo.CompanyAddress2;
                report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                report.lcFinancialYear.Value = ReportCompanyInfo.FinancialYear;
                // The report reads its rows from this file name, so it must be the value returned
                // by the data call above.
                report.lcFileName.Value = lcFileName;
                // ConstantStrings.INTERNETPATH plus the extension acts as a format with three
                // slots: the download folder, the owner code and a new Guid. The Guid makes each
                // call's name distinct, so the existence check below rarely finds a file.
                FilePath = string.Format(ConstantStrings.INTERNETPATH + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                // Clears any file already at the target path before export writes there.
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                // Compares exactly against AppConstants.PDFExt, so any other non-blank FileExt
                // gives an Excel file.
                if (FileExt == AppConstants.PDFExt)
                {
                    report.ExportToPdf(FilePath);
                }
                else
                {
                    report.ExportToXls(FilePath);
                }
            }
            else if ((_listParam.OptType == CashSegNetPos.PLCUMSUM.ToString()) || (_listParam.OptType == CashSegNetPos.CUMSTD.ToString()))
            {
                // Option types handled by the cumulative report, CashSegCumReport.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegCumReport report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegCumReport(ReportCompanyInfo);
                string lcFileName = getCashSegmentDetails(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnReportOutput, IncludeCharges, tnExcludeOptionsbf, 1);
                // A null, empty or whitespace data-file name skips every report parameter and the
                // export, so FilePath stays empty and the caller gets an empty path back.
                if (!string.IsNullOrWhiteSpace(lcFileName))
                {
                    // Same pipe-joined parameter layout as the standard branch.
                    report.CustomeParameter.Value = _listParam.OptType + Constants.Pipe + objGlobalReport.OOWNCODE + Constants.Pipe + objGlobalReport.FIBSACCT + "109110070";
                    report.hdFromDate.Value = _listParam.tdStartdate;
                    report.hdToDate.Value = _listParam.tdEnddate;
                    report.CompanyAdd1.Value = ReportCompanyInfo.CompanyAddress1;
                    report.CompanyAdd2.Value = ReportCompanyInfo.CompanyAddress2;
                    report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                    report.lcFinancialYear.Value = ReportCompanyInfo.FinancialYear;
                    report.lcFileName.Value = lcFileName;
                    // Built only after a data file exists, so no file path is created for an empty
                    // result.
                    FilePath = string.Format(ConstantStrings.INTERNETPATH + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                    if (System.IO.File.Exists(FilePath))
                    {
                        System.IO.File.Delete(FilePath);
                    }
                    if (FileExt == AppConstants.PDFExt)
                    {
                        report.ExportToPdf(FilePath);
                    }
                    else
                    {
                        report.ExportToXls(FilePath);
                    }
                }

            }
            else if ((_listParam.OptType == CashSegNetPos.PLPOSSUM.ToString()) || (_listParam.OptType == CashSegNetPos.PLNEGSUM.ToString()) || (_listParam.OptType == CashSegNetPos.PLPAYREC.ToString()) || (_listParam.OptType == CashSegNetPos.FULLSUM.ToString()) || (_listParam.OptType == CashSegNetPos.PSUMBRO.ToString()))
            {
                // Option types handled by CashSegmentDetail. This branch exports even when the
                // data-file name is empty.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegmentDetail report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegmentDetail(ReportCompanyInfo);
                // nAccessFrom is fixed at 1 here rather than taken from the caller.
                string lcFileName = getCashSegmentDetails(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnReportOutput, IncludeCharges, tnExcludeOptionsbf, 1);
                // Same composite parameter as the other CashSeg reports, so the report splits it
                // on the same separator.
                report.CustomeParameter.Value = _listParam.OptType + Constants.Pipe + objGlobalReport.OOWNCODE + Constants.Pipe + objGlobalReport.FIBSACCT + "109110070";
                report.CompanyAdd1.Value = ReportCompanyInfo.CompanyAddress1;
                report.CompanyAdd2.Value = ReportCompanyInfo.CompanyAddress2;
                report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                report.hdFromDate.Value = _listParam.tdStartdate;
                report.hdToDate.Value = _listParam.tdEnddate;
                report.lcFinancialYear.Value = ReportCompanyInfo.FinancialYear;
                report.lcFileName.Value = lcFileName;
                // A fresh Guid keeps this path unique, as in the other branches.
                FilePath = string.Format(ConstantStrings.INTERNETPATH + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                // Same PDF-or-Excel choice driven by the shared FileExt.
                if (FileExt == AppConstants.PDFExt)
                {
                    report.ExportToPdf(FilePath);
                }
                else
                {
                    report.ExportToXls(FilePath);
                }
            }
            else if ((_listParam.OptType == CashSegNetPos.STTSUMMARY.ToString()) || (_listParam.OptType == CashSegNetPos.FOSUMMARY.ToString()) || (_listParam.OptType == CashSegNetPos.CURSUMMARY.ToString()) || (_listParam.OptType == CashSegNetPos.COMSUMMARY.ToString()) || (_listParam.OptType == CashSegNetPos.ARBSUMMARY.ToString()) || (_listParam.OptType == CashSegNetPos.CASHSUMMARY.ToString()))
            {
                // Only three of the six summary types override tnAngleselection before the data
                // call. FOSUMMARY, CURSUMMARY and ARBSUMMARY keep whatever value the caller sent.
                if (_listParam.OptType == CashSegNetPos.STTSUMMARY.ToString())
                    _listParam.tnAngleselection = 42;
                else if (_listParam.OptType == CashSegNetPos.COMSUMMARY.ToString())
                    _listParam.tnAngleselection = 32;
                else if (_listParam.OptType == CashSegNetPos.CASHSUMMARY.ToString())
                    _listParam.tnAngleselection = 10;

                // The summary option types are all rendered by DerivativeSegGlobalRep.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivativeSegGlobalRep report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivativeSegGlobalRep(ReportCompanyInfo);
                // Runs after the angle override, so the adjusted tnAngleselection is the value
                // passed in.
                string lcFileName = getCashSegmentDetails(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnReportOutput, IncludeCharges, tnExcludeOptionsbf, 1);
                // Export happens only when the name is not the empty string. Otherwise nothing is
                // written and the method returns an empty FilePath.
                if (lcFileName != "")
                {
                    report.CustomeParameter.Value = _listParam.OptType + Constants.Pipe + objGlobalReport.OOWNCODE + Constants.Pipe + objGlobalReport.FIBSACCT + "109110070";
                    report.hdFromDate.Value = _listParam.tdStartdate;
                    report.hdToDate.Value = _listParam.tdEnddate;
                    report.CompanyAdd1.Value = ReportCompanyInfo.CompanyAddress1;
                    report.CompanyAdd2.Value = ReportCompanyInfo.CompanyAddress2;
                    report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                    report.lcFinancialYear.Value = ReportCompanyInfo.FinancialYear;
                    report.lcFileName.Value = lcFileName;
                    // Path built as in the other branches, from the download folder, the owner
                    // code and a new Guid.
                    FilePath = string.Format(ConstantStrings.INTERNETPATH + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                    if (System.IO.File.Exists(FilePath))
                    {
                        System.IO.File.Delete(FilePath);
                    }
                    if (FileExt == AppConstants.PDFExt)
                    {
                        report.ExportToPdf(FilePath);
                    }
                    else
                    {
                        report.ExportToXls(FilePath);
                    }
                }
            }
            else if ((_listParam.OptType == CashSegNetPos.GLOBALPOS.ToString()) || (_listParam.OptType == CashSegNetPos.GLOBALCHARGE.ToString()) || (_listParam.OptType == CashSegNetPos.GLOBALTR.ToString()) || (_listParam.OptType == CashSegNetPos.CASHGLOBAL.ToString()))
            {
                // Global option types share the GlobalTransaction report. This branch can reuse a
                // data file named by the caller instead of building a new one.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.GlobalTransaction(ReportCompanyInfo);
                string lcFileName = string.Empty;
                // Derives the matching output name from the caller's data-file name by swapping
                // ".txt" for FileExt. For example, with FileExt ".pdf", "D:\dl\x.txt" becomes
                // "D:\dl\x.pdf". Replace is case-sensitive and swaps every occurrence.
                string lcExistingOutput = string.IsNullOrWhiteSpace(objGlobalReport.FileName) ? string.Empty : objGlobalReport.FileName.Trim().Replace(".txt", FileExt);
                // Reuse needs four conditions: the supplied name is set, the file exists, and both
                // the data file and the derived output path resolve inside the download folder. If
                // any check fails, a new data file and a new Guid-based path are produced.
                if (!string.IsNullOrWhiteSpace(objGlobalReport.FileName) && System.IO.File.Exists(objGlobalReport.FileName)
                    && IsInDownloadFolder(objGlobalReport.FileName) && IsInDownloadFolder(lcExistingOutput))
                {
                    // Reuse path: the existing data file feeds the report, and the output goes to
                    // the derived name. That file is deleted before export, so it is overwritten.
                    lcFileName = objGlobalReport.FileName;
                    FilePath = lcExistingOutput;
                }
                else
                {
                    // Builds the data file from the whole entity and list parameters through
                    // GetCashSegmentReport rather than getCashSegmentDetails.
                    lcFileName = GetCashSegmentReport(objGlobalReport, _listParam, tnReportOutput);
                    FilePath = string.Format(ConstantStrings.INTERNETPATH + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                }
                // ReportType stays empty for every global type except GLOBALTR, and it is appended
                // after the pipe in the FileName parameter.
                string ReportType = string.Empty;
                if (_listParam.OptType == CashSegNetPos.GLOBALTR.ToString())
                {
                    ReportType = ConstantStrings.ALL;
                }
                // The entity is serialized and sent to the report as Base64 text in
                // CustomeParameter, instead of the pipe-joined string the other branches use.
                byte[] bytes = Serialization.Server.Serialize(objGlobalReport);
                report.CustomeParameter.Value = Convert.ToBase64String(bytes);
                // Both address lines are trimmed and joined with one space, so null address values
                // would throw here.
                report.Address1.Value = ReportCompanyInfo.CompanyAddress1.Trim() + " " + ReportCompanyInfo.CompanyAddress2.Trim();
                report.CompanyName.Value = ReportCompanyInfo.CompanyName;
                report.FinYear.Value = ReportCompanyInfo.FinancialYear;
                // Passes the data-file name and the report type in one value, for example "x.txt"
                // followed by Pipe and ALL for GLOBALTR, or by Pipe and nothing for the other
                // global types.
                report.FileName.Value = lcFileName + Constants.Pipe + ReportType;
                report.hdFirmSelected.Value = _listParam.tcFirmFilter;
                // A flag value of 1 means "entire", and the report shows ALL instead of the code
                // list. The same rule applies to book type and product on the next two lines.
                report.hdExchange.Value = (_listParam.tnEntireExchange == 1 ? ConstantStrings.ALL : _listParam.tcEXchangeCode);
                report.hdBookType.Value = (_listParam.tnEntirebooktype == 1 ? ConstantStrings.ALL : _listParam.tcBooktypeCode);
                report.hdProduct.Value = (_listParam.tnEntireProduct == 1 ? ConstantStrings.ALL : _listParam.tcProductfilter);
                report.hdSettlement.Value = _listParam.tnStartsettlement;
                report.hdSettlementTo.Value = _listParam.tnEndsettlement;
                report.hdFromDate.Value = _listParam.tdStartdate;
                report.hdToDate.Value = _listParam.tdEnddate;
                // CASHGLOBAL replaces the header filters with shortened forms, and this needs the
                // firm, exchange and book-type strings to be non-null for Split.
                if (_listParam.OptType == CashSegNetPos.CASHGLOBAL.ToString())
                {
                    // Lists of more than three semicolon-separated entries are cut to the first
                    // three plus "...". For example, "A;B;C;D" shows as "A;B;C..." while "A;B;C"
                    // is shown unchanged.
                    var firmSelected = _listParam.tcFirmFilter.Split(';');
                    // For CASHGLOBAL, ALL for firms depends on tnIgnorefirmnumber being 1, not on
                    // an "entire" flag.
                    report.hdFirmSelected.Value = (_listParam.tnIgnorefirmnumber == 1 ? ConstantStrings.ALL : firmSelected.Count() > 3 ? firmSelected[0] + ";" + firmSelected[1] + ";" + firmSelected[2] + "..." : _listParam.tcFirmFilter);
                    var excSelected = _listParam.tcEXchangeCode.Split(';');
                    report.hdExchange.Value = (_listParam.tnEntireExchange == 1 ? ConstantStrings.ALL : excSelected.Count() > 3 ? excSelected[0] + ";" + excSelected[1] + ";" + excSelected[2] + "..." : _listParam.tcEXchangeCode);
                    var bookTypeSelected = _listParam.tcBooktypeCode.Split(';');
                    report.hdBookType.Value = (_listParam.tnEntirebooktype == 1 ? ConstantStrings.ALL : bookTypeSelected.Count() > 3 ? bookTypeSelected[0] + ";" + bookTypeSelected[1] + ";" + bookTypeSelected[2] + "..." : _listParam.tcBooktypeCode);
                    // For CASHGLOBAL, ALL for product comes from a blank product filter rather
                    // than from tnEntireProduct.
                    report.hdProduct.Value = (_listParam.tcProductfilter.Trim() == string.Empty ? ConstantStrings.ALL : _listParam.tcProductfilter);
                    report.hdSettlement.Value = _listParam.tnStartsettlement;
                    report.hdSettlementTo.Value = _listParam.tnEndsettlement;
                    report.hdFromDate.Value = _listParam.tdStartdate;
                    report.hdToDate.Value = _listParam.tdEnddate;
                }

                // In the reuse case this removes the earlier output at the derived name, so the
                // new export replaces it.
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                if (FileExt == AppConstants.PDFExt)
                {
                    report.ExportToPdf(FilePath);
                }
                else
                {
                    report.ExportToXls(FilePath);
                }
                // The report is disposed only after the export has finished writing the file.
                report.Dispose();
            }
            //Costbasis
            else if ((_listParam.OptType == CashSegNetPos.PERDWISECOST.ToString()) || (_listParam.OptType == CashSegNetPos.PERDWISECOSTS.ToString()) || (_listParam.OptType == CashSegNetPos.PERDWISECOSTC.ToString()) || (_listParam.OptType == CashSegNetPos.PERDWISECOSTCS.ToString()) || (_listParam.OptType == CashSegNetPos.PERDWISECOSTG.ToString()) || (_listParam.OptType == CashSegNetPos.PERDWISECOSTOS.ToString()))
            {
                // For the S and C cost-basis variants, tnAngleselection is replaced before the
                // data call. The other four variants keep the caller's value.
                if (_listParam.OptType == CashSegNetPos.PERDWISECOSTS.ToString())
                    _listParam.tnAngleselection = 41;
                else if (_listParam.OptType == CashSegNetPos.PERDWISECOSTC.ToString())
                    _listParam.tnAngleselection = 40;

                string outputFile = string.Empty;
                // Declared dynamic because the branch builds one of two report classes, which set
                // their parameters in different ways.
                dynamic report = null;
                // Produces the cost-basis data file. Its outputFile out value is not used by
                // either report below.
                string lcFileName = getCashSegmentCostBasisRpt(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, _listParam.tnShowPendingTrades, out outputFile, _listParam.tnStrikeprice, _listParam.tcOptiontype, _listParam.tcSortorder, _listParam.tnAscdesc);
                // The S and C variants use DervSegCostBase, whose parameters are reached by name
                // through the Parameters collection.
                if (_listParam.OptType == CashSegNetPos.PERDWISECOSTS.ToString() || _listParam.OptType == CashSegNetPos.PERDWISECOSTC.ToString())
                {
                    report = new DervSegCostBase(ReportCompanyInfo);
                    // Specific codes are padded to ten characters with dots. For example, "NSE"
                    // becomes "NSE" followed by seven dots, while a code of ten or more characters
                    // is left unchanged.
                    report.Parameters["tcExchange"].Value = _listParam.tnEntireExchange == 1 ? ConstantStrings.ALL : _listParam.tcEXchangeCode.PadRight(10, '.');
                    report.Parameters["tcBookType"].Value = _listParam.tnEntirebooktype == 1 ? ConstantStrings.ALL : _listParam.tcBooktypeCode.PadRight(10, '.');
                    report.Parameters["tdFromDate"].Value = _listParam.tdStartdate.ToString(ConstantStrings.DATEFORMAT);
                    report.Parameters["tdToDate"].Value = _listParam.tdEnddate.ToString(ConstantStrings.DATEFORMAT);
                    report.Parameters["tcOptionType"].Value = _listParam.OptType;
                    // The symbol shown is the data file's name without folder or extension. For
                    // example, "D:\dl\ABC.txt" gives "ABC".
                    report.Parameters["tcSymbol"].Value = Path.GetFileNameWithoutExtension(lcFileName);
                }
                else
                {
                    // The other four cost-basis variants use CashSegmentCostBasis, which exposes
                    // typed parameter fields instead of a named collection.
                    report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.CashSegmentCostBasis(ReportCompanyInfo);
                    report.CustomeParameter.Value = _listParam.OptType;
                    report.Address1.Value = ReportCompanyInfo.CompanyAddress1;
                    report.Address2.Value = ReportCompanyInfo.CompanyAddress2;
                    report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                    report.FinancialYear.Value = ReportCompanyInfo.FinancialYear;
                    report.tcOptionType.Value = _listParam.OptType;
                    report.tdFromDate.Value = _listParam.tdStartdate.ToString(ConstantStrings.DATEFORMAT);
                    report.tdToDate.Value = _listParam.tdEnddate.ToString(ConstantStrings.DATEFORMAT);
                    report.tcExchange.Value = _listParam.tnEntireExchange == 1 ? ConstantStrings.ALL : _listParam.tcEXchangeCode.PadRight(10, '.');
                    report.tcBookType.Value = _listParam.tnEntirebooktype == 1 ? ConstantStrings.ALL : _listParam.tcBooktypeCode.PadRight(10, '.');
                    // This report receives the data-file name through its Optiontype parameter.
                    report.Optiontype.Value = lcFileName;
                }                
                // Built only after the report is chosen, using the same folder, owner and Guid
                // pattern.
                FilePath = string.Format(ConstantStrings.INTERNETPATH + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                // The dynamic report is cast to XtraReport for export, so both report classes must
                // derive from it, or the cast throws InvalidCastException.
                if (FileExt == AppConstants.PDFExt)
                {
                    ((XtraReport)report).ExportToPdf(FilePath);
                }
                else
                {
                    ((XtraReport)report).ExportToXls(FilePath);
                }
            }
            //Arbitrage Cash & Derivative Segment
            else if (_listParam.OptType == CashSegNetPos.ARBPOSITIONS.ToString())
            {
                // Built without company info in the constructor, so the company header values
                // below are its only source of them.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.ArbitrageCashDerivesSeg report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.ArbitrageCashDerivesSeg();
                // Same data call as the standard branch, with nAccessFrom fixed at 1.
                string lcFileName = getCashSegmentDetails(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnReportOutput, IncludeCharges, tnExcludeOptionsbf, 1);
                // Unlike the CashSeg reports, CustomeParameter holds only the option type.
                report.CustomeParameter.Value = _listParam.OptType;
                report.CompanyAdd1.Value = ReportCompanyInfo.CompanyAddress1;
                report.CompanyAdd2.Value = ReportCompanyInfo.CompanyAddress2;
                report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                report.lcFinancialYear.Value = ReportCompanyInfo.FinancialYear;
                report.lcFileName.Value = lcFileName;
                // Uses a literal "{0}{1}{2}" format in place of ConstantStrings.INTERNETPATH, so
                // the folder, owner code and Guid are joined with no separators added between
                // them.
                FilePath = string.Format("{0}{1}{2}" + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                if (FileExt == AppConstants.PDFExt)
                {
                    report.ExportToPdf(FilePath);
                }
                else
                {
                    report.ExportToXls(FilePath);
                }
            }
            //Arbitrage Short Term & Long Term Summary
            else if (_listParam.OptType == CashSegNetPos.SHORTLONGTERMSUMM.ToString())
            {
                // Receives the output-file name from the cost-basis call, and that name is written
                // into the XML below.
                string sOutFile = string.Empty;
                // Stays 0 and is written as the LPRINTF value in the XML.
                int nExchgs = 0;
                FenraTo.Web.Reports.ShortLongTermSummRpt report = new FenraTo.Web.Reports.ShortLongTermSummRpt();
                // Unlike the cost-basis branch, tnExcludeOptionsbf is passed where that branch
                // passes tnShowPendingTrades. The strike price, option type, sort order and
                // ascending or descending arguments are fixed at 0 or empty.
                string lcFileName = getCashSegmentCostBasisRpt(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnExcludeOptionsbf, out sOutFile, 0, string.Empty, string.Empty, 0);
                report.tcBookType.Value = (_listParam.tnEntirebooktype == 1 ? ConstantStrings.ALL : _listParam.tcBooktypeCode);
                report.tcExchange.Value = (_listParam.tnEntireExchange == 1 ? ConstantStrings.ALL : _listParam.tcEXchangeCode);
                report.tcOptionType.Value = _listParam.OptType;
                report.tdFromdate.Value = _listParam.tdStartdate.ToString(ConstantStrings.DATEFORMAT);
                report.tdTodate.Value = _listParam.tdEnddate.ToString(ConstantStrings.DATEFORMAT);
                // Builds the XML request for the report. OptType, nExchgs, sOutFile, the book-type
                // and exchange codes, the two dates formatted yyyy-MM-dd and OOWNCODE fill the ten
                // format slots in order. The book-type and exchange codes here are the raw lists,
                // not the ALL text used in the header.
                report.XMLCLIENTSPEC.Value = string.Format("<Root><LCREQ><NOPTIONS>{0}</NOPTIONS><LPRINTF>{1}</LPRINTF><LNEXCLUDE>{2}</LNEXCLUDE><LDTDIFF>1900-01-01</LDTDIFF></LCREQ><WHERECLAUSE></WHERECLAUSE><CLIENTCOND></CLIENTCOND><LCBOOKTYPE>{3}</LCBOOKTYPE><LCEXCHG>{4}</LCEXCHG><LDFROMDATE>{5:yyyy-MM-dd}</LDFROMDATE><LDTODATE>{6:yyyy-MM-dd}</LDTODATE><OWNCODE>{7}</OWNCODE><OPTIONTYPE>10</OPTIONTYPE><OCONNECT><DSN>DEMONEWNSE</DSN><UID>reportuser</UID><PWD><password></PWD><CONNSTR>Data Source=db1.example\\testserver;Initial Catalog=LDNEWARB;Persist Security Info=True;User ID=<user>;password=<password>;packet size=4096;</CONNSTR><GLOBCONNSTR Provider=\"sqloledb\">Data Source=203.0.113.10,9097;Initial Catalog=DEMOFIB_LDMENU;User ID=<user>;password=<password>;connect timeout=45;packet size=4096;</GLOBCONNSTR><CONTEXT00 Provider=\"SQLOLEDB\">Data Source=203.0.113.10,9097;Initial Catalog=LDNEWARB;User ID=<user>;password=<password>;connect timeout=45;packet size=4096;Server=203.0.113.10,9097;</CONTEXT00><LOGIN>lculogin</LOGIN><DSNCONNSTR>data source=db1.example\\testserver; user id=<user>; Password=<password>; initial catalog=LDNEWARB</DSNCONNSTR><USETIPTRN>N</USETIPTRN></OCONNECT><OGLOBCONNECT><DSN>STANDARD</DSN><UID><user></UID><PWD><password></PWD><CONNSTR>Data Source = 203.0.113.10,9097; Initial Catalog = DEMOFIB_LDMENU; User ID = <user>; password = <password>;connect timeout=45;packet size=4096</CONNSTR></OGLOBCONNECT></Root>", _listParam.OptType, nExchgs, sOutFile, _listParam.tcBooktypeCode, _listParam.tcEXchangeCode, _listParam.tdStartdate, _listParam.tdEnddate, objGlobalReport.OOWNCODE);
                // Copies the caller's page-skip choice from objGlobalReport.
                report.tlPageSkip.Value = objGlobalReport.PageSkipPerClient;
                report.tcReportType.Value = "STANDARD";
                // Charges are marked YES only when tnAngleselection equals 91, and every other
                // value gives NO.
                report.tcInclCharges.Value = (_listParam.tnAngleselection == 91 ? ConstantStrings.YES : ConstantStrings.NO);
                // Same separator-free path format as the arbitrage positions branch.
                FilePath = string.Format("{0}{1}{2}" + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                if (FileExt == AppConstants.PDFExt)
                {
                    report.ExportToPdf(FilePath);
                }
                else
                {
                    report.ExportToXls(FilePath);
                }
            }
            //Arbitrage Forward Bills Breakup
            else if (_listParam.OptType == CashSegNetPos.ARBFORWARDBILLS.ToString())
            {
                // Forward-bills breakup uses DerivBillBreakup, built without company info like the
                // arbitrage positions report.
                FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivBillBreakup report = new FenraTo.Report.QueryData.ClientwiseDetails.GlobalReports.NetPosition.DerivBillBreakup();
                // Same getCashSegmentDetails call as the other detail branches, with nAccessFrom
                // fixed at 1.
                string lcFileName = getCashSegmentDetails(_listParam.tnEntireExchange, _listParam.tcEXchangeCode, _listParam.tnEntirebooktype, _listParam.tcBooktypeCode, _listParam.tnStartsettlement, _listParam.tnEndsettlement, _listParam.tdStartdate, _listParam.tdEnddate, _listParam.tnIgnorefirmnumber, _listParam.tnAngleselection, _listParam.tnDatasessionid, _listParam.tcBackend, _listParam.tcMainstring, _listParam.tcSubstring, _listParam.tnIgnoreexchange, _listParam.tchavingfilter, _listParam.tcFoTransactiontype, _listParam.tlIgnorebroughtforward, _listParam.tcClientfilter, _listParam.tnIgnoreExtra, _listParam.tnMarkethistory, _listParam.tdMarketDate, _listParam.tcFirmFilter, _listParam.tcProductfilter, _listParam.tcScripFilter, _listParam.OptType, objGlobalReport.EntireAccounts, tnReportOutput, IncludeCharges, tnExcludeOptionsbf, 1);
                report.CustomeParameter.Value = _listParam.OptType;
                report.CompanyAdd1.Value = ReportCompanyInfo.CompanyAddress1;
                report.CompanyAdd2.Value = ReportCompanyInfo.CompanyAddress2;
                report.pcCompanyName.Value = ReportCompanyInfo.CompanyName;
                report.lcFinancialYear.Value = ReportCompanyInfo.FinancialYear;
                // Unlike the arbitrage positions report, this one also shows the start and end
                // dates.
                report.hdFromDate.Value = _listParam.tdStartdate;
                report.hdToDate.Value = _listParam.tdEnddate;
                report.lcFileName.Value = lcFileName;
                // Path pattern is the same as in the other arbitrage branches.
                FilePath = string.Format("{0}{1}{2}" + FileExt, BLL.bllBase.getDownloadPath("", false), objGlobalReport.OOWNCODE, Guid.NewGuid());
                if (System.IO.File.Exists(FilePath))
                {
                    System.IO.File.Delete(FilePath);
                }
                if (FileExt == AppConstants.PDFExt)
                {
                    report.ExportToPdf(FilePath);
                }
                else
                {
                    report.ExportToXls(FilePath);
                }
            }
            // Holds the last path assigned. It is empty when no branch matched or a cumulative or
            // summary branch skipped its export.
            return FilePath;
        }

        /// <summary>
        /// Returns true only when path resolves to a location under the download folder. A null
        /// path, an invalid path or any other exception gives false, so callers treat a failure as
        /// "outside".
        /// </summary>
        private static bool IsInDownloadFolder(string path)
        {
            try
            {
                string baseDir = BLL.bllBase.getDownloadPath("", false);
                // An empty download path falls back to the current directory, and GetFullPath
                // makes the root absolute.
                string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
                // Adding a trailing separator stops sibling folders from matching. For example,
                // with root "D:\dl\", the path "D:\dlx\a.txt" fails while "D:\dl\a.txt" passes.
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    root += Path.DirectorySeparatorChar;
                }
                // Resolving the full path collapses ".." segments, so "D:\dl\..\x.txt" becomes
                // "D:\x.txt" and fails the prefix test.
                string full = Path.GetFullPath(path.Trim());
                // Uses ordinal, case-insensitive comparison, so "d:\DL\a.txt" matches a root of
                // "D:\dl\".
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
