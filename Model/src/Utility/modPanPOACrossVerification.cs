/*
 * Holds the parameters and one result row of a PAN and POA cross-verification report in a single
 * class. CReportName, FileName, LDFirmNumber, FromDate and ToDate carry AutoGenerateField = false,
 * so generated columns skip them. matchedType and the client, PAN, status and POA fields are shown
 * under their Display names. Each setter stores through modBase's SetValue with the property's own
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility
{
    public class modPanPOACrossVerification : modBase<modPanPOACrossVerification>
    {

        /// <summary>
        /// ReportName and MatchedType are enums, so an unset instance holds their zero values.
        /// </summary>
        private ReportName _CReportName;
        public string _FileName;
        private string _LDFirmNumber;      
        private MatchedType _matchedType;
      
        private string _CCLIENTBOID;       
        private string _CCLIENTNAME;     
        private string _CITPANNUMBER;     
        private string _CLDCLIENTCODE;     
        private string _PANGIR;  
        private string _MATCH_UNMATCH;  
        private string _CDPSTATUSDESCRIPTION;      
        private string _OOWNCODE;              
        private string _FIBSACCT;   
        private string _CPOWEROFATTORNEY;     
        private string _LDSTATUS;       
        private string _FIRMNUMBER;              
        private string _POA;             
        /// <summary>
        /// FromDate and ToDate are non-nullable and read as DateTime.MinValue until set.
        /// </summary>
        private DateTime _FromDate;
        private DateTime _ToDate;
  
        [Display(AutoGenerateField=false)]
        public ReportName CReportName
        {
            get
            {
                return _CReportName;
            }
            set
            {
                SetValue(ref _CReportName, value, "CReportName");
            }
        }

        [Display(Name = "File Name",AutoGenerateField=false)]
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

        [Display(Name = "LD Number", AutoGenerateField = false)]
        public string LDFirmNumber
        {
            get
            {
                return _LDFirmNumber;
            }
            set
            {
                SetValue(ref _LDFirmNumber, value, "LDFirmNumber");
            }
        }

        /// <summary>
        /// matchedType is the only lower-case property here, and the name string passed to SetValue
        /// keeps that same casing.
        /// </summary>
        [Display(Name = "Matched Type")]
        public MatchedType matchedType
        {
            get
            {
                return _matchedType;
            }
            set
            {
                SetValue(ref _matchedType, value, "matchedType");
            }
        }

        [Display(Name = "BO ID")]
        public string CCLIENTBOID
        {
            get { return _CCLIENTBOID; }
            set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
        }
        [Display(Name = "Client Name")]
        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
        }
        /// <summary>
        /// CITPANNUMBER and PANGIR hold the two PAN values under "PAN Number" and "LD PAN Number".
        /// MATCH_UNMATCH is plain text as assigned; no setter here compares the two PANs.
        /// </summary>
        [Display(Name = "PAN Number")]
        public string CITPANNUMBER
        {
            get { return _CITPANNUMBER; }
            set { SetValue(ref _CITPANNUMBER, value, "CITPANNUMBER"); }
        }

   
        /// <summary>
        /// Headed "LD ClientCode", while OOWNCODE is headed "LD Client Code", so two columns show
        /// nearly the same label.
        /// </summary>
        [Display(Name = "LD ClientCode")]
        public string CLDCLIENTCODE
        {
            get { return _CLDCLIENTCODE; }
            set { SetValue(ref _CLDCLIENTCODE, value, "CLDCLIENTCODE"); }
      }

        [Display(Name = "LD PAN Number")]
        public string PANGIR
        {
            get { return _PANGIR; }
            set { SetValue(ref _PANGIR, value, "PANGIR"); }
      }
        [Display(Name = "MATCH_UNMATCH")]
        public string MATCH_UNMATCH
        {
            get { return _MATCH_UNMATCH; }
            set
            {
                SetValue(ref _MATCH_UNMATCH, value, "MATCH_UNMATCH");
            }
        }
 
        [Display(Name = "From Date", AutoGenerateField = false)]
        public DateTime FromDate
        {
            get
            {
                return _FromDate;
            }
            set
            {
                SetValue(ref _FromDate, value, "FromDate");
            }
        }


        [Display(Name = "To Date", AutoGenerateField = false)]
        public DateTime ToDate
        {
            get
            {
                return _ToDate;
            }
            set
            {
                SetValue(ref _ToDate, value, "ToDate");
            }
        }
        /// <summary>
        /// POA and CPOWEROFATTORNEY both use the header "POA", so generated columns show two
        /// headers with the same text.
        /// </summary>
        [Display(Name = "POA")]
        public string POA
        {
            get { return _POA; }
            set { SetValue(ref _POA, value, "POA"); }
        }
        /// <summary>
        /// CDPSTATUSDESCRIPTION is shown as "STATUS" and LDSTATUS as "LD STATUS".
        /// </summary>
        [Display(Name = "STATUS")]
        public string CDPSTATUSDESCRIPTION
        {
            get { return _CDPSTATUSDESCRIPTION; }
            set
            {
                SetValue(ref _CDPSTATUSDESCRIPTION, value, "CDPSTATUSDESCRIPTION");
            }
        }
        /// <summary>
        /// Shown as "LD FIRMNUMBER". It is a separate value from the hidden LDFirmNumber property.
        /// </summary>
        [Display(Name = "LD FIRMNUMBER")]
        public string FIRMNUMBER
        {
            get { return _FIRMNUMBER; }
            set { SetValue(ref _FIRMNUMBER, value, "FIRMNUMBER"); }
        }
        [Display(Name = "LD Client Code")]
        public string OOWNCODE
        {
            get { return _OOWNCODE; }
            set { SetValue(ref _OOWNCODE, value, "OOWNCODE"); }
        }
        /// <summary>
        /// FIBSACCT is shown as "LD  Client Name", with two spaces, and sits beside CCLIENTNAME's
        /// "Client Name".
        /// </summary>
        [Display(Name = "LD  Client Name")]
        public string FIBSACCT
        {
            get { return _FIBSACCT; }
            set { SetValue(ref _FIBSACCT, value, "FIBSACCT"); }
        }

     
        [Display(Name = "POA")]
        public string CPOWEROFATTORNEY
        {
            get { return _CPOWEROFATTORNEY; }
            set { SetValue(ref _CPOWEROFATTORNEY, value, "CPOWEROFATTORNEY"); }
        }

        [Display(Name = "LD STATUS")]
        public string LDSTATUS
        {
            get { return _LDSTATUS; }
            set { SetValue(ref _LDSTATUS, value, "LDSTATUS"); }
      }

    }
}
