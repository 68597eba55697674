/*
 * Registers the Web API routes from WebApiConfig once, when the application starts.
 */
using System.Web.Http;

namespace WhatsAppMessApi
{
    public class WebApiApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
        }
    }
}
