/*
 * Declares GetAddress, a plain holder for one settable Criteria string, with a parameterless
 * constructor.
 */
using System.ServiceModel;
using System.ServiceModel.Activation;

using System.Data.Common;
using System.Data.SqlClient;

using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace FenraTo.Web.Reports
{
    public class GetAddress
    {
        public GetAddress(){}
        /// <summary>
        /// Criteria starts as null until a caller assigns it, and nothing here checks its value.
        /// </summary>
        public string Criteria { get; set; }
    }
}
