/*
 * Defines the model for pledge and unpledge requests, plus several small rows used alongside them.
 * modPledgeRequest holds one request: client and pledgee identities, slip and agreement numbers,
 * instruction type, dates, lock-in, ISIN and quantity, and maker, checker and status values, most
 * written through SetValue. Several getters compute or normalize on read rather than on write:
 * names blank out when their id is string.Empty, unset dates fall back to today or to null, the
 * instruction letter is derived from the numeric type, and the file name is fixed. The static
 * CountRecords builds a fresh instance whose TotalRecords and SelectedRecords summarize a list of
 * rows. The four classes after it each pair an id or code with a name or description, and the ISIN
 * row also carries a quantity.
 */
#region Namespace Directives
using System;
using System.Collections.Generic;
using System.Linq;
using Model.Settings;
#endregion

namespace Model.Transactions
{
    /// <summary>
    /// Pledge request model.
    /// </summary>
    public class modPledgeRequest : modBase<modPledgeRequest>
    {

        #region Instance Variables

        /// <summary>
        /// Select Field
        /// </summary>
        [SearchGrid(Width=50)]
        public bool Select
        {
            get
            {
                return this._Select;
            }
            set
            {
                // The field is assigned directly and then passed to SetValue with the same value,
                // so by the time SetValue runs the field already holds the new value.
                this._Select = value;
                SetValue(ref this._Select, value, "Select");
            }
        }
        /// <summary>
        /// Backing fields for SelectedRecords and TotalRecords, which only CountRecords fills;
        /// ordinary rows leave both at 0.
        /// </summary>
        private int _SelectedRecords;
        private int _TotalRecords;
        private bool _Select;
        private string _CCLIENTBOID;

       

        /// <summary>
        /// Gets or sets Client BO ID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Client Boid")]
        public string CCLIENTBOID
        {
            get
            {
                return this._CCLIENTBOID;
            }
            set
            {
                SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        private string _CCLIENTNAME;

        /// <summary>
        /// Gets or sets Client Name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                // This getter also writes: when _CCLIENTBOID is exactly string.Empty, it stores
                // and returns string.Empty, bypassing SetValue and discarding any name set
                // earlier. A null id does not equal string.Empty, so the stored name is returned
                // unchanged. For example, id "" with name "X" reads "" and leaves the field as "",
                // while id null with name "X" reads "X".
                return this._CCLIENTNAME= _CCLIENTBOID== string.Empty?string.Empty:this._CCLIENTNAME;
            }
            set
            {
                SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME");
            }
        }


        
        private int _NCUSTOMERSTATUSCODE;



        /// <summary>
        /// Gets or sets Customer Status Code.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "ncustomerstatuscode")]
        public int NCUSTOMERSTATUSCODE
        {
            get
            {
                return this._NCUSTOMERSTATUSCODE;
            }
            set
            {
                SetValue(ref this._NCUSTOMERSTATUSCODE, value, "NCUSTOMERSTATUSCODE");
            }
        }


       

        private string _DORMANT;



       

        /// <summary>
        /// Gets or sets Dormant flag.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "dormant")]
        public string DORMANT
        {
            get
            {
                return this._DORMANT;
            }
            set
            {
                SetValue(ref this._DORMANT, value, "DORMANT");
            }
        }

        
        private string _ClientStatus;


        /// <summary>
        /// Gets or sets Client Status.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "clientstatus")]
        public string ClientStatus
        {
            get
            {
                return this._ClientStatus;
            }
            set
            {
                SetValue(ref this._ClientStatus, value, "ClientStatus");
            }
        }


        /// <summary>
        /// The slip number is kept as text here, unlike the Nullable&lt;long&gt; SLIPNO of the POA
        /// parameters, so no zero-to-null mapping applies.
        /// </summary>
        private string _NSLIPNO;

        /// <summary>
        /// Gets or sets Slip No.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Slip No")]
        public string NSLIPNO
        {
            get
            {
                return this._NSLIPNO;
            }
            set
            {
                SetValue(ref this._NSLIPNO, value, "NSLIPNO");
            }
        }

        /// <summary>
        /// Backs CACTION, whose property is declared further down, after the pledgee fields.
        /// </summary>
        private string _CACTION;
        



        private string _CPLEDGEEDPID;

        /// <summary>
        /// Gets or sets Pledgee DP ID.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cpledgeedpid")]
        public string CPLEDGEEDPID
        {
            get
            {
                return this._CPLEDGEEDPID;
            }
            set
            {
                SetValue(ref this._CPLEDGEEDPID, value, "CPLEDGEEDPID");
            }
        }
        private string _CPLEDGEEDPNAME;

        [System.ComponentModel.DataAnnotations.Display(Name = "CPLEDGEEDPNAME")]
        public string CPLEDGEEDPNAME
        {
            get
            {
                // Follows the same write-on-read rule as CCLIENTNAME, but is keyed on the
                // CPLEDGEEDPID property. An id equal to string.Empty clears the stored DP name on
                // read, while a null or non-empty id leaves it intact.
                return this._CPLEDGEEDPNAME =CPLEDGEEDPID== string.Empty?string.Empty : this._CPLEDGEEDPNAME;
            }
            set
            {
                SetValue(ref this._CPLEDGEEDPNAME, value, "CPLEDGEEDPNAME");
            }
        }


        private string _CPLEDGEECLIENTID;

        /// <summary>
        /// Gets or sets Pledgee.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cpledgeeclientid")]
        public string CPLEDGEECLIENTID
        {
            get
            {
                return this._CPLEDGEECLIENTID;
            }
            set
            {
                SetValue(ref this._CPLEDGEECLIENTID, value, "CPLEDGEECLIENTID");
            }
        }

        private string _CPLEDGEECLIENTNAME;

        /// <summary>
        /// Gets or sets Pledgee Name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cpledgeeclientname")]
        public string CPLEDGEECLIENTNAME
        {
            get
            {
                // Clears the stored pledgee client name on read when CPLEDGEECLIENTID is
                // string.Empty. Setting the id to a value afterwards does not bring the earlier
                // name back, because the field was already overwritten.
                return this._CPLEDGEECLIENTNAME = CPLEDGEECLIENTID == string.Empty ? string.Empty : this._CPLEDGEECLIENTNAME;
            }
            set
            {
                SetValue(ref this._CPLEDGEECLIENTNAME, value, "CPLEDGEECLIENTNAME");
            }
        }


        [System.ComponentModel.DataAnnotations.Display(Name = "caction")]
        public string CACTION
        {
            get
            {
                return this._CACTION;
            }
            set
            {
                SetValue(ref this._CACTION, value, "CACTION");
            }
        }
        private int _NTRANSACTION;

        [System.ComponentModel.DataAnnotations.Display(Name = "ntransaction")]
        public int NTRANSACTION
        {
            get
            {
                return this._NTRANSACTION;
            }
            set
            {
                SetValue(ref this._NTRANSACTION, value, "NTRANSACTION");
            }
        }

        private int _NINSTRUCTIONTYPE;

        /// <summary>
        /// Gets or sets Instruction Type code.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cinstructiontype")]
        public int NINSTRUCTIONTYPE
        {
            get
            {
                return this._NINSTRUCTIONTYPE;
            }
            set
            {
                SetValue(ref this._NINSTRUCTIONTYPE, value, "NINSTRUCTIONTYPE");
            }
        }

        
        private string _CINSTRUCTIONTYPE;

        /// <summary>
        /// Gets or sets Instruction Type.
        /// P- Pledge
        /// H - unpledge.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cinstructiontype")]
        public string CINSTRUCTIONTYPE
        {
            get
            {
                // The stored letter is ignored and recomputed from NINSTRUCTIONTYPE, overwriting
                // the field: 0 gives "P", and every other value, such as 1 or -1, gives "H". A
                // letter assigned through the setter only survives until the next read, so change
                // NINSTRUCTIONTYPE to switch the type.
                return this._CINSTRUCTIONTYPE =( NINSTRUCTIONTYPE==0)?"P":"H";
            }
            set
            {
                SetValue(ref this._CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE");
            }
        }

        private string _CLOCKEDTYPEDESCRIPTION;

        /// <summary>
        /// This Display name matches the one on CINSTRUCTIONTYPEDESCRIPTION below, so the two
        /// properties cannot be told apart by display name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "CINSTRUCTIONTYPEDESCRIPTION")]
        public string CLOCKEDTYPEDESCRIPTION
        {
            get
            {
                return this._CLOCKEDTYPEDESCRIPTION;
            }
            set
            {
                SetValue(ref this._CLOCKEDTYPEDESCRIPTION, value, "CLOCKEDTYPEDESCRIPTION");
            }
        }
        private string _CINSTRUCTIONTYPEDESCRIPTION;

        [System.ComponentModel.DataAnnotations.Display(Name = "CINSTRUCTIONTYPEDESCRIPTION")]
        public string CINSTRUCTIONTYPEDESCRIPTION
        {
            get
            {
                return this._CINSTRUCTIONTYPEDESCRIPTION;
            }
            set
            {
                SetValue(ref this._CINSTRUCTIONTYPEDESCRIPTION, value, "CINSTRUCTIONTYPEDESCRIPTION");
            }
        }

        
        private string _CAGREEMENTNO;
        /// <summary>
        /// Gets or sets Agreement No.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cagreementno")]
        public string CAGREEMENTNO
        {
            get
            {
                return this._CAGREEMENTNO;
            }
            set
            {
                SetValue(ref this._CAGREEMENTNO, value, "CAGREEMENTNO");
            }
        }


        private DateTime _DTRANSACTIONDATE;

        /// <summary>
        /// Gets or sets Transaction Date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Transaction Date")]
        public DateTime DTRANSACTIONDATE
        {
            get
            {
                // An unset date, the DateTime default, reads as today; any other value reads with
                // its time of day removed. For example, a value set at 15:30 comes back at 00:00
                // of the same day. The field keeps the exact value that was set; only the read
                // changes.
                return ((this._DTRANSACTIONDATE)== default(DateTime))?System.DateTime.Today:this._DTRANSACTIONDATE.Date;
            }
            set
            {
                SetValue(ref this._DTRANSACTIONDATE, value, "DTRANSACTIONDATE");
            }
        }

        
        private DateTime _DDATEOFPLEDGE;

        /// <summary>
        /// Gets or sets Date of Pledge.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "ddateofpledge")]
        public DateTime DDATEOFPLEDGE
        {
            get
            {
                // Same rule as DTRANSACTIONDATE: unset reads as today, otherwise the stored date
                // at midnight. The two fall back independently, so both can read as today without
                // ever having been set.
                return ((this._DDATEOFPLEDGE)== default(DateTime))?System.DateTime.Today:this._DDATEOFPLEDGE.Date;
            }
            set
            {
                SetValue(ref this._DDATEOFPLEDGE, value, "DDATEOFPLEDGE");
            }
        }

        /// <summary>
        /// Nullable, unlike the transaction and pledge dates, so a release date can be absent
        /// instead of defaulting to today.
        /// </summary>
        private DateTime? _DPLEDGERELEASEDATE;

        /// <summary>
        /// Gets or sets Pledge Release Date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "dpledgereleasedate")]
        public DateTime? DPLEDGERELEASEDATE
        {
            get
            {
                // Both null and the DateTime default count as no date, and either case stores null
                // back into the field and returns it. Any other value is returned unchanged with
                // its time of day, unlike the non-nullable dates above, which are truncated.
                return this._DPLEDGERELEASEDATE = (this._DPLEDGERELEASEDATE == null || this._DPLEDGERELEASEDATE==default(DateTime))?null:this._DPLEDGERELEASEDATE;
            }
            set
            {
                SetValue(ref this._DPLEDGERELEASEDATE, value, "DPLEDGERELEASEDATE");
            }
        }

        
        private int _NLOCKINCODE;

        /// <summary>
        /// Gets or sets Lock-in Code.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "nlockincode")]
        public int NLOCKINCODE
        {
            get
            {
                return this._NLOCKINCODE;
            }
            set
            {
                SetValue(ref this._NLOCKINCODE, value, "NLOCKINCODE");
            }
        }


        private DateTime? _DLOCKINDATE;

        /// <summary>
        /// Gets or sets Lock-in Date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "dlockindate")]
        public DateTime? DLOCKINDATE
        {
            get
            {
                // Same normalization as DPLEDGERELEASEDATE: a null or default lock-in date becomes
                // null in the field on the first read.
                return this._DLOCKINDATE = (this._DLOCKINDATE == null || this._DLOCKINDATE==default(DateTime))?null:this._DLOCKINDATE;
            }
            set
            {
                SetValue(ref this._DLOCKINDATE, value, "DLOCKINDATE");
            }
        }


        private string _CFILENAME;

        /// <summary>
        /// Gets or sets File Name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cfilename")]
        public string CFILENAME
        {
            get
            {
                // Returns the fixed name Pledgerequest.txt whatever was assigned. The setter still
                // records the value in _CFILENAME, but this getter never reads that field.
                return "Pledgerequest.txt";
            }
            set
            {
                SetValue(ref this._CFILENAME, value, "CFILENAME");
            }
        }

        private string _CFILEDIRECTORY;
        /// <summary>
        /// Gets or sets File Directory.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "cfiledirectory")]
        public string CFILEDIRECTORY
        {
            get
            {
                return this._CFILEDIRECTORY;
            }
            set
            {
                SetValue(ref this._CFILEDIRECTORY, value, "CFILEDIRECTORY");
            }
        }

        private int _NSUBTRANSACTION;

        [System.ComponentModel.DataAnnotations.Display(Name = "nsubtransaction")]
        public int NSUBTRANSACTION
        {
            get
            {
                return this._NSUBTRANSACTION;
            }
            set
            {
                SetValue(ref this._NSUBTRANSACTION, value, "NSUBTRANSACTION");
            }
        }

        
        private string _CSTATUSFLAG;

        [System.ComponentModel.DataAnnotations.Display(Name = "cstatusflag")]
        public string CSTATUSFLAG
        {
            get
            {
                return this._CSTATUSFLAG;
            }
            set
            {
                SetValue(ref this._CSTATUSFLAG, value, "CSTATUSFLAG");
            }
        }

        private string _CLOCKINDESCRIPTION;
        /// <summary>
        /// Gets or sets Lock-in Description.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "clockindescription")]
        public string CLOCKINDESCRIPTION
        {
            get
            {
                return this._CLOCKINDESCRIPTION;
            }
            set
            {
                SetValue(ref this._CLOCKINDESCRIPTION, value, "CLOCKINDESCRIPTION");
            }
        }

        private string _CISINCODE;

        [System.ComponentModel.DataAnnotations.Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return this._CISINCODE;
            }
            set
            {
                SetValue(ref this._CISINCODE, value, "CISINCODE");
            }
        }

        private double _NQUANTITY;

        /// <summary>
        /// Quantity is a double here, an int in modPledgeIsinDetail and a string in
        /// modPledgeRequestInstruction, so values moving between these models need a conversion.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "nquantity")]
        public double NQUANTITY
        {
            get
            {
                return this._NQUANTITY;
            }
            set
            {
                SetValue(ref this._NQUANTITY, value, "NQUANTITY");
            }
        }



        private string _CVERIFY;

        [System.ComponentModel.DataAnnotations.Display(Name = "cverify")]
        public string CVERIFY
        {
            get
            {
                return this._CVERIFY;
            }
            set
            {
                SetValue(ref this._CVERIFY, value, "CVERIFY");
            }
        }

        private string _ISINNAME;

        [System.ComponentModel.DataAnnotations.Display(Name = "isinname")]
        public string ISINNAME
        {
            get
            {
                return this._ISINNAME;
            }
            set
            {
                SetValue(ref this._ISINNAME, value, "ISINNAME");
            }
        }

        private string _CMAKER;

        [System.ComponentModel.DataAnnotations.Display(Name = "cmaker")]
        public string CMAKER
        {
            get
            {
                return this._CMAKER;
            }
            set
            {
                SetValue(ref this._CMAKER, value, "CMAKER");
            }
        }
       

        private string _CCHECKER;

        [System.ComponentModel.DataAnnotations.Display(Name = "cchecker")]
        public string CCHECKER
        {
            get
            {
                return this._CCHECKER;
            }
            set
            {
                SetValue(ref this._CCHECKER, value, "CCHECKER");
            }
        }

        private string _NORDERREFNO;
        [System.ComponentModel.DataAnnotations.Display(Name = "norderrefno")]
        public string NORDERREFNO
        {
            get
            {
                return this._NORDERREFNO;
            }
            set
            {
                SetValue(ref this._NORDERREFNO, value, "NORDERREFNO");
            }
        }


        private string _CREJECTREASON;

        public string CREJECTREASON
        {
            get
            {
                return this._CREJECTREASON;
            }
            set
            {
                SetValue(ref this._CREJECTREASON, value, "CREJECTREASON");
            }
        }
        /// <summary>
        /// AutoGenerateField = false keeps TotalRecords and SelectedRecords out of automatically
        /// generated fields, since they summarize a list rather than describe a row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int TotalRecords
        {
            get
            {
                return this._TotalRecords;
            }
            set
            {
                SetValue(ref this._TotalRecords, value, "TotalRecords");
            }
        }
        [System.ComponentModel.DataAnnotations.Display(AutoGenerateField = false)]
        public int SelectedRecords
        {
            get
            {
                return this._SelectedRecords;
            }
            set
            {
                SetValue(ref this._SelectedRecords, value, "SelectedRecords");
            }
        }
        /// <summary>
        /// Counts the records.
        /// </summary>
        /// <param name="list">The list.</param>
        public static modPledgeRequest CountRecords(List<modPledgeRequest> list)
        {
            // A new, otherwise empty row carries the counts, and a null list returns it with both
            // counts left at 0.
            modPledgeRequest _result = new modPledgeRequest();
            if (list == null)
                return _result;

            // Counts every element, selected or not.
            _result.TotalRecords = list.Count;
            // Counts elements whose Metadata, cast to bool, is true, reading Metadata rather than
            // the Select property. For example, a list of 5 rows with Metadata true on 2 of them
            // gives TotalRecords 5 and SelectedRecords 2.
            _result.SelectedRecords = list.Where(p => (bool)p.Metadata).Count();
            return _result;
        }
        #endregion
    }
    /// <summary>
    /// Holds an ISIN code, name and quantity; the quantity is an int here, so only whole units fit.
    /// </summary>
    public class modPledgeIsinDetail : modBase<modPledgeIsinDetail>
    {
        #region Instance Variables
        private string _CISINCODE;
        [System.ComponentModel.DataAnnotations.Display(Name = "cisincode")]
        public string CISINCODE
        {
            get
            {
                return this._CISINCODE;
            }
            set
            {
                SetValue(ref this._CISINCODE, value, "CISINCODE");
            }
        }

        private string _CISINNAME;
        [System.ComponentModel.DataAnnotations.Display(Name = "cisinname")]
        public string CISINNAME
        {
            get
            {
                return this._CISINNAME;
            }
            set
            {
                SetValue(ref this._CISINNAME, value, "CISINNAME");
            }
        }


        private int _NQUANTITY;
        [System.ComponentModel.DataAnnotations.Display(Name = "nquantity")]
        public int NQUANTITY
        {
            get
            {
                return this._NQUANTITY;
            }
            set
            {
                SetValue(ref this._NQUANTITY, value, "NQUANTITY");
            }
        }

        #endregion
    }
    /// <summary>
    /// A client BO id with its name and status text, stored with the same SetValue pattern as the
    /// request.
    /// </summary>
    public class modPledgeClientBODetail : modBase<modPledgeClientBODetail>
    {
        #region Instance Variables
        private string _CCLIENTBOID;
        [System.ComponentModel.DataAnnotations.Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get
            {
                return this._CCLIENTBOID;
            }
            set
            {
                SetValue(ref this._CCLIENTBOID, value, "CCLIENTBOID");
            }
        }


        private string _CCLIENTNAME;
        [System.ComponentModel.DataAnnotations.Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get
            {
                return this._CCLIENTNAME;
            }
            set
            {
                SetValue(ref this._CCLIENTNAME, value, "CCLIENTNAME");
            }
        }

        private string _CCLIENTSTATUS;
        [System.ComponentModel.DataAnnotations.Display(Name = "cclientstatus")]
        public string CCLIENTSTATUS
        {
            get
            {
                return this._CCLIENTSTATUS;
            }
            set
            {
                SetValue(ref this._CCLIENTSTATUS, value, "CCLIENTSTATUS");
            }
        }


       #endregion
    }
    /// <summary>
    /// A BP id paired with its name.
    /// </summary>
    public class modBPDetail : modBase<modBPDetail>
    {
        #region Instance Variables

        private string _CBPID;
        [System.ComponentModel.DataAnnotations.Display(Name = "cbpid")]
        public string CBPID
        {
            get
            {
                return this._CBPID;
            }
            set
            {
                SetValue(ref this._CBPID, value, "CBPID");
            }
        }

        private string _CBPNAME;
        [System.ComponentModel.DataAnnotations.Display(Name = "cbpname")]
        public string CBPNAME
        {
            get
            {
                return this._CBPNAME;
            }
            set
            {
                SetValue(ref this._CBPNAME, value, "CBPNAME");
            }
        }


        #endregion
    }
    /// <summary>
    /// A lock-in code with its description, under the same two property names as the NLOCKINCODE
    /// and CLOCKINDESCRIPTION pair on modPledgeRequest.
    /// </summary>
    public class modLockinDetail : modBase<modLockinDetail>
    {
        #region Instance Variables

        private  int _NLOCKINCODE;
        [System.ComponentModel.DataAnnotations.Display(Name = "nlockincode")]
        public  int NLOCKINCODE
        {
            get
            {
                return this._NLOCKINCODE;
            }
            set
            {
                SetValue(ref this._NLOCKINCODE, value, "NLOCKINCODE");
            }
        }

        private  string _CLOCKINDESCRIPTION;
        [System.ComponentModel.DataAnnotations.Display(Name = "clockindescription")]
        public  string CLOCKINDESCRIPTION
        {
            get
            {
                return this._CLOCKINDESCRIPTION;
            }
            set
            {
                SetValue(ref this._CLOCKINDESCRIPTION, value, "CLOCKINDESCRIPTION");
            }
        }


        #endregion
    }
}
