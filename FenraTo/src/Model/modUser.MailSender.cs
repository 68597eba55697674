namespace Model
{
    /// <summary>The sender of the mails the services send for the session (MyService.SendMail of MyService.TurnoverLiquidation), written from its
    /// caller: the address set for the session, else the "from" of the mail settings (system.net/mailSettings/smtp, which SendMail
    /// also falls back to); the display name set, else the company name.</summary>
    public partial class modUser
    {
        private string gcFromEmailAddress, gcFromEmailDisplayName;

        public string FromEmailAddress
        {
            get { return gcFromEmailAddress ?? ((System.Net.Configuration.SmtpSection)System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp"))?.From; }
            set { gcFromEmailAddress = value; }
        }

        public string FromEmailDisplayName
        {
            get { return gcFromEmailDisplayName ?? CompanyName; }
            set { gcFromEmailDisplayName = value; }
        }
    }
}
