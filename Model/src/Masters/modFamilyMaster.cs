/*
 * Holds a family record and a trimmed lookup of the same data, both built on modBase. Every setter
 * passes its backing field and the property name to SetValue. In modFamilyMaster, only the code
 * and name are visible SearchGrid columns; branch, address, row number and T1 are marked Visible =
 * false. Contact and activation details carry lowercase Display names instead of grid attributes.
 * modFamilyCode keeps just branch, code and name, with the same grid widths of 120 and 250.
 */
using System;
using Model.Settings;
using Model.Utility;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    /// <summary>
    /// Only the code and name appear as search grid columns, at widths 120 and 250. Every other
    /// SearchGrid-marked property is hidden but still carried on the object.
    /// </summary>
    public class modFamilyMaster : modBase<modFamilyMaster>
    {
        /// <summary>
        /// Backs the lowercase action property further down. It is private, unlike the public
        /// fields around it, so only that setter can change it.
        /// </summary>
        string _Action;
        public string _CFAMILYCODE;
        [SearchGrid(Header = "Family Code", Width = 120)]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set
            {
                SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");
            }
        }
        public string _CFAMILYNAME;
        [SearchGrid(Header = "Family Name", Width = 250)]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set
            {
                SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME");
            }
        }
        /// <summary>
        /// Branch code and branch name are independent properties. Nothing here derives one from
        /// the other, so each is set separately.
        /// </summary>
        public string _CBRANCHCODE;
        [SearchGrid(Visible = false)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        public string _CBRANCHNAME;
        [SearchGrid(Visible = false)]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set
            {
                SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");
            }
        }
        /// <summary>
        /// The address parts are hidden from the grid but remain readable and settable through
        /// these properties.
        /// </summary>
        public string _CADDRESS1;
        [SearchGrid(Visible = false)]
        public string CADDRESS1
        {
            get { return _CADDRESS1; }
            set
            {
                SetValue(ref _CADDRESS1, value, "CADDRESS1");
            }
        }
        public string _CADDRESS2;
        [SearchGrid(Visible = false)]
        public string CADDRESS2
        {
            get { return _CADDRESS2; }
            set
            {
                SetValue(ref _CADDRESS2, value, "CADDRESS2");
            }
        }
        public string _CADDRESS3;
        [SearchGrid(Visible = false)]
        public string CADDRESS3
        {
            get { return _CADDRESS3; }
            set
            {
                SetValue(ref _CADDRESS3, value, "CADDRESS3");
            }
        }
        public string _CCOUNTRY;
        [SearchGrid(Visible = false)]
        public string CCOUNTRY
        {
            get { return _CCOUNTRY; }
            set
            {
                SetValue(ref _CCOUNTRY, value, "CCOUNTRY");
            }
        }
        public string _CSTATE;
        [SearchGrid(Visible = false)]
        public string CSTATE
        {
            get { return _CSTATE; }
            set
            {
                SetValue(ref _CSTATE, value, "CSTATE");
            }
        }
        public string _CCITY;
        [SearchGrid(Visible = false)]
        public string CCITY
        {
            get { return _CCITY; }
            set
            {
                SetValue(ref _CCITY, value, "CCITY");
            }
        }
        /// <summary>
        /// The PIN is a string, so a value with leading zeros keeps them.
        /// </summary>
        public string _CPIN;
        [SearchGrid(Visible = false)]
        public string CPIN
        {
            get { return _CPIN; }
            set
            {
                SetValue(ref _CPIN, value, "CPIN");
            }
        }
        /// <summary>
        /// Hidden integer row number. An int left unset reads as 0.
        /// </summary>
        public int _NROWNO;
        [SearchGrid(Visible = false)]
        public int NROWNO
        {
            get { return _NROWNO; }
            set
            {
                SetValue(ref _NROWNO, value, "NROWNO");
            }
        }
        /// <summary>
        /// Hidden integer, set through SetValue under the name "T1". It reads as 0 until assigned.
        /// </summary>
        public int _T1;
        [SearchGrid(Visible = false)]
        public int T1
        {
            get { return _T1; }
            set
            {
                SetValue(ref _T1, value, "T1");
            }
        }
        /// <summary>
        /// The property name and the literal "action" are both lowercase. The name given to
        /// SetValue therefore follows the property, not the field _Action.
        /// </summary>
        public string action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "action"); }
        }

        /// <summary>
        /// From here on, the backing fields are private and labelled with lowercase Display names
        /// rather than SearchGrid attributes.
        /// </summary>
        string _CDESIGNATION;
        [Display(Name = "cdesignation")]
        public string CDESIGNATION
        {
            get { return _CDESIGNATION; }
            set
            {
                SetValue(ref _CDESIGNATION, value, "CDESIGNATION");
            }
        }

        string _CCONTACTPERSON;
        [Display(Name = "ccontactperson")]
        public string CCONTACTPERSON
        {
            get { return _CCONTACTPERSON; }
            set
            {
                SetValue(ref _CCONTACTPERSON, value, "CCONTACTPERSON");
            }
        }
        /// <summary>
        /// Nullable, so an unset activation date stays null instead of reading as
        /// DateTime.MinValue.
        /// </summary>
        DateTime? _DACTIVATEDATE;
        [Display(Name = "dactivatedate")]
        public DateTime? DACTIVATEDATE
        {
            get { return _DACTIVATEDATE; }
            set
            {
                SetValue(ref _DACTIVATEDATE, value, "DACTIVATEDATE");
            }
        }

        /// <summary>
        /// Also nullable. Nothing in this class checks that the deactivation date falls after the
        /// activation date.
        /// </summary>
        DateTime? _DDEACTIVATEDATE;
        [Display(Name = "ddeactivatedate")]
        public DateTime? DDEACTIVATEDATE
        {
            get { return _DDEACTIVATEDATE; }
            set
            {
                SetValue(ref _DDEACTIVATEDATE, value, "DDEACTIVATEDATE");
            }
        }
    }

    /// <summary>
    /// Reduced family lookup carrying only branch, code and name. It shares the code and name
    /// headers and widths of modFamilyMaster, 120 and 250.
    /// </summary>
    public class modFamilyCode : modBase<modFamilyCode>
    {
        public string _CBRANCHCODE;
        /// <summary>
        /// Has a header but Visible = false, so the branch travels with each row without being
        /// shown as a column.
        /// </summary>
        [SearchGrid(Header = "Branch Code", Visible = false)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set
            {
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
            }
        }
        public string _CFAMILYCODE;
        [SearchGrid(Header = "Family Code", Width = 120)]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set
            {
                SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");
            }
        }
        public string _CFAMILYNAME;
        [SearchGrid(Header = "Family Name", Width = 250)]
        public string CFAMILYNAME
        {
            get { return _CFAMILYNAME; }
            set
            {
                SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME");
            }
        }
    }
}
