/*
 * Holds one pledge confirmation record as properties, each backed by a private field and written
 * through SetValue inherited from modBase. Most getters return their field unchanged. The date
 * getters read DateTime.MinValue as null, and NSLIPNO reads zero as null. ACCEPTED_REJECTED and
 * CREJECTEDNOTES are worked out on each read from CACCEPTED_REJECTED, so their results follow
 * whatever code was last stored there. The Display attributes give each property the label it
 * carries.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    /// <summary>
    /// A pledge confirmation row. The getters turn 0 or MinValue into null, so unset numbers and
    /// dates show as blank cells.
    /// </summary>
    public class modPledgeConfirmation : modBase<modPledgeConfirmation>
    {
        /// <summary>
        /// Declared apart from the other fields, but its property has no null rule, so a stored 0
        /// reads back as 0.
        /// </summary>
        double _NORDERREFNO;

        /// <summary>
        /// Nullable fields let a property report a missing value. The plain double and bool fields
        /// always hold a value, defaulting to 0 or false.
        /// </summary>
        DateTime? _DTRANSACTIONDATE;
        string _CINSTNO_PLEDGEORDERNO;
        DateTime? _DINSTRUCTIONDATE;
        string _CAGREEMENTNUMBER;
        string _CPLEDGORCLIENT;
        string _CCLIENTNAME;
        string _CPLEDGORDP;
        string _CPLEDGORDPNAME;
        string _CCLIENTBOID;
        string _CPLEDGORCLIENTNAME;
        string _CISINCODE;
        string _CISINNAME;
        /// <summary>
        /// Quantity has no zero rule: 0 reads back as 0, and only an actual null reads as null.
        /// </summary>
        double? _NQUANTITY;
        DateTime? _DCLOSUREDATE;
        string _CACTION;
        long? _NSLIPNO;
        /// <summary>
        /// Example: with 0 stored, a read returns null and leaves the field null; with 1234 stored,
        /// 1234 is returned and the field is unchanged.
        /// </summary>
        [Display(Name = "Slip No.")]
        public long? NSLIPNO
        {
            // Zero is turned into null and written back to the field. This write bypasses
            // SetValue, so no change notification is raised for it.
            get { return _NSLIPNO = _NSLIPNO == 0 ? null : _NSLIPNO; }
            // A 0 written here is stored as 0 until the next read replaces it with null.
            set { SetValue(ref _NSLIPNO, value, "NSLIPNO"); }
        }
         
        DateTime? _DEXECUTIONDATE;
        string _CLOCKINREASON;
        DateTime? _DRELEASEDATE;
        DateTime? _DPLEDGEDATE;
        string _CACCEPTED_REJECTED;
        /// <summary>
        /// Backing field for the derived flag, overwritten by its getter on each read.
        /// </summary>
        bool _ACCEPTED_REJECTED;
        string _CREJECTEDNOTES;
        double _NLOCKINCODE;
        string _CTRAN_SUBTRAN;

        /// <summary>
        /// NTRANSACTION and NSUBTRANSACTION are plain doubles with no null rule.
        /// </summary>
        double _NTRANSACTION;
        [Display(Name = "ntransaction")]
        public double NTRANSACTION
        {
            get { return _NTRANSACTION; }
            set { SetValue(ref _NTRANSACTION, value, "NTRANSACTION"); }
        }

        double _NSUBTRANSACTION;
        [Display(Name = "nsubtransaction")]
        public double NSUBTRANSACTION
        {
            get { return _NSUBTRANSACTION; }
            set { SetValue(ref _NSUBTRANSACTION, value, "NSUBTRANSACTION"); }
        }

        [Display(Name = "norderrefno")]
        public double NORDERREFNO
        {
            get { return _NORDERREFNO; }
            set { SetValue(ref _NORDERREFNO, value, "NORDERREFNO"); }
        }

        [Display(Name = "dtransactiondate")]
        public DateTime? DTRANSACTIONDATE
        {
            // Example: a stored DateTime.MinValue reads as null. A null field also reads as null,
            // because the lifted comparison with MinValue is false and the field itself is
            // returned.
            get { return _DTRANSACTIONDATE == DateTime.MinValue ? null : _DTRANSACTIONDATE; }
            // The setter stores MinValue as given; only reads hide it, so the field can still hold
            // MinValue.
            set { SetValue(ref _DTRANSACTIONDATE, value, "DTRANSACTIONDATE"); }
        }

        [Display(Name = "cinstno_pledgeorderno")]
        public string CINSTNO_PLEDGEORDERNO
        {
            get { return _CINSTNO_PLEDGEORDERNO; }
            set { SetValue(ref _CINSTNO_PLEDGEORDERNO, value, "CINSTNO_PLEDGEORDERNO"); }
        }

        [Display(Name = "dinstructiondate")]
        public DateTime? DINSTRUCTIONDATE
        {
            // MinValue reads as null, so an unset date shows blank. Any other value passes through
            // unchanged.
            get { return _DINSTRUCTIONDATE == DateTime.MinValue ? null : _DINSTRUCTIONDATE; }
            set { SetValue(ref _DINSTRUCTIONDATE, value, "DINSTRUCTIONDATE"); }
        }

        [Display(Name = "cagreementnumber")]
        public string CAGREEMENTNUMBER
        {
            get { return _CAGREEMENTNUMBER; }
            set { SetValue(ref _CAGREEMENTNUMBER, value, "CAGREEMENTNUMBER"); }
        }

        /// <summary>
        /// Only the labels differ from the field names here: the Pledger BOID label is on
        /// CPLEDGORCLIENT, while CCLIENTBOID keeps its raw name as its label.
        /// </summary>
        [Display(Name = "Pledger BOID")]
        public string CPLEDGORCLIENT
        {
            get { return _CPLEDGORCLIENT; }
            set { SetValue(ref _CPLEDGORCLIENT, value, "CPLEDGORCLIENT"); }
        }

        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }

        [Display(Name = "cpledgordp")]
        public string CPLEDGORDP
        {
            get { return _CPLEDGORDP; }
            set { SetValue(ref _CPLEDGORDP, value, "CPLEDGORDP"); }
        }

        [Display(Name = "cpledgordpname")]
        public string CPLEDGORDPNAME
        {
            get { return _CPLEDGORDPNAME; }
            set { SetValue(ref _CPLEDGORDPNAME, value, "CPLEDGORDPNAME"); }
        }

        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }

        [Display(Name = "Pledger Name")]
        public string CPLEDGORCLIENTNAME
        {
            get { return _CPLEDGORCLIENTNAME; }
            set { SetValue(ref _CPLEDGORCLIENTNAME, value, "CPLEDGORCLIENTNAME"); }
        }

        [Display(Name = "ISIN Code")]
        public string CISINCODE
        {
            get { return _CISINCODE; }
            set { SetValue(ref _CISINCODE, value, "CISINCODE"); }
        }

        [Display(Name = "ISIN Name")]
        public string CISINNAME
        {
            get { return _CISINNAME; }
            set { SetValue(ref _CISINNAME, value, "CISINNAME"); }
        }

        [Display(Name = "Quantity")]
        public double? NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue(ref _NQUANTITY, value, "NQUANTITY"); }
        }

        [Display(Name = "dclosuredate")]
        public DateTime? DCLOSUREDATE
        {
            // Same rule as the other dates: MinValue reads as null.
            get { return _DCLOSUREDATE == DateTime.MinValue ? null : _DCLOSUREDATE; }
            set { SetValue(ref _DCLOSUREDATE, value, "DCLOSUREDATE"); }
        }

        [Display(Name = "caction")]
        public string CACTION
        {
            get { return _CACTION; }
            set { SetValue(ref _CACTION, value, "CACTION"); }
        }

        [Display(Name = "dexecutiondate")]
        public DateTime? DEXECUTIONDATE
        {
            get { return _DEXECUTIONDATE == DateTime.MinValue ? null : _DEXECUTIONDATE; }
            set { SetValue(ref _DEXECUTIONDATE, value, "DEXECUTIONDATE"); }
        }

        [Display(Name = "clockinreason")]
        public string CLOCKINREASON
        {
            get { return _CLOCKINREASON; }
            set { SetValue(ref _CLOCKINREASON, value, "CLOCKINREASON"); }
        }

        /// <summary>
        /// Release and pledge dates follow the same MinValue-to-null rule as the other dates.
        /// </summary>
        [Display(Name = "dreleasedate")]
        public DateTime? DRELEASEDATE
        {
            get { return _DRELEASEDATE == DateTime.MinValue ? null : _DRELEASEDATE; }
            set { SetValue(ref _DRELEASEDATE, value, "DRELEASEDATE"); }
        }

        [Display(Name = "dpledgedate")]
        public DateTime? DPLEDGEDATE
        {
            get { return _DPLEDGEDATE == DateTime.MinValue ? null : _DPLEDGEDATE; }
            set { SetValue(ref _DPLEDGEDATE, value, "DPLEDGEDATE"); }
        }
         
        /// <summary>
        /// The getters below compare this value with "A" using ordinal, case-sensitive string
        /// equality, so "a", " A" or null all count as not accepted.
        /// </summary>
        [Display(Name = "caccepted_rejected")]
        public string CACCEPTED_REJECTED
        {
            get { return _CACCEPTED_REJECTED; }
            set { SetValue(ref _CACCEPTED_REJECTED, value, "CACCEPTED_REJECTED"); }
        }

        public bool ACCEPTED_REJECTED
        {
            // The flag is always rebuilt from CACCEPTED_REJECTED on each read, and only "A" counts
            // as true. A value given to the setter is replaced on the next read.
            get { return _ACCEPTED_REJECTED = (_CACCEPTED_REJECTED == "A" ? true : false); }
            // Setting true here does not change CACCEPTED_REJECTED, so the flag only changes when
            // that string changes.
            set { SetValue(ref _ACCEPTED_REJECTED, value, "ACCEPTED_REJECTED"); }
        }

        [Display(Name = "crejectednotes")]
        public string CREJECTEDNOTES
        {
            // Once the row is accepted ("A"), reading this clears the stored notes in the field
            // itself. If the row is later set back to rejected, the old notes do not come back.
            get { return _CREJECTEDNOTES = CACCEPTED_REJECTED == "A" ? string.Empty : _CREJECTEDNOTES; }
            // Notes written while the row is accepted are stored, but the next read replaces them
            // with an empty string.
            set { SetValue(ref _CREJECTEDNOTES, value, "CREJECTEDNOTES"); }
        }

        /// <summary>
        /// Lock-in code is a plain double with no null rule, so an unset code reads as 0.
        /// </summary>
        [Display(Name = "nlockincode")]
        public double NLOCKINCODE
        {
            get { return _NLOCKINCODE; }
            set { SetValue(ref _NLOCKINCODE, value, "NLOCKINCODE");}
        }

        /// <summary>
        /// The label says "ntran_subtran" but the value is a string.
        /// </summary>
        [Display(Name = "ntran_subtran")]
        public string CTRAN_SUBTRAN
        {
            // Stored and returned unchanged; any link to NTRANSACTION or NSUBTRANSACTION is not
            // kept by this class.
            get { return _CTRAN_SUBTRAN; }
            set { SetValue(ref _CTRAN_SUBTRAN, value, "CTRAN_SUBTRAN"); }
        }
    }
}
