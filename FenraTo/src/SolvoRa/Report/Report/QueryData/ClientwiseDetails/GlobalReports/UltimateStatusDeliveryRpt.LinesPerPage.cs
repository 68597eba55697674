namespace SolvoRa.Report.Report.QueryData.ClientwiseDetails.GlobalReports
{
    public partial class UltimateStatusDeliveryRpt : ReportBase
    {
        // Written from the group-header handlers that call them (they exist nowhere else), on the
        // pattern of reset2ndpage / resetDelayCntr in UltimateStatusDeliveryRpt.DelayCounters.cs: a page holds
        // 30 lines; the lines counted so far decide whether the next group starts a new page.
        private bool FindCurrentLineNumberPerPage(int tnPage, int tnGrpCount, int tnGrpCount1, string tcText)
        {
            validDays = tnGrpCount + tnGrpCount1;
            return validDays >= 30;
        }

        private void ResetGroupFooter()
        {
            grpCount = 0;
            grpCount1 = 0;
            validDays = 0;
            resetDelayCntr();
        }
    }
}
