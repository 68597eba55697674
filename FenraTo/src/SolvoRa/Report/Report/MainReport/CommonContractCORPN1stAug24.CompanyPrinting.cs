/*
 * Prepares the report's data before printing. In multi mode, the rows are split into groups, by
 * company code or by company and rlppcode pair. Only rows whose ligrs_2 is "YES" are kept, and
 * each group is passed to HandleCommonContractData. The shared reportStatuses list is sent through
 * reportStatusByreObj after every 50 handled groups and once after the loop, and it is replaced
 * with a new list after each mid-loop send. In single mode, the filtered rows become the report's
 * own DataSource. Any exception is written to a file and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Model;
using Model.MainReport;
using BLL;
using System.ServiceModel;
using System.Diagnostics;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN1stAug24 : DevExpress.XtraReports.UI.XtraReport
    {
        private void CommonContract_BeforePrint()
        {
            try
            {
                // The cast throws if the parameter holds null or a non-bool value, and the catch
                // below absorbs that.
                if ((bool)bool_Multy.Value)
                {
                    
                    // Convert.ToString turns a null value into an empty string, so a missing
                    // parameter falls into the else branch. ToUpper makes this test
                    // case-insensitive, unlike the exact "FULL" tests further down.
                    if (Convert.ToString(Parameters["IsDirect"].Value).ToUpper() == "YES")
                    {
                        if (Convert.ToString(Parameters["IsDivided"].Value).ToUpper() == "YES")
                        {
                            // The anonymous type compares by value, so Distinct yields one entry
                            // per company code.
                            var companyCodes = cpmmonContractEntity.Select(s => new { s.rlcpcode }).Distinct().ToList();
                            List<CpmmonContractEntity> lstDataSrc = new List<CpmmonContractEntity>();
                            DebugLog("", $"Total CO = {companyCodes.Count()} @ {DateTime.Now}");
                            int cnt = 0;
                            reportStatuses = new List<ReportStatus>();
                            foreach (var co in companyCodes)
                            {
                                lstDataSrc = cpmmonContractEntity.Select(s => s).Where(s => s.rlcpcode == co.rlcpcode).ToList();
                                // Groups with no "YES" rows are skipped before cnt is incremented,
                                // so they do not count toward the batch of 50.
                                lstDataSrc = lstDataSrc.Where(s => s.ligrs_2 == "YES").ToList();
                                if (lstDataSrc.Count == 0)
                                {
                                    continue;
                                }
                                HandleCommonContractData(lstDataSrc); cnt++;
                                // For example, with 120 handled groups, statuses are sent after
                                // the 50th and 100th groups. The remaining 20 groups' statuses go
                                // out in the send after the loop.
                                if (cnt%50==0 && reportStatusByreObj != null && reportStatuses != null && reportStatuses.Count>0)
                                {
                                    reportStatusByreObj(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatuses) });
                                    reportStatuses = new List<ReportStatus>();
                                }
                            }
                            // This flushes whatever accumulated since the last batch send. It is
                            // skipped when nothing is pending or no callback is set.
                            if (reportStatuses != null && reportStatusByreObj != null && reportStatuses.Count > 0)
                                reportStatusByreObj(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatuses) });
                        }
                        else
                        {
                            // The pairs are distinct on both rlppcode and rlcpcode, and the loop
                            // below filters on both. A company with several rlppcode values is
                            // therefore handled once per pair, each time with only that pair's
                            // rows.
                            var dsas = cpmmonContractEntity.Select(s => new { s.rlppcode, s.rlcpcode }).Distinct().ToList();
                            List<CpmmonContractEntity> lstDataSrc = new List<CpmmonContractEntity>();
                            // Here the logged total counts company and rlppcode pairs, not
                            // companies.
                            DebugLog("", $"Total CO = {dsas.Count()} @ {DateTime.Now}");
                            int cnt = 0;
                            reportStatuses = new List<ReportStatus>();
                            foreach (var co in dsas)
                            {
                                lstDataSrc = cpmmonContractEntity.Select(s => s).Where(s => s.rlcpcode == co.rlcpcode && s.rlppcode == co.rlppcode).ToList();
                                lstDataSrc = lstDataSrc.Where(s => s.ligrs_2 == "YES").ToList();
                                if (lstDataSrc.Count == 0)
                                {
                                    continue;
                                }
                                HandleCommonContractData(lstDataSrc); cnt++;
                                if (cnt % 50 == 0 && reportStatusByreObj != null && reportStatuses != null && reportStatuses.Count > 0)
                                {
                                    reportStatusByreObj(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatuses) });
                                    reportStatuses = new List<ReportStatus>();
                                }
                            }
                            if (reportStatuses != null && reportStatusByreObj != null && reportStatuses.Count > 0)
                                reportStatusByreObj(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatuses) });
                        }
                    }
                    else
                    {
                        List<string> companyCodes = cpmmonContractEntity.Select(s => s.rlcpcode).Distinct().ToList();
                        List<CpmmonContractEntity> lstDataSrc = new List<CpmmonContractEntity>();
                        DebugLog("", $"Total CO = {companyCodes.Count()} @ {DateTime.Now}");
                        int cnt = 0;
                        reportStatuses = new List<ReportStatus>();
                        foreach (var co in companyCodes)
                        {
                            lstDataSrc = cpmmonContractEntity.Select(s => s).Where(s => s.rlcpcode == co).ToList();
                            // This block runs once per company, but its lists are built from all
                            // rows, not from lstDataSrc.
                            if (Convert.ToString(Parameters["FullOrSchedule"].Value) == "FULL")
                            {
                                List<CpmmonContractEntity> tempLst = new List<CpmmonContractEntity>();
                                // With IsSeperate set to "FULL", rows whose rlsign is not "YES"
                                // are used, and otherwise rows with ligrs_2 "YES". Grouping then
                                // keeps the first row of each company and rlppcode pair.
                                if (Convert.ToString(Parameters["IsSeperate"].Value) == "FULL")
                                    tempLst = cpmmonContractEntity.Select(s => s).Where(s => s.rlsign != "YES").GroupBy(s => new { s.rlcpcode, s.rlppcode }).Select(s => s.FirstOrDefault()).ToList();
                                else
                                    tempLst = cpmmonContractEntity.Select(s => s).Where(s => s.ligrs_2 == "YES").GroupBy(s => new { s.rlcpcode, s.rlppcode }).Select(s => s.FirstOrDefault()).ToList();
                                if (tempLst != null && tempLst.Count > 0)
                                {
                                    xrEquity.Visible = true;
                                    // The summary subreport gets Param1 and Param2 bound to the
                                    // RLCPCODE and RLPPCODE data members, and it receives the
                                    // one-row-per-pair list as its data.
                                    xrEquity.ReportSource = new ContractEquitySummary("", "");
                                    xrEquity.ParameterBindings.Add(new ParameterBinding("Param1", null, "RLCPCODE"));
                                    xrEquity.ParameterBindings.Add(new ParameterBinding("Param2", null, "RLPPCODE"));
                                    xrEquity.ReportSource.DataSource = tempLst;
                                }
                                else
                                    xrEquity.Visible = false;

                                List<CpmmonContractEntity> converted = new List<CpmmonContractEntity>();
                                // One representative row is kept for each distinct combination of
                                // these five fields, using the same row filter as above.
                                if (Convert.ToString(Parameters["IsSeperate"].Value) == "FULL")
                                    converted = cpmmonContractEntity.Select(s => s).Where(s => s.rlsign != "YES").GroupBy(s => new { s.rlppcode,s.rlclcode,s.lisancnopcc_2,s.licpin_2,s.ligrs_27}).Select(s => s.FirstOrDefault()).ToList();
                                else
                                    converted = cpmmonContractEntity.Select(s => s).Where(s => s.ligrs_2 == "YES").GroupBy(s => new { s.rlppcode,s.rlclcode,s.lisancnopcc_2,s.licpin_2,s.ligrs_27}).Select(s => s.FirstOrDefault()).ToList();
                                if (converted != null && converted.Count > 0)
                                {
                                    xrDrev.Visible = true;
                                    // This branch is only reached when IsDirect is not "YES", so
                                    // the third argument here always evaluates to "NO".
                                    xrDrev.ReportSource = new ContractDrevSummary("", "", Convert.ToString(Parameters["IsDirect"].Value).ToUpper() == "YES" ? "YES" : "NO" );
                                    xrDrev.ParameterBindings.Add(new ParameterBinding("Param1", null, "RLCPCODE"));
                                    xrDrev.ParameterBindings.Add(new ParameterBinding("Param2", null, "RLPPCODE"));
                                    xrDrev.ReportSource.DataSource = converted;
                                }
                                else
                                    xrDrev.Visible = false;
                            }

                            // The emptiness check runs before the ligrs_2 filter, unlike the
                            // direct branches. A company whose rows are all non-"YES" is therefore
                            // still passed to HandleCommonContractData as an empty list and
                            // counted.
                            if (lstDataSrc.Count == 0)
                            {
                                continue;
                            }
                            lstDataSrc = lstDataSrc.Where(s => s.ligrs_2 == "YES").ToList();
                            HandleCommonContractData(lstDataSrc); cnt++;
                            if (cnt % 50 == 0 && reportStatusByreObj != null && reportStatuses != null && reportStatuses.Count > 0)
                            {
                                reportStatusByreObj(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatuses) });
                                reportStatuses = new List<ReportStatus>();
                            }
                        }
                        if (reportStatusByreObj != null && reportStatuses != null && reportStatuses.Count > 0)
                            reportStatusByreObj(new ReportStatusByre { ClientDetails = Serialization.Server.Serialize(reportStatuses) });
                    }
                }
                else
                {
                    // Only the first row's INSTITUTE flag decides this. An empty list throws here
                    // and ends up in the catch.
                    if(cpmmonContractEntity[0].INSTITUTE)
                    {
                        // Removing the handler before adding it keeps it attached at most once,
                        // even if this method runs more than once.
                        xrLabel30.BeforePrint -= xrLabel30_BeforePrint;
                        xrLabel30.BeforePrint += xrLabel30_BeforePrint;
                    }
                    // In single mode, all "YES" rows print as one report instead of being handled
                    // group by group.
                    this.DataSource = cpmmonContractEntity.Where(s => s.ligrs_2 == "YES").ToList();
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the Exceptions folder under the download path,
                // named by bllBase.getFileName(). WriteAllText overwrites a file of the same name,
                // and printing continues after the error is logged.
                System.IO.File.WriteAllText(string.Format(@"{0}Exceptions/{1}", bllBase.getDownloadPath("", false), bllBase.getFileName()), ex.Message + "\n\n-----\n\n" + ex.StackTrace);
            }
        }
    }
}
