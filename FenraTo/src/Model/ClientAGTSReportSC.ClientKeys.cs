namespace Model
{
    /// <summary>The client keys the ATGS reports group and bookmark on: ClientATGSRpt reads ClientID and
    /// ClientATGSDerRpt ClientCode (their XML branches rename the file's Client/ClientId columns to these).</summary>
    public partial class ClientAGTSReportSC
    {
        public string ClientID { get; set; }
        public string ClientCode { get; set; }
    }
}
