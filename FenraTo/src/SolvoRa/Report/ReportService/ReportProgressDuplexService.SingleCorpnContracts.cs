/*
 * Generates one common-contract report per entry in the shared date list, each on a thread-pool
 * worker, from fields already set on the partial service class. Every worker builds a
 * CommonContractSingleCORPN for its own index and fills its named parameters from those fields and
 * reportParameters. It then subscribes at most one PDFGenerates handler, chosen from LDContext
 * flags, runs AttachDatasource against dbname and disposes the report. The caller gets no
 * completion signal: the method returns once the items are queued, and a failing item only leaves
 * a text file behind.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IO;
using SolvoRa.Report.Report.MainReport;
using Web = System.Web;
using System.Threading;
using Model.MainReport;
using BLL;

namespace SolvoRa.Report.ReportService
{
    public partial class ReportProgressDuplexService : IReportProgressService
    {

        /// <summary>
        /// Queues date.Count work items and returns without waiting for them, so fields such as
        /// strLocalizeUrl, referencePar and reportParameters must stay unchanged until every worker
        /// has read them. The lstReportImg list is passed to every report instance and is shared by
        /// all the workers.
        /// </summary>
        public void GenerateCommonContraceReportSingleCORPN(bool isAllClient, List<AdsReportImage> lstReportImg)
        {
            // The date list supplies only the count. Each index also reads strLocalizeUrl and
            // referencePar, so both must hold at least date.Count entries or that worker throws
            // and ends in the catch below.
            for (var i = 0; i < this.date.Count; i++)
            {
                // The index is passed as the work-item state argument rather than captured. A
                // for-loop variable is a single variable shared by every lambda, so capturing i
                // could let several workers see the same value, often date.Count.
                ThreadPool.QueueUserWorkItem(new WaitCallback((n) =>
                {
                    // Unboxes the state argument queued with this item. Each worker therefore has
                    // its own index, from 0 to date.Count - 1.
                    int index = (int)n;
                    // Every exception in this worker is caught here. An unhandled exception on a
                    // thread-pool thread would end the whole process.
                    try
                    {
                        // All three branches below take the same steps. Only the path through this
                        // comparison and the firm-number check differs.
                        if (this.section == "PDF")
                        {
                            if (LDContext.CurrentUser.FirmNumber == "041")
                            {
                                // referencePar[index] is the only constructor argument that
                                // changes between workers. The token, reportParameters, firm
                                // number, image list and root path are the same for all of them.
                                var serviceCommonContranct = new CommonContractSingleCORPN(this.userToken, this.reportParameters, LDContext.CurrentUser.FirmNumber, lstReportImg, this.pathroot, this.referencePar[index]);
                                serviceCommonContranct.Parameters["userToken"].Value = this.userToken;
                                // Path.GetFileName drops the directory, so the report gets only
                                // the file name. For example, C:\out\r1.pdf is passed as r1.pdf.
                                serviceCommonContranct.Parameters["path"].Value = Path.GetFileName(this.strLocalizeUrl[index]);
                                serviceCommonContranct.Parameters["ShowPersonnelInfo"].Value = true;
                                serviceCommonContranct.Parameters["IsBetaVersion"].Value = false;
                                serviceCommonContranct.Parameters["Default_FileTitle"].Value = this.defaultFileTitle;
                                // The year is passed as a string. For example, 2023 is passed as
                                // "2023".
                                serviceCommonContranct.Parameters["selected_year"].Value = Convert.ToString(this.selectedYear);
                                serviceCommonContranct.Parameters["dev_pc_head_path"].Value = Path.GetFileName(this.headImagePath);
                                // The start year is built by appending a January-first suffix to
                                // reportParameters[1]. For example, "2023" becomes "2023-01-01".
                                // reportParameters must hold at least five entries, because index
                                // 4 is read further down.
                                serviceCommonContranct.Parameters["blood_test_startyear"].Value = this.reportParameters[1] + "-01-01";
                                // The end value is passed unchanged from reportParameters[3]. It
                                // gets no suffix, unlike the start year.
                                serviceCommonContranct.Parameters["blood_test_endyear"].Value = this.reportParameters[3];
                                serviceCommonContranct.Parameters["lab_jsonstr"].Value = this.jsonstr;
                                serviceCommonContranct.Parameters["lab_jmespath"].Value = this.lab_jmespath;
                                serviceCommonContranct.Parameters["lab_jsonvalue"].Value = this.lab_jsonvalue;
                                // The jmes value comes from reportParameters[4]. The sample
                                // variant on the lines below comes from a field instead.
                                serviceCommonContranct.Parameters["lab_jmesvalue"].Value = this.reportParameters[4];
                                serviceCommonContranct.Parameters["lab_jsonstr_sample"].Value = this.jsonstr_sample;
                                serviceCommonContranct.Parameters["lab_jmespath_sample"].Value = this.lab_jmespath_sample;
                                serviceCommonContranct.Parameters["lab_jsonvalue_sample"].Value = this.lab_jsonvalue_sample;
                                serviceCommonContranct.Parameters["lab_jmesvalue_sample"].Value = this.lab_jmesvalue_sample;
                                serviceCommonContranct.Parameters["section"].Value = this.section;
                                // The handler is chosen by the first condition that matches,
                                // checked in order. A test-doctor kind or a beta version selects
                                // DumpReport. Otherwise a LIS normal version selects
                                // lisProductVersion. Otherwise a non-blank productVersion selects
                                // IisRprintUserToken. If none of these match, no handler is
                                // subscribed.
                                if (LDContext.TestDoctorKind != null || LDContext.BetaVersion != null)
                                {
                                    serviceCommonContranct.PDFGenerates += DumpReport;
                                }
                                else if (LDContext.LisNormalVersion != null)
                                {
                                    // This subscribes a static member of
                                    // CommonContractSingleCORPN, not a method of this service.
                                    serviceCommonContranct.PDFGenerates += Report.MainReport.CommonContractSingleCORPN.lisProductVersion;
                                }
                                else if (!String.IsNullOrWhiteSpace(this.productVersion) && LDContext.BetaVersion == null && LDContext.TestDoctorKind == null)
                                {
                                    serviceCommonContranct.PDFGenerates += IisRprintUserToken;
                                }
                                // The handler must be subscribed before this call, because the
                                // report only runs once its data source is attached. The second
                                // argument is null.
                                serviceCommonContranct.AttachDatasource(this.dbname, null);
                                // Dispose is called only after AttachDatasource returns. If that
                                // call throws, control jumps to the catch and this line is
                                // skipped.
                                serviceCommonContranct.Dispose();
                            }
                            else
                            {
                                // This is the non-"041" firm path inside the PDF section. It sets
                                // the same parameters and uses the same handler choice as the
                                // branch above.
                                var serviceCommonContranct = new CommonContractSingleCORPN(this.userToken, this.reportParameters, LDContext.CurrentUser.FirmNumber, lstReportImg, this.pathroot, this.referencePar[index]);
                                serviceCommonContranct.Parameters["userToken"].Value = this.userToken;
                                serviceCommonContranct.Parameters["path"].Value = Path.GetFileName(this.strLocalizeUrl[index]);
                                serviceCommonContranct.Parameters["ShowPersonnelInfo"].Value = true;
                                serviceCommonContranct.Parameters["IsBetaVersion"].Value = false;
                                serviceCommonContranct.Parameters["Default_FileTitle"].Value = this.defaultFileTitle;
                                serviceCommonContranct.Parameters["selected_year"].Value = Convert.ToString(this.selectedYear);
                                serviceCommonContranct.Parameters["dev_pc_head_path"].Value = Path.GetFileName(this.headImagePath);
                                serviceCommonContranct.Parameters["blood_test_startyear"].Value = this.reportParameters[1] + "-01-01";
                                serviceCommonContranct.Parameters["blood_test_endyear"].Value = this.reportParameters[3];
                                serviceCommonContranct.Parameters["lab_jsonstr"].Value = this.jsonstr;
                                serviceCommonContranct.Parameters["lab_jmespath"].Value = this.lab_jmespath;
                                serviceCommonContranct.Parameters["lab_jsonvalue"].Value = this.lab_jsonvalue;
                                serviceCommonContranct.Parameters["lab_jmesvalue"].Value = this.reportParameters[4];
                                serviceCommonContranct.Parameters["lab_jsonstr_sample"].Value = this.jsonstr_sample;
                                serviceCommonContranct.Parameters["lab_jmespath_sample"].Value = this.lab_jmespath_sample;
                                serviceCommonContranct.Parameters["lab_jsonvalue_sample"].Value = this.lab_jsonvalue_sample;
                                serviceCommonContranct.Parameters["lab_jmesvalue_sample"].Value = this.lab_jmesvalue_sample;
                                serviceCommonContranct.Parameters["section"].Value = this.section;
                                if (LDContext.TestDoctorKind != null || LDContext.BetaVersion != null)
                                {
                                    serviceCommonContranct.PDFGenerates += DumpReport;
                                }
                                else if (LDContext.LisNormalVersion != null)
                                {
                                    serviceCommonContranct.PDFGenerates += Report.MainReport.CommonContractSingleCORPN.lisProductVersion;
                                }
                                else if (!String.IsNullOrWhiteSpace(this.productVersion) && LDContext.BetaVersion == null && LDContext.TestDoctorKind == null)
                                {
                                    serviceCommonContranct.PDFGenerates += IisRprintUserToken;
                                }
                                serviceCommonContranct.AttachDatasource(this.dbname, null);
                                serviceCommonContranct.Dispose();
                            }
                        }
                        else
                        {
                            // This path runs for any section other than "PDF". Its steps match the
                            // PDF branches, including passing the section value on to the report.
                            var serviceCommonContranct = new CommonContractSingleCORPN(this.userToken, this.reportParameters, LDContext.CurrentUser.FirmNumber, lstReportImg, this.pathroot, this.referencePar[index]);
                            serviceCommonContranct.Parameters["userToken"].Value = this.userToken;
                            serviceCommonContranct.Parameters["path"].Value = Path.GetFileName(this.strLocalizeUrl[index]);
                            serviceCommonContranct.Parameters["ShowPersonnelInfo"].Value = true;
                            serviceCommonContranct.Parameters["IsBetaVersion"].Value = false;
                            serviceCommonContranct.Parameters["Default_FileTitle"].Value = this.defaultFileTitle;
                            serviceCommonContranct.Parameters["selected_year"].Value = Convert.ToString(this.selectedYear);
                            serviceCommonContranct.Parameters["dev_pc_head_path"].Value = Path.GetFileName(this.headImagePath);
                            serviceCommonContranct.Parameters["blood_test_startyear"].Value = this.reportParameters[1] + "-01-01";
                            serviceCommonContranct.Parameters["blood_test_endyear"].Value = this.reportParameters[3];
                            serviceCommonContranct.Parameters["lab_jsonstr"].Value = this.jsonstr;
                            serviceCommonContranct.Parameters["lab_jmespath"].Value = this.lab_jmespath;
                            serviceCommonContranct.Parameters["lab_jsonvalue"].Value = this.lab_jsonvalue;
                            serviceCommonContranct.Parameters["lab_jmesvalue"].Value = this.reportParameters[4];
                            serviceCommonContranct.Parameters["lab_jsonstr_sample"].Value = this.jsonstr_sample;
                            serviceCommonContranct.Parameters["lab_jmespath_sample"].Value = this.lab_jmespath_sample;
                            serviceCommonContranct.Parameters["lab_jsonvalue_sample"].Value = this.lab_jsonvalue_sample;
                            serviceCommonContranct.Parameters["lab_jmesvalue_sample"].Value = this.lab_jmesvalue_sample;
                            serviceCommonContranct.Parameters["section"].Value = this.section;
                            if (LDContext.TestDoctorKind != null || LDContext.BetaVersion != null)
                            {
                                serviceCommonContranct.PDFGenerates += DumpReport;
                            }
                            else if (LDContext.LisNormalVersion != null)
                            {
                                serviceCommonContranct.PDFGenerates += Report.MainReport.CommonContractSingleCORPN.lisProductVersion;
                            }
                            else if (!String.IsNullOrWhiteSpace(this.productVersion) && LDContext.BetaVersion == null && LDContext.TestDoctorKind == null)
                            {
                                serviceCommonContranct.PDFGenerates += IisRprintUserToken;
                            }
                            serviceCommonContranct.AttachDatasource(this.dbname, null);
                            serviceCommonContranct.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is written to a text file named by
                        // bllBase.getDownloadPath("", false) followed by bllBase.getFileName().
                        // The text holds the worker index and the exception message. WriteAllText
                        // replaces any existing file, so if several workers fail and both calls
                        // return the same path, only the last message written remains.
                        System.IO.File.WriteAllText(string.Format("{0}{1}", bllBase.getDownloadPath("", false), bllBase.getFileName()), string.Format("CommonContractSingleCORPN n:{0}, exception:{1}", index, ex.Message));
                    }

                }), i);
            }
        }
    }
}
