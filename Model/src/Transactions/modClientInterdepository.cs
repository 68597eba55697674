/*
 * Inter-depository instruction detail derived from modInterDepositoryInstructionsDetail. It adds a
 * nullable issue date that falls back to today, an execution date and an AllowEdit flag that
 * starts true; all three are written through SetValue.
 */
namespace Model.Transactions
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class modClientInterDepository : modInterDepositoryInstructionsDetail
    {
        private DateTime? _ISSUEDATE;
        private DateTime _DEXECUTIONDATE;
        
        [Display(Name = "issuedate")]
        public DateTime? ISSUEDATE
        {
            get
            {
                // Both null and default(DateTime) read as DateTime.Today; unlike the other models'
                // ISSUEDATE, a stored value keeps its time of day because .Date is not applied.
                return _ISSUEDATE.HasValue && _ISSUEDATE.Value != default(DateTime) ? _ISSUEDATE : DateTime.Today;
            }

            set
            {
                SetValue(ref _ISSUEDATE, value, "ISSUEDATE");
            }
        }
        public DateTime DEXECUTIONDATE
        {
            get
            {
                return _DEXECUTIONDATE;
            }

            set
            {
                SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }
        public bool AllowEdit
        {
            get
            {
                return _AllowEdit;
            }

            set
            {
                SetValue(ref _AllowEdit, value, "AllowEdit");
            }
        }
        private bool _AllowEdit = true;
    }
}
