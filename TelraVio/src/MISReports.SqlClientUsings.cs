namespace TelraVio
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public partial class MISReports : ValidateConnection
    {
    }
}
