/*
 * A bindable record for adding a financial year to a company, holding a year label, start and end
 * dates, and an action. Reading FinancialYear also parses it: the label is split on '-' and the
 * parts fill FromYear and ToYear. Those two values are therefore current only after the label has
 * been read, not right after it has been set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility
{
    #region ======= modCreateFinancialYear =======
    public class modCreateFinancialYear : modBase<modCreateFinancialYear>
    {
        private string _CompanyName;
        [Display(AutoGenerateField = false)]
        public string CompanyName
        {
            get { return _CompanyName; }
            set { SetValue(ref _CompanyName, value, "CompanyName"); }
        }

        private string _FinancialYear;
        [Display(AutoGenerateField = true, Name = "Financial year")]
        public string FinancialYear
        {
            get
            {
                // A null or empty label skips parsing and leaves FromYear and ToYear as they were.
                if (!string.IsNullOrEmpty(_FinancialYear))
                {
                    // Only parts 0 and 1 are used. "12-13" gives 12 and 13, "12-13-14" still gives
                    // 12 and 13, and "12" with no dash leaves both years unchanged.
                    // Convert.ToInt32 throws FormatException on a part such as "ab" or on the
                    // empty part in "12-", so a malformed label makes the getter throw.
                    var sArr = _FinancialYear.Split(new[] { '-' });
                    if (sArr.Length > 1)
                    {
                        FromYear = Convert.ToInt32(sArr[0]);
                        ToYear = Convert.ToInt32(sArr[1]);
                    }
                }
                return _FinancialYear;
            }
            set
            {
                // Setting the label neither clears nor recomputes FromYear and ToYear. They change
                // only on the next read of FinancialYear.
                SetValue(ref _FinancialYear, value, "FinancialYear");
            }
        }

        private DateTime _StartDate;
        [Display(AutoGenerateField = true, Name = "Start Date")]
        public DateTime StartDate
        {
            get { return _StartDate; }
            set { SetValue(ref _StartDate, value, "StartDate"); }
        }

        /// <summary>
        /// StartDate and EndDate are non-nullable and start at DateTime.MinValue. Nothing here
        /// checks them against each other or against the parsed years.
        /// </summary>
        private DateTime _EndDate;
        [Display(AutoGenerateField = true, Name = "End Date")]
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { SetValue(ref _EndDate, value, "EndDate"); }
        }

        private string _Action;
        [Display(AutoGenerateField = false)]
        public string Action
        {
            get { return _Action; }
            set { SetValue(ref _Action, value, "Action"); }
        }

        private int? _FromYear;
        [Display(AutoGenerateField = false)]
        public int? FromYear
        {
            get { return _FromYear; }
            set { SetValue(ref _FromYear, value, "FromYear"); }
        }

        private int? _ToYear;
        [Display(AutoGenerateField = false)]
        public int? ToYear
        {
            get { return _ToYear; }
            set { SetValue(ref _ToYear, value, "ToYear"); }
        }

    }
    #endregion
}
