/*
 * Declares the application class for the report site; it adds no behaviour.
 */
using System.Web;
using System.Web.SessionState;

namespace SolvoRa.Report
{
    public class Global : System.Web.HttpApplication
    {
        public Global()
        {
          
        }
    }
}
