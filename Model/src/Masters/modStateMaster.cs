/*
 * State master row holding a numeric state code and name, a separate string state code, four
 * percentage values, a union-territory value, a number string, an ACTION string and a default
 * flag. Each value is stored through SetValue with its property name.
 */
namespace Model.Masters
{
    public class modStateMaster : Settings.modBase<modStateMaster>
    {

        int _NSTATECODE;
        public int NSTATECODE
        {
            get { return _NSTATECODE; }
            set { SetValue(ref _NSTATECODE, value, "NSTATECODE"); }
        }

        string _CSTATENAME;
        public string CSTATENAME
        {
            get { return _CSTATENAME; }
            set { SetValue(ref _CSTATENAME, value, "CSTATENAME"); }
        }

        /// <summary>
        /// This code is kept as text, apart from the int NSTATECODE, so leading zeros survive.
        /// </summary>
        string _CGSTSTATECODE;
        public string CGSTSTATECODE
        {
            get { return _CGSTSTATECODE; }
            set { SetValue(ref _CGSTSTATECODE, value, "CGSTSTATECODE"); }
        }

        /// <summary>
        /// The percentages are doubles, so a value such as 0.1 is stored as a binary approximation,
        /// and comparing two results with == can fail when they differ only by rounding.
        /// </summary>
        double _NCGSTPERCENT;
        public double NCGSTPERCENT
        {
            get { return _NCGSTPERCENT; }
            set { SetValue(ref _NCGSTPERCENT, value, "NCGSTPERCENT"); }
        }

        double _NSGSTPERCENT;
        public double NSGSTPERCENT
        {
            get { return _NSGSTPERCENT; }
            set { SetValue(ref _NSGSTPERCENT, value, "NSGSTPERCENT"); }
        }

        double _NIGSTPERCENT;
        public double NIGSTPERCENT
        {
            get { return _NIGSTPERCENT; }
            set { SetValue(ref _NIGSTPERCENT, value, "NIGSTPERCENT"); }
        }

        double _NUGSTPERCENT;
        public double NUGSTPERCENT
        {
            get { return _NUGSTPERCENT; }
            set { SetValue(ref _NUGSTPERCENT, value, "NUGSTPERCENT"); }
        }

        /// <summary>
        /// NUNIONTERRITORY is an int, not a bool, so any integer is accepted; nothing here limits
        /// it to 0 and 1.
        /// </summary>
        int _NUNIONTERRITORY;
        public int NUNIONTERRITORY
        {
            get { return _NUNIONTERRITORY; }
            set { SetValue(ref _NUNIONTERRITORY, value, "NUNIONTERRITORY"); }
        }

        string _CGSTNUMBER;
        public string CGSTNUMBER
        {
            get { return _CGSTNUMBER; }
            set { SetValue(ref _CGSTNUMBER, value, "CGSTNUMBER"); }
        }
        

        string _ACTION;
        public string ACTION
        {
            get { return _ACTION; }
            set { SetValue(ref _ACTION, value, "ACTION"); }
        }

        /// <summary>
        /// Despite the C prefix used by the string fields, this value is a bool and stays false
        /// until set.
        /// </summary>
        bool _Csetasdefault;
        public bool Csetasdefault
        {
            get { return _Csetasdefault; }
            set { SetValue(ref _Csetasdefault, value, "Csetasdefault"); }
        }
    }
}
