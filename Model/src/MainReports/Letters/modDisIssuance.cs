/*
 * Defines the data for a DIS issuance report. modDisIssuance is one client's row: BOID, name,
 * address lines, phone, fax, mobile and email, branch, and joint holder names, plus two lists.
 * UNUSEDDIS holds modClientDis records that describe slip books by slip number range, leaves, book
 * size, tag and format. SlipDetails holds modClientSlip records with a serial number, start and
 * end cheque numbers, book size and type. DisIssuanceParam carries a delivery-instruction flag and
 * an operator string. Scalar setters call the inherited SetValue with their own name, while the
 * two list setters compare by reference and raise OnPropertyChanged themselves.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;

namespace Model.MainReports.Letters
{
    /// <summary>
    /// The generic base takes this class as its own type argument. Scalar members start at null or
    /// 0 and both lists start null until assigned.
    /// </summary>
    public class modDisIssuance : modBase<modDisIssuance>
    {
        private int _INDEX;
        [Display(Name = "INDEX")]
        public int INDEX
        {
            get { return _INDEX; }
            set { SetValue(ref _INDEX, value, "INDEX"); }
        }
        /// <summary>
        /// Stored as an int, so an unset row reports firm number 0.
        /// </summary>
        private int _NFIRMNUMBER;
        [Display(Name = "nfirmnumber")]
        public int NFIRMNUMBER
        {
            get { return _NFIRMNUMBER; }
            set { SetValue(ref _NFIRMNUMBER, value, "NFIRMNUMBER"); }
        }
        private string _CCLIENTBOID;
        [Display(Name = "cclientboid")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        private string _CCLIENTNAME;
        [Display(Name = "cclientname")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        private string _CCLIENTADDRESS1;
        [Display(Name = "cclientaddress1")]
        public string CCLIENTADDRESS1
        {
            get { return _CCLIENTADDRESS1; }
            set { SetValue(ref _CCLIENTADDRESS1, value, "CCLIENTADDRESS1"); }
        }
        private string _CCLIENTADDRESS2;
        [Display(Name = "cclientaddress2")]
        public string CCLIENTADDRESS2
        {
            get { return _CCLIENTADDRESS2; }
            set { SetValue(ref _CCLIENTADDRESS2, value, "CCLIENTADDRESS2"); }
        }
        private string _CCLIENTADDRESS3;
        [Display(Name = "cclientaddress3")]
        public string CCLIENTADDRESS3
        {
            get { return _CCLIENTADDRESS3; }
            set { SetValue(ref _CCLIENTADDRESS3, value, "CCLIENTADDRESS3"); }
        }
        private string _CCLIENTADDRESS4;
        [Display(Name = "cclientaddress4")]
        public string CCLIENTADDRESS4
        {
            get { return _CCLIENTADDRESS4; }
            set { SetValue(ref _CCLIENTADDRESS4, value, "CCLIENTADDRESS4"); }
        }
        private string _CCLIENTPINCODE;
        [Display(Name = "cclientpincode")]
        public string CCLIENTPINCODE
        {
            get { return _CCLIENTPINCODE; }
            set { SetValue(ref _CCLIENTPINCODE, value, "CCLIENTPINCODE"); }
        }
        /// <summary>
        /// The telephone, fax and mobile numbers are three independent strings. None is derived
        /// from another or checked for format.
        /// </summary>
        private string _CCLIENTTELEPHONENO;
        [Display(Name = "cclienttelephoneno")]
        public string CCLIENTTELEPHONENO
        {
            get { return _CCLIENTTELEPHONENO; }
            set { SetValue(ref _CCLIENTTELEPHONENO, value, "CCLIENTTELEPHONENO"); }
        }
        private string _CCLIENTFAXNO;
        [Display(Name = "cclientfaxno")]
        public string CCLIENTFAXNO
        {
            get { return _CCLIENTFAXNO; }
            set { SetValue(ref _CCLIENTFAXNO, value, "CCLIENTFAXNO"); }
        }
        private string _CCLIENTMOBILENO;
        [Display(Name = "cclientmobileno")]
        public string CCLIENTMOBILENO
        {
            get { return _CCLIENTMOBILENO; }
            set { SetValue(ref _CCLIENTMOBILENO, value, "CCLIENTMOBILENO"); }
        }
        private string _CEMAILADDRESS;
        [Display(Name = "cemailaddress")]
        public string CEMAILADDRESS
        {
            get { return _CEMAILADDRESS; }
            set { SetValue(ref _CEMAILADDRESS, value, "CEMAILADDRESS"); }
        }
        private string _CBRANCHCODE;
        [Display(Name = "cbranchcode")]
        public string CBRANCHCODE
        {
            get { return _CBRANCHCODE; }
            set { SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE"); }
        }
        private string _CBRANCHNAME;
        [Display(Name = "cbranchname")]
        public string CBRANCHNAME
        {
            get { return _CBRANCHNAME; }
            set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); }
        }
        private string _CSECONDHOLDERNAME;
        [Display(Name = "csecondholdername")]
        public string CSECONDHOLDERNAME
        {
            get { return _CSECONDHOLDERNAME; }
            set { SetValue(ref _CSECONDHOLDERNAME, value, "CSECONDHOLDERNAME"); }
        }
        private string _CTHIRDHOLDERNAME;
        [Display(Name = "cthirdholdername")]
        public string CTHIRDHOLDERNAME
        {
            get { return _CTHIRDHOLDERNAME; }
            set { SetValue(ref _CTHIRDHOLDERNAME, value, "CTHIRDHOLDERNAME"); }
        }

        /// <summary>
        /// This list is null until first assigned. A consumer must check for null before iterating
        /// an unfilled row.
        /// </summary>
        private List<modClientDis> _UNUSEDDIS;
        public List<modClientDis> UNUSEDDIS
        {
            get { return _UNUSEDDIS; }
            set
            {
                // List<T> does not override equality, so this is a reference check. Assigning the
                // same list instance does nothing, and adding or removing items in the current
                // list raises no notification; only assigning a different list, or null in place
                // of a list, does.
                if (UNUSEDDIS == value) return;
                _UNUSEDDIS = value;
                // The notification fires after the field is updated. A listener that reads
                // UNUSEDDIS in response therefore sees the new list.
                OnPropertyChanged("UNUSEDDIS");
            }
        }
        private List<modClientSlip> _SlipDetails;
        public List<modClientSlip> SlipDetails
        {
            get { return _SlipDetails; }
            set
            {
                // Same reference check as UNUSEDDIS. Changes made inside the existing SlipDetails
                // list are not announced.
                if (SlipDetails == value) return;
                _SlipDetails = value;
                OnPropertyChanged("SlipDetails");
            }
        }
    }
    /// <summary>
    /// Report options for DIS issuance. IsDeliveryInst starts false and COPERATOR null.
    /// </summary>
    public class DisIssuanceParam : ReportBase
    {
        private bool _IsDeliveryInst;
        public bool IsDeliveryInst
        {
            get { return _IsDeliveryInst; }
            set { SetValue(ref _IsDeliveryInst, value, "IsDeliveryInst"); }
        }
        private string _COPERATOR;
        public string COPERATOR
        {
            get { return _COPERATOR; }
            set { SetValue(ref _COPERATOR, value, "COPERATOR"); }
        }
    }

    public class modClientDis : modBase<modClientDis>
    {
        private string _CCLIENTBOID;
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set
            {
                SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID");
            }
        }
        private string _CCLIENTNAME;
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set
            {
                SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME");
            }
        }
        /// <summary>
        /// This is a nullable long, so null (no starting slip number) is distinct from 0.
        /// </summary>
        private long? _NSLIPNUMBERFROM;
        public long? NSLIPNUMBERFROM
        {
            get { return _NSLIPNUMBERFROM; }
            set
            {
                SetValue(ref _NSLIPNUMBERFROM, value, "NSLIPNUMBERFROM");
            }
        }
        private string _CINSTRUCTIONTYPE;
        public string CINSTRUCTIONTYPE
        {
            get { return _CINSTRUCTIONTYPE; }
            set
            {
                SetValue(ref _CINSTRUCTIONTYPE, value, "CINSTRUCTIONTYPE");
            }
        }
        /// <summary>
        /// The issue date is held as a string, so no parsing or validation happens here. Its format
        /// is whatever the setter receives.
        /// </summary>
        private string _DISSUEDATE;
        public string DISSUEDATE
        {
            get { return _DISSUEDATE; }
            set
            {
                SetValue(ref _DISSUEDATE, value, "DISSUEDATE");
            }
        }
        /// <summary>
        /// NLEAVES and NBOOKSIZE are set separately. Nothing checks that the leaves fit within the
        /// book size.
        /// </summary>
        private int _NLEAVES;
        public int NLEAVES
        {
            get { return _NLEAVES; }
            set
            {
                SetValue(ref _NLEAVES, value, "NLEAVES");
            }
        }
        private int _NBOOKSIZE;
        public int NBOOKSIZE
        {
            get { return _NBOOKSIZE; }
            set
            {
                SetValue(ref _NBOOKSIZE, value, "NBOOKSIZE");
            }
        }
        /// <summary>
        /// Also nullable. It is not computed from NSLIPNUMBERFROM and NBOOKSIZE, so the three can
        /// disagree.
        /// </summary>
        private long? _NTOSLIPNO;
        public long? NTOSLIPNO
        {
            get { return _NTOSLIPNO; }
            set
            {
                SetValue(ref _NTOSLIPNO, value, "NTOSLIPNO");
            }
        }
        private string _CSLIPBOOKTAG;
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set
            {
                SetValue(ref _CSLIPBOOKTAG, value, "CSLIPBOOKTAG");
            }
        }
        private string _CDISFORMAT;
        public string CDISFORMAT
        {
            get { return _CDISFORMAT; }
            set { SetValue(ref _CDISFORMAT, value, "CDISFORMAT"); }
        }
    }

    /// <summary>
    /// One slip or cheque book entry with a serial number, number range, size and type.
    /// </summary>
    public class modClientSlip : modBase<modClientSlip>
    {
        private int _NSRNO;
        public int NSRNO
        {
            get { return _NSRNO; }
            set
            {
                SetValue(ref _NSRNO, value, "NSRNO");
            }
        }
        /// <summary>
        /// This is a non-nullable long, unlike the slip numbers in modClientDis, so an unset start
        /// reads as 0.
        /// </summary>
        private long _NSTARTCHEQUENO;
        public long NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set
            {
                SetValue(ref _NSTARTCHEQUENO, value, "NSTARTCHEQUENO");
            }
        }
        private int _NBOOKSIZE;
        public int NBOOKSIZE
        {
            get { return _NBOOKSIZE; }
            set
            {
                SetValue(ref _NBOOKSIZE, value, "NBOOKSIZE");
            }
        }
        /// <summary>
        /// The end number is set on its own rather than derived from NSTARTCHEQUENO and NBOOKSIZE.
        /// A caller that changes the start or size must also update the end.
        /// </summary>
        private long _NENDCHEQUENO;
        public long NENDCHEQUENO
        {
            get { return _NENDCHEQUENO; }
            set
            {
                SetValue(ref _NENDCHEQUENO, value, "NENDCHEQUENO");
            }
        }
        private string _CBOOKTYPE;
        public string CBOOKTYPE
        {
            get { return _CBOOKTYPE; }
            set
            {
                SetValue(ref _CBOOKTYPE, value, "CBOOKTYPE");
            }
        }
    }
}
