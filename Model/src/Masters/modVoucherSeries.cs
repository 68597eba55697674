/*
 * Voucher series model plus helpers for it. modVoucherSeries stores series code, description, tag,
 * type, month and date, a last number, branch, bank and account values, and a correlate number,
 * each through SetValue. ClientValidationModel offers two static checks in the shape
 * CustomValidationAttribute expects. Each check reads the whole modVoucherSeries from the
 * ValidationContext and makes one field mandatory when another field has a given value. MonthList
 * and SeriesTypeList are code and name pairs built on the same pattern.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Model.Masters
{
    public class modVoucherSeries : Settings.modBase<modVoucherSeries>
    {
        string _action;

        /// <summary>
        /// These backing fields are public, so a direct write skips SetValue; _action stays private
        /// and changes only through the action property.
        /// </summary>
        public string _CSERIESCODE;
        public string _CSERIESDESCRIPTION;
        public string _CSERIESTAG;
        public string _CSERIESMONTH;
        public string _CSERIESMONTHNAME;
        public string _CSERIESTYPE;

        /// <summary>
        /// The date is nullable, so a series may have no date, and it starts as null.
        /// </summary>
        public DateTime? _DSERIESDATE;
        
        /// <summary>
        /// NLASTSERIESNO and NCORRELATE start at 0; TestBankCode demands a bank code only when
        /// NCORRELATE is exactly 1.
        /// </summary>
        public int _NLASTSERIESNO;
        public string _CBRANCHCODE;
        public int _NCORRELATE;

        public string _CBRANCHNAME;
        public string _CBANKCODE;
        public string _CACCOUNTNAME;

        public string CSERIESCODE
        {
            get { return _CSERIESCODE; }
            set { SetValue(ref _CSERIESCODE, value, "CSERIESCODE"); }
        }
        public string CSERIESDESCRIPTION
        {
            get { return _CSERIESDESCRIPTION; }
            set { SetValue(ref _CSERIESDESCRIPTION, value, "CSERIESDESCRIPTION"); }
        }
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        public string CSERIESTAG
        {
            get { return _CSERIESTAG; }
            set { SetValue(ref _CSERIESTAG, value, "CSERIESTAG"); }
        }
        public string CSERIESTYPE
        {
            get { return _CSERIESTYPE; }
            set { SetValue(ref _CSERIESTYPE, value, "CSERIESTYPE"); }
        }
        public string CSERIESMONTH
        {
            get { return _CSERIESMONTH; }
            set { SetValue(ref _CSERIESMONTH, value, "CSERIESMONTH"); }
        }
        public string CSERIESMONTHNAME
        {
            get { return _CSERIESMONTHNAME; }
            set { SetValue(ref _CSERIESMONTHNAME, value, "CSERIESMONTHNAME"); }
        }

        /// <summary>
        /// The format shows a two-digit day, a two-digit month and a four-digit year separated by
        /// slashes; a null date has nothing to format.
        /// </summary>
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? DSERIESDATE
        {
            get { return _DSERIESDATE; }
            set { SetValue(ref _DSERIESDATE, value, "DSERIESDATE"); }
        }
        public int NLASTSERIESNO
        {
            get { return _NLASTSERIESNO; }
            set { SetValue(ref _NLASTSERIESNO, value, "NLASTSERIESNO"); }
        }

        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
        public string CBANKCODE
        {
            get { return _CBANKCODE; }
            set { SetValue(ref _CBANKCODE, value, "CBANKCODE"); }
        }
        public string CACCOUNTNAME
        {
            get { return _CACCOUNTNAME; }
            set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); }
        }
        public int NCORRELATE
        {
            get { return _NCORRELATE; }
            set { SetValue(ref _NCORRELATE, value, "NCORRELATE"); }
        }
        public string action
        {
            get { return _action; }
            set { SetValue(ref _action, value, "action"); }
        }

    }

    public class ClientValidationModel
    {
        /// <summary>
        /// The validated value vDOB is never read, and the result depends only on the object
        /// instance. With NCORRELATE 1 and CBANKCODE of spaces only, the blank code counts as
        /// missing and the error is returned. With NCORRELATE 0 or 2 the check passes.
        /// </summary>
        public static ValidationResult TestBankCode(string vDOB, ValidationContext context)
        {
            // The as cast yields null when the instance is not a modVoucherSeries, and the next
            // line then throws NullReferenceException, so this check fits only that class.
            var user = context.ObjectInstance as modVoucherSeries;
            if (user.NCORRELATE == 1)
            {
                if (string.IsNullOrWhiteSpace(user.CBANKCODE))
                    return new ValidationResult("Bank Code is Mandatory");
                else return ValidationResult.Success;
            }
            else
            {
                return ValidationResult.Success;
            }
        }

        public static ValidationResult TestSeriesMonth(string vDOB, ValidationContext context)
        {
            var user = context.ObjectInstance as modVoucherSeries;
            // The comparison is exact and case-sensitive, so a type of "monthly" or "Monthly "
            // skips the month check and succeeds.
            if (user.CSERIESTYPE == "Monthly")
            {
                if (string.IsNullOrWhiteSpace(user.CSERIESMONTH))
                    return new ValidationResult("Month is Mandatory");
                else return ValidationResult.Success;
            }
            else
            {
                return ValidationResult.Success;
            }
        }
    }

    /// <summary>
    /// Code and name pair using the same SetValue pattern, with public backing fields.
    /// </summary>
    public class MonthList : Settings.modBase<MonthList>
    {
        public string _CMONTHID;
        public string _CMONTHNAME;

        public string CMONTHID
        {
            get { return _CMONTHID; }
            set { SetValue(ref _CMONTHID, value, "CMONTHID"); }
        }
        public string CMONTHNAME
        {
            get { return _CMONTHNAME; }
            set { SetValue(ref _CMONTHNAME, value, "CMONTHNAME"); }
        }
    }

    public class SeriesTypeList : Settings.modBase<SeriesTypeList>
    {
        public string _CSERIESTYPECODE;
        public string _CSERIESTYPENAME;

        public string CSERIESTYPECODE
        {
            get { return _CSERIESTYPECODE; }
            set { SetValue(ref _CSERIESTYPECODE, value, "CSERIESTYPECODE"); }
        }
        public string CSERIESTYPENAME
        {
            get { return _CSERIESTYPENAME; }
            set { SetValue(ref _CSERIESTYPENAME, value, "CSERIESTYPENAME"); }
        }
    }
}
