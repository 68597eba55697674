namespace BLL
{
    /// <summary>Mail settings of the business layer: the e-mail address pattern the contract note compares with.</summary>
    public partial class Mail
    {
        public static class RegexPattern
        {
            public const string EMAIL_PATTERN = @"^[\w\.\-]+@[\w\-]+(\.[\w\-]+)+$";
        }
    }
}
