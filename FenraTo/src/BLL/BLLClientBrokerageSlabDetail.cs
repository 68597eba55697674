using Model;

namespace BLL
{
    /// <summary>Client brokerage slab details (MyService.getclientbrokslabdtl). No caller reads a column and the parameter carries no
    /// member, so the plainest query the name implies is written: per client and scrip the turnover and brokerage of the trades (sauda),
    /// as a DOS file.</summary>
    public partial class BLLClientBrokerageSlabDetail : bllBase
    {
        public BLLClientBrokerageSlabDetail(modUser toUser) : base(toUser) { }

        public clsZipFile getclientbrokslabdtl(ClientBrokerageSlabDetailParamSC mClientBrokerageParam)
        {
            return DosBrokerage("sauda", "nbrokerage", "oowncode, compcode", "", "", "");
        }
    }
}
