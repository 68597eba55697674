using BLL;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using Model;
using Model.MainReport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_GALVINIA : XtraReport
    {
        private void BindReportData()
        {
            try
            {
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {
                    List<string> contractNumbers = lstInfo.Select(x => GetContractNumber(x)).Distinct().ToList();
                    List<CpmmonContractEntity> contractRows = new List<CpmmonContractEntity>();
                    WriteLog("CommonContract", string.Format("Contracts: {0}, started: {1}", contractNumbers.Count(), DateTime.Now));
                    int processed = 0;
                    reportStatusEntries = new List<Model.ReportStatus>();
                    foreach (string contractNumber in contractNumbers)
                    {
                        contractRows = lstInfo.Select(x => MapContractRow(x)).Where(x => IsSameContract(x, contractNumber)).ToList();
                        if (Convert.ToString(Parameters["IsSummary"].Value) == "1")
                        {
                            List<CpmmonContractEntity> equityRows = lstInfo
                                .Select(x => MapEquityRow(x))
                                .Where(x => IsEquityRow(x))
                                .GroupBy(x => EquityGroupKey(x))
                                .Select(g => EquityGroupRow(g))
                                .ToList();
                            if (equityRows != null && equityRows.Count > 0)
                            {
                                xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "", firmNo, currentColumnValue);
                                xrEquitySummarySubreport.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                                xrEquitySummarySubreport.ReportSource.DataSource = equityRows;
                            }
                            List<CpmmonContractEntity> drevRows = lstInfo
                                .Select(x => MapDrevRow(x))
                                .Where(x => IsDrevRow(x))
                                .GroupBy(x => DrevGroupKey(x))
                                .Select(g => DrevGroupRow(g))
                                .ToList();
                            if (drevRows != null && drevRows.Count > 0)
                            {
                                xrSummarySubreport.ReportSource = new ContractDrevSummary("", "", firmNo, currentColumnValue);
                                xrSummarySubreport.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                                xrSummarySubreport.ParameterBindings.Add(new ParameterBinding("Institute", null, "INSTITUTE"));
                                xrSummarySubreport.ReportSource.DataSource = drevRows;
                            }
                        }
                        if (contractRows.Count > 0)
                        {
                            EndSubReportPrintProcess(contractRows);
                            processed++;
                            if (processed % 50 == 0)
                            {
                                ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre()
                                {
                                    ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                                });
                                reportStatusEntries = new List<Model.ReportStatus>();
                            }
                        }
                    }
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                        });
                }
                else
                {
                    if (Convert.ToString(Parameters["IsSummary"].Value) == "1")
                    {
                        List<CpmmonContractEntity> equityRows = lstInfo
                            .Select(x => MapEquityRow(x))
                            .Where(x => IsEquityRow(x))
                            .GroupBy(x => EquityGroupKey(x))
                            .Select(g => EquityGroupRow(g))
                            .ToList();
                        if (equityRows != null && equityRows.Count > 0)
                        {
                            xrEquitySummarySubreport.ReportSource = new ContractEquitySummary("", "", firmNo, currentColumnValue);
                            xrEquitySummarySubreport.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                            xrEquitySummarySubreport.ReportSource.DataSource = equityRows;
                        }
                        List<CpmmonContractEntity> drevRows = lstInfo
                            .Select(x => MapDrevRow(x))
                            .Where(x => IsDrevRow(x))
                            .GroupBy(x => DrevGroupKey(x))
                            .Select(g => DrevGroupRow(g))
                            .ToList();
                        if (drevRows != null && drevRows.Count > 0)
                        {
                            xrSummarySubreport.ReportSource = new ContractDrevSummary("", "", firmNo, currentColumnValue);
                            xrSummarySubreport.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                            xrSummarySubreport.ParameterBindings.Add(new ParameterBinding("Institute", null, "INSTITUTE"));
                            xrSummarySubreport.ReportSource.DataSource = drevRows;
                        }
                    }
                    if (lstInfo[0].INSTITUTE)
                    {
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= InstituteCell_BeforePrint;
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += InstituteCell_BeforePrint;
                    }
                    DataSource = lstInfo;
                }
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format("{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), ex.Message);
            }
        }

        private bool CheckRetailMaxContractCreateFormat()
        {
            if (firmNo == ModReportCode.GPPZU || firmNo == ModReportCode.VIE || firmNo == ModReportCode.BE || firmNo == ModReportCode.IMPORT || firmNo == ModReportCode.Donut || bllBase.WebConfigVal(null, Constants.v_5_12) == "1") return true;
            else return false;
        }
    }
}
