namespace SolvoRa.Report
{
    public partial class SchedulerCheck
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.DropDownList OptName;

        protected global::System.Web.UI.WebControls.TextBox Username;

        protected global::System.Web.UI.WebControls.TextBox Password;

        protected global::System.Web.UI.WebControls.TextBox Datastr;

        protected global::System.Web.UI.WebControls.TextBox Firmnumber;

        protected global::System.Web.UI.WebControls.TextBox Finyear;

        protected global::System.Web.UI.WebControls.TextBox trdDate;

        protected global::System.Web.UI.WebControls.TextBox trdEndDate;

        protected global::System.Web.UI.WebControls.TextBox Clientcode;

        protected global::System.Web.UI.WebControls.TextBox CDSLFirmNo;

        protected global::System.Web.UI.WebControls.Button Submit;
    }
}
