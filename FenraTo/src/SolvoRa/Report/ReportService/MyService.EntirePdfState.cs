using System.Collections.Generic;

namespace SolvoRa.Report.ReportService
{
    // Members MyService.GenerateEntirePdf.cs (GenerateEntirePdf) uses and no piece of MyService holds: the session user it
    // names MySession (the one field mUser), and the copies of the last call's file name, date and data files it keeps.
    public partial class MyService
    {
        private Model.modUser MySession { get { return mUser; } set { mUser = value; } }
        private string FileName_ = "";
        private string Date_ = "";
        private List<string> DataFile_ = new List<string>();
    }
}
