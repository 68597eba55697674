/*
 * Holds one row of a group account classification report: account code and name plus four nullable
 * totals. Each total's setter turns an incoming 0 into null before calling SetValue, so a zero
 * amount is stored the same way as no amount.
 */
using Model.Settings;
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace Model.MainReports
{
    public class modGroupAccountClassification : modBase<modGroupAccountClassification>
    {
        private string _CACCOUNTCODE;
        ///<Summary>
        ///CACCOUNTCODE
        ///</Summary>
        [Display(Name = "A/c Code")]
        public string CACCOUNTCODE
        {
            get
            {
                return _CACCOUNTCODE;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE");
            }
        }

        private string _CACCOUNTNAME;
        ///<Summary>
        ///CACCOUNTNAME
        ///</Summary>
        [Display(Name = "Account Name")]  
        public string CACCOUNTNAME
        {
            get
            {
                return _CACCOUNTNAME;
            }
            set
            {
                SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME");
            }
        }

        /// <summary>
        /// Nullable, so the setter can store null in place of zero.
        /// </summary>
        private Double? _NDRAMOUNT;
        ///<Summary>
        ///NDRAMOUNT
        ///</Summary>
        [Display(Name = "Debit Total")]
        public Double? NDRAMOUNT
        {
            get
            {
                return _NDRAMOUNT;
            }
            set
            {
                // The lifted comparison is true only when value has a value equal to 0. Setting 0
                // (or -0.0) stores null, setting null stays null, and 12.5 is stored as 12.5. NaN
                // is not equal to 0, so it is kept.
                if (value == 0)
                    value = null;
                SetValue(ref _NDRAMOUNT, value, "NDRAMOUNT");
            }
        }

        private Double? _NCRAMOUNT;
        ///<Summary>
        ///NCRAMOUNT
        ///</Summary>
        [Display(Name = "Credit Total")]
        public Double? NCRAMOUNT
        {
            get
            {
                return _NCRAMOUNT;
            }
            set
            {
                // Same zero-to-null rule as NDRAMOUNT, applied before SetValue so the stored field
                // never holds 0.
                if (value == 0)
                    value = null;
                SetValue(ref _NCRAMOUNT, value, "NCRAMOUNT");
            }
        }

        private Double? _NNETTOTALCR;
        ///<Summary>
        ///NNETTOTALCR
        ///</Summary>
        [Display(Name = "Net Debit")]
        public Double? NNETTOTALCR
        {
            get
            {
                return _NNETTOTALCR;
            }
            set
            {
                // Zero becomes null here as well, so a net total of exactly 0 reads back as null,
                // not 0.
                if (value == 0)
                    value = null;
                SetValue(ref _NNETTOTALCR, value, "NNETTOTALCR");
            }
        }

        private Double? _NNETTOTALDR;
        ///<Summary>
        ///NNETTOTALDR
        ///</Summary>
        [Display(Name = "Net Credit")]
        public Double? NNETTOTALDR
        {
            get
            {
                return _NNETTOTALDR;
            }
            set
            {
                // Same rule again; a caller reading NNETTOTALDR after setting 0 gets null and must
                // handle it.
                if (value == 0)
                    value = null;
                SetValue(ref _NNETTOTALDR, value, "NNETTOTALDR");
            }
        }
       
    }
}
