/*
 * Holds one slip-book inward record: the slip and book ranges, slip prefix and display format, the
 * client and issue details, and the NRECEVIED, NALLOTED, NDESTROYED and NBLANCE counts. It derives
 * from modBase<modSlipbookInward>, and every setter passes through the inherited SetValue. Most
 * properties set AutoGenerateField=false, so a view that builds its fields from DataAnnotations
 * leaves them out. Eight properties stay visible: the prefix, the display format, the inward date,
 * the start and end book numbers, the string start and end slip numbers, and the status.
 */
using System;
using System.Security.Cryptography;
using System.Runtime;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using Model.Settings;

namespace Model.Masters.Slipbook
{
    public class modSlipbookInward : modBase<modSlipbookInward>
    {
        #region" Declaration "
        
        string _action;
        string _Alloted;
        string _coperator;
        /// <summary>
        /// The four counters are non-nullable longs, so unset counts read as 0. Nothing here keeps
        /// them consistent with each other or with the slip range.
        /// </summary>
        long _NRECEVIED;
        long _NALLOTED;
        long _NDESTROYED;
        /// <summary>
        /// Backing field for the NBLANCE property.
        /// </summary>
        long _NLANCE;
        string _CCLIENTBOID;
        string _CCLIENTNAME;
        /// <summary>
        /// Dates here are Nullable&lt;DateTime&gt;, unlike the string dates in the plain slip
        /// models, so an unset date is null and a set date is a real DateTime value.
        /// </summary>
        Nullable<DateTime> _DISSUEDON;
        Nullable<long> _NTRANSACTIONNO;
        string _CSLIPBOOKTAG;
        Nullable<DateTime> _DINWARDDATE;
        /// <summary>
        /// The slip and book bounds are nullable, so a range may be only partly filled. No check
        /// here enforces start &lt;= end or a match with NNOOFSLIPSPERBOOK.
        /// </summary>
        Nullable<long> _NSTARTSLIPNO;
        Nullable<long> _NENDSLIPNO;
        Nullable<long> _NSTARTBOOKNO;
        Nullable<int> _NNOOFSLIPSPERBOOK;
        Nullable<long> _NENDBOOKNO;
        string _CSLIPPERFIX;
        string _CDISFORMAT;
        /// <summary>
        /// String copies of the start and end slip numbers sit beside the numeric NSTARTSLIPNO and
        /// NENDSLIPNO. The two forms are set independently, so a caller that changes one form must
        /// update the other.
        /// </summary>
        string _CSTARTSLIPNO;
        string _CENDSLIPNO;
        string _CSTATUS;

        #endregion

        #region" Member "

        /// <summary>
        /// AutoGenerateField is not turned off, so this property appears in generated views under
        /// the label 'cslipperfix'.
        /// </summary>
        [Display(Name="cslipperfix")]
        public string CSLIPPERFIX
        {
            get { return _CSLIPPERFIX ; }
            set { SetValue(ref _CSLIPPERFIX,value);}
        }

        public string CDISFORMAT
        {
            get { return _CDISFORMAT; }
            set { SetValue(ref _CDISFORMAT,value);}
        }

        [Display(Name="coperator",AutoGenerateField=false)]
        public string coperator
        {
            get { return _coperator; }
            set { SetValue(ref _coperator,value);}
        }

        [Display(Name="Alloted",AutoGenerateField=false)]
        public string Alloted
        {
            get { return _Alloted; }
            set { SetValue(ref _Alloted,value);}
        }

        [Display(Name="NRECEVIED",AutoGenerateField=false)]
        public long NRECEVIED
        {
            get { return _NRECEVIED; }
            set { SetValue(ref _NRECEVIED,value);}
        }

        [Display(Name="NALLOTED",AutoGenerateField=false)]
        public long NALLOTED
        {
            get { return _NALLOTED; }
            set { SetValue(ref _NALLOTED,value);}
        }

        [Display(Name="NDESTROYED",AutoGenerateField=false)]
        public long NDESTROYED
        {
            get { return _NDESTROYED; }
            set { SetValue(ref _NDESTROYED,value);}
        }

        /// <summary>
        /// Exposed as NBLANCE but stored in _NLANCE and labelled 'NLANCE', so a search for the
        /// label or the field will not match the property name.
        /// </summary>
        [Display(Name="NLANCE",AutoGenerateField=false)]
        public long NBLANCE
        {
            get { return _NLANCE; }
            set { SetValue(ref _NLANCE,value);}
        }

        [Display(Name="CCLIENTBOID",AutoGenerateField=false)]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID,value);}
        }

        [Display(Name="CCLIENTNAME",AutoGenerateField=false)]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME,value);}
        }

        [Display(Name="DISSUEDON",AutoGenerateField=false)]
        public Nullable<DateTime> DISSUEDON
        {
            get { return _DISSUEDON; }
            set { SetValue(ref _DISSUEDON,value);}
        }

        [Display(Name="action",AutoGenerateField=false)]
        public string action
        {
            get { return _action; }
            set { SetValue(ref _action,value);}
        }

        [Display(Name="NTRANSACTIONNO",AutoGenerateField=false)]
        public Nullable<long> NTRANSACTIONNO
        {
            get { return _NTRANSACTIONNO; }
            set { SetValue(ref _NTRANSACTIONNO,value);}
        }

        [Display(Name="CSLIPBOOKTAG",AutoGenerateField=false)]
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set { SetValue(ref _CSLIPBOOKTAG,value);}
        }

        [Display(Name="Inward Date")]
        public Nullable<DateTime> DINWARDDATE
        {
            get { return _DINWARDDATE; }
            set { SetValue(ref _DINWARDDATE,value);}
        }

        /// <summary>
        /// The numeric start and end slip numbers are hidden from generated views. CSTARTSLIPNO and
        /// CENDSLIPNO carry the same 'Start Slip No' and 'End Slip No' labels and are shown, so
        /// generated views display the string forms.
        /// </summary>
        [Display(Name="Start Slip No",AutoGenerateField=false)]
        public Nullable<long> NSTARTSLIPNO
        {
            get { return _NSTARTSLIPNO; }
            set { SetValue(ref _NSTARTSLIPNO,value);}
        }

        [Display(Name="End Slip No",AutoGenerateField=false)]
        public Nullable<long> NENDSLIPNO
        {
            get { return _NENDSLIPNO; }
            set { SetValue(ref _NENDSLIPNO,value);}
        }

        /// <summary>
        /// Left visible in generated views, like NENDBOOKNO; the two together give the book range.
        /// </summary>
        [Display(Name="Start Book No")]
        public Nullable<long> NSTARTBOOKNO
        {
            get { return _NSTARTBOOKNO; }
            set { SetValue(ref _NSTARTBOOKNO,value);}
        }

        [Display(Name="NNOOFSLIPSPERBOOK",AutoGenerateField=false)]
        public Nullable<int> NNOOFSLIPSPERBOOK
        {
            get { return _NNOOFSLIPSPERBOOK; }
            set { SetValue(ref _NNOOFSLIPSPERBOOK,value);}
        }

        [Display(Name="End Slip No")]
        public Nullable<long> NENDBOOKNO
        {
            get { return _NENDBOOKNO; }
            set { SetValue(ref _NENDBOOKNO,value);}
        }

        [Display(Name="Start Slip No")]
        public string CSTARTSLIPNO
        {
            get { return _CSTARTSLIPNO; }
            set { SetValue(ref _CSTARTSLIPNO, value); }
        }

        [Display(Name="End Slip No")]
        public string CENDSLIPNO
        {
            get { return _CENDSLIPNO; }
            set { SetValue(ref _CENDSLIPNO, value); }
        }

        [Display(Name="Status")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS, value); }
        }

        #endregion
    }
}
