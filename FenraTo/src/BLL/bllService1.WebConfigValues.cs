using System.Configuration;

namespace BLL
{
    public partial class bllService1
    {
        /// <summary>Web.config values read anew (appSettings), before a job reads files the settings name. Written from its caller
        /// (MyService.SpaninterestcalculationCSV, in MyService.PayoutMastersDos.cs), which shows nothing more.</summary>
        public void setWebConfVal()
        {
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
