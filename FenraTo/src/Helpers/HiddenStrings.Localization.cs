// Hidden-string accessor that NotionalReg calls by number (localized resource texts). The table
// behind it is not in the repository and is not decoded: it compiles and returns an empty string.
namespace AldeRia.BLL.Admin.Localization
{
    public class mySingleton
    {
        private static readonly mySingleton goInstance = new mySingleton();
        public static mySingleton getInstance() { return goInstance; }
        public string GetRSText(int n) { return ""; }
    }
}
