/*
 * Holds one slip record as plain data, with each property reading and writing its own private
 * field directly and a Display name giving its UI label. Alongside its own market code and
 * settlement number, the record holds a second 'other' market code and settlement number and a
 * CM/BP ID. It has no amount field, so every value except the serial number and the quantity is a
 * string, stored exactly as given.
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
    /// Has no base class, so setting a property only stores the value; nothing is validated or
    /// signalled on change.
    /// </summary>
    public class modPoolToPoolSlips
    {
        #region" Constructor "
        
        /// <summary>
        /// Leaves the serial number at 0, and the quantity and every string at null.
        /// </summary>
        public modPoolToPoolSlips()
        {
        }

        #endregion

        #region" Declaration "
        
        long _NSERIALNO;
        string _DDATEOFISSUE;
        string _DEXECUTIONDATE;
        string _CISINCODE;
        string _CISINNAME;
        /// <summary>
        /// Nullable, so a missing quantity stays null instead of becoming 0.
        /// </summary>
        Nullable<double> _NQUANTITY;
        /// <summary>
        /// The record's own market code and settlement number. COTHERMARKETCODE and
        /// COTHERSETTLEMENTNO hold the second pair, and nothing here compares the two pairs.
        /// </summary>
        string _CMARKETCODE;
        string _CSETTLEMENTNO;
        string _CMBPID;
        string _COTHERMARKETCODE;
        string _COTHERSETTLEMENTNO;
        string _CINTERNO;
        string _CBOINSTRUCTIONREF;
        string _CMAKER;
        string _CCHECKER;
        string _CRECHECKER;
        string _DINSTDATETIME;
        string _CSTATUS;

        #endregion

        #region" Member "

        [Display(Name="Serial No")]
        public long NSERIALNO
        {
            get { return _NSERIALNO; }
            set { _NSERIALNO = value;}
        }

        /// <summary>
        /// Labelled 'Issue Date' here, while the same property in modCMPayOutlSlips is labelled
        /// 'Date Issue', so views built from the two classes show different headers for it.
        /// </summary>
        [Display(Name="Issue Date")]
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

        [Display(Name="CM/Bp ID")]
        public string CMBPID
        {
            get { return _CMBPID; }
            set { _CMBPID = value;}
        }

        [Display(Name="Other Market Code")]
        public string COTHERMARKETCODE
        {
            get { return _COTHERMARKETCODE; }
            set { _COTHERMARKETCODE = value;}
        }

        [Display(Name="Other Settlement No")]
        public string COTHERSETTLEMENTNO
        {
            get { return _COTHERSETTLEMENTNO; }
            set { _COTHERSETTLEMENTNO = value;}
        }

        [Display(Name="Internal No")]
        public string CINTERNO
        {
            get { return _CINTERNO; }
            set { _CINTERNO = value;}
        }

        [Display(Name="Ref. No")]
        public string CBOINSTRUCTIONREF
        {
            get { return _CBOINSTRUCTIONREF; }
            set { _CBOINSTRUCTIONREF = value;}
        }

        /// <summary>
        /// Maker, checker and re-checker are independent strings; nothing here requires them to
        /// differ or to be set in any order.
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

        /// <summary>
        /// Held as a string, so this class applies no date or time parsing or format to it.
        /// </summary>
        [Display(Name="Date Time")]
        public string DINSTDATETIME
        {
            get { return _DINSTDATETIME; }
            set { _DINSTDATETIME = value;}
        }

        [Display(Name="Inst. Status")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { _CSTATUS = value;}
        }

        #endregion
    }
}
