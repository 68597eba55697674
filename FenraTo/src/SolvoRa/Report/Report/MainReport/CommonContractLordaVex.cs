/*
 * Prepares the data source for a DevExpress report of contract entries held in lstInfo. SetData
 * takes one of two paths, chosen by the boolean parameter c199696b9f58217cf91eaef377a8b7ca2. On
 * the first path it walks each distinct Override_KY group, optionally reshapes it with
 * planeReport, passes it to multipart and sends status entries in batches through
 * ce31033bd53cd1185b9234a823b55687f. On the second path it binds the report directly to lstInfo or
 * to its reserve rows. planeReport keeps only rows keyed "__Offical_Reserve", plus one row per
 * Override_KY and ADDRESS pair keyed "__Offical_Reserve_History". IsReportDenied decides from
 * firmNo and a web configuration value whether the report is refused.
 */
using DevExpress.XtraReports.UI;
using SolvoRa.Report.ReportService;
using Model;
using Model.MainReport;
using Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;

namespace SolvoRa.Report.Report.MainReport
{
    public partial class CommonContractLordaVex : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Any exception is swallowed once its message is written to errorLog.txt, so a failure
        /// leaves the report with whatever DataSource it already had.
        /// </summary>
        void SetData()
        {
            try
            {
                if ((bool)c199696b9f58217cf91eaef377a8b7ca2.Value)
                {

                    // Each distinct Override_KY becomes one unit of work; for example, rows keyed
                    // A, A, B give two passes, one with two rows and one with one.
                    List<string> idPr = lstInfo.Select(it => it.Override_KY).Distinct().ToList();
                    List<CpmmonContractEntity> dr = new List<CpmmonContractEntity>();

                    AddLog("SetData", string.Format("รายการประมวล {0} สัญญา เริ่มต้น {1:D g}", idPr.Count(), DateTime.Now));
                    int i = 0;
                    // Reset here so that each batch sent below carries only the entries added
                    // since the last send.
                    reportStatusEntries = new List<Model.ReportStatus>();
                    foreach (var item in idPr)
                    {
                        dr = lstInfo.Select(it => it).Where(it => it.Override_KY == item).ToList();
                        if (dr.Count == 0) continue;
                        if (Convert.ToInt16(Parameters["pCtype"].Value) == (int)KeyReport.ReportType.วางเบิก) dr = planeReport(dr);
                        multipart(dr);

                        i++;
                        // Every tenth processed group sends the collected status entries,
                        // serialized, and starts a new list; with 25 groups this sends after
                        // groups 10 and 20.
                        if (i % 10 == 0)
                        {
                            ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportService.ReportStatusByre()
                            {
                                ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                            });

                            reportStatusEntries = new List<Model.ReportStatus>();
                        }
                    }

                    // Sends whatever is left after the last full batch, such as the entries from
                    // groups 21 to 25; nothing is sent when the list is empty.
                    if (reportStatusEntries != null && reportStatusEntries.Count > 0)
                        ce31033bd53cd1185b9234a823b55687f.Invoke(new ReportService.ReportStatusByre()
                        {
                            ClientDetails = Serialization.Server.Serialize(reportStatusEntries)
                        });
                }
                else
                {
                    // Only the first row's INSTITUTE flag is checked, and lstInfo must be
                    // non-empty here or the indexer throws into the catch. Removing the handler
                    // before adding it keeps it attached once even if SetData runs more than once.
                    if (lstInfo[0].INSTITUTE)
                    {
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint -= Dispose_processVisible_BeforePrint;
                        c38aff2a056ccd27e6a84059c8395f18a.BeforePrint += Dispose_processVisible_BeforePrint;
                    }

                    // For the วางเบิก report type the report binds only to reserve rows, built the
                    // same way planeReport builds them.
                    if (Convert.ToInt16(Parameters["pCtype"].Value) != (int)KeyReport.ReportType.วางเบิก)
                        this.DataSource = lstInfo;
                    else
                    {
                        List<CpmmonContractEntity> dr = lstInfo.Where(it => it.Is_from_planning == "V").ToList();
                        List<CpmmonContractEntity> dr_notPlan = lstInfo.Where(it => it.Is_from_planning != "V").ToList();

                        double tempSAMT = lstInfo.Where(it => it.Is_from_planning != "V").Sum(it => it.SAMT);
                        double tempTAMT = lstInfo.Where(it => it.Is_from_planning != "V").Sum(it => it.TAMT);

                        List<CpmmonContractEntity> dr_resereve = lstInfo.Where(it => it.Override_KY == "__Offical_Reserve").ToList();
                        List<CpmmonContractEntity> dr_resereve_history = lstInfo.Where(it => it.Override_KY == "__Offical_Reserve_History").ToList();
                        List<string> idPr = lstInfo.Select(it => it.Override_KY).Distinct().ToList();

                        // Grouping by Override_KY and ADDRESS and taking the first of each keeps
                        // one history row per address; for example, three history rows at two
                        // addresses add two rows.
                        var cEntity = dr_resereve_history.GroupBy(it => new { it.Override_KY, it.ADDRESS })
                                            .Select(it => it.FirstOrDefault()).ToList();

                        dr_resereve.AddRange(cEntity);

                        this.DataSource = dr_resereve;
                    }
                }
            }
            catch (Exception ex)
            {
                // The path joins the folder from BLL.bllBase.getDownloadPath with the name from
                // getFileName, and WriteAllText replaces any earlier log at that path.
                File.WriteAllText(string.Format(@"{0}\{1}\errorLog.txt", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        private List<CpmmonContractEntity> planeReport(List<CpmmonContractEntity> dr)
        {
            List<CpmmonContractEntity> temp1 = new List<CpmmonContractEntity>();
            List<CpmmonContractEntity> temp3 = new List<CpmmonContractEntity>();
            List<CpmmonContractEntity> temp4 = new List<CpmmonContractEntity>();
            List<CpmmonContractEntity> temp5 = new List<CpmmonContractEntity>();
            List<string> temp6 = new List<string>();
            double tempSAMT = 0;
            double tempTAMT = 0;
            // When c1e85d6bfa52fcc59cf60d1105cc7ef89 is false the rows come from the passed group
            // dr; when it is true they come from the whole of lstInfo, so every call returns the
            // same list whatever dr holds.
            if (!(bool)c1e85d6bfa52fcc59cf60d1105cc7ef89.Value)
            {
                temp1 = dr.Where(it => it.Is_from_planning == "V").ToList();
                temp3 = dr.Where(it => it.Is_from_planning != "V").ToList();

                tempSAMT = dr.Where(it => it.Is_from_planning != "V").Sum(it => it.SAMT);
                tempTAMT = dr.Where(it => it.Is_from_planning != "V").Sum(it => it.TAMT);

                temp4 = dr.Where(it => it.Override_KY == "__Offical_Reserve").ToList();
                temp5 = dr.Where(it => it.Override_KY == "__Offical_Reserve_History").ToList();
                temp6 = dr.Select(it => it.Override_KY).Distinct().ToList();
            }
            else
            {
                temp1 = lstInfo.Where(it => it.Is_from_planning == "V").ToList();
                temp3 = lstInfo.Where(it => it.Is_from_planning != "V").ToList();
                tempSAMT = lstInfo.Where(it => it.Is_from_planning != "V").Sum(it => it.SAMT);
                tempTAMT = lstInfo.Where(it => it.Is_from_planning != "V").Sum(it => it.TAMT);

                temp4 = lstInfo.Where(it => it.Override_KY == "__Offical_Reserve").ToList();
                temp5 = lstInfo.Where(it => it.Override_KY == "__Offical_Reserve_History").ToList();
                temp6 = lstInfo.Select(it => it.Override_KY).Distinct().ToList();

            }
            List<CpmmonContractEntity> cEntity = temp5.GroupBy(it => new { it.Override_KY, it.ADDRESS })
                                        .Select(it => it.FirstOrDefault()).ToList();
            // The result is the "__Offical_Reserve" rows followed by the deduplicated history
            // rows.
            temp4.AddRange(cEntity);
            return temp4;
        }

        private bool IsReportDenied()
        {
            // Any of the five listed firm numbers is always denied; any other firm is denied only
            // when the Denied_Report setting equals "T".
            if (firmNo != "service-user-a" && firmNo != "office-user-a" && firmNo != "user-b"
                && firmNo != "user-c" && firmNo != "user-d")
            {
                if (BLL.bllBase.WebConfigVal(null, "Denied_Report") == "T")
                    return true;
            }
            else
                return true;


            return false;
        }
    }
}
