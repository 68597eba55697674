namespace Model
{
    // The contract-note formats (pMCSFormat) MyService.GenerateEntirePdf picks its layout by, written from that caller (the
    // enum stands nowhere else). The numbers are the order the formats are named in; a caller passes (int)Contracts.MCS.X.
    public static class Contracts
    {
        public enum MCS
        {
            Britevan = 1,
            Lanrorex,
            Lanrorex_BOMKAPR032025,
            Lanrorex_variation,
            Lanrorex_variation_2024,
            MCX,
            Commodity,
            LordaVex,
            Master,
            MasterOldSI,
            Corpn,
            SendInbox
        }
    }
}
