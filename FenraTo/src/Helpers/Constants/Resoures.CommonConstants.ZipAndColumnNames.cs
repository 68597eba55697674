namespace SolvoRa.Resoures.Common
{
    /// <summary>Names MyService.ConfirmAndNotional uses: the zip extension, and the column names it checks before reading the column of that name
    /// (row["contractno"] after Contains(Contractno), …).</summary>
    public static partial class CommonConstants
    {
        public const string DotZip = ".zip";
        public const string Contractno = "contractno";
        public const string Clientf = "clientf";
        public const string TBillTemplate = "tbilltemplate";
        public const string CNetClientName = "cnetclientname";
        public const string TBillCode = "tbillcode";
    }
}
