using System;
using Model;

namespace BLL
{
    /// <summary>The report scheduler's job list (ldschedulerjob): AutoScheduler books the next run of a batch job here.</summary>
    public partial class BLLIequateScheduler : bllBase
    {
        public BLLIequateScheduler(modUser toUser) : base(toUser) { }

        /// <summary>Adds the job (tlUpdate: the job of that name is replaced).</summary>
        public int InsertJobDetails(ModelIequateScheduler toJob, bool tlUpdate)
        {
            if (tlUpdate) executeNonQuery("DELETE FROM ldschedulerjob WHERE cfirmnumber = :firm AND cjobname = :job", ":firm", moUser.FirmNumber, ":job", toJob.JobName);
            return executeNonQuery("INSERT INTO ldschedulerjob (cfirmnumber, cjobname, cjobtype, djobstart, djobend, curl) VALUES (:firm, :job, :type, :dstart, :dend, :url)",
                ":firm", moUser.FirmNumber, ":job", toJob.JobName, ":type", toJob.jobtype, ":dstart", toJob.JobStartDate, ":dend", toJob.JobEndDate, ":url", toJob.url);
        }
    }
}
