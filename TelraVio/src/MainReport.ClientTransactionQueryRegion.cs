using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Threading;
using System.Runtime.Remoting;
using System.Deployment.Internal;
using System.Data.OleDb;
using Oracle.ManagedDataAccess.Client;
namespace TelraVio
{
    public partial class MainReport : ValidateConnection
    {
        #region ClientTranstquery
        #endregion
    }
}
