using System;
using System.Data;
using System.Data.OleDb;
using System.Text;


namespace TelraVio
{
    public partial class MISReports : ValidateConnection
    {
        #region MIS Reports        
        #region DP Service Provider

        #endregion

        #endregion

    }
}
