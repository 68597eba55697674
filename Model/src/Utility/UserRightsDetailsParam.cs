/*
 * Report parameter object that adds one COPERATOR string on top of ReportBase.
 */
using System.ComponentModel.DataAnnotations;
using Model.MainReports;

namespace Model.Utility
{
    public class UserRightsDetailsParam : ReportBase
    {

        #region Declarations
            

        private string _COPERATOR;
       

        #endregion
        #region Field Methods


        public string COPERATOR
        {
            get { return _COPERATOR; }
            // Writes go through the inherited SetValue, keyed by the name COPERATOR.
            set { SetValue<string>(ref _COPERATOR, value, "COPERATOR"); }
        }




        #endregion
    }
}
