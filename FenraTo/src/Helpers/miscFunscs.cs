// Names AppUser.GetUserObj reads the caller's session from: the SOAP header that carries the
// compressed, serialized modUser (a Model.ListContainer), and the culture of the amounts.
namespace FenraTo.Web
{
    public static class miscFunscs
    {
        public const string EvlaroToken = "EvlaroToken";
        public const string cEvlaRoNameSpace = "http://tempuri.org/";
    }

    public static class U
    {
        public const string CodePage = "en-IN";
    }
}
