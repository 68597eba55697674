/*
 * Zonal master row with a zone code and name, three address lines, state, city, PIN and an Action
 * string. All are strings set through the inherited SetValue with their property names.
 */
using System;

namespace Model.Masters
{
    public class modZonalMaster : Settings.modBase<modZonalMaster>
    {
        /// <summary>
        /// _Action is the only private backing field here. The zone and address fields are public,
        /// so direct writes to them skip SetValue, while Action can change only through its setter.
        /// </summary>
        private string _Action;
        public string _CZOCODE;

        public string CZOCODE
        {
            get { return _CZOCODE; }
            set { SetValue(ref _CZOCODE, value, "CZOCODE"); }
        }

        public string _CZONAME;
        public string CZONAME
        {
            get { return _CZONAME; }
            set { SetValue(ref _CZONAME, value, "CZONAME"); }
        }

        public string _CADDRESS1;
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue(ref _CADDRESS1, value, "CADDRESS1"); }
        }

        public string _CADDRESS2;
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue(ref _CADDRESS2, value, "CADDRESS2"); }
        }

        public string _CADDRESS3;
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue(ref _CADDRESS3, value, "CADDRESS3"); }
        }

        public string _CSTATE;
        public string CSTATE
        {
            get { return _CSTATE; }
            set { SetValue(ref _CSTATE, value, "CSTATE"); }
        }

        public string _CCITY;
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue(ref _CCITY, value, "CCITY"); }
        }

        public string _CPIN;
        public string CPIN
        {
            get { return _CPIN; }
            set { SetValue(ref _CPIN, value, "CPIN"); }
        }

        public string Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }
        
    }
}
