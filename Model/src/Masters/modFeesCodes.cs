using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Model.Masters;
using Model.Settings;
namespace Model.Masters
{
    public class modFeesCodes : modBase<modFeesCodes>
    {

        private string _CSETASDEFAULT;
        /// <summary>
        /// AutoGenerateField = false keeps UI generators that read DataAnnotations from making a
        /// column or field for this property; CHOLDINGCHECK below does the same.
        /// </summary>
        [Display(Name = "CSETASDEFAULT", AutoGenerateField = false)]
        public string CSETASDEFAULT
        {
            get { return _CSETASDEFAULT; }
            set { SetValue(ref _CSETASDEFAULT, value, "CSETASDEFAULT"); }
        }
        private string _CHOLDINGCHECK;

        [Display(Name = "CHOLDINGCHECK", AutoGenerateField = false)]
        public string CHOLDINGCHECK
        {
            get { return _CHOLDINGCHECK; }
            set { SetValue(ref _CHOLDINGCHECK, value, "CHOLDINGCHECK"); }
        }
        private string _CFEESMAINCODE;
        [Display(Name = "Fees Code")]
        public string CFEESMAINCODE
        {
            get { return _CFEESMAINCODE; }
            set { SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE"); }
        }
        private string _CFEESMAINDESCRIPTION;
        [Display(Name = "Description")]
        public string CFEESMAINDESCRIPTION
        {
            get { return _CFEESMAINDESCRIPTION; }
            set { SetValue(ref _CFEESMAINDESCRIPTION, value, "CFEESMAINDESCRIPTION"); }
        }
        private int _NAMCCODE;
        [Display(Name = "namccode")]

        public int NAMCCODE
        {
            get { return _NAMCCODE; }
            set { SetValue(ref _NAMCCODE, value, "NAMCCODE"); }
        }

        private string _CAMCTYPE;
        public string CAMCTYPE
        {
            get { return _CAMCTYPE; }
            set { SetValue(ref _CAMCTYPE, value, "CAMCTYPE"); }
        }

        /// <summary>
        /// This is a bool, so it reads false until set.
        /// </summary>
        private bool _CISBSDA;
        public bool CISBSDA
        {
            get { return _CISBSDA; }
            set { SetValue(ref _CISBSDA, value, "CISBSDA"); }
        }

        private int _NSELECT;
        public int NSELECT
        {
            get { return _NSELECT; }
            set { SetValue(ref _NSELECT, value, "NSELECT"); }
        }

    }

    /// <summary>
    /// Pairs a numeric charge ID with the text shown for it.
    /// </summary>
    public class modAMCCharge
    {
        public string ChargeName { get; set; }
        public int ChargeID { get; set; }
    }
    public class ListOFAMCCharges : List<modAMCCharge>
    {
        /// <summary>
        /// Adds 13 entries whose ChargeID equals their list index, so list[id] returns the entry
        /// for id while the list is unchanged. IDs 0–11 run in blocks of three per period, in the
        /// order plain, Prorata, Fixed. For example, 7 falls in the third block (Quarterly) at the
        /// second position (Prorata). ID 12 stands alone.
        /// </summary>
        public ListOFAMCCharges()
        {
            Add(new modAMCCharge() { ChargeID = 0, ChargeName = "Yearly" });
            Add(new modAMCCharge() { ChargeID = 1, ChargeName = "Yearly Prorata" });
            Add(new modAMCCharge() { ChargeID = 2, ChargeName = "Yearly Fixed" });

            Add(new modAMCCharge() { ChargeID = 3, ChargeName = "Half Yearly" });
            Add(new modAMCCharge() { ChargeID = 4, ChargeName = "Half Yearly Prorata" });
            Add(new modAMCCharge() { ChargeID = 5, ChargeName = "Half Yearly Fixed" });

            Add(new modAMCCharge() { ChargeID = 6, ChargeName = "Quarterly" });
            Add(new modAMCCharge() { ChargeID = 7, ChargeName = "Quarterly Prorata" });
            Add(new modAMCCharge() { ChargeID = 8, ChargeName = "Quarterly Fixed" });
            Add(new modAMCCharge() { ChargeID = 9, ChargeName = "Monthly" });
            Add(new modAMCCharge() { ChargeID = 10, ChargeName = "Monthly Prorata" });
            Add(new modAMCCharge() { ChargeID = 11, ChargeName = "Monthly Fixed" });
            Add(new modAMCCharge() { ChargeID = 12, ChargeName = "Life Time AMC" });
        }
    }

    /// <summary>
    /// ValueMember holds the one-letter code and DisMember the text shown for it.
    /// </summary>
    public class modPerCertificateQty
    {
        public string ValueMember { get; set; }
        public string DisMember { get; set; }

    }

    public class ListOfPerCertificateQty : List<modPerCertificateQty>
    {
        /// <summary>
        /// Adds two entries in this order: C for per certificate, then Q for per quantity.
        /// </summary>
        public ListOfPerCertificateQty()
        {
            Add(new modPerCertificateQty() { ValueMember = "C", DisMember = "Per Certificate" });
            Add(new modPerCertificateQty() { ValueMember = "Q", DisMember = "Per Quantity" });
        }

    }

}
