/*
 * Holds the data for a POA instruction in two bindable model classes. modPOAInstructionParam,
 * derived from ReportBase, carries the instruction-level values: transaction number, mode, reason,
 * slip, client, dates, market, settlement and a scanned image. modPOAInstruction, derived from
 * modBase, carries one security line: BO, ISIN, company, counterparty DP and client, and quantity.
 * Neither class has methods, and every property stores its value in a private field and writes it
 * through SetValue, passing the property's own name as a string. The only getter logic is the
 * mapping of a zero slip number to null, so properties can be set and read in any order.
 */
#region Directives
using System;
using Model.MainReports;
using Model.Settings;
#endregion
namespace Model.Transactions
{
    /// <summary>
    /// Parameters for a POA instruction.
    /// </summary>
    
    public class modPOAInstructionParam : ReportBase
    {
        #region Instance Variables
        /// <summary>
        /// Starts at 1 rather than 0, so a caller that never sets NREASONCODE still reads 1.
        /// </summary>
        private int _NREASONCODE = 1;

        /// <summary>
        /// Backs INSTRUCTIONMODEID and, like the reason code, defaults to 1 when never assigned.
        /// </summary>
        private int _INSTRUCTIONMODE = 1;

        /// <summary>
        /// Written out as 0, the int default, so INENTRYMETHOD reads 0 until a caller assigns
        /// another value.
        /// </summary>
        private int _INENTRYMETHOD = 0;

        /// <summary>
        /// Has no initializer, so ITRANNO reads 0 until it is assigned.
        /// </summary>
        private Int32 _ITRANNO;

        [System.ComponentModel.DataAnnotations.Display(Name = "ITRANNO")]
        public Int32 ITRANNO
        {
            get
            {
                return _ITRANNO;
            }
            set
            {
                // Every setter in both classes follows this pattern: the backing field goes by ref
                // with the property name as a literal string. Renaming a property therefore means
                // updating that string too, to keep the two in step.
                this.SetValue(ref this._ITRANNO, value, "ITRANNO");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "INENTRYMETHOD")]
        public Int32 INENTRYMETHOD
        {
            get
            {
                return _INENTRYMETHOD;
            }
            set
            {
                this.SetValue(ref this._INENTRYMETHOD, value, "INENTRYMETHOD");
            }
        }


        /// <summary>
        /// The Display name is INSTRUCTIONMODE while the property is INSTRUCTIONMODEID and the
        /// field is _INSTRUCTIONMODE. The setter passes INSTRUCTIONMODEID, the property name, not
        /// the display name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "INSTRUCTIONMODE")]
        public Int32 INSTRUCTIONMODEID
        {
            get
            {
                return _INSTRUCTIONMODE;
            }
            set
            {
                this.SetValue(ref this._INSTRUCTIONMODE, value, "INSTRUCTIONMODEID");
            }
        }

        [System.ComponentModel.DataAnnotations.Display(Name = "nreasoncode")]
        public Int32 NREASONCODE
        {
            get
            {
                return _NREASONCODE;
            }
            set
            {
                this.SetValue(ref this._NREASONCODE, value, "NREASONCODE");
            }
        }

        /// <summary>
        /// Backs CTRANSFERREASON, whose display name is contransferreason, so tracing this value
        /// means searching for all three spellings.
        /// </summary>
        private string _CONTRANSFERREASON;

        [System.ComponentModel.DataAnnotations.Display(Name = "contransferreason")]
        public string CTRANSFERREASON
        {
            get
            {
                return this._CONTRANSFERREASON;
            }
            set
            {
                SetValue(ref this._CONTRANSFERREASON, value, "CTRANSFERREASON");
            }
        }
        private string _FileName;

        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                SetValue(ref this._FileName, value, "FileName");
            }
        }
        private string _ICMARKETCODE;

        public string ICMARKETCODE
        {
            get
            {
                return this._ICMARKETCODE;
            }
            set
            {
                SetValue(ref this._ICMARKETCODE, value, "ICMARKETCODE");
            }
        }

        private string _CSLIPBOOKTAG;
        public string CSLIPBOOKTAG
        {
            get
            {
                return this._CSLIPBOOKTAG;
            }
            set
            {
                SetValue(ref this._CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }

        /// <summary>
        /// Nullable so that an unset slip number can be read as null; the getter decides how a
        /// stored 0 is treated.
        /// </summary>
        private Nullable<long> _SLIPNO;
        
        [System.ComponentModel.DataAnnotations.Display(Name = "slipno")]
        public Nullable<long> SLIPNO
        {
            // Zero is reported as null: a field holding 0 reads as null, and any other value, null
            // included, is returned as stored. For example, after SLIPNO = 0 a read gives null,
            // while SLIPNO = 42 reads back 42. The field itself still holds 0; only the read is
            // mapped.
            get { return (this._SLIPNO == 0) ? null : this._SLIPNO; }
            set
            {
                SetValue(ref this._SLIPNO, value, "SLIPNO");
            }
        }

        private string _CACTION;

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

        private string _CSERIALNOPFX;

        [System.ComponentModel.DataAnnotations.Display(Name = "cserialnopfx")]
        public string CSERIALNOPFX
        {
            get
            {
                return _CSERIALNOPFX;
            }
            set
            {
                this.SetValue(ref this._CSERIALNOPFX, value, "CSERIALNOPFX");
            }
        }

        private string _CLDCONNECTION;

        [System.ComponentModel.DataAnnotations.Display(Name = "cldconnection")]
        public string CLDCONNECTION
        {
            get
            {
                return this._CLDCONNECTION;
            }
            set
            {
                SetValue(ref this._CLDCONNECTION, value, "CLDCONNECTION");
            }
        }

        private string _CCLIENTBOID;

        [System.ComponentModel.DataAnnotations.Display(Name = "CCLIENTBOID")]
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

        [System.ComponentModel.DataAnnotations.Display(Name = "CCLIENTNAME")]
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

        /// <summary>
        /// Non-nullable, so an unassigned issue date reads as DateTime.MinValue rather than null;
        /// DEXECUTIONDATE below behaves the same way.
        /// </summary>
        private DateTime _DISSUEDON;


        [System.ComponentModel.DataAnnotations.Display(Name = "DISSUEDON")]
        public DateTime DISSUEDON
        {
            get
            {
                return this._DISSUEDON;
            }
            set
            {
                SetValue(ref this._DISSUEDON, value, "DISSUEDON");
            }
        }

        private DateTime _DEXECUTIONDATE;
      
        public DateTime DEXECUTIONDATE
        {
            get
            {
                return this._DEXECUTIONDATE;
            }
            set
            {
                SetValue(ref this._DEXECUTIONDATE, value, "DEXECUTIONDATE");
            }
        }
        

        private InstructionType _Instruction;

        public InstructionType Instruction
        {
            get
            {
                return this._Instruction;
            }
            set
            {
                SetValue(ref this._Instruction, value, "Instruction");
            }
        }
        private string _MARKETTYPE;
        public string MARKETTYPE
        {
            get
            {
                return this._MARKETTYPE;
            }
            set
            {
                SetValue(ref this._MARKETTYPE, value, "MARKETTYPE");
            }
        }

        private string _MARKETDESC;
        public string MARKETDESC
        {
            get
            {
                return this._MARKETDESC;
            }
            set
            {
                SetValue(ref this._MARKETDESC, value, "MARKETDESC");
            }
        }

        private string _CSETTLEMENTNO;
        public string CSETTLEMENTNO
        {
            get
            {
                return this._CSETTLEMENTNO;
            }
            set
            {
                SetValue(ref this._CSETTLEMENTNO, value, "CSETTLEMENTNO");
            }
        }

        private string _CCID;
        public string CCID
        {
            get
            {
                return this._CCID;
            }
            set
            {
                SetValue(ref this._CCID, value, "CCID");
            }
        }

        /// <summary>
        /// A public field rather than a property, so assigning ScannedImage does not pass through
        /// SetValue as every other value in this class does. The array reference is stored exactly
        /// as given.
        /// </summary>
        public Byte[] ScannedImage;

        /// <summary>
        /// Explicitly null, which is also the Nullable&lt;double&gt; default, so the amount reads
        /// null until assigned and consumers must handle the missing case.
        /// </summary>
        private Nullable<double> _CONSIDARATIONAMOUNT=null;

        public Nullable<double> CONSIDARATIONAMOUNT
        {
            get
            {
                return this._CONSIDARATIONAMOUNT;
            }
            set
            {
                SetValue(ref this._CONSIDARATIONAMOUNT, value, "CONSIDARATIONAMOUNT");
            }
        }

       
        #endregion
    }
    /// <summary>
    /// Model info class for Instruction details.
    /// </summary>
    public class modPOAInstruction : modBase<modPOAInstruction>
    {
        #region Instance Variables
        /// <summary>
        /// Fields of one security line. None has an initializer, so the strings read null and
        /// NQUANTITY reads 0 until they are set.
        /// </summary>
        private string _BOID;

        [System.ComponentModel.DataAnnotations.Display(Name = "BOID")]
        public string BOID
        {
            get
            {
                return this._BOID;
            }
            set
            {
                SetValue(ref this._BOID, value, "BOID");
            }
        }

        private string _BONAME;

  
        [System.ComponentModel.DataAnnotations.Display(Name = "BONAME")]
        public string BONAME
        {
            get
            {
                return this._BONAME;
            }
            set
            {
                SetValue(ref this._BONAME, value, "BONAME");
            }
        }

        private string _ISINCODE;

        [System.ComponentModel.DataAnnotations.Display(Name = "ISINCODE")]
        public string ISINCODE
        {
            get
            {
                return this._ISINCODE;
            }
            set
            {
                SetValue(ref this._ISINCODE, value, "ISINCODE");
            }
        }

        private string _CCOMPANYNAME;

        [System.ComponentModel.DataAnnotations.Display(Name = "CCOMPANYNAME")]
        public string CCOMPANYNAME
        {
            get
            {
                return this._CCOMPANYNAME;
            }
            set
            {
                SetValue(ref this._CCOMPANYNAME, value, "CCOMPANYNAME");
            }
        }

        private string _COTHERDPID;

        [System.ComponentModel.DataAnnotations.Display(Name = "COTHERDPID")]
        public string COTHERDPID
        {
            get
            {
                return this._COTHERDPID;
            }
            set
            {
                SetValue(ref this._COTHERDPID, value, "COTHERDPID");
            }
        }

        /// <summary>
        /// Backs NQUANTITY, although the field drops the N prefix. It is a double, so fractional
        /// quantities can be stored.
        /// </summary>
        private double _QUANTITY;

        [System.ComponentModel.DataAnnotations.Display(Name = "NQUANTITY")]
        public double NQUANTITY
        {
            get
            {
                return this._QUANTITY;
            }
            set
            {
                SetValue(ref this._QUANTITY, value, "NQUANTITY");
            }
        }

        /// <summary>
        /// The property is COTHERCLIENTBOID but its Display name is CTARGRECLIENT. Labels or
        /// columns built from the Display attribute therefore show CTARGRECLIENT, not the property
        /// name.
        /// </summary>
        private string _COTHERCLIENTBOID;

        [System.ComponentModel.DataAnnotations.Display(Name = "CTARGRECLIENT")]
        public string COTHERCLIENTBOID
        {
            get
            {
                return this._COTHERCLIENTBOID;
            }
            set
            {
                SetValue(ref this._COTHERCLIENTBOID, value, "COTHERCLIENTBOID");
            }
        }
        #endregion
    }

}
