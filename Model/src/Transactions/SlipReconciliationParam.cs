/*
 * Holds the filter and summary values for a slip reconciliation request as a ReportBase subclass,
 * one property per value. Each setter stores through the inherited SetValue, passing the
 * property's own name as a string, and each getter just returns its backing field. No member reads
 * or changes another, so the properties can be set in any order.
 */
using System;
using Model.MainReports;
using System.Xml.Serialization;

namespace Model.Transactions
{
    public class SlipReconciliationParam:ReportBase
    {
        /// <summary>
        /// The three int codes nMode, nStatus and nInstruction have no range checks here. Any int,
        /// including zero or a negative number, is stored as given.
        /// </summary>
        public int nMode
        {
            get { return _nMode; }
            set { SetValue(ref _nMode, value, "nMode"); }
        }
        private int _nMode;

        public int nStatus
        {
            get { return _nStatus; }
            set { SetValue(ref _nStatus, value, "nStatus"); }
        }
        private int _nStatus;

        public int nInstruction
        {
            get { return _nInstruction; }
            set { SetValue(ref _nInstruction, value, "nInstruction"); }
        }
        private int _nInstruction;

        /// <summary>
        /// Both totals are long rather than int, so counts past about 2.1 billion still fit. The
        /// second keeps the spelling nTotalInstuction in the property, its field and the name
        /// string alike, so a rename has to touch all three.
        /// </summary>
        public long nTotalSlips
        {
            get { return _nTotalSlips; }
            set { SetValue(ref _nTotalSlips, value, "nTotalSlips"); }
        }
        private long _nTotalSlips;

        public long nTotalInstuction
        {
            get { return _nTotalInstuction; }
            set { SetValue(ref _nTotalInstuction, value, "nTotalInstuction"); }
        }
        private long _nTotalInstuction;

        public string cRemark
        {
            get { return _cRemark; }
            set { SetValue(ref _cRemark, value, "cRemark"); }
        }
        private string _cRemark;

        /// <summary>
        /// These date properties are not nullable, so a date that was never set reads back as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime dRecoFromDate
        {
            get { return _dRecoFromDate; }
            set { SetValue(ref _dRecoFromDate, value, "dRecoFromDate"); }
        }
        private DateTime _dRecoFromDate;

        public string cReconcileBy
        {
            get { return _cReconcileBy; }
            set { SetValue(ref _cReconcileBy, value, "cReconcileBy"); }
        }
        private string _cReconcileBy;

        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }
        private string _CACTION;

        public string cSlipBookTag
        {
            get { return _cSlipBookTag; }
            set { SetValue(ref _cSlipBookTag, value, "cSlipBookTag"); }
        }
        private string _cSlipBookTag;

        public DateTime dExecutionDate
        {
            get { return _dExecutionDate; }
            set { SetValue(ref _dExecutionDate, value, "dExecutionDate"); }
        }
        private DateTime _dExecutionDate;

        public string cSerialNo
        {
            get { return _cSerialNo; }
            set { SetValue(ref _cSerialNo, value, "cSerialNo"); }
        }
        private string _cSerialNo;

        public string cIT
        {
            get { return _cIT; }
            set { SetValue(ref _cIT, value, "cIT"); }
        }
        private string _cIT;


        /// <summary>
        /// Starts as false, so details are off unless a caller sets the flag.
        /// </summary>
        public bool GetDetails
        {
            get { return _GetDetails; }
            set { SetValue(ref _GetDetails, value, "GetDetails"); }
        }
        private bool _GetDetails = false;

    }
}
