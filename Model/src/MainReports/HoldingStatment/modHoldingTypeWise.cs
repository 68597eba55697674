/*
 * Describes one holding-type-wise row: an ISIN, a client BOID and name, a holding type
 * description, a settlement ID, holding figures, statuses, a client category, and branch, family,
 * LD client and group codes. Every value, including quantity, rate and amount, is a string, and
 * each setter hands the field, the value and the property name to the inherited SetValue. The
 * AutoGenerateField flags are the reverse of HoldingTypeWiseParam's: here the ISIN code and name
 * are true and the client fields are false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports.HoldingStatment
{
    public class modHoldingTypeWise : modBase<modHoldingTypeWise>
    {
        private string _CISINCODE;
        /// <summary>
        /// This is one of the two properties here with AutoGenerateField set to true, the other
        /// being CISINNAME. Every other property sets it to false, so generators that honour the
        /// flag build fields for the ISIN code and name only.
        /// </summary>
        [Display(Name = "ISIN Code", AutoGenerateField = true)]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        private string _CISINNAME;
        [Display(Name = "ISIN Name", AutoGenerateField = true)]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        private string _CBOID;
        [Display(Name = "Client BOID", AutoGenerateField = false)]
        public string CBOID
        {
            get { return _CBOID; }
            set { SetValue(ref _CBOID, value, "CBOID"); }
        }

        private string _CBONAME;
        [Display(Name = "Client Name", AutoGenerateField = false)]
        public string CBONAME
        {
            get { return _CBONAME; }
            set { SetValue(ref _CBONAME, value, "CBONAME"); }
        }

        /// <summary>
        /// The row keeps only the description text of the holding type; unlike
        /// modCategoryWiseHolding, it has no numeric type code beside it.
        /// </summary>
        private string _CHOLDINGTYPEDESC;
        [Display(Name = "Holding Type Description", AutoGenerateField = false)]
        public string CHOLDINGTYPEDESC
        {
            get { return _CHOLDINGTYPEDESC; }
            set { SetValue(ref _CHOLDINGTYPEDESC, value, "CHOLDINGTYPEDESC"); }
        }

        private string _CSETTLEMENTID;
        [Display(Name = "Settlement ID", AutoGenerateField = false)]
        public string CSETTLEMENTID
        {
            get { return _CSETTLEMENTID; }
            set { SetValue(ref _CSETTLEMENTID, value, "CSETTLEMENTID"); }
        }

        /// <summary>
        /// This is held as a string, so sorting or summing needs parsing first. As text, "100"
        /// sorts before "9", and adding "100" and "9" with + concatenates them to "1009" instead of
        /// giving 109.
        /// </summary>
        private string _CHOLDINGQTY;
        [Display(Name = "Holding Quantity", AutoGenerateField = false)]
        public string CHOLDINGQTY
        {
            get { return _CHOLDINGQTY; }
            set { SetValue(ref _CHOLDINGQTY, value, "CHOLDINGQTY"); }
        }

        private string _CHOLDINGRATE;
        [Display(Name = "Holding Rate", AutoGenerateField = false)]
        public string CHOLDINGRATE
        {
            get { return _CHOLDINGRATE; }
            set { SetValue(ref _CHOLDINGRATE, value, "CHOLDINGRATE"); }
        }

        /// <summary>
        /// This is also a string and is not computed from CHOLDINGQTY and CHOLDINGRATE, so the row
        /// shows whatever amount text was assigned.
        /// </summary>
        private string _CHOLDINGAMT;
        [Display(Name = "Holding Amount", AutoGenerateField = false)]
        public string CHOLDINGAMT
        {
            get { return _CHOLDINGAMT; }
            set { SetValue(ref _CHOLDINGAMT, value, "CHOLDINGAMT"); }
        }

        /// <summary>
        /// The ISIN list status, status and sub-status are separate free-text fields, and nothing
        /// here restricts them to a fixed set of values.
        /// </summary>
        private string _CISINLISTSTATUS;
        [Display(Name = "ISIN List Status", AutoGenerateField = false)]
        public string CISINLISTSTATUS
        {
            get { return _CISINLISTSTATUS; }
            set { SetValue(ref _CISINLISTSTATUS, value, "CISINLISTSTATUS"); }
        }

        private string _CSTATUS;
        [Display(Name = "Status", AutoGenerateField = false)]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        private string _CSUBSTATUS;
        [Display(Name = "SubStatus", AutoGenerateField = false)]
        public string CSUBSTATUS
        {
            get { return _CSUBSTATUS; }
            set { SetValue(ref _CSUBSTATUS, value, "CSUBSTATUS"); }
        }

        /// <summary>
        /// The client status and category sit beside the branch, family, LD client and group codes
        /// below; all are plain strings and are null until assigned.
        /// </summary>
        private string _CCLIENTSTATUS;
        [Display(Name = "Client Status", AutoGenerateField = false)]
        public string CCLIENTSTATUS
        {
            get { return _CCLIENTSTATUS; }
            set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
        }

        private string _CCLIENTCATEGORY;
        [Display(Name = "Client Category", AutoGenerateField = false)]
        public string CCLIENTCATEGORY
        {
            get { return _CCLIENTCATEGORY; }
            set { SetValue(ref _CCLIENTCATEGORY, value, "CCLIENTCATEGORY"); }
        }

        private string _CBRANCHCODE;
        [Display(Name = "Branch Code", AutoGenerateField = false)]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CFAMILYCODE;
        [Display(Name = "Family Code", AutoGenerateField = false)]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "LD Client Code", AutoGenerateField = false)]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        private string _CGROUPCODE;
        [Display(Name = "Group Code", AutoGenerateField = false)]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }
    }
}
