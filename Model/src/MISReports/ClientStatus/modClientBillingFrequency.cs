/*
 * Row model that pairs a billing frequency number and its description with a count. Every setter
 * goes through SetValue with its property name, and both ints read 0 until set.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MISReports.ClientStatus
{
    public class modClientBillingFrequency : modBase<modClientBillingFrequency>
    {
        private int _NBILLFREQUENCY;
        private string _CBILLINGDESCRIPTION;
        private int _NCOUNT;
        public int NBILLFREQUENCY { get { return _NBILLFREQUENCY; } set { SetValue(ref _NBILLFREQUENCY, value, "NBILLFREQUENCY"); } }
        public string CBILLINGDESCRIPTION { get { return _CBILLINGDESCRIPTION; } set { SetValue(ref _CBILLINGDESCRIPTION, value, "CBILLINGDESCRIPTION"); } }
        public int NCOUNT { get { return _NCOUNT; } set { SetValue(ref _NCOUNT, value, "NCOUNT"); } }
    }
}
