namespace Model
{
    /// <summary>Report, brokerage-range and bill-month kinds ReportProgressDuplexService.ClientBillExcel (ExportToExcel) switches on; written
    /// from its uses (the class is not in the repository): the members it names.</summary>
    public static class WebEnums
    {
        public enum _ReportType { ClientBill }
        public enum _BrkRangeType : short { DP = 1, NSETrade = 2 }
        public enum _BillMonthType { None }
    }
}
