using FenraTo.Web.Reports;

namespace BLL
{
    /// <summary>Helpers the printed vouchers, cheques and journals share: the amount in words, as
    /// DosPrinting writes it for the contract notes.</summary>
    public static partial class MyReportExtn
    {
        public static string GetNoInWords(double tnAmount)
        {
            return new DosPrinting().GetNoInWords(tnAmount);
        }
    }
}
