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
                    List<string> contractNumbers = cf9c2ba9951cd83287ab3340bd25bf6f0.Select(x => GetContractNumber(x)).Distinct().ToList();
                    List<CpmmonContractEntity> contractRows = new List<CpmmonContractEntity>();
                    WriteLog("CommonContract", string.Format("Contracts: {0}, started: {1}", contractNumbers.Count(), DateTime.Now));
                    int processed = 0;
                    cde91959e0667cb8e940601df99d21caf = new List<Model.ReportStatus>();
                    foreach (string contractNumber in contractNumbers)
                    {
                        contractRows = cf9c2ba9951cd83287ab3340bd25bf6f0.Select(x => MapContractRow(x)).Where(x => IsSameContract(x, contractNumber)).ToList();
                        if (Convert.ToString(Parameters["IsSummary"].Value) == "1")
                        {
                            List<CpmmonContractEntity> equityRows = cf9c2ba9951cd83287ab3340bd25bf6f0
                                .Select(x => MapEquityRow(x))
                                .Where(x => IsEquityRow(x))
                                .GroupBy(x => EquityGroupKey(x))
                                .Select(g => EquityGroupRow(g))
                                .ToList();
                            if (equityRows != null && equityRows.Count > 0)
                            {
                                cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource = new ContractEquitySummary("", "", c07a7742a65442d70d6524e516812b207, c204f5f52446b4777f28fd7348532a628);
                                cbcd90c0c7109a1cdd0fcd0272dfb5286.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                                cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource.DataSource = equityRows;
                            }
                            List<CpmmonContractEntity> drevRows = cf9c2ba9951cd83287ab3340bd25bf6f0
                                .Select(x => MapDrevRow(x))
                                .Where(x => IsDrevRow(x))
                                .GroupBy(x => DrevGroupKey(x))
                                .Select(g => DrevGroupRow(g))
                                .ToList();
                            if (drevRows != null && drevRows.Count > 0)
                            {
                                c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource = new ContractDrevSummary("", "", c07a7742a65442d70d6524e516812b207, c204f5f52446b4777f28fd7348532a628);
                                c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                                c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(new ParameterBinding("Institute", null, "INSTITUTE"));
                                c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource.DataSource = drevRows;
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
                                    ClientDetails = Serialization.Server.Serialize(cde91959e0667cb8e940601df99d21caf)
                                });
                                cde91959e0667cb8e940601df99d21caf = new List<Model.ReportStatus>();
                            }
                        }
                    }
                    if (cde91959e0667cb8e940601df99d21caf != null && cde91959e0667cb8e940601df99d21caf.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f(new SolvoRa.Report.ReportService.ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(cde91959e0667cb8e940601df99d21caf)
                        });
                }
                else
                {
                    if (Convert.ToString(Parameters["IsSummary"].Value) == "1")
                    {
                        List<CpmmonContractEntity> equityRows = cf9c2ba9951cd83287ab3340bd25bf6f0
                            .Select(x => MapEquityRow(x))
                            .Where(x => IsEquityRow(x))
                            .GroupBy(x => EquityGroupKey(x))
                            .Select(g => EquityGroupRow(g))
                            .ToList();
                        if (equityRows != null && equityRows.Count > 0)
                        {
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource = new ContractEquitySummary("", "", c07a7742a65442d70d6524e516812b207, c204f5f52446b4777f28fd7348532a628);
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                            cbcd90c0c7109a1cdd0fcd0272dfb5286.ReportSource.DataSource = equityRows;
                        }
                        List<CpmmonContractEntity> drevRows = cf9c2ba9951cd83287ab3340bd25bf6f0
                            .Select(x => MapDrevRow(x))
                            .Where(x => IsDrevRow(x))
                            .GroupBy(x => DrevGroupKey(x))
                            .Select(g => DrevGroupRow(g))
                            .ToList();
                        if (drevRows != null && drevRows.Count > 0)
                        {
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource = new ContractDrevSummary("", "", c07a7742a65442d70d6524e516812b207, c204f5f52446b4777f28fd7348532a628);
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(new ParameterBinding("Period", null, "PERIOD"));
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ParameterBindings.Add(new ParameterBinding("Institute", null, "INSTITUTE"));
                            c1b47bb15b008bdfb0c633d4f3a2cf71a.ReportSource.DataSource = drevRows;
                        }
                    }
                    if (cf9c2ba9951cd83287ab3340bd25bf6f0[0].INSTITUTE)
                    {
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= InstituteCell_BeforePrint;
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += InstituteCell_BeforePrint;
                    }
                    DataSource = cf9c2ba9951cd83287ab3340bd25bf6f0;
                }
            }
            catch (Exception ex)
            {
                File.WriteAllText(string.Format("{0}{1}.txt", bllBase.getDownloadPath("", false), bllBase.getFileName()), ex.Message);
            }
        }

        private bool CheckRetailMaxContractCreateFormat()
        {
            if (c07a7742a65442d70d6524e516812b207 == ModReportCode.GPPZU || c07a7742a65442d70d6524e516812b207 == ModReportCode.VIE || c07a7742a65442d70d6524e516812b207 == ModReportCode.BE || c07a7742a65442d70d6524e516812b207 == ModReportCode.IMPORT || c07a7742a65442d70d6524e516812b207 == ModReportCode.Donut || bllBase.WebConfigVal(null, Constants.v_5_12) == "1") return true;
            else return false;
        }
    }
}
