/*
 * Holds one row of a financial report as settable properties: a ledger entry (account, date,
 * voucher, narration, debit, credit, balance, cheque details) plus the client's contact, branch,
 * family, status and identity details. Every setter hands its backing field by reference, the new
 * value and the property's name to SetValue from the base class, so all property writes take one
 * path. Mode is the only member with logic: it derives a voucher type from the prefix of
 * LVOUCHERNUMBER whenever that number is present, and otherwise returns its stored value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.MainReports
{
    /// <summary>
    /// Passes its own type as the generic argument to modBase, whose SetValue every setter below
    /// calls; with no constructor, every field starts at its default, meaning null strings and
    /// dates and zero integers.
    /// </summary>
    public class modFinancialXReport : modBase<modFinancialXReport>    
    {		
		/// <summary>
		/// These backing fields are written only through their property setters via SetValue,
		/// except _Mode, which the Mode getter also assigns directly.
		/// </summary>
		private string	_CACCOUNTCODE;
		private string	_CACCOUNTNAME;
		private DateTime? 	_LDATE;
		private string	_LVOUCHERNUMBER;
		private string	_LNARRATION;
		/// <summary>
		/// Debit and credit amounts are kept as text while _NBALANCE is an int, so any arithmetic
		/// across them needs a conversion by the caller.
		/// </summary>
		private string	_DEBIT;
		private string	_CREDIT;
		private int	_NBALANCE;
		private string	_BCODE;
		private string	_BCHEQUENO;
		private int	_NFIRMNUMBER;
		private int	_NENTRYCODE;
		private string	_CCLIENTADDRESS1;
		private string	_CCLIENTADDRESS2;
		private string	_CCLIENTADDRESS3;
		private string	_CCLIENTADDRESS4;
		private string	_CCLIENTPINCODE;
		private string	_CCLIENTTELEPHONENO;
		private string	_CCLIENTNAME;
		private string	_CBRANCHNAME;
		private string	_CFAMILYNAME;
		private string	_CBRANCHCODE;
		private string	_CFAMILYCODE;
		private string	_CCUSTOMERSTATUS;
		private string	_CUSTOMERSUBSTATUS;
		private string	_CDPSTATUSDESCRIPTION;
		private string  _CSECONDHOLDERNAME;
		private string  _CTHIRDHOLDERNAME;
		private string	_CCUSTOMERCATEGORY;
		private string	_CEMAILADDRESS;
		private string  _CLDCLIENTCODE;
		private DateTime? 	_DDATEOFBIRTH;
		private string 	_CITPANNUMBER;
		private string 	_CCLIENTMOBILENO;        
        private string _FileName;
        private int _INDEX;
        private string _Mode;
        
        /// <summary>
        /// Reading Mode recomputes it from the voucher number's prefix: "PY0012" gives "PY",
        /// "OPNG01" gives "OPNG", and "S1001", matching none of the four prefixes, gives "Bill".
        /// When the voucher number is null, empty or whitespace, the derivation is skipped and the
        /// getter returns whatever _Mode last held, which is null until something sets it.
        /// </summary>
        public string Mode
        {
            get
            {
                // The whole else-if chain is the body of this unbraced if, so no prefix test runs
                // for a blank voucher number; the derived value goes straight into _Mode without
                // SetValue, replacing anything assigned through the setter.
                if (!string.IsNullOrWhiteSpace(LVOUCHERNUMBER))
                    if (LVOUCHERNUMBER.StartsWith("JV")) _Mode = "JV";
                    else if (LVOUCHERNUMBER.StartsWith("PY")) _Mode = "PY";
                    else if (LVOUCHERNUMBER.StartsWith("RE")) _Mode = "RE";
                    else if (LVOUCHERNUMBER.StartsWith("OPNG")) _Mode = "OPNG";
                    else _Mode = "Bill";
                return _Mode;
            }
            set
            {
                // A value set here survives a read only while LVOUCHERNUMBER is blank; once a
                // voucher number is present the getter overrides it.
                SetValue(ref _Mode, value, "Mode");
            }
        }

        /// <summary>
        /// Unlike the data properties below, FileName and Mode carry no Display attribute.
        /// </summary>
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                SetValue(ref _FileName, value, "FileName");
            }
        }        
		
        /// <summary>
        /// Each Display name repeats its property name exactly, so anything reading the
        /// DataAnnotations display name gets the same upper-case identifier.
        /// </summary>
        [Display(Name="INDEX")]
        public int INDEX
        {
        	get
        	{
        		return _INDEX;
        	}
        	set
        	{
        		SetValue(ref _INDEX, value, "INDEX");
        	}    
        }		       
		
		[Display(Name="CACCOUNTCODE")]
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

		[Display(Name="CACCOUNTNAME")]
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

		/// <summary>
		/// LDATE and DDATEOFBIRTH are nullable, so a row can carry no date at all and readers must
		/// handle null.
		/// </summary>
		[Display(Name="LDATE")]
		public DateTime? LDATE
		{
			get
			{
				return _LDATE;
			}
			set
			{
				SetValue(ref _LDATE, value, "LDATE");	
			}
		}

		[Display(Name="LVOUCHERNUMBER")]
		public string LVOUCHERNUMBER
		{
			get
			{
				return _LVOUCHERNUMBER;
			}
			set
			{
				SetValue(ref _LVOUCHERNUMBER, value, "LVOUCHERNUMBER");	
			}
		}

		[Display(Name="LNARRATION")]
		public string LNARRATION
		{
			get
			{
				return _LNARRATION;
			}
			set
			{
				SetValue(ref _LNARRATION, value, "LNARRATION");	
			}
		}

		[Display(Name="DEBIT")]
		public string DEBIT
		{
			get
			{
				return _DEBIT;
			}
			set
			{
				SetValue(ref _DEBIT, value, "DEBIT");	
			}
		}

		[Display(Name="CREDIT")]
		public string CREDIT
		{
			get
			{
				return _CREDIT;
			}
			set
			{
				SetValue(ref _CREDIT, value, "CREDIT");	
			}
		}

		/// <summary>
		/// As an int, NBALANCE cannot hold a fractional part of a balance.
		/// </summary>
		[Display(Name="NBALANCE")]
		public int NBALANCE
		{
			get
			{
				return _NBALANCE;
			}
			set
			{
				SetValue(ref _NBALANCE, value, "NBALANCE");	
			}
		}

		[Display(Name="BCODE")]
		public string BCODE
		{
			get
			{
				return _BCODE;
			}
			set
			{
				SetValue(ref _BCODE, value, "BCODE");	
			}
		}

		[Display(Name="BCHEQUENO")]
		public string BCHEQUENO
		{
			get
			{
				return _BCHEQUENO;
			}
			set
			{
				SetValue(ref _BCHEQUENO, value, "BCHEQUENO");	
			}
		}

		/// <summary>
		/// NFIRMNUMBER and NENTRYCODE default to zero when never set, so zero cannot be told apart
		/// from an unassigned value.
		/// </summary>
		[Display(Name="NFIRMNUMBER")]
		public int NFIRMNUMBER
		{
			get
			{
				return _NFIRMNUMBER;
			}
			set
			{
				SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER");	
			}
		}

		[Display(Name="NENTRYCODE")]
		public int NENTRYCODE
		{
			get
			{
				return _NENTRYCODE;
			}
			set
			{
				SetValue(ref _NENTRYCODE, value, "NENTRYCODE");	
			}
		}

		/// <summary>
		/// The four address lines, pin code and telephone number are independent strings; nothing
		/// here joins, trims or validates them.
		/// </summary>
		[Display(Name="CCLIENTADDRESS1")]
		public string CCLIENTADDRESS1
		{
			get
			{
				return _CCLIENTADDRESS1;
			}
			set
			{
				SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1");	
			}
		}

		[Display(Name="CCLIENTADDRESS2")]
		public string CCLIENTADDRESS2
		{
			get
			{
				return _CCLIENTADDRESS2;
			}
			set
			{
				SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2");	
			}
		}

		[Display(Name="CCLIENTADDRESS3")]
		public string CCLIENTADDRESS3
		{
			get
			{
				return _CCLIENTADDRESS3;
			}
			set
			{
				SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3");	
			}
		}

		[Display(Name="CCLIENTADDRESS4")]
		public string CCLIENTADDRESS4
		{
			get
			{
				return _CCLIENTADDRESS4;
			}
			set
			{
				SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4");	
			}
		}

		[Display(Name="CCLIENTPINCODE")]
		public string CCLIENTPINCODE
		{
			get
			{
				return _CCLIENTPINCODE;
			}
			set
			{
				SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE");	
			}
		}

		[Display(Name="CCLIENTTELEPHONENO")]
		public string CCLIENTTELEPHONENO
		{
			get
			{
				return _CCLIENTTELEPHONENO;
			}
			set
			{
				SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO");	
			}
		}

		[Display(Name="CCLIENTNAME")]
		public string CCLIENTNAME
		{
			get
			{
				return _CCLIENTNAME;
			}
			set
			{
				SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");	
			}
		}

		[Display(Name="CBRANCHNAME")]
		public string CBRANCHNAME
		{
			get
			{
				return _CBRANCHNAME;
			}
			set
			{
				SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME");	
			}
		}

		[Display(Name="CFAMILYNAME")]
		public string CFAMILYNAME
		{
			get
			{
				return _CFAMILYNAME;
			}
			set
			{
				SetValue(ref _CFAMILYNAME, value, "CFAMILYNAME");	
			}
		}

		[Display(Name="CBRANCHCODE")]
		public string CBRANCHCODE
		{
			get
			{
				return _CBRANCHCODE;
			}
			set
			{
				SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");	
			}
		}

		[Display(Name="CFAMILYCODE")]
		public string CFAMILYCODE
		{
			get
			{
				return _CFAMILYCODE;
			}
			set
			{
				SetValue(ref _CFAMILYCODE, value, "CFAMILYCODE");	
			}
		}

		[Display(Name="CCUSTOMERSTATUS")]
		public string CCUSTOMERSTATUS
		{
			get
			{
				return _CCUSTOMERSTATUS;
			}
			set
			{
				SetValue(ref _CCUSTOMERSTATUS, value, "CCUSTOMERSTATUS");	
			}
		}

		[Display(Name="CUSTOMERSUBSTATUS")]
		public string CUSTOMERSUBSTATUS
		{
			get
			{
				return _CUSTOMERSUBSTATUS;
			}
			set
			{
				SetValue(ref _CUSTOMERSUBSTATUS, value, "CUSTOMERSUBSTATUS");	
			}
		}

		[Display(Name="CDPSTATUSDESCRIPTION")]
		public string CDPSTATUSDESCRIPTION
		{
			get
			{
				return _CDPSTATUSDESCRIPTION;
			}
			set
			{
				SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");	
			}
		}

		/// <summary>
		/// Second and third holder names are separate from CCLIENTNAME and may stay null for a
		/// single-holder client.
		/// </summary>
		[Display(Name="CSECONDHOLDERNAME")]
		public string CSECONDHOLDERNAME
		{
			get
			{
				return _CSECONDHOLDERNAME;
			}
			set
			{
				SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME");	
			}
		}

		[Display(Name="CTHIRDHOLDERNAME")]
		public string CTHIRDHOLDERNAME
		{
			get
			{
				return _CTHIRDHOLDERNAME;
			}
			set
			{
				SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME");	
			}
		}

		[Display(Name="CCUSTOMERCATEGORY")]
		public string CCUSTOMERCATEGORY
		{
			get
			{
				return _CCUSTOMERCATEGORY;
			}
			set
			{
				SetValue(ref _CCUSTOMERCATEGORY, value, "CCUSTOMERCATEGORY");	
			}
		}

		[Display(Name="CEMAILADDRESS")]
		public string CEMAILADDRESS
		{
			get
			{
				return _CEMAILADDRESS;
			}
			set
			{
				SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS");	
			}
		}

		[Display(Name="CLDCLIENTCODE")]
		public string CLDCLIENTCODE
		{
			get
			{
				return _CLDCLIENTCODE;
			}
			set
			{
				SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE");	
			}
		}

		[Display(Name="DDATEOFBIRTH")]
		public DateTime? DDATEOFBIRTH
		{
			get
			{
				return _DDATEOFBIRTH;
			}
			set
			{
				SetValue(ref _DDATEOFBIRTH, value, "DDATEOFBIRTH");	
			}
		}

		[Display(Name="CITPANNUMBER")]
		public string CITPANNUMBER
		{
			get
			{
				return _CITPANNUMBER;
			}
			set
			{
				SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER");	
			}
		}

		[Display(Name="CCLIENTMOBILENO")]
		public string CCLIENTMOBILENO
		{
			get
			{
				return _CCLIENTMOBILENO;
			}
			set
			{
				// Like every setter, this passes the property name as a string literal, so
				// renaming the property means changing the literal too or SetValue will receive
				// the old name.
				SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO");	
			}
		}
        
		
    }//End of class modFinancialXReport
    
    
}//End of namespace Model
