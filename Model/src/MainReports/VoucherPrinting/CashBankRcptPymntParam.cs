/*
 * Carries a ReportName selector and a from and to voucher number on top of ReportBase, each
 * written through SetValue.
 */
using Model.Settings;

namespace Model.MainReports.VoucherPrinting
{
    public class CashBankRcptPymntParam : ReportBase
    {
        /// <summary>
        /// Declared without an access modifier, which in a C# class means private; despite the Is
        /// prefix it holds a ReportName value, not a bool.
        /// </summary>
        Model.Settings.ReportName _IsReceiptPayment;
        /// <summary>
        /// The voucher range is two strings, so nothing here checks that the from value precedes
        /// the to value; compared as text, "10" sorts before "9".
        /// </summary>
        private string _cFromVoucherNo;
        private string _cToVoucherNo;

        public Model.Settings.ReportName IsReceiptPayment
        {
            get
            {
                return _IsReceiptPayment;
            }
            set
            {
                SetValue<Model.Settings.ReportName>(ref _IsReceiptPayment, value, "IsReceiptPayment");
            }
        }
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
