using TelraVio;
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace TelraVio
{
    public partial class RptLetters : TelraVio.ValidateConnection
    {
    }
}
