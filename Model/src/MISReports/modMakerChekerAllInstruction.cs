/*
 * Summary row for maker-checker instructions: a market type, a count of instructions, an optional
 * total quantity, and the first and last serial numbers. Each setter stores its value through
 * modBase's SetValue by reference.
 */
using System;

using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.MISReports
{
    public class modMakerChekerAllInstruction : modBase<modMakerChekerAllInstruction>
    {
        /// <summary>
        /// Display labels this property Market Type while its name is CTP, so lookups by label and
        /// lookups by name use different strings.
        /// </summary>
        string _CTP;
        [Display(Name = "Market Type")]
        public string CTP
        {
            get { return _CTP; }
            set { SetValue<string>(ref _CTP, value, "CTP"); }
        }
        Int32 _NTOTAL;
        [Display(Name = "Total")]
        public Int32 NTOTAL
        {
            get { return _NTOTAL; }
            set { SetValue<Int32>(ref _NTOTAL, value, "NTOTAL"); }
        }
        Nullable<double> _NQUANTITY;
        [Display(Name = "Quantity")]
        public Nullable<double> NQUANTITY
        {
            get { return _NQUANTITY; }
            set { SetValue<Nullable<double>>(ref _NQUANTITY, value, "NQUANTITY"); }
        }
        /// <summary>
        /// The start and end serial numbers are strings despite the N prefix, so as text "10" sorts
        /// before "9"; numeric ordering needs a conversion first.
        /// </summary>
        string _NMINNSERIAL;
        [Display(Name = "Start Serial No.")]
        public string NMINNSERIAL
        {
            get { return _NMINNSERIAL; }
            set { SetValue<string>(ref _NMINNSERIAL, value, "NMINNSERIAL"); }
        }
        string _NMAXNSERIAL;
        [Display(Name = "End Serial No.")]
        public string NMAXNSERIAL
        {
            get { return _NMAXNSERIAL; }
            set { SetValue<string>(ref _NMAXNSERIAL, value, "NMAXNSERIAL"); }
        }
    }
}
