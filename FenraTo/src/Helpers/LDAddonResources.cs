// The add-on's string resource (LDAddon.Properties.Resources) read by ReportProgressDuplexService.PortfolioTransfer;
// its .resx is not in the repository: each entry compiles and returns an empty string.
namespace LDAddon.Properties
{
    public static class Resources
    {
        public static string FileGenerationCompleted { get { return ""; } }
        public static string LabelFilegenerationError { get { return ""; } }
    }
}
