using System;
using System.Collections.Generic;
using System.Data;
using Model;

namespace BLL
{
    /// <summary>Segment closures (written from the callers, MyService.PayoutMastersDos and ReportProgressDuplexService.AccountClosing): the closed exchange segments of
    /// the clients (ldsegmentclosure), one row per client and segment (SEGMENT: exchange and segment), of the client range unless all
    /// clients are asked and of the closure-date range unless all dates are asked, of the exchanges and segments given (comma lists; blank:
    /// all); the list is saved compressed in the download folder (ZipName) for the closing letters and the DOS print-out. The client SQL
    /// filter, the account-closure flag and the option names show nothing more and are not used.</summary>
    public partial class bllSegmentClosure
    {
        public clsZipFile GetSegmentClosureList(int lnEntireclient, string tcClientFilter, string lcStartClient, string lcEndClient, int lnEntiredate, DateTime ldStartClosedt, DateTime ldEndClosedt, string lcExchfilter, string lcSegmentfilter, bool lbAcclosure, string OptionName, string tcOptionType)
        {
            List<ModSegmentClosure> loList = bllRowMapper.Fill<ModSegmentClosure>(getDataTable("SELECT s.oowncode AS CCLIENTCODE, f.fibsacct AS CCLIENTNAME, f.emailid AS CEMAILID, s.cstatus AS CSTATUS,"
                + " s.cexchange || '-' || s.csegment AS SEGMENT FROM ldsegmentclosure s LEFT JOIN ldfibs f ON f.firmnumber = s.firmnumber AND f.oowncode = s.oowncode WHERE s.firmnumber = :firm"
                + " AND (:allcli = 1 OR s.oowncode BETWEEN :scode AND :ecode) AND (:alldate = 1 OR s.dclosuredate BETWEEN :sdate AND :edate)"
                + " AND (coalesce(:exch, '') = '' OR s.cexchange = ANY(string_to_array(:exch, ','))) AND (coalesce(:seg, '') = '' OR s.csegment = ANY(string_to_array(:seg, ',')))"
                + " ORDER BY s.oowncode, s.cexchange, s.csegment",
                ":firm", moUser.FirmNumber, ":allcli", lnEntireclient, ":scode", lcStartClient ?? "", ":ecode", lcEndClient ?? "", ":alldate", lnEntiredate, ":sdate", ldStartClosedt.Date,
                ":edate", ldEndClosedt.Date, ":exch", lcExchfilter ?? "", ":seg", lcSegmentfilter ?? ""));
            return SaveList(loList, loList.Count);
        }

        /// <summary>DOS print-out of the list GetSegmentClosureList saved (header: company, run date and time, the special message); the output choice shows nothing more.</summary>
        public clsZipFile SegmentClosureDosFile(string FileName, string tcOutputFileName, int tnNoOfCopies, string tcOutput, string tcCompnayName, string RunDate, string RunTime, string lcSpecialmsg)
        {
            return DosFromList(FileName, tcOutputFileName, tnNoOfCopies, false, tcCompnayName, RunDate + " " + RunTime, lcSpecialmsg);
        }
    }
}
