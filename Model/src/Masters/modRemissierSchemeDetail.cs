/*
 * Holds one line of a remisier fee scheme: the fee code and description, optional fixed, minimum,
 * maximum and percent amounts, two flags kept as strings, a numeric fees code, a file name and a
 * new description. Each property stores through the inherited SetValue with its name as a string.
 * Action, FileName and NewFeesDescription carry SearchGrid(Visible=false); the other properties
 * have no attributes.
 */
using System;
using Model.Settings;

namespace Model.Masters
{
    public class modRemissierSchemeDetail : Model.Settings.modBase<modRemissierSchemeDetail>
    {
        /// <summary>
        /// These backing fields are public, so assigning them directly skips SetValue.
        /// </summary>
        public Model.Settings.Action _Action;
        public string _RemifeesCode;
        public string _RemifeesDescription;
        /// <summary>
        /// The four amounts are double?, so null means no value was given, and that is not the same
        /// as 0.
        /// </summary>
        public double? _FixedAmount;
        public double? _MinAmount;
        public double? _MaxAmount;
        public double? _Percent;
        /// <summary>
        /// SharingOnNet and IndividualBreakup are stored as strings, so any flag encoding is left
        /// to callers.
        /// </summary>
        public string _SharingOnNet;
        public string _IndividualBreakup;
        /// <summary>
        /// FeesCode is an int, next to the string RemifeesCode; the two are held separately.
        /// </summary>
        public int _FeesCode;
        public string _FileName;
        public string _NewFeesDescription;

        /// <summary>
        /// Action is typed as Model.Settings.Action, unlike the string Action properties in the
        /// other records.
        /// </summary>
        [SearchGrid(Visible=false)]
        public Model.Settings.Action Action
        {
            get { return _Action; }
            set { SetValue<Model.Settings.Action>(ref _Action, value, "Action"); }
        }

        public string RemifeesCode
        {
            get { return _RemifeesCode; }
            set { SetValue<string>(ref _RemifeesCode, value, "RemifeesCode"); }
        }

        public string RemifeesDescription
        {
            get { return _RemifeesDescription; }
            set { SetValue<string>(ref _RemifeesDescription, value, "RemifeesDescription"); }
        }
        public double? FixedAmount
        {
            get { return _FixedAmount; }
            set { SetValue<double?>(ref _FixedAmount, value, "FixedAmount"); }
        }
        public double? MinAmount
        {
            get { return _MinAmount; }
            set { SetValue<double?>(ref _MinAmount, value, "MinAmount"); }
        }
        public double? MaxAmount
        {
            get { return _MaxAmount; }
            set { SetValue<double?>(ref _MaxAmount, value, "MaxAmount"); }
        }
        public double? Percent
        {
            get { return _Percent; }
            set { SetValue<double?>(ref _Percent, value, "Percent"); }
        }

        public string SharingOnNet
        {
            get { return _SharingOnNet; }
            set { SetValue<string>(ref _SharingOnNet, value, "SharingOnNet"); }
        }

        public string IndividualBreakup
        {
            get { return _IndividualBreakup; }
            set { SetValue<string>(ref _IndividualBreakup, value, "IndividualBreakup"); }
        }

        public int FeesCode
        {
            get { return _FeesCode; }
            set { SetValue<int>(ref _FeesCode, value, "FeesCode"); }
        }

        /// <summary>
        /// FileName and NewFeesDescription are also marked SearchGrid(Visible=false).
        /// </summary>
        [SearchGrid(Visible=false)]
        public string FileName
        {
            get { return _FileName; }
            set { SetValue<string>(ref _FileName, value, "FileName"); }
        }

        [SearchGrid(Visible=false)]
        public string NewFeesDescription
        {
            get { return _NewFeesDescription; }
            set { SetValue<string>(ref _NewFeesDescription, value, "NewFeesDescription"); }
        }
    }
}
