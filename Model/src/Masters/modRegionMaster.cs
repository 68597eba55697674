/*
 * Holds a full region record: code, name, three address lines, state, city, PIN, a zone code and
 * name, and an action string. Each property stores through the inherited SetValue with its name as
 * a string. Nothing here checks the fields against one another, so any combination of values can
 * be set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modRegionMaster : Model.Settings.modBase<modRegionMaster>
    {
        /// <summary>
        /// _Action is private, while the data fields below are public.
        /// </summary>
        private string _Action;

        /// <summary>
        /// These backing fields are public, so code that assigns them directly skips SetValue; use
        /// the properties to go through it.
        /// </summary>
        public string _CROCODE; public string _CRONAME; public string _CADDRESS1; public string _CADDRESS2;
        public string _CADDRESS3; public string _CSTATE;  public string _CCITY; public string _CPIN;
        public string _CZOCODE; public string _CZONAME;
        
        public modRegionMaster()
        {
        }
        public string CROCODE
        {
            get { return _CROCODE; }
            set { SetValue<string>(ref _CROCODE, value, "CROCODE"); }
        }
        public string CRONAME
        {
            get { return _CRONAME; }
            set { SetValue<string>(ref _CRONAME, value, "CRONAME"); }
        }
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set { SetValue<string>(ref _CADDRESS1, value, "CADDRESS1"); }
        }
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set { SetValue<string>(ref _CADDRESS2, value, "CADDRESS2"); }
        }
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set { SetValue<string>(ref _CADDRESS3, value, "CADDRESS3"); }
        }
        public string CSTATE
        {
            get { return _CSTATE; }
            set { SetValue<string>(ref _CSTATE, value, "CSTATE"); }
        }
        public string CCITY
        {
            get { return _CCITY; }
            set { SetValue<string>(ref _CCITY, value, "CCITY"); }
        }
        /// <summary>
        /// The PIN is kept as a string, so leading zeros are preserved and no numeric format is
        /// enforced.
        /// </summary>
        public string CPIN
        {
            get { return _CPIN; }
            set { SetValue<string>(ref _CPIN, value, "CPIN"); }
        }
        /// <summary>
        /// The zone code and name are set separately; nothing ties one to the other.
        /// </summary>
        public string CZOCODE
        {
            get { return _CZOCODE; }
            set { SetValue<string>(ref _CZOCODE, value, "CZOCODE"); }
        }
        public string CZONAME
        {
            get { return _CZONAME; }
            set { SetValue<string>(ref _CZONAME, value, "CZONAME"); }
        }

        /// <summary>
        /// Action is a free-text string, so any value passes the setter unchecked.
        /// </summary>
        public string Action
        {
            get { return _Action; }
            set { SetValue<string>(ref _Action, value, "Action"); }
        }
       
    }
}
