namespace SolvoRa.Report.ReportService
{
    /// <summary>The F&amp;O cost-basis options (OptType values) MyService.getCashSegmentCostBasisRpt tells apart: exercise,
    /// spot transaction/adjustment and assignment runs (profile 18/19/20 of the client list) and the cost-and-ETR runs (their
    /// own cost basis query). No file holds their text: each value is its name in capitals.</summary>
    public static partial class CommonConstants
    {
        public const string pcFinalExercise = "FINALEXERCISE";
        public const string pcSportTransaction = "SPORTTRANSACTION";
        public const string pcSportAdjustment = "SPORTADJUSTMENT";
        public const string pcSportAdjustmentByBillNo = "SPORTADJUSTMENTBYBILLNO";
        public const string pcAssignExercise = "ASSIGNEXERCISE";
        public const string pcAssignSpotAdj = "ASSIGNSPOTADJ";
        public const string pcAssignmentToExercise = "ASSIGNMENTTOEXERCISE";
        public const string pcAssignAdjustSubrogate = "ASSIGNADJUSTSUBROGATE";
        public const string pc_FnoCulmative_AssignmentToSpot = "FNOCULMATIVE_ASSIGNMENTTOSPOT";
        public const string pcCostandEtr = "COSTANDETR";
        public const string pcCostandEtrByBillNo = "COSTANDETRBYBILLNO";
    }
}
