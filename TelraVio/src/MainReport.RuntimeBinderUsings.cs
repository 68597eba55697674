using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Oracle.ManagedDataAccess.Client;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
    }
}
