/*
 * Runs a portfolio transfer export and reports its outcome to the caller through a duplex callback
 * channel. While the business-layer call runs, a timer raises OnTimedEvent every 50 seconds.
 * Either an error or a completed status is added to the shared status list, which is serialized
 * and sent through CallVack.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Timers;
using BLL;
using FenraTo.Web;
using Model;
using Serialization;

namespace SolvoRa.Report.ReportService
{
    using A = LDAddon.Properties.Resources;

    public partial class ReportProgressDuplexService : IReportProgressService
    {
        public void Myportfoliotransfer(int tnTrfsettlement, int tnOnlyPortclient, string tcExportcriteria,
            string tcExchangecode, string tcMethod, int tnInternalcodecompare, bool tlOnlyFile)
        {
            var user = AppUser.GetUserObj();
            progressClient = OperationContext.Current.GetCallbackChannel<IReportProgressClient>();

            // A new list per call keeps earlier calls' statuses from being resent.
            reportStatusEntries = new List<ReportStatus>();
            var aTimer = new Timer();
            // 50000 ms means OnTimedEvent fires every 50 seconds until the timer is stopped.
            aTimer.Interval = 50000;
            aTimer.Elapsed += OnTimedEvent;
            aTimer.Start();

            var zipFile = new clsZipFile();
            try
            {
                zipFile = new bllPortfolioPosition(user).Myportfoliotransfer(tnTrfsettlement, tnOnlyPortclient,
                    tcExportcriteria, tcExchangecode, tcMethod, tnInternalcodecompare, tlOnlyFile);
            }
            catch (Exception ex)
            {
                // Stop the timer first so no timed event fires after the error is sent.
                aTimer.Stop();
                reportStatusEntries.Add(new ReportStatus
                {
                    Status = A.LabelFilegenerationError,
                    ErrorDescription = ex.Message
                });
                CallVack(new ReportStatusByre
                {
                    ClientDetails = Server.Serialize(reportStatusEntries)
                });
                // Returning here skips the completion report.
                return;
            }

            aTimer.Stop();
            // A null result sends nothing to the client.
            if (zipFile != null)
            {
                reportStatusEntries.Add(new ReportStatus
                {
                    Status = A.FileGenerationCompleted,
                    FileName = bllBase.getDownloadPath("", false) + zipFile.ZipName
                });
                CallVack(new ReportStatusByre
                {
                    ClientDetails = Server.Serialize(reportStatusEntries)
                });
            }
        }
    }
}
