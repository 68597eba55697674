using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;


namespace TelraVio
{
   public partial class MISReports : ValidateConnection
   {

   }

   
}
