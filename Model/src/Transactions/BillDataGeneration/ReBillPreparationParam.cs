/*
 * Holds the settings for a re-bill preparation run as bindable properties on ReportBase: a bill
 * frequency, a flag, a transaction status and two output paths. Each setter passes its backing
 * field by reference to the inherited SetValue, along with a name taken from nameof.
 */
namespace Model.Transactions.BillDataGeneration
{
    using Model.MainReports;

    public class ReBillPreparationParam : ReportBase
    {
        private int _nBillFrequency; 
        public int nBillFrequency
        {
            get { return _nBillFrequency; }
            set { SetValue(ref _nBillFrequency, value, nameof(nBillFrequency)); }
        }

        private bool _bStOnNet;
        public bool bStOnNet
        {
            get { return _bStOnNet; }
            set { SetValue(ref _bStOnNet, value, nameof(bStOnNet)); }
        }

        private string _cTransactionStatus;
        public string cTransactionStatus
        {
            get { return _cTransactionStatus; }
            set { SetValue(ref _cTransactionStatus, value, nameof(cTransactionStatus)); }
        }

        /// <summary>
        /// This backing field is public, so assigning it directly skips SetValue; set
        /// cServerOutputPath instead.
        /// </summary>
        public string _cServerOutputPath;
        public string cServerOutputPath
        {
            get { return _cServerOutputPath; }
            set { SetValue(ref _cServerOutputPath, value, nameof(cServerOutputPath)); }
        }

        /// <summary>
        /// This field is public too, so a direct write bypasses SetValue; set it through
        /// cLocalOutputPath.
        /// </summary>
        public string _cLocalOutputPath;
        public string cLocalOutputPath
        {
            get { return _cLocalOutputPath; }
            set { SetValue(ref _cLocalOutputPath, value, nameof(cLocalOutputPath)); }
        }
    }
}
