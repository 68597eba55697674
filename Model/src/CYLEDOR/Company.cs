/*
 * Holds process-wide static company state: the current company, a list of companies and the
 * company parameters, each created empty when the class is first used.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;


using Model.Settings;
using Model.User;


namespace CYLEDOR
{
    public class Company
    {

        #region Member

        public static modCompany _Current = new modCompany();
        public static List<modCompany> _CurrentDP = new List<modCompany>();
        public static modCompanyParameter _CompanyParameter = new modCompanyParameter(); 

        #endregion
    }
}
