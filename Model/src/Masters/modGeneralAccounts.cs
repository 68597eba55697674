/*
 * Account master record. Its properties carry short Display labels such as "A/c Code", "Br. Code"
 * and "Group Code". Each setter passes its public backing field by reference, with the property
 * name, to the inherited SetValue. Because the fields are public, direct writes to them skip
 * SetValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Masters
{
    public class modGeneralAccounts : modBase<modGeneralAccounts>
    {
        public string _CACCOUNTCODE;
        [Display(Name = "A/c Code")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }
        public string _CACCOUNTNAME;
        [Display(Name = "A/c Name")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }
        /// <summary>
        /// The branch is held as both a code and a name. Each is set independently; nothing here
        /// keeps the two consistent.
        /// </summary>
        public string _CBRANCH;
        [Display(Name = "Br. Code")]
        public string CBRANCH
        {
            get { return _CBRANCH; }
            set
            {
                SetValue(ref _CBRANCH, value, "CBRANCH");
            }
        }
        public string _CBRANCHNAME;
        [Display(Name = "Br. Name")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        /// <summary>
        /// Group type text, labelled "A/c Grp.Type". The group code itself lives in the separate
        /// CGROUPCODE property below.
        /// </summary>
        public string _CACCOUNTGROUPTYPE;
        [Display(Name = "A/c Grp.Type")]
        public string CACCOUNTGROUPTYPE
        {
            get { return _CACCOUNTGROUPTYPE; }
            set
            {
                SetValue(ref _CACCOUNTGROUPTYPE, value, "CACCOUNTGROUPTYPE");
            }
        }
        /// <summary>
        /// Labelled "DP Account". It is a free string with no format check in this class.
        /// </summary>
        public string _CDPACCOUNT;
        [Display(Name = "DP Account")]
        public string CDPACCOUNT
        {
            get { return _CDPACCOUNT; }
            set
            {
                SetValue(ref _CDPACCOUNT, value, "CDPACCOUNT");
            }
        }

        public string _CGROUPCODE;
        [Display(Name = "Group Code")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set
            {
                SetValue(ref _CGROUPCODE, value, "CGROUPCODE");
            }
        }

        /// <summary>
        /// The only property here with no Display attribute, so no label is declared for it.
        /// </summary>
        public string _CGSTNUMBER;
        public string CGSTNUMBER
        {
            get { return _CGSTNUMBER; }
            set
            {
                SetValue(ref _CGSTNUMBER, value, "CGSTNUMBER");
            }
        }
    }
}
