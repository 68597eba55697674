/*
 * Represents one row of a client financial summary: account, group, client, family, branch and
 * region codes, plus nullable amounts and a contact number. The amounts cover opening, current and
 * closing debit and credit, a balance, a market value and a holding percentage. Each property
 * stores into its private field through modBase<modFinancialSummary>.SetValue, passing its own
 * name as a string, and carries a Display name. Most numeric properties also carry a SearchGrid
 * numeric mask.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MainReports
{
    public class modFinancialSummary: modBase<modFinancialSummary>
    {
        /// <summary>
        /// Every setter passes a string literal equal to its property name rather than using
        /// nameof. Renaming a property means editing that literal too.
        /// </summary>
        private string _CACCOUNTCODE;
        /// <summary>
        /// The Display name is label metadata read by DataAnnotations consumers and can differ from
        /// the property name.
        /// </summary>
        [Display(Name = "Account Code")]
        public string CACCOUNTCODE
        {
            get { return _CACCOUNTCODE; }
            set { this.SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); }
        }

        private string _CACCOUNTNAME;
        [Display(Name = "Account Name")]
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { this.SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }  

        private string _CGROUPCODE;
        [Display(Name = "Group Code")]
        public string CGROUPCODE
        {
            get { return _CGROUPCODE; }
            set { this.SetValue(ref _CGROUPCODE, value, "CGROUPCODE"); }
        }

        private string _CLDCLIENTCODE;
        [Display(Name = "LD Client Code")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { this.SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
        }

        private string _CFAMILYCODE;
        [Display(Name = "Family Code")]
        public string CFAMILYCODE
        {
            get { return _CFAMILYCODE; }
            set { this.SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE"); }
        }

        private string _CBRANCHCODE;
        [Display(Name = "Branch Code")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { this.SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }

        private string _CROCODE;
        /// <summary>
        /// The label reads Region Code while the property is CROCODE; bind by the property name,
        /// not the label.
        /// </summary>
        [Display(Name = "Region Code")]
        public string CROCODE
        {
            get { return _CROCODE; }
            set { this.SetValue(ref _CROCODE, value, "CROCODE"); }
        }
        
        /// <summary>
        /// Amounts are double?, so a missing value stays null and is distinct from 0. Code summing
        /// these must handle null, for example with GetValueOrDefault().
        /// </summary>
        private double? _NOPENINGDEBIT;
        [Display(Name = "Opening Dr.")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NOPENINGDEBIT
        {
            get { return _NOPENINGDEBIT; }
            set { this.SetValue(ref _NOPENINGDEBIT, value, "NOPENINGDEBIT"); }
        }

        private double? _NOPENINGCREDIT;
        [Display(Name = "Opening Cr.")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NOPENINGCREDIT
        {
            get { return _NOPENINGCREDIT; }
            set { this.SetValue(ref _NOPENINGCREDIT, value, "NOPENINGCREDIT"); }
        }

        private double? _NCURRENTDEBIT;
        [Display(Name = "Current Debit")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NCURRENTDEBIT
        {
            get { return _NCURRENTDEBIT; }
            set { this.SetValue(ref _NCURRENTDEBIT, value, "NCURRENTDEBIT"); }
        }

        private double? _NCURRENTCREDIT;
        [Display(Name = "Current Credit")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NCURRENTCREDIT
        {
            get { return _NCURRENTCREDIT; }
            set { this.SetValue(ref _NCURRENTCREDIT, value, "NCURRENTCREDIT"); }
        }

        /// <summary>
        /// Closing amounts are stored as given; no property derives them from the opening and
        /// current amounts.
        /// </summary>
        private double? _NCLOSINGDEBIT;
        [Display(Name = "Closing Debit")]
        public double? NCLOSINGDEBIT
        {
            get { return _NCLOSINGDEBIT; }
            set { this.SetValue(ref _NCLOSINGDEBIT, value, "NCLOSINGDEBIT"); }
        }

        private double? _NCLOSINGCREDIT;
        [Display(Name = "Closing Credit")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NCLOSINGCREDIT
        {
            get { return _NCLOSINGCREDIT; }
            set { this.SetValue(ref _NCLOSINGCREDIT, value, "NCLOSINGCREDIT"); }
        }

        private double? _NFREEBAL;
        [Display(Name = "Balance")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NFREEBAL
        {
            get { return _NFREEBAL; }
            set { this.SetValue(ref _NFREEBAL, value, "NFREEBAL"); }
        }

        /// <summary>
        /// Nothing here computes NVAL or NPER from the other amounts, so their consistency depends
        /// on whoever sets them.
        /// </summary>
        private double? _NVAL;
        [Display(Name = "Market Value")]
        [SearchGrid(EnableMask = true, Mask = "f2", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NVAL
        {
            get { return _NVAL; }
            set { this.SetValue(ref _NVAL, value, "NVAL"); }
        }

        private double? _NPER;
        [Display(Name = "Holding %")]
        [SearchGrid(EnableMask = true, Mask = "f4", MaskKind = SearchGridAttribute.MaskType.Numeric)]
        public double? NPER
        {
            get { return _NPER; }
            set { this.SetValue(ref _NPER, value, "NPER"); }
        }

        /// <summary>
        /// Held as a string, so leading zeros and a leading + survive unchanged.
        /// </summary>
        private string _CCLIENTMOBILENO;
        [Display(Name = "Contact")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { this.SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }

    }

}
