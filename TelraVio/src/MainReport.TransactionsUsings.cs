using System.Linq;
using System.Xml.Linq;
using System.Transactions;
using Oracle.ManagedDataAccess.Client;
using System.Text;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
    }
}
