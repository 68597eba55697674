namespace Model
{
    /// <summary>The profit/loss reports MyService.getWinActualprofitloss(4Preview) tells apart by name (OptType is the member's name).</summary>
    public enum enumReportName
    {
        PL_TRAN_SEGMENT, PL_SCRIPWISE, PL_TRAN_CAPITALGAIN, PL_TRAN_LONGTERM, PL_TRAN_SHORTTERM, PL_TRAN_NETPOSITION,
        PL_TRAN_CLINESCR_SELLINGVAL, PL_SCR_SELLINGVAL, PL_SCR_COSTOFSELLING, PL_SCR_COSTOFSELLINGSUMM
    }
}
