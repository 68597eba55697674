namespace BLL.Options
{
    /// <summary>The ultimate-delivery PDF option (LDMobClientService.getUltimateDeliveryPDFFile): its menu name, upper case as the
    /// caller compares it, and the search text logged for it.</summary>
    public static class OptionUDPDF
    {
        public const string OPTION_NAME = "ULTIMATE DELIVERY";
    }
}
