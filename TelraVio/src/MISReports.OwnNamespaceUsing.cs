using System;
using System.Data;
using System.Linq;
using System.Text;
using TelraVio;

namespace TelraVio
{
    public partial class MISReports : ValidateConnection 
    {
    }
}
