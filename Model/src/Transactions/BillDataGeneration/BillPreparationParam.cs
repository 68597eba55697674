/*
 * Carries the parameters of a bill preparation run on top of ReportBase. These are CCLIENTBOID,
 * billing frequency, transaction status, a common rate, two flags, server and local output paths,
 * a lock marker, the last bill date and a round-off value. Each property reads its private field
 * and writes through SetValue inherited from ReportBase, passing the property name as a literal
 * string.
 */
using System.ComponentModel.DataAnnotations;

using System.ServiceModel;
using Model.Settings;
using Model.MainReports;
using System;

namespace Model.Transactions.BillDataGeneration
{
    public class BillPreparationParam : ReportBase
    {
        #region "Private Variables"
        /// <summary>
        /// Backing fields use a lower-case prefix while CCLIENTBOID and NROUNDOFF expose upper-case
        /// property names. The literal passed to SetValue follows the property name, not the field
        /// name.
        /// </summary>
        private int _nBillFrequency;
        private string _cTransactionStatus;
        /// <summary>
        /// nCommonRate is an int, so a fractional rate cannot be stored here.
        /// </summary>
        private int _nCommonRate;
        private bool _bStOnNet;
        private bool _bIsBSDA;
        private string _cServerOutputPath;
        private string _cLocalOutputPath;
        /// <summary>
        /// cIsBillLocked is a string, not a bool, so the locked state is whatever text the caller
        /// stores, and null and empty are both possible.
        /// </summary>
        private string _cIsBillLocked;
        /// <summary>
        /// dLastBillDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        private DateTime _dLastBillDate;
        private string _cCLIENTBOID;
        /// <summary>
        /// NROUNDOFF is a double and reads 0 until set.
        /// </summary>
        private double _NROUNDOFF;

        #endregion "Private Variables"
        public string CCLIENTBOID
        {
            get
            {
                return _cCLIENTBOID;
            }
            set
            {
                SetValue(ref _cCLIENTBOID, value, "CCLIENTBOID");
            }
        }

        public int nBillFrequency
        {
            get
            {
                return _nBillFrequency;
            }
            set
            {
                SetValue(ref _nBillFrequency, value, "nBillFrequency");
            }
        }
        public string cTransactionStatus
        {
            get
            {
                return _cTransactionStatus;
            }
            set
            {
                SetValue(ref _cTransactionStatus, value, "cTransactionStatus");
            }
        }
        public int nCommonRate
        {
            get
            {
                return _nCommonRate;
            }
            set
            {
                SetValue(ref _nCommonRate, value, "nCommonRate");
            }
        }
        public bool bStOnNet
        {
            get
            {
                return _bStOnNet;
            }
            set
            {
                SetValue(ref _bStOnNet, value, "bStOnNet");
            }
        }
        public bool bIsBSDA
        {
            get
            {
                return _bIsBSDA;
            }
            set
            {
                SetValue(ref _bIsBSDA, value, "bIsBSDA");
            }
        }
        /// <summary>
        /// The two output paths are kept as separate strings, and nothing here checks that either
        /// exists or is well formed.
        /// </summary>
        public string cServerOutputPath
        {
            get
            {
                return _cServerOutputPath;
            }
            set
            {
                SetValue(ref _cServerOutputPath, value, "cServerOutputPath");
            }
        }

        public string cLocalOutputPath
        {
            get
            {
                return _cLocalOutputPath;
            }
            set
            {
                SetValue(ref _cLocalOutputPath, value, "cLocalOutputPath");
            }
        }
        public string cIsBillLocked
        {
            get
            {
                return _cIsBillLocked;
            }
            set
            {
                SetValue(ref _cIsBillLocked, value, "cIsBillLocked");
            }
        }

        public DateTime dLastBillDate
        {
            get
            {
                return _dLastBillDate;
            }
            set
            {
                SetValue(ref _dLastBillDate, value, "dLastBillDate");
            }
        }
        public double NROUNDOFF
        {
            get
            {
                return _NROUNDOFF;
            }
            set
            {
                SetValue(ref _NROUNDOFF, value, "NROUNDOFF");
            }
        }
    }
}
