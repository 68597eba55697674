/*
 * Supplies the row types and the container for a bank reconciliation report. modBankReconciliation
 * holds a closing balance and a bank balance, each with a Cr/Dr string. PaymentNotCleared holds
 * one voucher line. DirectBankDeposits and DirectBankPayments hold entries with a credit or a
 * debit amount. DataContextReportcls gathers one list of each of these into a single object, and
 * modBankReconciliationparam adds a bank code, a bank name and a tab index on top of ReportBase.
 * Row setters go through SetValue, while the container's list setters assign their fields
 * directly.
 */
#region Using Directives
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Model.Settings;
#endregion 

namespace Model.MainReports
{
    /// <summary>
    /// None of the properties in this class carry Display attributes, so any label comes from the
    /// property name itself.
    /// </summary>
    public class modBankReconciliation : modBase<modBankReconciliation>
    {
        
        #region Fields
        private double? _NCLOSINGBALANCE;
        private double? _NBANKBALANCE;
        /// <summary>
        /// Each Cr/Dr marker is kept in its own string beside its balance. The amounts are
        /// therefore not signed by this class, and the marker values are not checked here.
        /// </summary>
        private string _ClosingCrDr;
        private string _BkCrDr;
        #endregion

        #region Properties       
        public double? NCLOSINGBALANCE
        {
            get
            {
                return _NCLOSINGBALANCE;
            }
            set
            {
                SetValue(ref _NCLOSINGBALANCE, value, "NCLOSINGBALANCE");

            }
        }

        public double? NBANKBALANCE
        {
            get
            {
                return _NBANKBALANCE;
            }
            set
            {
                SetValue(ref _NBANKBALANCE, value, "NBANKBALANCE");

            }
        }

        public string ClosingCrDr
        {
            get
            {
                return _ClosingCrDr;
            }
            set
            {
                SetValue(ref _ClosingCrDr, value, "ClosingCrDr");

            }
        }

        public string BkCrDr
        {
            get
            {
                return _BkCrDr;
            }
            set
            {
                SetValue(ref _BkCrDr, value, "BkCrDr");

            }
        }
       
        #endregion
    }

    /// <summary>
    /// The same type fills both listReceiptsNotCleared and listPaymentNotCleared, so nothing in the
    /// type itself separates receipts from payments. Only the list a row is placed in separates
    /// them.
    /// </summary>
    public class PaymentNotCleared : modBase<PaymentNotCleared>
    {
        #region Fields
        /// <summary>
        /// DateTime is not nullable here, so a row whose date was never assigned reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _DVOUCHERDATE;

        private string _CVOUCHERNO;

        private string _CACCOUNTCODE;

        private string _CACCOUNTNAME;

        private string _CCHEQUENO;

        private string _CNARRATION;

        /// <summary>
        /// The amount is nullable while the date is not, so a row can lack an amount but always has
        /// some date value.
        /// </summary>
        private double? _NVOUCHERAMT;

        private string _CDRCR;

        /// <summary>
        /// CACCOUNTCODE1 is a separate field from CACCOUNTCODE, and each is set independently.
        /// Neither is derived from the other.
        /// </summary>
        private string _CACCOUNTCODE1;

        private string _CRECEIPTPAYMENT;
        #endregion

        #region Properties       
        public DateTime DVOUCHERDATE
        {
            get
            {
                return _DVOUCHERDATE;
            }
            set
            {
                SetValue(ref _DVOUCHERDATE, value, "DVOUCHERDATE");

            }
        }

        public string CVOUCHERNO
        {
            get
            {
                return _CVOUCHERNO;
            }
            set
            {
                SetValue(ref _CVOUCHERNO, value, "CVOUCHERNO");

            }
        }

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

        public string CCHEQUENO
        {
            get
            {
                return _CCHEQUENO;
            }
            set
            {
                SetValue(ref _CCHEQUENO, value, "CCHEQUENO");

            }
        }

        public string CNARRATION
        {
            get
            {
                return _CNARRATION;
            }
            set
            {
                SetValue(ref _CNARRATION, value, "CNARRATION");

            }
        }

        public double? NVOUCHERAMT
        {
            get
            {
                return _NVOUCHERAMT;
            }
            set
            {
                SetValue(ref _NVOUCHERAMT, value, "NVOUCHERAMT");

            }
        }

        public string CDRCR
        {
            get
            {
                return _CDRCR;
            }
            set
            {
                SetValue(ref _CDRCR, value, "CDRCR");

            }
        }

        public string CACCOUNTCODE1
        {
            get
            {
                return _CACCOUNTCODE1;
            }
            set
            {
                SetValue(ref _CACCOUNTCODE1, value, "CACCOUNTCODE1");

            }
        }

        public string CRECEIPTPAYMENT
        {
            get
            {
                return _CRECEIPTPAYMENT;
            }
            set
            {
                SetValue(ref _CRECEIPTPAYMENT, value, "CRECEIPTPAYMENT");

            }
        }



        #endregion
    }

    /// <summary>
    /// DirectBankDeposits matches DirectBankPayments field for field, except that it has
    /// NCREDITAMOUNT where the other has NDEBITAMOUNT. It has no Display attributes.
    /// </summary>
    public class DirectBankDeposits : modBase<DirectBankDeposits>
    {
        #region Fields
        /// <summary>
        /// A non-nullable date defaults to DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _DTRANDATE;

        private string _CVOUCHERNUMBER;

        private string _CCHEQUENO;

        private string _CPARTICULARS;

        private double? _NCREDITAMOUNT;
        #endregion

        #region Properties      
        public DateTime DTRANDATE
        {
            get
            {
                return _DTRANDATE;
            }
            set
            {
                SetValue(ref _DTRANDATE, value, "DTRANDATE");

            }
        }

        public string CVOUCHERNUMBER
        {
            get
            {
                return _CVOUCHERNUMBER;
            }
            set
            {
                SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER");

            }
        }

        public string CCHEQUENO
        {
            get
            {
                return _CCHEQUENO;
            }
            set
            {
                SetValue(ref _CCHEQUENO, value, "CCHEQUENO");

            }
        }

        public string CPARTICULARS
        {
            get
            {
                return _CPARTICULARS;
            }
            set
            {
                SetValue(ref _CPARTICULARS, value, "CPARTICULARS");

            }
        }

        public double? NCREDITAMOUNT
        {
            get
            {
                return _NCREDITAMOUNT;
            }
            set
            {
                SetValue(ref _NCREDITAMOUNT, value, "NCREDITAMOUNT");

            }
        }



        #endregion
    }


    /// <summary>
    /// Each property here carries a lower-case Display name, unlike its counterpart in
    /// DirectBankDeposits.
    /// </summary>
    public class DirectBankPayments : modBase<DirectBankPayments>
    {
        #region Fields
        private DateTime _DTRANDATE;

        private string _CVOUCHERNUMBER;

        private string _CCHEQUENO;

        private string _CPARTICULARS;

        private double? _NDEBITAMOUNT;
        #endregion

        #region Properties   
        [Display(Name = "dtrandate")]
        public DateTime DTRANDATE
        {
            get
            {
                return _DTRANDATE;
            }
            set
            {
                SetValue(ref _DTRANDATE, value, "DTRANDATE");

            }
        }

        [Display(Name = "cvouchernumber")]
        public string CVOUCHERNUMBER
        {
            get
            {
                return _CVOUCHERNUMBER;
            }
            set
            {
                SetValue(ref _CVOUCHERNUMBER, value, "CVOUCHERNUMBER");

            }
        }

        [Display(Name = "cchequeno")]
        public string CCHEQUENO
        {
            get
            {
                return _CCHEQUENO;
            }
            set
            {
                SetValue(ref _CCHEQUENO, value, "CCHEQUENO");

            }
        }

        [Display(Name = "cparticulars")]
        public string CPARTICULARS
        {
            get
            {
                return _CPARTICULARS;
            }
            set
            {
                SetValue(ref _CPARTICULARS, value, "CPARTICULARS");

            }
        }

        [Display(Name = "ndebitamount")]
        public double? NDEBITAMOUNT
        {
            get
            {
                return _NDEBITAMOUNT;
            }
            set
            {
                SetValue(ref _NDEBITAMOUNT, value, "NDEBITAMOUNT");

            }
        }
       

       

        #endregion
    }

    /// <summary>
    /// The five lists start as null and are created by nobody in this class. A consumer must assign
    /// each list, or check it for null, before reading from it.
    /// </summary>
    public class DataContextReportcls : modBase<DataContextReportcls>
    {
        private List<modBankReconciliation> _listBankReco;
        private List<PaymentNotCleared> _listReceiptsNotCleared;
        private List<PaymentNotCleared> _listPaymentNotCleared;
        private List<DirectBankDeposits> _listDirectBankDeposits;
        private List<DirectBankPayments> _listDirectBankPayments;

        public List<modBankReconciliation> listBankReco
        {
            get { return _listBankReco; }
            // This is plain assignment with no SetValue call, so replacing a list does not go
            // through the base class. Adding or removing items inside an existing list is not
            // observed by this class either.
            set { _listBankReco = value; }
        }

        /// <summary>
        /// Receipts use PaymentNotCleared as their row type, the same as the payments list below.
        /// </summary>
        public List<PaymentNotCleared> listReceiptsNotCleared
        {
            get { return _listReceiptsNotCleared; }
            set { _listReceiptsNotCleared = value; }
        }
        public List<PaymentNotCleared> listPaymentNotCleared
        {
            get { return _listPaymentNotCleared; }
            set { _listPaymentNotCleared = value; }
        }

        public List<DirectBankDeposits> listDirectBankDeposits
        {
            get { return _listDirectBankDeposits; }
            set { _listDirectBankDeposits = value; }
        }

        public List<DirectBankPayments> listDirectBankPayments
        {
            get { return _listDirectBankPayments; }
            set { _listDirectBankPayments = value; }
        }
    }

    /// <summary>
    /// SetValue in this class comes from ReportBase, not from modBase, so the parameter object and
    /// the row objects share no base type.
    /// </summary>
    public class modBankReconciliationparam : ReportBase
    {
        #region Fields
        private string _BankCode;
        private string _BankName;
        /// <summary>
        /// The tab index starts at 0 and is changed only through its setter.
        /// </summary>
        private int _TabIndex=0;
        #endregion

        #region Properties
        public string BankCode
        {
            get
            {
                return _BankCode;
            }
            set
            {
                SetValue(ref _BankCode, value, "BankCode");

            }
        }

        public string BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                SetValue(ref _BankName, value, "BankName");

            }
        }

        public int TabIndex
        {
            get
            {
                return _TabIndex;
            }
            set
            {
                SetValue(ref _TabIndex, value, "TabIndex");

            }
        }
        #endregion
    }
}
