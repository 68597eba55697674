/*
 * For authenticated requests, runs one AutoContractGeneration call with fixed arguments and writes
 * its result.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SolvoRa.Report.ReportService;

namespace SolvoRa.Report
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Unauthenticated requests get status 401, and the service is not called.
            if (!Request.IsAuthenticated)
            {
                Response.StatusCode = 401;
                return;
            }
            Response.Write(new LDMirorelService().AutoContractGeneration("Admin", "Admin", "DemoLite", "1", "2014-2015", 1, 0, 0, "2021/04/14", "I", 0));
        }
    }
}
