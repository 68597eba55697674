/*
 * Row and summary model for comparing transaction quantities with holding quantities per BoID and
 * ISIN, plus the output paths and as-on date of the run. Every setter goes through SetValue with
 * its property name. Two setters also derive text: setting MatchedRecord or UnMatchedRecord
 * recomputes its percentage of TotalRecord, so TotalRecord must be assigned first. Diff is stored
 * as given and is never computed here.
 */
using System;
using System.ServiceModel;


using System.Runtime.CompilerServices;
using Model.Settings;

namespace Model.Files
{
    public class modTranscationHoldingComparison : modBase<modTranscationHoldingComparison>
    {
        private string _ServerOutputPath;
        public string ServerOutputPath
        {
            get { return _ServerOutputPath; }
            set { SetValue(ref _ServerOutputPath, value, "ServerOutputPath"); }
        }


        private string _LocalOutputPath;
        public string LocalOutputPath
        {
            get { return _LocalOutputPath; }
            set { SetValue(ref _LocalOutputPath, value, "LocalOutputPath"); }
        }


        private DateTime? _DASONDATE;
        public DateTime? DASONDATE
        {
            // An as-on date equal to DateTime.MinValue reads as the current time; null reads as
            // null, and any other date reads as stored.
            get { return _DASONDATE == DateTime.MinValue ? DateTime.Now : _DASONDATE; }
            set { SetValue(ref _DASONDATE, value, "DASONDATE"); }
        }


        private string _BoID;
        public string BoID
        {
            get { return _BoID; }
            set { SetValue(ref _BoID, value, "BoID"); }
        }

        private string _ClientName;
        public string ClientName
        {
            get { return _ClientName; }
            set { SetValue(ref _ClientName, value, "ClientName"); }
        }


        private string _ISINCode;
        public string ISINCode
        {
            get { return _ISINCode; }
            set { SetValue(ref _ISINCode, value, "ISINCode"); }
        }


        private string _ISINName;
        public string ISINName
        {
            get { return _ISINName; }
            set { SetValue(ref _ISINName, value, "ISINName"); }
        }


        private double _TranQty;
        public double TranQty
        {
            get { return _TranQty; }
            set { SetValue(ref _TranQty, value, "TranQty"); }
        }

        private double _HldQty;
        public double HldQty
        {
            get { return _HldQty; }
            set { SetValue(ref _HldQty, value, "HldQty"); }
        }


        private double _Diff;
        public double Diff
        {
            get { return _Diff; }
            set { SetValue(ref _Diff, value, "Diff"); }
        }

        private double _TotalRecord;
        public double TotalRecord
        {
            get { return _TotalRecord; }
            set { SetValue(ref _TotalRecord, value, "TotalRecord"); }
        }


        private double _MatchedRecord;
        public double MatchedRecord
        {
            get { return _MatchedRecord; }
            set
            {
                SetValue(ref _MatchedRecord, value, "MatchedRecord");
                // With TotalRecord 60, setting MatchedRecord to 45 gives 45*100/60 = 75, stored as
                // "75". Two of three gives 66.666..., rounded to "66.67". While TotalRecord is
                // still 0, the double division gives infinity or NaN instead of throwing. The text
                // uses the current culture's number format.
                MatchedPercent = Convert.ToString(Math.Round((MatchedRecord * 100) / TotalRecord, 2));
            }
        }


        private String _MatchedPercent;
        public String MatchedPercent
        {
            get { return _MatchedPercent; }
            set { SetValue(ref _MatchedPercent, value, "MatchedPercent"); }
        }


        private double _UnMatchedRecord;
        public double UnMatchedRecord
        {
            get { return _UnMatchedRecord; }
            set
            {
                SetValue(ref _UnMatchedRecord, value, "UnMatchedRecord");
                // Uses the same rule and the same TotalRecord as MatchedPercent; the two
                // percentages are computed separately and are not forced to sum to 100.
                UnMatchedPercent = Convert.ToString(Math.Round((UnMatchedRecord * 100) / TotalRecord, 2));
            }
        }


        private string _UnMatchedPercent;
        public string UnMatchedPercent
        {
            get { return _UnMatchedPercent; }
            set { SetValue(ref _UnMatchedPercent, value, "UnMatchedPercent"); }
        }

    }
}
