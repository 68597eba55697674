/*
 * Report parameter set that adds one CCMBPID string to what ReportBase carries, storing it through
 * SetValue with the property name.
 */
using System.ServiceModel;


using System.Runtime.CompilerServices;
using Model.MainReports;

namespace Model.Files
{
    public class modSpicePOARegParam : ReportBase
    {
        #region Fields

        private string _CCMBPID;

        #endregion Fields

        #region Public Properties

        public string CCMBPID
        {
            get { return _CCMBPID; }
            set { SetValue(ref _CCMBPID, value, "CCMBPID"); }
        }

        #endregion Public Properties
    }
}
