/*
 * Holds the filter and option values for verifying instructions: depository id, branch,
 * instruction id and type, execution date, maker, serial number range and file name. It also
 * carries flags for verifying all and for re-verifying. Every property writes through the base
 * class's SetValue with its own name. The only rule linking properties is that clearing the branch
 * code also blanks the branch name.
 */
using System;
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Transactions
{
    public class modVerifyInstruction : Model.Settings.modBase<modVerifyInstruction>
    {
        #region "Default constructor"
        public modVerifyInstruction()
        {
        }
        #endregion "Default constructor"

        #region "Gatter-getter"

        string _CCURRDPID;
        public string CCURRDPID { get { return _CCURRDPID; } set { SetValue(ref _CCURRDPID, value, "CCURRDPID"); } }

        /// <summary>
        /// Both flags start false, so neither all-verify nor re-verify is on until set.
        /// </summary>
        private bool _IsAllVerify = false;
        public bool IsAllVerify { get { return _IsAllVerify; } set { SetValue(ref _IsAllVerify, value, "IsAllVerify"); } }

        private bool _IsReVerify = false;
        public bool IsReVerify { get { return _IsReVerify; } set { SetValue(ref _IsReVerify, value, "IsReVerify"); } }

        string _InstructionID;
        public string InstructionID { get { return _InstructionID; } set { SetValue(ref _InstructionID, value, "InstructionID"); } }

        InstructionType _InstructionType;
        public InstructionType InstructionType { get { return _InstructionType; } set { SetValue(ref _InstructionType, value, "InstructionType"); } }

        string _CBRANCHCODE;
        public string CBRANCHCODE { get { return _CBRANCHCODE; } 
            // SetValue runs first, so the check reads the field as SetValue left it. A null, empty
            // or whitespace code sets CBRANCHNAME to an empty string, while a non-blank code such
            // as "001" leaves the current name as it is.
            set { 
                SetValue(ref _CBRANCHCODE, value, "CBRANCHCODE");
                if (string.IsNullOrWhiteSpace(_CBRANCHCODE)) CBRANCHNAME = string.Empty;
            } 
        }
        
        DateTime? _dexecutiondate;
        /// <summary>
        /// Where this display format is applied, the date is shown as a two-digit day, a two-digit
        /// month and a four-digit year, separated by slashes. A null value has no date to show.
        /// </summary>
        [DisplayFormat(DataFormatString = "dd/MM/yyyy")]
        public DateTime? dexecutiondate { get { return _dexecutiondate; } set { SetValue(ref _dexecutiondate, value, "dexecutiondate"); } }

        string _Cmaker;
        public string Cmaker { get { return _Cmaker; } set { SetValue(ref _Cmaker, value, "Cmaker"); } }

        /// <summary>
        /// The serial number range bounds are kept as strings, so nothing here checks that they are
        /// numeric or that the from value is not above the to value.
        /// </summary>
        string _nFromSerialNo;
        public string nFromSerialNo { get { return _nFromSerialNo; } set { SetValue(ref _nFromSerialNo, value, "nFromSerialNo"); } }

        string _nToSerialNo;
        public string nToSerialNo { get { return _nToSerialNo; } set { SetValue(ref _nToSerialNo, value, "nToSerialNo"); } }

        string _cFileName;
        public string cFileName { get { return _cFileName; } set { SetValue(ref _cFileName, value, "cFileName"); } }

        string _CBRANCHNAME;
        public string CBRANCHNAME { get { return _CBRANCHNAME; } set { SetValue(ref _CBRANCHNAME, value, "CBRANCHNAME"); } }

        string _Instruction;
        public string Instruction { get { return _Instruction; } set { SetValue(ref _Instruction, value, "Instruction"); } }

        string _CSERIALNOPFX;
        [Display(Name = "cserialnopfx")]
        public string CSERIALNOPFX { get { return _CSERIALNOPFX; } set { SetValue(ref _CSERIALNOPFX, value, "CSERIALNOPFX"); } }

        #endregion "Gatter-getter"
    }
}
