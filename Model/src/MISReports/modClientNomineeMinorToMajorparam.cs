/*
 * Parameter type for the nominee minor-to-major report, adding nothing beyond ReportBase.
 */
using Model.MainReports;

namespace Model.MISReports
{
    public class modClientNomineeMinorToMajorparam : ReportBase
    {
    }
}
