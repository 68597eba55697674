// String casing helper the reports call (GlobalDeliverySharesRpt): each word of the text with its
// first letter upper case and the rest lower case ("NSE CASH" -> "Nse Cash").
using System.Globalization;

namespace ExtensionMethods
{
    public static class StringCaseExtensions
    {
        public static string ToPascalCase(this string tcText)
        {
            return CultureInfo.InvariantCulture.TextInfo.ToTitleCase((tcText ?? string.Empty).ToLowerInvariant());
        }
    }
}
