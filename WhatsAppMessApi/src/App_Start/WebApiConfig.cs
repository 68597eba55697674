using System.Web.Http;

namespace WhatsAppMessApi
{
    /// <summary>
    /// Routes of the webhook: the gateway posts (or gets) api/values, which ValuesController.Get answers.
    /// </summary>
    public static class WebApiConfig
    {
        public static void Register(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes();
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{id}",
                defaults: new { id = RouteParameter.Optional }
            );
        }
    }
}
