/*
 * Carries a from and to voucher number as strings on top of ReportBase, the same two members
 * CashBankRcptPymntParam has, without its ReportName selector.
 */
using Model.Settings;

namespace Model.MainReports.VoucherPrinting
{
    public class ChequeDepositParam : ReportBase
    {
        /// <summary>
        /// Both stay null until set, and their order is not checked here.
        /// </summary>
        private string _cFromVoucherNo;
        private string _cToVoucherNo;

        public string cFromVoucherNo
        {
            get
            {
                return _cFromVoucherNo;
            }
            set
            {
                SetValue<string>(ref _cFromVoucherNo, value, "cFromVoucherNo");
            }
        }
        public string cToVoucherNo
        {
            get
            {
                return _cToVoucherNo;
            }
            set
            {
                SetValue<string>(ref _cToVoucherNo, value, "cToVoucherNo");
            }
        }

    }
}
