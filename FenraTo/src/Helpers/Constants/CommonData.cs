// The appSettings key naming the client installation (DematConf reads it) and the value of the
// client the setting singles out. Names are their own names.
namespace FenraTo.Web.Reports
{
    public static class CommonData
    {
        public const string AppSetting_ClientName = "ClientName";
    }

    public static class ClientDataLocal
    {
        public const string client_BKC = "BKC";
    }
}
