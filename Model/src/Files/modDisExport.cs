/*
 * Carries the parameters of a DIS export run: a date window, a DIS type, book-number and
 * slip-number ranges with a slip prefix, an action and a slip-book tag. It also carries output
 * details: the file name, a local output path, a POA flag and an export type. Every setter passes
 * its change to the inherited SetValue under the property's own name. The class holds no logic of
 * its own, so it never checks these values against each other.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Files
{
    /// <summary>
    /// This file contains the DIS file export contents from DP_TEMP_EXPORT_DIS Table
    /// </summary>
    public class modDisExport : modBase<modDisExport>
    {
        #region Private Member variables

        /// <summary>
        /// Both dates are non-nullable, so an unset one reads DateTime.MinValue, and nothing here
        /// checks that dFromDate is on or before dToDate.
        /// </summary>
        private DateTime _dFromDate;
        private DateTime _dToDate;
        private string _cDisType;
        /// <summary>
        /// Book and slip bounds are nullable ints, so either end can be left empty, for example
        /// nFromBookNo 5 with nToBookNo null; the dates allow no such empty state.
        /// </summary>
        private int? _nFromBookNo;
        private int? _nToBookNo;
        private string _cSlipPreFix;
        private int? _nFromSlipNo;
        private int? _nToSlipNo;
        private string _cAction;
        private string _cSlipBookTag;
        private string _cFileName;
        private string _LocalOutputPath;
        private bool _IsPOA;
        private string _CEXPORTTYPE;

        #endregion

        #region Properties

        /// <summary>
        /// dfromdate Property
        /// </summary>
        public DateTime dFromDate
        {
            get { return _dFromDate; }
            set { SetValue(ref _dFromDate, value, "dFromDate"); }
        }

        /// <summary>
        /// dtodate Property
        /// </summary>
        public DateTime dToDate
        {
            get { return _dToDate; }
            set { SetValue(ref _dToDate, value, "dToDate"); }
        }

        /// <summary>
        /// cdistype Property
        /// </summary>
        public string cDisType
        {
            get { return _cDisType; }
            set { SetValue(ref _cDisType, value, "cDisType"); }
        }

        /// <summary>
        /// nfrombookno Property
        /// </summary>
        public int? nFromBookNo
        {
            get { return _nFromBookNo; }
            set { SetValue(ref _nFromBookNo, value, "nFromBookNo"); }
        }

        /// <summary>
        /// ntobookno Property
        /// </summary>
        public int? nToBookNo
        {
            get { return _nToBookNo; }
            set { SetValue(ref _nToBookNo, value, "nToBookNo"); }
        }

        /// <summary>
        /// cslipneffex Property
        /// </summary>
        public string cSlipPreFix
        {
            get { return _cSlipPreFix; }
            set { SetValue(ref _cSlipPreFix, value, "cSlipPreFix"); }
        }

        /// <summary>
        /// nfromslipno Property
        /// </summary>
        public int? nFromSlipNo
        {
            get { return _nFromSlipNo; }
            set { SetValue(ref _nFromSlipNo, value, "nFromSlipNo"); }
        }

        /// <summary>
        /// ntoslipno Property
        /// </summary>
        public int? nToSlipNo
        {
            get { return _nToSlipNo; }
            set { SetValue(ref _nToSlipNo, value, "nToSlipNo"); }
        }

        /// <summary>
        /// caction Property
        /// </summary>
        public string cAction
        {
            get { return _cAction; }
            set { SetValue(ref _cAction, value, "cAction"); }
        }

        /// <summary>
        /// Slipbooktag
        /// </summary>
        public string cSlipBookTag
        {
            get { return _cSlipBookTag; }
            set { SetValue(ref _cSlipBookTag, value, "cSlipBookTag"); }
        }

        /// <summary>
        /// cFileName and LocalOutputPath are plain strings, stored as given, with no path joining
        /// or checks in this class.
        /// </summary>
        public string cFileName
        {
            get { return _cFileName; }
            set { SetValue(ref _cFileName, value, "cFileName"); }
        }

        public string LocalOutputPath
        {
            get { return _LocalOutputPath; }
            set { SetValue(ref _LocalOutputPath, value, "LocalOutputPath"); }
        }

        /// <summary>
        /// IsPOA is false until set.
        /// </summary>
        public bool IsPOA
        {
            get { return _IsPOA; }
            set { SetValue(ref _IsPOA, value, "IsPOA"); }
        }

        public string CEXPORTTYPE
        {
            get { return _CEXPORTTYPE; }
            set { SetValue(ref _CEXPORTTYPE, value, "CEXPORTTYPE"); }
        }
        #endregion
    }
}
