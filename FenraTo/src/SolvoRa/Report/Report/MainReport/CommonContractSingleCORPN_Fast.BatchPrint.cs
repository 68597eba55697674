/*
 * Prepares the common-contract report before it prints. In batch mode it splits the entity list by
 * contract number (CPMM08) and sends each group to PrintPDF; otherwise it binds the whole list as
 * this report's data source. When the IDXN parameter is "P3", both paths first build two grouped
 * lists and install them as data for the _AfterInvestInfoSummary and _ProjectOverview subreports,
 * so the subreports are ready before any rendering. In batch mode, entries held in _ReportStatus
 * go out through PDFGeneratedEvent in chunks of 50 printed groups, plus a final partial chunk. Any
 * exception ends preparation and its message is written to a file. IsIgnoreSaveToDisk is a
 * separate yes/no check driven by the request type and a configuration flag.
 */
namespace SolvoRa.Report.Report.MainReport
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Linq;
    using System.IO;
    using System.ServiceModel;
    using System.Web;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Parameters;
    
    using Model;
    using Model.MainReport;
    using SolvoRa.Report.ReportService;

    public partial class CommonContractSingleCORPN_Fast : DevExpress.XtraReports.UI.XtraReport
    {
        #region 報表
        /// <summary>
        /// ParBatch picks one of two modes. Both share the P3 subreport setup but send the rows to
        /// different places: to PrintPDF one contract group at a time, or to this report's
        /// DataSource in a single pass.
        /// </summary>
        private void PATB048_StoreFrontFloorPlan_Fast_BeforePrint()
        {
            try
            {
                // Convert.ToBoolean returns false for a null value, so an unset ParBatch selects
                // the single-report branch. A string it cannot parse throws and ends in the catch.
                if (Convert.ToBoolean(this.ParBatch.Value))
                {
                    // Gives one task per distinct contract number, in first-seen order; for
                    // example, rows with CPMM08 values A, B, A give the two tasks A and B.
                    var lstAsn = cpmmonContractEntityList.Select(x => x.CPMM08).Distinct().ToList();
                    List<CpmmonContractEntity> lstEntities = new List<CpmmonContractEntity>();
                    TranStatus($"PDFTASK_REPORT_STATE_P3", $"共{lstAsn.Count()}項任務;開始時間:{DateTime.Now}");

                    // k counts printed groups only, so a skipped group does not move the 50-group
                    // flush point.
                    int k = 0;
                    // Starts the batch with an empty status list, so the chunks sent below never
                    // carry entries that were there before this loop.
                    _ReportStatus = new List<ReportStatus>();
                    foreach (string asn in lstAsn)
                    {
                        // Collects every row of the current contract, keeping their original
                        // order.
                        lstEntities = cpmmonContractEntityList.Select(i => i).Where(x => x.CPMM08 == asn).ToList();

                        // Convert.ToString turns a null parameter into an empty string, so only
                        // the exact, case-sensitive value P3 sets up the two subreports.
                        if (Convert.ToString(Parameters["IDXN"].Value) == "P3")
                        {
                            #region 事後投資概要表 (相關文件)
                            // Every row here shares one CPMM08, so this yields one entity per
                            // distinct CPMS03, with only those two properties set; for example,
                            // categories X, X, Y give two rows.
                            List<CpmmonContractEntity> lstAfterEntities = lstEntities.Select(x => x)
                                .GroupBy(x => new {              //group by
                                    OrgNo = x.CPMM08,            //合約編號，相對於群組成文字列
                                    Category = x.CPMS03          //工程類別，相對於群組成文字列
                                })
                                .Where(x => x.Count() > 0)  // having
                                .Select(x => new CpmmonContractEntity //select new {
                                {    //與物件的屬性一致，值要相同的屬性屬性對象
                                    CPMM08 = x.Key.OrgNo,       //合約編號
                                    CPMS03 = x.Key.Category    //工程類別
                                }).ToList(); //依上述條件匯出符合的所有工號清單
                            // The subreport source and bindings are assigned only when at least
                            // one group exists; otherwise the subreport keeps whatever source it
                            // already had.
                            if (lstAfterEntities != null && lstAfterEntities.Count > 0)
                            {
                                ((SubreportBase)_AfterInvestInfoSummary).ReportSource = new ContractEquitySummary("", ""); //事後投資概要表報表
                                ((SubreportBase)_AfterInvestInfoSummary).ParameterBindings.Add(new ParameterBinding("ReportPara_Msg_C", null, "AllInvestContractEquitySummaryContent"));
                                ((SubreportBase)_AfterInvestInfoSummary).ParameterBindings.Add(new ParameterBinding("ReportPara_Msg_D", null, "AllInvestContractEquitySummaryContent2"));
                                ((XtraReportBase)((SubreportBase)_AfterInvestInfoSummary).ReportSource).DataSource = lstAfterEntities; // 事後投資概要表來源
                            }
                            #endregion

                            #region 工程概要表 (相關文件)
                            // Yields one entity per distinct combination of the five key fields,
                            // so rows that differ only in AMOUNT1 stay as separate lines. All
                            // other properties keep their defaults.
                            List<CpmmonContractEntity> lstCpmmonContractEntities = lstEntities.Select(x => x)
                                .GroupBy(x => new { //group by
                                    OrgNo = x.CPMM08, //合約編號，相對於群組成文字列
                                    OrgNo2 = x.CPMM09, //施工說明書編號，相對於群組成文字列
                                    AMOUNT1 = x.AMOUNT1, //本期直接成料款淨額，相對於群組成文字列
                                    ContractNo = x.CONTRACTNO, //上游單號，相對於群組成文字列
                                    PROJNO = x.PROJNO //專案代號，相對於群組成文字列
                                })
                                .Where(x => x.Count() > 0)  // having
                                .Select(x => new CpmmonContractEntity //select new {
                                { //與物件的屬性一致，值要相同的屬性屬性對象
                                    CPMM08 = x.Key.OrgNo, //合約編號
                                    CPMM09 = x.Key.OrgNo2, //施工說明書編號
                                    AMOUNT1 = x.Key.AMOUNT1, //本期直接成料款淨額
                                    CONTRACTNO = x.Key.ContractNo, //上游單號
                                    PROJNO = x.Key.PROJNO //專案代號
                                }).ToList(); //依上述條件匯出符合的所有工號清單

                            if (lstCpmmonContractEntities != null && lstCpmmonContractEntities.Count > 0)
                            {
                                ((SubreportBase)_ProjectOverview).ReportSource = new ContractDrevSummary("", "", "Y"); //工程概要表報表
                                ((SubreportBase)_ProjectOverview).ParameterBindings.Add(new ParameterBinding("ReportPara_Msg_C", null, "AllInvestContractEquitySummaryContent"));
                                ((XtraReportBase)((SubreportBase)_ProjectOverview).ReportSource).DataSource = lstCpmmonContractEntities; //工程概要表來源
                            }
                            #endregion
                        }

                        // An empty group is neither printed nor counted toward k.
                        if (lstEntities.Count == 0) continue;

                        // Renders this contract's rows after its P3 subreports, if any, have been
                        // set up above.
                        PrintPDF(lstEntities);
                        k++;

                        // Every 50th printed group sends the collected statuses and starts a fresh
                        // list; for example, 120 groups send after groups 50 and 100, leaving 20
                        // for the flush after the loop.
                        if (k % 50 == 0)
                        {
                            // The event is raised only when a handler is attached, but the list is
                            // reset either way, so a chunk with no listener is dropped.
                            if (PDFGeneratedEvent != null)
                                PDFGeneratedEvent(new ReportService.ReportStatusByre()
                                { ClientDetails = Serialization.Server.Serialize(_ReportStatus) });
                            _ReportStatus = new List<ReportStatus>();
                        }
                    }

                    // Sends the remainder that did not fill a chunk of 50. When the group count is
                    // an exact multiple of 50 the list is empty here, and nothing more is sent.
                    if (_ReportStatus != null && _ReportStatus.Count > 0)
                    {
                        if (PDFGeneratedEvent != null)
                            PDFGeneratedEvent(new ReportService.ReportStatusByre()
                            { ClientDetails = Serialization.Server.Serialize(_ReportStatus) });
                    }
                }
                else
                {
                    #region 單顆印報表P3
                    // Same setup as the batch branch, but grouped over the whole list, so the
                    // summaries can span several contract numbers.
                    if (Convert.ToString(Parameters["IDXN"].Value) == "P3")
                    {
                        {
                            #region 事後投資概要表 (相關文件)
                            List<CpmmonContractEntity> lstAfterEntities = cpmmonContractEntityList.Select(x => x)
                                .GroupBy(x => new {              //group by
                                    OrgNo = x.CPMM08,            //合約編號，相對於群組成文字列
                                    Category = x.CPMS03          //工程類別，相對於群組成文字列
                                })
                                .Where(x => x.Count() > 0)  // having
                                .Select(x => new CpmmonContractEntity //select new {
                                {    //與物件的屬性一致，值要相同的屬性屬性對象
                                    CPMM08 = x.Key.OrgNo,       //合約編號
                                    CPMS03 = x.Key.Category    //工程類別
                                }).ToList(); //依上述條件匯出符合的所有工號清單
                            if (lstAfterEntities != null && lstAfterEntities.Count > 0)
                            {
                                ((SubreportBase)_AfterInvestInfoSummary).ReportSource = new ContractEquitySummary("", ""); //事後投資概要表報表
                                ((SubreportBase)_AfterInvestInfoSummary).ParameterBindings.Add(new ParameterBinding("ReportPara_Msg_C", null, "AllInvestContractEquitySummaryContent"));
                                ((SubreportBase)_AfterInvestInfoSummary).ParameterBindings.Add(new ParameterBinding("ReportPara_Msg_D", null, "AllInvestContractEquitySummaryContent2"));
                                ((XtraReportBase)((SubreportBase)_AfterInvestInfoSummary).ReportSource).DataSource = lstAfterEntities; // 事後投資概要表來源
                            }
                            #endregion

                            #region 工程概要表 (相關文件)
                            List<CpmmonContractEntity> lstCpmmonContractEntities = cpmmonContractEntityList.Select(x => x)
                                .GroupBy(x => new { //group by
                                    OrgNo = x.CPMM08, //合約編號，相對於群組成文字列
                                    OrgNo2 = x.CPMM09, //施工說明書編號，相對於群組成文字列
                                    AMOUNT1 = x.AMOUNT1, //本期直接成料款淨額，相對於群組成文字列
                                    ContractNo = x.CONTRACTNO, //上游單號，相對於群組成文字列
                                    PROJNO = x.PROJNO //專案代號，相對於群組成文字列
                                })
                                .Where(x => x.Count() > 0)  // having
                                .Select(x => new CpmmonContractEntity //select new {
                                { //與物件的屬性一致，值要相同的屬性屬性對象
                                    CPMM08 = x.Key.OrgNo, //合約編號
                                    CPMM09 = x.Key.OrgNo2, //施工說明書編號
                                    AMOUNT1 = x.Key.AMOUNT1, //本期直接成料款淨額
                                    CONTRACTNO = x.Key.ContractNo, //上游單號
                                    PROJNO = x.Key.PROJNO //專案代號
                                }).ToList(); //依上述條件匯出符合的所有工號清單

                            if (lstCpmmonContractEntities != null && lstCpmmonContractEntities.Count > 0)
                            {
                                ((SubreportBase)_ProjectOverview).ReportSource = new ContractDrevSummary("", "", "Y"); //工程概要表報表
                                ((SubreportBase)_ProjectOverview).ParameterBindings.Add(new ParameterBinding("ReportPara_Msg_C", null, "AllInvestContractEquitySummaryContent"));
                                ((XtraReportBase)((SubreportBase)_ProjectOverview).ReportSource).DataSource = lstCpmmonContractEntities; //工程概要表來源
                            }
                            #endregion
                        }
                    }
                    #endregion

                    // An empty list makes this index throw, so control jumps to the catch and
                    // DataSource is never set.
                    if (cpmmonContractEntityList[0].INSTITUTE == true)
                    {

                    }
                    // Binding the full list makes this report render every row itself, instead of
                    // the per-contract PrintPDF calls used in batch mode.
                    this.DataSource = cpmmonContractEntityList;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is kept, written over any file of that name in the
                // download path. The exception is not rethrown, so the method returns normally,
                // and in batch mode no contract after the failing one is printed. A failure while
                // writing this file would itself propagate.
                File.WriteAllText(string.Format(@"{0}\{1}", BLL.bllBase.getDownloadPath("", false), BLL.bllBase.getFileName()), ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the request type is one of the five listed values or, failing that,
        /// the CommonContract_SaveDirect setting is exactly Y; otherwise returns false.
        /// </summary>
        private bool IsIgnoreSaveToDisk()
        {
            // Each comparison is ordinal and case-sensitive, so a request type that differs only
            // in letter case falls through to the configuration check.
            if (gparamRequestType == "COTB019_COMMON_CONTRACT_DISTRICT_KT" ||
                gparamRequestType == "COTB019_COMMON_CONTRACT_DISTRICT_KY" ||
                gparamRequestType == "COTB019_COMMON_CONTRACT_DISTRICT_PT" ||
                gparamRequestType == "COTB019_COMMON_CONTRACT_DISTRICT_PP" ||
                gparamRequestType == "COTB019_COMMON_CONTRACT_DISTRICT_KM")
                return true;

            // This lookup runs only for request types not listed above, and it is passed a null
            // user.
            if (BLL.bllBase.WebConfigVal((Model.modUser)null, "CommonContract_SaveDirect") == "Y") return true;

            return false;
        }
        #endregion
    }
}
