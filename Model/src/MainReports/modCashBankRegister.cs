/*
 * Describes one row of a cash and bank register report: the entry date, voucher and cheque
 * numbers, account code and name, and narration. It also holds the receipt, payment and voucher
 * amounts, the opening and running balances, the cash or bank code and name, and the IP address
 * and maker. Every property setter forwards to the base SetValue with its own name. The paired
 * modCashBankRegisterParam declares no members of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

using Model.Masters;
using Model.Settings;

namespace Model.MainReports
{
    public class modCashBankRegister : Model.Settings.modBase<modCashBankRegister>
    {
        /// <summary>
        /// A non-nullable DateTime, so a row that never sets it reads back as DateTime.MinValue.
        /// </summary>
        private DateTime _DCASHBANKDATE;
        private string _CVOUCHERNUMBER;
        private string _CHEQUENUMBER;
        private string _CACCOUNTCODE;
        private string _CACCOUNTNAME;
        private string _CENTRYDESCRIPTION;
        /// <summary>
        /// Amounts are nullable doubles, so a row can carry no figure at all, which is distinct
        /// from 0.
        /// </summary>
        private double? _CRECEIPTS;
        private double? _PAYMENTS;
        private double? _NVOUCHERAMOUNT;
        private double? _NOPENINGBALANCE;
        private string _CBNAME;
        private string _CBCODE;
        private double? _NBALANCE;

        [Display(Name = "dcashbankdate")]
        public DateTime DCASHBANKDATE { get { return _DCASHBANKDATE; } set { SetValue(ref _DCASHBANKDATE, value, "DCASHBANKDATE"); } }
        [Display(Name = "cvouchernumber")]
        public string CVOUCHERNUMBER { get { return _CVOUCHERNUMBER; } set { SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER"); } }
        [Display(Name = "chequenumber")]
        public string CHEQUENUMBER { get { return _CHEQUENUMBER; } set { SetValue(ref _CHEQUENUMBER, value, "CHEQUENUMBER"); } }
        [Display(Name = "caccountcode")]
        public string CACCOUNTCODE { get { return _CACCOUNTCODE; } set { SetValue(ref _CACCOUNTCODE, value, "CACCOUNTCODE"); } }
        /// <summary>
        /// Display names are lowercase copies of the property names except for CBCODE, CBNAME,
        /// NBALANCE and CIPADDRESS, which keep upper case.
        /// </summary>
        [Display(Name = "CBCODE")]
        public string CBCODE { get { return _CBCODE; } set { SetValue(ref _CBCODE, value, "CBCODE"); } }
        [Display(Name = "CBNAME")]
        public string CBNAME { get { return _CBNAME; } set { SetValue(ref _CBNAME, value, "CBNAME"); } }
        [Display(Name = "caccountname")]
        public string CACCOUNTNAME { get { return _CACCOUNTNAME; } set { SetValue(ref _CACCOUNTNAME, value, "CACCOUNTNAME"); } }
        [Display(Name = "centrydescription")]
        public string CENTRYDESCRIPTION { get { return _CENTRYDESCRIPTION; } set { SetValue(ref _CENTRYDESCRIPTION, value, "CENTRYDESCRIPTION"); } }
        [Display(Name = "creceipts")]
        public double? CRECEIPTS { get { return _CRECEIPTS; } set { SetValue(ref _CRECEIPTS, value, "CRECEIPTS"); } }
        [Display(Name = "payments")]
        public double? PAYMENTS { get { return _PAYMENTS; } set { SetValue(ref _PAYMENTS, value, "PAYMENTS"); } }
        [Display(Name = "nvoucheramount")]
        public double? NVOUCHERAMOUNT { get { return _NVOUCHERAMOUNT; } set { SetValue(ref _NVOUCHERAMOUNT, value, "NVOUCHERAMOUNT"); } }
        [Display(Name = "nopeningbalance")]
        public double? NOPENINGBALANCE { get { return _NOPENINGBALANCE; } set { SetValue(ref _NOPENINGBALANCE, value, "NOPENINGBALANCE"); } }
        [Display(Name = "NBALANCE")]
        public double? NBALANCE { get { return _NBALANCE; } set { SetValue(ref _NBALANCE, value, "NBALANCE"); } }
        private string _CIPADDRESS;
        [Display(Name = "CIPADDRESS")]
        public string CIPADDRESS { get { return _CIPADDRESS; } set { SetValue(ref _CIPADDRESS, value, "CIPADDRESS"); } }
       /// <summary>
       /// CMAKER carries no Display attribute, unlike every other property here; its backing field
       /// is declared just below, which C# allows because member order does not matter.
       /// </summary>
       public string CMAKER {get { return _CMAKER; }set { SetValue(ref _CMAKER, value, "CMAKER"); } }
       private string _CMAKER;
    }

    /// <summary>
    /// Declares no members, so this report's parameters are exactly those ReportBase provides.
    /// </summary>
    public class modCashBankRegisterParam : ReportBase
    {
    }
}
