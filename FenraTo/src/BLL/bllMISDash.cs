using System;
using Model;

namespace BLL
{
    /// <summary>MIS dashboard: run statistics of the report jobs (ldreportgenstats), one row per report name and start time.</summary>
    public partial class bllMISDash : bllBase
    {
        public bllMISDash(modUser toUser) : base(toUser) { }

        /// <summary>tlStart: records the start of a run; else stores the end, invalid/total counts and success flag of that
        /// run. Returns the rows written.</summary>
        public int UpdateReportgenstats(bool tlStart, string tcUser, DateTime tdStart, long tnId, long tnInvalid, long tnTotal, int tnSuccess, string tcReportName)
        {
            if (tlStart)
                return executeNonQuery("INSERT INTO ldreportgenstats (cfirmnumber, cusername, creportname, dstarttime, nid, ninvalid, ntotal, nsuccess) VALUES (:firm, :usr, :rep, :dstart, :id, 0, 0, 0)",
                    ":firm", moUser.FirmNumber, ":usr", tcUser, ":rep", tcReportName, ":dstart", tdStart, ":id", tnId);
            return executeNonQuery("UPDATE ldreportgenstats SET dendtime = :dend, ninvalid = :inv, ntotal = :tot, nsuccess = :ok WHERE cfirmnumber = :firm AND creportname = :rep AND dstarttime = :dstart AND nid = :id",
                ":dend", System.DateTime.Now, ":inv", tnInvalid, ":tot", tnTotal, ":ok", tnSuccess, ":firm", moUser.FirmNumber, ":rep", tcReportName, ":dstart", tdStart, ":id", tnId);
        }
    }
}
