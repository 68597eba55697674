using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using TelraVio;

namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
    }
}
