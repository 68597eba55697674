/*
 * Fills the contract report from contractList in one of two ways chosen by paramSeparateFiles.
 * When that flag is set, the rows are split into groups by REPRESENT_PERSON_ID, by ID or by
 * PROTOCOLisOK, depending on two string parameters. Each non-empty group is handed to ExportGroup
 * in turn, and the ReportStatus entries in statusList are serialized and passed to the
 * reportCompleted callback after every 50 exported groups and once more at the end. Only the
 * PROTOCOLisOK grouping may rebuild the two summary subreports before each export. Without the
 * flag, the summaries are built once over the whole list and contractList becomes the report's
 * DataSource.
 */
using A;
using BLL;
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using SolvoRa.Report.Report.MainReport;
using Model.MainReport;
using System.Web;
using v = A.c93c9090fce146c51ea49e0e5f6e5008f;


namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {                
        /// <summary>
        /// Reads contractList and the report Parameters, and writes statusList, subreport,
        /// subreport1 and DataSource. It returns nothing, so callers see its results only through
        /// those fields, the reportCompleted callback and the work of ExportGroup.
        /// </summary>
        private void PrepareReportData()
        {
            try
            {
                // The cast requires the parameter value to be a bool; any other value throws and
                // ends up in the catch at the bottom.
                if ((bool)paramSeparateFiles.Value)
                {
                    // Both string checks upper-case the parameter before comparing, so the match
                    // against the fixed value ignores letter case. Failing this first check
                    // selects grouping by PROTOCOLisOK.
                    if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(279680)].Value).ToUpper() == v.ccd1c3805b5781de7957985d36787f8bd(153142))
                    {
                        if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(279721)].Value).ToUpper() == v.ccd1c3805b5781de7957985d36787f8bd(153142))
                        {
                            // Distinct on an anonymous type compares by value, so this yields one
                            // key per representing person; for example, rows with person ids 7, 7
                            // and 9 give two groups.
                            var dataList = contractList.Select(i => new { i.REPRESENT_PERSON_ID }).Distinct().ToList();
                            List<CpmmonContractEntity> dataPesrson = new List<CpmmonContractEntity>();
                            // Logs how many groups are about to be exported, together with the
                            // current time.
                            WriteLog(v.ccd1c3805b5781de7957985d36787f8bd(253843), string.Format(v.ccd1c3805b5781de7957985d36787f8bd(253864), dataList.Count(), DateTime.Now));
                            // ischeck counts only the groups actually exported, so skipped empty
                            // groups do not advance the flush cadence.
                            int ischeck = 0;
                            // A new statusList is created before the loop, so any entries left
                            // from an earlier call are not sent again.
                            statusList = new List<ReportStatus>();
                            foreach (var item in dataList)
                            {
                                // Each pass rescans the full contractList, so the work grows with
                                // the number of groups times the number of rows.
                                dataPesrson = contractList.Select(i => i)
                                    .Where(i => i.REPRESENT_PERSON_ID == item.REPRESENT_PERSON_ID).ToList();
                                if (dataPesrson.Count == 0) continue;
                                ExportGroup(dataPesrson);
                                ischeck = ischeck + 1;
                                // Batch flush: with 120 groups the callback fires after the 50th
                                // and 100th exports, and the remaining entries go out after the
                                // loop. When ischeck reaches a multiple of 50 while statusList is
                                // empty, nothing is sent.
                                if (ischeck % 50 == 0)
                                    if (reportCompleted != null && statusList!=null && statusList.Count>0)
                                    {
                                        reportCompleted(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statusList) });
                                        // A fresh list after each send keeps the next batch from
                                        // repeating entries that were already delivered.
                                        statusList = new List<ReportStatus>();
                                    }

                            }
                            // Sends the last partial batch; without this, entries gathered after
                            // the final multiple of 50 would never reach the callback.
                            if (statusList!=null && reportCompleted !=null && statusList.Count>0)
                                reportCompleted(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statusList) });


                        }
                        else
                        {
                            // KeyId duplicates ID, so the distinct keys are simply the distinct
                            // contract IDs.
                            var dataList = contractList.Select(i => new { i.ID, KeyId = i.ID }).Distinct().ToList();
                            List<CpmmonContractEntity> dataPesrson = new List<CpmmonContractEntity>();
                            WriteLog(v.ccd1c3805b5781de7957985d36787f8bd(253843), string.Format(v.ccd1c3805b5781de7957985d36787f8bd(253864), dataList.Count(), DateTime.Now));
                            int ischeck = 0;
                            statusList = new List<ReportStatus>();
                            foreach (var item in dataList)
                            {
                                dataPesrson = contractList.Select(i => i)
                                    .Where(i => i.ID == item.ID).ToList();
                                if (dataPesrson.Count == 0) continue;
                                ExportGroup(dataPesrson);
                                ischeck = ischeck + 1;

                                if (ischeck % 50 == 0)
                                    if (reportCompleted != null && statusList!=null && statusList.Count>0)
                                    {
                                        reportCompleted(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statusList) });
                                        statusList = new List<ReportStatus>();
                                    }

                            }
                            if (statusList!=null && reportCompleted != null && statusList.Count>0)
                                reportCompleted(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statusList) });


                        }
                    }
                    else
                    {
                        // PROTOCOLisOK is a string, so Distinct uses ordinal string equality. A
                        // null value forms its own group, which the Where below still matches,
                        // because null == null holds in C#.
                        List<string> dataList = contractList.Select(i => i.PROTOCOLisOK).Distinct().ToList();
                        List<CpmmonContractEntity> dataPesrson = new List<CpmmonContractEntity>();
                        WriteLog(v.ccd1c3805b5781de7957985d36787f8bd(253843), string.Format(v.ccd1c3805b5781de7957985d36787f8bd(253864), dataList.Count(), DateTime.Now));
                        int ischeck = 0;
                        statusList = new List<ReportStatus>();
                        foreach (var item in dataList)
                        {
                            dataPesrson = contractList.Select(i => i)
                                .Where(i => i.PROTOCOLisOK == item).ToList();

                            // These subreports are rebuilt from dataPesrson on every protocol
                            // pass, so each exported group carries only its own summary data.
                            if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(269024)].Value) == v.ccd1c3805b5781de7957985d36787f8bd(187677))
                            {
                                List<CpmmonContractEntity> dataGroupType = new List<CpmmonContractEntity>();

                                // A second parameter picks which of two fixed TYPE_CONTRACT_KPP
                                // values the summary rows must have. Every row here shares one
                                // PROTOCOLisOK and is filtered to one type, so the grouping leaves
                                // at most one row.
                                if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(289392)].Value) == v.ccd1c3805b5781de7957985d36787f8bd(187677))
                                    dataGroupType = dataPesrson.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223421)).GroupBy(i => new { i.PROTOCOLisOK, i.TYPE_CONTRACT_KPP }).Select(i => i.First()).ToList();
                                else
                                    dataGroupType = dataPesrson.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223450)).GroupBy(i => new { i.PROTOCOLisOK, i.TYPE_CONTRACT_KPP }).Select(i => i.First()).ToList();

                                // When no rows match, the else clears ReportSource so the previous
                                // protocol's summary is not printed with this group.
                                if (dataGroupType != null && dataGroupType.Count > 0)
                                {
                                    // A new ContractEquitySummary is created on each pass, so the
                                    // subreport never keeps the previous group's source object.
                                    subreport.ReportSource = new ContractEquitySummary("", "");

                                    subreport.ParameterBindings.Add(new ParameterBinding(v.ccd1c3805b5781de7957985d36787f8bd(269053), null, v.ccd1c3805b5781de7957985d36787f8bd(256558)));
                                    subreport.ParameterBindings.Add(new ParameterBinding(v.ccd1c3805b5781de7957985d36787f8bd(269078), null, v.ccd1c3805b5781de7957985d36787f8bd(259517)));
                                    subreport.ReportSource.DataSource = dataGroupType;
                                }
                                else
                                    subreport.ReportSource = null;

                                List<CpmmonContractEntity> dataGroupType1 = new List<CpmmonContractEntity>();


                                // Adding END_VALUE and DRIV_PROJECT_POST_NUMBER to the key keeps
                                // one row per distinct pair of those values; for example, rows
                                // with (A,1), (A,1) and (B,1) give two rows.
                                if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(289392)].Value) == v.ccd1c3805b5781de7957985d36787f8bd(187677))
                                    dataGroupType1 = dataPesrson.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223421)).GroupBy(i => new { i.PROTOCOLisOK, i.TYPE_CONTRACT_KPP, Kod = i.END_VALUE, NumbrKODDriver = i.DRIV_PROJECT_POST_NUMBER }).Select(i => i.First()).ToList();
                                else
                                    dataGroupType1 = dataPesrson.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223450)).GroupBy(i => new { i.PROTOCOLisOK, i.TYPE_CONTRACT_KPP, Kod = i.END_VALUE, NumbrKODDriver = i.DRIV_PROJECT_POST_NUMBER }).Select(i => i.First()).ToList();

                                if (dataGroupType1 != null && dataGroupType1.Count > 0)
                                {


                                    // Unlike the equity subreport, this one takes a third
                                    // constructor argument and receives only one parameter
                                    // binding.
                                    subreport1.ReportSource = new ContractDrevSummary("", "", v.ccd1c3805b5781de7957985d36787f8bd(2006));


                                    subreport1.ParameterBindings.Add(new ParameterBinding(v.ccd1c3805b5781de7957985d36787f8bd(269053), null, v.ccd1c3805b5781de7957985d36787f8bd(256558)));
                                    subreport1.ReportSource.DataSource = dataGroupType1;
                                }
                                else
                                    subreport1.ReportSource = null;
                            }

                            // The subreports are set before this check, so an empty protocol group
                            // still updates them but is neither exported nor counted.
                            if (dataPesrson.Count == 0) continue;


                            // The same grouping, export and 50-group flush pattern as the two
                            // branches above applies here.
                            ExportGroup(dataPesrson);
                            ischeck = ischeck + 1;

                            if (ischeck % 50 == 0)
                                if (reportCompleted != null && statusList!=null && statusList.Count>0)
                                {
                                    reportCompleted(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statusList) });
                                    statusList = new List<ReportStatus>();
                                }

                        }
                        // Delivers whatever is left after the last full batch of 50.
                        if (reportCompleted != null && statusList!=null && statusList.Count>0)
                            reportCompleted(new ReportStatusByre() { ClientDetails = Serialization.Server.Serialize(statusList) });
                        

                    }
                }
                else
                {
                    // Without separate files, the summaries cover the whole list and are grouped
                    // by ID instead of PROTOCOLisOK. The equity summary therefore keeps one row
                    // per contract ID that has the selected type.
                    if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(269024)].Value) == v.ccd1c3805b5781de7957985d36787f8bd(187677))
                    {
                        List<CpmmonContractEntity> dataGroupType = new List<CpmmonContractEntity>();

                        if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(289392)].Value) == v.ccd1c3805b5781de7957985d36787f8bd(187677))
                            dataGroupType = contractList.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223421)).GroupBy(i => new { i.ID, i.TYPE_CONTRACT_KPP }).Select(i => i.First()).ToList();
                        else
                            dataGroupType = contractList.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223450)).GroupBy(i => new { i.ID, i.TYPE_CONTRACT_KPP }).Select(i => i.First()).ToList();

                        // Unlike the per-group path, there is no else here, so an empty selection
                        // leaves the subreport's existing ReportSource unchanged.
                        if (dataGroupType != null && dataGroupType.Count > 0)
                        {
                            subreport.ReportSource = new ContractEquitySummary("", "");

                            subreport.ParameterBindings.Add(new ParameterBinding(v.ccd1c3805b5781de7957985d36787f8bd(269053), null, v.ccd1c3805b5781de7957985d36787f8bd(256558)));
                            subreport.ParameterBindings.Add(new ParameterBinding(v.ccd1c3805b5781de7957985d36787f8bd(269078), null, v.ccd1c3805b5781de7957985d36787f8bd(259517)));
                            subreport.ReportSource.DataSource = dataGroupType;
                        }

                        List<CpmmonContractEntity> dataGroupType1 = new List<CpmmonContractEntity>();


                        // Keeps one row per distinct combination of ID, END_VALUE and
                        // DRIV_PROJECT_POST_NUMBER among rows of the selected type.
                        if (Convert.ToString(Parameters[v.ccd1c3805b5781de7957985d36787f8bd(289392)].Value) == v.ccd1c3805b5781de7957985d36787f8bd(187677))
                            dataGroupType1 = contractList.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223421)).GroupBy(i => new { i.ID, i.TYPE_CONTRACT_KPP, Kod = i.END_VALUE, NumbrKODDriver = i.DRIV_PROJECT_POST_NUMBER }).Select(i => i.First()).ToList();
                        else
                            dataGroupType1 = contractList.Select(i => i).Where(c => c.TYPE_CONTRACT_KPP == v.ccd1c3805b5781de7957985d36787f8bd(223450)).GroupBy(i => new { i.ID, i.TYPE_CONTRACT_KPP, Kod = i.END_VALUE, NumbrKODDriver = i.DRIV_PROJECT_POST_NUMBER }).Select(i => i.First()).ToList();

                        if (dataGroupType1 != null && dataGroupType1.Count > 0)
                        {


                            subreport1.ReportSource = new ContractDrevSummary("", "", v.ccd1c3805b5781de7957985d36787f8bd(2006));


                            subreport1.ParameterBindings.Add(new ParameterBinding(v.ccd1c3805b5781de7957985d36787f8bd(269053), null, v.ccd1c3805b5781de7957985d36787f8bd(256558)));
                            subreport1.ReportSource.DataSource = dataGroupType1;


                        }

                    }


                    if (contractList[0].INSTITUTE)
                    {
                    }

                    // The main report binds to every row in contractList, while the subreports get
                    // only the filtered selections built above.
                    DataSource = contractList;
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace overwrite a file whose path is formatted from
                // bllBase's download path and file name. The exception is not rethrown, so the
                // method returns normally, and any groups exported before the failure stay
                // exported.
                File.WriteAllText(string.Format(v.ccd1c3805b5781de7957985d36787f8bd(253635), bllBase.getDownloadPath("", false), bllBase.getFileName()),
                ex.Message + v.ccd1c3805b5781de7957985d36787f8bd(151346) + ex.StackTrace);
            }
        }
    }
}
