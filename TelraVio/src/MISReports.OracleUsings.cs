using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Net.Security;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
    }
}
