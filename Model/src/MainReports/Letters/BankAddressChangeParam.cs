namespace Model.MainReports.Letters
{
    /// <summary>
    /// Parameters for the bank detail change letter.
    /// </summary>
    public class BankAddressChangeParam : ReportBase
    {
        /// <summary>
        /// Set to true when the letter is run as part of a combined run; false by default.
        /// </summary>
        public bool IsCalledFromCombine
        {
            get { return _IsCalledFromCombine; }
            set
            {
                SetValue<bool>(ref _IsCalledFromCombine, value, "IsCalledFromCombine"); //To check property change event.
            }
        }

        private bool _IsCalledFromCombine;
    }
}
