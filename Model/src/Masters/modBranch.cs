/*
 * Models a branch record holding code, name, three address lines, city, state, country, zip,
 * phone, fax and email. It also holds CROCODE and CRONAME, a row number, T1, activation and
 * deactivation dates, remarks, status, contact person, designation, CPERSONTRAINEDIN and an action
 * string. Each property reads its backing field and writes it through the inherited SetValue. Most
 * backing fields are public, so other code can read or write them directly. Only code and name
 * carry SearchGrid attributes, and only the later group of properties carries Display names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modBranch : modBase<modBranch>
    {
        /// <summary>
        /// _action stays private while most fields below are public. Its property, action, is the
        /// one lower-case member name and is passed to SetValue as "action".
        /// </summary>
        string _action;
        /// <summary>
        /// Assigning _CBRANCHCODE, or any sibling public field, directly changes the value the
        /// property returns without a SetValue call. Whatever SetValue does on assignment is then
        /// skipped for that change.
        /// </summary>
        public string _CBRANCHCODE;
        public string _CBRANCHNAME;
        public string _CBRANCHADDRESS1;
        public string _CBRANCHADDRESS2;
        public string _CBRANCHADDRESS3;
        public string _CBRANCHCITY;
        public string _CBRANCHSTATE;
        public string _CBRANCHCOUNTRY;
        public string _CBRANCHZIP;
        public string _CBRANCHPHONE1;
        public string _CBRANCHFAX;
        public string _CBRANCHEMAIL;
        public string _CROCODE;
        public string _CRONAME;
        /// <summary>
        /// Plain ints default to 0 on a new instance.
        /// </summary>
        public int _NROWNO;
        public  int _T1;
        /// <summary>
        /// Nullable, so a branch with no activation or deactivation date holds null instead of
        /// DateTime.MinValue. No check keeps the two dates in order.
        /// </summary>
        DateTime? _DACTIVATEDATE;
        DateTime? _DDEACTIVATEDATE;
        string _CREMARKS;
        string _CBRANCHSTATUS;
        string _CCONTACTPERSON;
        string _CDESIGNATION;
        string _CPERSONTRAINEDIN;

        /// <summary>
        /// SearchGrid, from Model.Settings, gives this column a header and a width of 100; the name
        /// column below gets 250.
        /// </summary>
        [SearchGrid(Header = "Firm Code", Width = 100)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        [SearchGrid(Header = "Firm Code", Width = 250)]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }

        public string CBRANCHADDRESS1
        {
            get { return _CBRANCHADDRESS1; }
            set { SetValue(ref _CBRANCHADDRESS1, value, "CBRANCHADDRESS1"); }
        }

        public string CBRANCHADDRESS2
        {
            get { return _CBRANCHADDRESS2; }
            set { SetValue(ref _CBRANCHADDRESS2, value, "CBRANCHADDRESS2"); }
        }

        public string CBRANCHADDRESS3
        {
            get { return _CBRANCHADDRESS3; }
            set { SetValue(ref _CBRANCHADDRESS3, value, "CBRANCHADDRESS3"); }
        }

        public string CBRANCHCITY
        {
            get { return _CBRANCHCITY; }
            set { SetValue(ref _CBRANCHCITY, value, "CBRANCHCITY"); }
        }

        public string CBRANCHSTATE
        {
            get { return _CBRANCHSTATE; }
            set { SetValue(ref _CBRANCHSTATE, value, "CBRANCHSTATE"); }
        }

        public string CBRANCHCOUNTRY
        {
            get { return _CBRANCHCOUNTRY; }
            set { SetValue(ref _CBRANCHCOUNTRY, value, "CBRANCHCOUNTRY"); }
        }

        public string CBRANCHZIP
        {
            get { return _CBRANCHZIP; }
            set { SetValue(ref _CBRANCHZIP, value, "CBRANCHZIP"); }
        }

        public string CBRANCHPHONE1
        {
            get { return _CBRANCHPHONE1; }
            set { SetValue(ref _CBRANCHPHONE1, value, "CBRANCHPHONE1"); }
        }

        public string CBRANCHFAX
        {
            get { return _CBRANCHFAX; }
            set { SetValue(ref _CBRANCHFAX, value, "CBRANCHFAX"); }
        }

        public string CBRANCHEMAIL
        {
            get { return _CBRANCHEMAIL; }
            set { SetValue(ref _CBRANCHEMAIL, value, "CBRANCHEMAIL"); }
        }

        public string CROCODE
        {
            get { return _CROCODE; }
            set { SetValue(ref _CROCODE, value, "CROCODE"); }
        }

        public string CRONAME
        {
            get { return _CRONAME; }
            set { SetValue(ref _CRONAME, value, "CRONAME"); }
        }

        public int NROWNO
        {
            get { return _NROWNO; }
            set { SetValue(ref _NROWNO, value, "NROWNO"); }
        }
        public int T1
        {
            get { return _T1; }
            set { SetValue(ref _T1, value, "T1"); }
        }

        [Display(Name = "dactivatedate")]
        public DateTime? DACTIVATEDATE
        {
            get { return _DACTIVATEDATE; }
            set { SetValue(ref _DACTIVATEDATE, value, "DACTIVATEDATE"); }
        }

        [Display(Name = "ddeactivatedate")]
        public DateTime? DDEACTIVATEDATE
        {
            get { return _DDEACTIVATEDATE; }
            set { SetValue(ref _DDEACTIVATEDATE, value, "DDEACTIVATEDATE"); }
        }

        [Display(Name = "cremarks")]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS, value, "CREMARKS"); }
        }

        [Display(Name = "cbranchstatus")]
        public string CBRANCHSTATUS
        {
            get { return _CBRANCHSTATUS; }
            set { SetValue(ref _CBRANCHSTATUS, value, "CBRANCHSTATUS"); }
        }

        [Display(Name = "ccontactperson")]
        public string CCONTACTPERSON
        {
            get { return _CCONTACTPERSON; }
            set { SetValue(ref _CCONTACTPERSON, value, "CCONTACTPERSON"); }
        }

        [Display(Name = "cdesignation")]
        public string CDESIGNATION
        {
            get { return _CDESIGNATION; }
            set { SetValue(ref _CDESIGNATION, value, "CDESIGNATION"); }
        }

        [Display(Name = "cpersontrainedin")]
        public string CPERSONTRAINEDIN
        {
            get { return _CPERSONTRAINEDIN; }
            set { SetValue(ref _CPERSONTRAINEDIN, value, "CPERSONTRAINEDIN"); }
        }

        /// <summary>
        /// The action property is declared last but maps to the first field, _action.
        /// </summary>
        public string action
        {
            get { return _action; }
            set { SetValue(ref _action, value, "action"); }
        }
    }
}
