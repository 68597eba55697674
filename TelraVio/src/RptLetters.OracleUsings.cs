using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace TelraVio
{
    public partial class RptLetters : ValidateConnection
    {
    }
}
