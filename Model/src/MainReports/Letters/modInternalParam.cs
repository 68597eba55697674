/*
 * Extends ReportBase with one string, CREJECTIONTYPE, set through the inherited SetValue. Unlike
 * its sibling parameter types, it carries no Display attribute.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.Letters
{
    public class modInternalParam : ReportBase
    {
        private string _CREJECTIONTYPE;
        public string CREJECTIONTYPE
        {
            get { return _CREJECTIONTYPE; }
            set { SetValue(ref _CREJECTIONTYPE, value, "CREJECTIONTYPE"); }
        }
    }
}
