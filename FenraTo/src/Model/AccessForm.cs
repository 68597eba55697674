namespace Model
{
    /// <summary>
    /// Where a report request comes from (nAccessFrom). The mobile app is 12, the default
    /// nAccessFrom of the ILDMobClientService contract.
    /// </summary>
    public enum AccessForm
    {
        FORM_REPORT_MOB_APP = 12,
        FORM_REPORT_WEB
    }
}
