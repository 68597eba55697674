/*
 * Describes one email to a client about a transaction: client identifier, name and address, serial
 * number, status, file type, quantity, ISIN code and short name, the other side's identifiers, and
 * the execution and send dates. Unlike the models with display labels, it has no Display
 * attributes. Every setter goes through the inherited SetValue with the property's name.
 */
using System;
using Model.Settings;

namespace Model.Utility
{
	public class modSendEmail : modBase<modSendEmail>
	{
        private string _CCLIENTBOID;
        private string _CCLIENTNAME;
        private string _CSERIALNO;
        private string _CEMAILADDRESS;
        private string _CSTATUS;
        /// <summary>
        /// Quantity here is a nullable int, not the nullable double used by the settlement models,
        /// so a fractional quantity cannot be stored.
        /// </summary>
        private int? _NQUANTITY;
        private int? _NFILETYPE;
        /// <summary>
        /// DEXECUTIONDATE is non-nullable and reads as DateTime.MinValue until it is set. It has no
        /// fallback like ExecutionDate in modReInitializeBatchNumber.
        /// </summary>
        private DateTime _DEXECUTIONDATE;
        /// <summary>
        /// DSENDDATE is nullable, so null can mark a row with no send date recorded.
        /// </summary>
        private DateTime? _DSENDDATE;
        private string _CISINCODE;
        private string _CISINSHORTNAME;
        private string _COTHERDPID;
        private string _COTHERCLIENTBOID;

        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        public string CSERIALNO
        {
            get { return _CSERIALNO; }
            set { SetValue(ref _CSERIALNO, value, "CSERIALNO"); }
        }

        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }

        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value, "CSTATUS"); }
        }

        /// <summary>
        /// NFILETYPE also appears on modSendEmailInst and modSendEmailSub, with the same nullable
        /// int type.
        /// </summary>
        public int? NFILETYPE
        {
            get { return _NFILETYPE; }
            set { SetValue(ref _NFILETYPE, value, "NFILETYPE"); }
        }

        public int? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        
        public DateTime DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        public DateTime? DSENDDATE
        {
            get { return _DSENDDATE; }
            set { SetValue(ref _DSENDDATE, value, "DSENDDATE"); }
        }

        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        public string CISINSHORTNAME
        {
            get { return _CISINSHORTNAME; }
            set { SetValue(ref _CISINSHORTNAME, value, "CISINSHORTNAME"); }
        }

        public string COTHERDPID
        {
            get { return _COTHERDPID; }
            set { SetValue(ref _COTHERDPID, value, "COTHERDPID"); }
        }

        public string COTHERCLIENTBOID
        {
            get { return _COTHERCLIENTBOID; }
            set { SetValue(ref _COTHERCLIENTBOID, value, "COTHERCLIENTBOID"); }
        }
	}
}
