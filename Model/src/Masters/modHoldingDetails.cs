/*
 * Carries one holding line and the settings used to write it out, all as plain properties with no
 * logic of their own. Only AsOnDate and AccountType assign through the inherited SetValue; the
 * rest write their fields directly. MarketValue is stored apart from Quantity and MarketRate and
 * is never recomputed here: with Quantity "10" and MarketRate 25.5, MarketValue stays whatever was
 * assigned, not 255.
 */
namespace Model.Masters
{
    using System;
    using Model.Settings;

    public class modHoldingDetails : modBase<modHoldingDetails>
    {
        string _ISIN;
        string _ScripName;
        string _Quantity;
        System.Nullable<double> _MarketRate;
        System.Nullable<double> _MarketValue;
        string _HoldingDesc;
        System.DateTime _HoldingDate;
        string _LcFileName;
        string _LcFileCreatePath;
        string _OutputType;
        string _AsOnDate;
        int _AccountType;

        public string ISIN
        {
            get { return _ISIN; }
            set { _ISIN = value; }
        }

        public string ScripName
        {
            get { return _ScripName; }
            set { _ScripName = value; }
        }

        /// <summary>
        /// Quantity is a string, so multiplying it by MarketRate needs a parse in the caller.
        /// </summary>
        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        public Nullable<double> MarketRate
        {
            get { return _MarketRate; }
            set { _MarketRate = value; }
        }

        public Nullable<double> MarketValue
        {
            get { return _MarketValue; }
            set { _MarketValue = value; }
        }

        public string HoldingDesc
        {
            get { return _HoldingDesc; }
            set { _HoldingDesc = value; }
        }

        public System.DateTime HoldingDate
        {
            get { return _HoldingDate; }
            set { _HoldingDate = value; }
        }

        /// <summary>
        /// The property names lcFileName and lcFileCreatePath start lowercase while their fields
        /// start uppercase; callers must use the lowercase spelling.
        /// </summary>
        public string lcFileName
        {
            get { return _LcFileName; }
            set { _LcFileName = value; }
        }

        public string lcFileCreatePath
        {
            get { return _LcFileCreatePath; }
            set { _LcFileCreatePath = value; }
        }

        public string OutputType
        {
            get { return _OutputType; }
            set { _OutputType = value; }
        }

        /// <summary>
        /// Kept as text and stored through SetValue, while HoldingDate above is a DateTime that
        /// bypasses it.
        /// </summary>
        public string AsOnDate
        {
            get { return _AsOnDate; }
            set { SetValue(ref _AsOnDate, value, "AsOnDate"); }
        }

        public int AccountType
        {
            get { return _AccountType; }
            set { SetValue(ref _AccountType, value, "AccountType"); }
        }
    }
}
