// File-name formats of the trade confirmations that CommonContractCORPN_GALVINIA reads from the project's resource
// (Resource.TradingConfirmation, ...). The resource is not in the repository and is not decoded: each is an empty string.
namespace SolvoRa.Report.Report
{
    public static partial class Resource
    {
        public static string TradingConfirmation { get { return ""; } }
        public static string ExchangeWiseTradingConfirmation { get { return ""; } }
        public static string BOSRCfile { get { return ""; } }
    }
}
