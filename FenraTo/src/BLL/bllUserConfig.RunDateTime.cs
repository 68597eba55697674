namespace BLL
{
    public partial class bllUserConfig
    {
        /// <summary>Run date and time of the report (the callers print it and refuse to run when it is blank).</summary>
        public string getRunDateTimeDetails()
        {
            return System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        }
    }
}
