/*
 * Holds a request to stop a range of cheque or slip numbers for a client, and validates it one
 * property at a time. It keeps numeric bounds, string and prefix forms of those bounds, a stop
 * date, remarks, a reason code and status. It derives from modBase<modStopCheckBook>, and every
 * setter passes through the inherited SetValue. GetPropertyError runs the base check first, then
 * adds rules for the start and end numbers, the start prefix and the remarks. NTOCHEQUENO serves
 * as an optional upper limit for the end number.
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
    public class modStopCheckBook : modBase<modStopCheckBook>
    {
        #region" Declaration "
        
        string _CSLIPBOOK;
        /// <summary>
        /// The start and end numbers are nullable doubles, so an empty bound is null; the
        /// validation below reports a null bound as an error through its string check.
        /// </summary>
        Nullable<double> _NSTARTCHEQUENO;
        Nullable<double> _NENDCHEQUENO;
        string _cSTARTCHEQUENO;
        string _cENDCHEQUENO;
        Nullable<DateTime> _DSTOPDATE;
        string _CREMARKS;
        string _CSLIPBOOKTAG;
        string _CSTATUS;
        string _ClientID;
        bool _IsSaved;
        /// <summary>
        /// Upper limit for NENDCHEQUENO. It is non-nullable, and the end check compares against it
        /// only when it is above 0, so the default 0 means no limit.
        /// </summary>
        double _NTOCHEQUENO;
        string _CFILENAME;
        string _CCLIENTNAME;
        string _pfxSTARTCHEQUENO;
        string _pfxENDCHEQUENO;
        int _NREASONCODE;
        string _CSLIPSTATUS;
        string _CDISFORMAT;

        #endregion

        #region" Member "

        public double NTOCHEQUENO
        {
            get { return _NTOCHEQUENO; }
            set { SetValue(ref _NTOCHEQUENO, value); }
        }

        [Display(Name="cslipbook")]
        public string CSLIPBOOK
        {
            get { return _CSLIPBOOK; }
            set { SetValue(ref _CSLIPBOOK,value);}
        }

        [Display(Name="nstartchequeno")]
        public Nullable<double> NSTARTCHEQUENO
        {
            get { return _NSTARTCHEQUENO; }
            set { SetValue(ref _NSTARTCHEQUENO,value);}
        }

        [Display(Name="nendchequeno")]
        public Nullable<double> NENDCHEQUENO
        {
            get { return _NENDCHEQUENO; }
            set { SetValue(ref _NENDCHEQUENO,value);}
        }

        [Display(Name="cstartchequeno")]
        public string cSTARTCHEQUENO
        {
            get { return _cSTARTCHEQUENO; }
            set { SetValue(ref _cSTARTCHEQUENO,value);}
        }

        [Display(Name="cendchequeno")]
        public string cENDCHEQUENO
        {
            get { return _cENDCHEQUENO; }
            set { SetValue(ref _cENDCHEQUENO,value);}
        }

        [Display(Name="dstopdate")]
        public Nullable<DateTime> DSTOPDATE
        {
            get { return _DSTOPDATE; }
            set { SetValue(ref _DSTOPDATE,value);}
        }

        [Display(Name="cremarks")]
        public string CREMARKS
        {
            get { return _CREMARKS; }
            set { SetValue(ref _CREMARKS,value);}
        }

        [Display(Name="cslipbooktag")]
        public string CSLIPBOOKTAG
        {
            get { return _CSLIPBOOKTAG; }
            set { SetValue(ref _CSLIPBOOKTAG,value);}
        }

        [Display(Name="cstatus")]
        public string CSTATUS
        {
            get { return _CSTATUS; }
            set { SetValue(ref _CSTATUS,value);}
        }

        public string ClientID
        {
            get { return _ClientID; }
            set { SetValue(ref _ClientID,value); }
        }

        public bool IsSaved
        {
            get { return _IsSaved; }
            set { SetValue(ref _IsSaved, value); }
        }

        public string CFILENAME
        {
            get { return _CFILENAME; }
            set { SetValue(ref _CFILENAME,value);}
        }

        public string CCLIENTNAME
        {
            get { return _CCLIENTNAME; }
            set { SetValue(ref _CCLIENTNAME,value);}
        }

        public string pfxSTARTCHEQUENO
        {
            get { return _pfxSTARTCHEQUENO; }
            set { SetValue(ref _pfxSTARTCHEQUENO,value);}
        }

        public string pfxENDCHEQUENO
        {
            get { return _pfxENDCHEQUENO; }
            set { SetValue(ref _pfxENDCHEQUENO,value);}
        }

        public int NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE,value);}
        }

        public string CSLIPSTATUS
        {
            get { return _CSLIPSTATUS; }
            set { SetValue(ref _CSLIPSTATUS,value);}
        }

        public string CDISFORMAT
        {
            get { return _CDISFORMAT; }
            set { SetValue(ref _CDISFORMAT,value);}
        }

        #endregion

        #region" Methods "
        
        /// <summary>
        /// Validates one property by name and writes any message into vErrorInfo.ErrorText. The
        /// case labels are exact, case-sensitive property names, so renaming a property without
        /// updating its label silently drops that check. A property with no case gets only the base
        /// result.
        /// </summary>
        public override void GetPropertyError(string vPropertyName, ErrorInfo vErrorInfo)
        {
            // Runs the base checks first, so when a rule below also fails, its message replaces
            // any text the base set.
            base.GetPropertyError(vPropertyName, vErrorInfo);

            switch (vPropertyName)
            {
                case "NSTARTCHEQUENO":

                    // Convert.ToString receives a null Nullable<double> as a null object and
                    // returns an empty string, so this test catches both 0 and an unset start. For
                    // example, null gives "" and an error, 0 gives an error, and 5 passes.
                    if (NSTARTCHEQUENO == 0 || string.IsNullOrWhiteSpace(Convert.ToString(NSTARTCHEQUENO)))
                        vErrorInfo.ErrorText = "Slip number does not exists.";

                    break;
                case "NENDCHEQUENO":
                    // A comparison with a null operand is false, so the string check is what
                    // catches an unset end. Start 100 with end 90 gives the 'less than' message.
                    // Start 100 with end 150 and NTOCHEQUENO 120 gives 'cannot be greater than
                    // 120'. With NTOCHEQUENO 0, end 150 passes. An unset start with end 150 gets
                    // only the limit check.
                    if (NENDCHEQUENO < NSTARTCHEQUENO || string.IsNullOrWhiteSpace(Convert.ToString(NENDCHEQUENO)))
                        vErrorInfo.ErrorText = "End Slip cannot be less than Start Slip.";
                    else if (NTOCHEQUENO < NENDCHEQUENO)
                        if (NTOCHEQUENO > 0)
                            vErrorInfo.ErrorText = string.Format("End Slip cannot be greater than {0}", NTOCHEQUENO);
                    break;
                case "pfxSTARTCHEQUENO":
                    // A null prefix counts as length 0, so null, "" and "AB" pass, while "ABC"
                    // fails.
                    if ((pfxSTARTCHEQUENO != null ? pfxSTARTCHEQUENO.Length : 0) > 2)
                        vErrorInfo.ErrorText = "Prefix Length cannot be greater than 2 Characters";
                    break;
                case "CREMARKS":
                    // Null, empty and whitespace-only remarks all fail.
                    if (string.IsNullOrWhiteSpace(CREMARKS))
                        vErrorInfo.ErrorText = "Remark should not be empty";
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
