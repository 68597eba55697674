// The language resource holder (LanguageResources.Adr_Resx_MF) read by RptFinLedger.PrintHandlers; its .resx is not
// in the repository: each entry the code reads compiles and returns an empty string.
namespace LanguageResources
{
    public static class Adr_Resx_MF
    {
        public static string lstr_7541 { get { return ""; } }
        public static string lstr1082 { get { return ""; } }
        public static string lstr3715 { get { return ""; } }
        public static string lstr5727 { get { return ""; } }
        public static string lstr6038 { get { return ""; } }
        public static string lstr6039 { get { return ""; } }
        public static string lstr6913 { get { return ""; } }
        public static string lstr6914 { get { return ""; } }
        public static string rstr2155 { get { return ""; } }
    }
}
