// Hidden-string accessors that 002 calls by number. The table behind them is not in the
// repository and is not decoded: every accessor compiles and returns an empty string (or 0).
using System;

namespace A
{
    public class c93c9090fce146c51ea49e0e5f6e5008f
    {
        /// <summary>
        /// Returns an empty string for every n, including negative or unknown numbers, so callers
        /// that format or compare its result always see "".
        /// </summary>
        public static string ccd1c3805b5781de7957985d36787f8bd(int n) { return ""; }
    }
}

namespace FenraTo.Web
{
    public class A
    {
        public static string Y(int n) { return ""; }
        public static string Str(int n) { return ""; }
        /// <summary>
        /// global:: is needed because inside FenraTo.Web the name A would bind to this enclosing
        /// class; the derived class inherits the static accessor unchanged.
        /// </summary>
        public class c93c9090fce146c51ea49e0e5f6e5008f : global::A.c93c9090fce146c51ea49e0e5f6e5008f { }
    }
}

namespace SolvoRa.Report.Report.QueryData.Dp_Pool_Details.PoolToPoolTransfer
{
    public class A
    {
        public static string Get(int n) { return ""; }
    }
}

/// <summary>
/// Each Get below, like getPrince and c, ignores n and returns an empty string.
/// </summary>
public static class StringTable { public static string Get(int n) { return ""; } }
public static class TextTable { public static string Get(int n) { return ""; } }
public static class StringResources { public static string Get(int n) { return ""; } }
public static class EncryptedStrings { public static string Get(int n) { return ""; } }
public static class EncodedStrings { public static string Get(int n) { return ""; } }
public static class princeMain { public static string getPrince(int n) { return ""; } }
public static class TypeAttributeCore { public static string c(int n) { return ""; } }

namespace SolvoRa.Report
{
    public static class TLanguageExtension
    {
        /// <summary>
        /// The text being extended is ignored as well as n: the result is always empty, not the
        /// input text.
        /// </summary>
        public static string TLanguage(this string text, int n) { return ""; }
    }
}
