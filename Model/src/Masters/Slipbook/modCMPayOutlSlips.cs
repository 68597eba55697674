/*
 * Holds one slip record as plain data. Each public property reads and writes its own private
 * backing field directly, with no validation, change handling or derived values. A DataAnnotations
 * Display name gives the label a UI or grid shows for each property. Dates, identifiers and status
 * are all strings, so whatever format the caller supplies is stored and returned unchanged. Only
 * the serial number, quantity and consideration amount are numeric.
 */
using System;
using System.Runtime;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Model.Masters.Slipbook
{
    /// <summary>
    /// Has no base class, so a setter only assigns its field; nothing is checked or signalled when
    /// a value changes.
    /// </summary>
    public class modCMPayOutlSlips
    {
        #region" Constructor "
        
        /// <summary>
        /// Leaves every field at its default: 0 for the serial number and the consideration amount,
        /// and null for the quantity and every string.
        /// </summary>
        public modCMPayOutlSlips()
        {
        }

        #endregion

        #region" Declaration "
        
        long _NSERIALNO;
        /// <summary>
        /// The issue, execution and instruction dates are strings, so no date parsing or range
        /// check happens here, and an unset date reads back as null.
        /// </summary>
        string _DDATEOFISSUE;
        string _DEXECUTIONDATE;
        string _CISINCODE;
        string _CISINNAME;
        /// <summary>
        /// Nullable, so an unset quantity stays null instead of reading as 0, which lets callers
        /// tell a missing quantity from a real zero.
        /// </summary>
        Nullable<double> _NQUANTITY;
        string _CMARKETCODE;
        string _CSETTLEMENTNO;
        string _COTHERDPID;
        string _COTHERCLIENTBOID;
        /// <summary>
        /// A non-nullable decimal, so an unset consideration amount reads as 0 and cannot be told
        /// apart from an amount that really is zero.
        /// </summary>
        decimal _NCONSIDERATIONAMT;
        string _CTRANSFERREASON;
        string _CINTERNO;
        string _CBOINSTRUCTIONREF;
        string _CMAKER;
        string _CCHECKER;
        string _CRECHECKER;
        string _DINSTDATETIME;
        string _CSTATUS;

        #endregion

        #region" Member "

        /// <summary>
        /// Display(Name) sets the label shown for the property, and the labels can differ from the
        /// property names; for example, DDATEOFISSUE is labelled 'Date Issue'.
        /// </summary>
        [Display(Name="Serial No")]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { _NSERIALNO = value;}
        }

        [Display(Name="Date Issue")]
        public string DDATEOFISSUE
        {
            get { return _DDATEOFISSUE; }
            set { _DDATEOFISSUE = value;}
        }

        [Display(Name="Ex. Date")]
        public string DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE; }
            set { _DEXECUTIONDATE = value;}
        }

        [Display(Name="ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { _CISINCODE = value;}
        }

        [Display(Name="ISIN Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { _CISINNAME = value;}
        }

        [Display(Name="Quantity")]
        public Nullable<double> NQUANTITY
        {
            get { return _NQUANTITY; }
            set { _NQUANTITY = value;}
        }

        [Display(Name="Market Type")]
        public string CMARKETCODE
        {
            get { return _CMARKETCODE; }
            set { _CMARKETCODE = value;}
        }

        [Display(Name="Settlement No")]
        public string CSETTLEMENTNO
        {
            get { return _CSETTLEMENTNO; }
            set { _CSETTLEMENTNO = value;}
        }

        [Display(Name="Other DP ID")]
        public string COTHERDPID
        {
            get { return _COTHERDPID; }
            set { _COTHERDPID = value;}
        }

        [Display(Name="Other Client ID")]
        public string COTHERCLIENTBOID
        {
            get { return _COTHERCLIENTBOID; }
            set { _COTHERCLIENTBOID = value;}
        }

        [Display(Name="Consideration Amount")]
        public decimal NCONSIDERATIONAMT
        {
            get { return _NCONSIDERATIONAMT; }
            set { _NCONSIDERATIONAMT = value;}
        }

        [Display(Name="Transfer Reason")]
        public string CTRANSFERREASON
        {
            get { return _CTRANSFERREASON; }
            set { _CTRANSFERREASON = value;}
        }

        [Display(Name="Internal No")]
        public string CINTERNO
        {
            get { return _CINTERNO; }
            set { _CINTERNO = value;}
        }

        /// <summary>
        /// Labelled 'Ref. No', so a generated column or field with that header maps back to
        /// CBOINSTRUCTIONREF rather than to a property with a similar name.
        /// </summary>
        [Display(Name="Ref. No")]
        public string CBOINSTRUCTIONREF
        {
            get { return _CBOINSTRUCTIONREF; }
            set { _CBOINSTRUCTIONREF = value;}
        }

        /// <summary>
        /// Maker, checker and re-checker are three independent strings; nothing in this class
        /// requires them to differ or to be filled in any order.
        /// </summary>
        [Display(Name="Maker")]
        public string CMAKER
        {
            get { return _CMAKER; }
            set { _CMAKER = value;}
        }

        [Display(Name="Checker")]
        public string CCHECKER
        {
            get { return _CCHECKER; }
            set { _CCHECKER = value;}
        }

        [Display(Name="Re Checker")]
        public string CRECHECKER
        {
            get { return _CRECHECKER; }
            set { _CRECHECKER = value;}
        }

        [Display(Name="Date Time")]
        public string DINSTDATETIME
        {
            get { return _DINSTDATETIME; }
            set { _DINSTDATETIME = value;}
        }

        /// <summary>
        /// A free string; this class enforces no set of allowed status values.
        /// </summary>
        [Display(Name="Inst. Status")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { _CSTATUS = value;}
        }

        #endregion
    }
}
