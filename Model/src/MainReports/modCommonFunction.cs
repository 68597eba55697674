/*
 * Describes a selectable row that pairs a field name, symbol and operation with a client code and
 * name. It implements INotifyPropertyChanged itself instead of deriving from modBase.
 */
using System.ComponentModel;
using System.ServiceModel;

namespace Model.MainReports
{
    public class modCommonFunction : INotifyPropertyChanged
    {
        private string _FieldName;
        public string FieldName { get { return _FieldName; } set { _FieldName = value; } }

        private string _Symbol;
        public string Symbol { get { return _Symbol; } set { _Symbol = value; } }

        private string _Operation;
        public string Operation { get { return _Operation; } set { _Operation = value; } }

        private bool _Select;
        /// <summary>
        /// Only Select raises PropertyChanged; the null check skips raising when nothing is
        /// subscribed, and the other setters assign their fields without any notification.
        /// </summary>
        public bool Select { get { return _Select; } set { _Select = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Select")); } }

        public event PropertyChangedEventHandler PropertyChanged;

        private string _ClientCode;
        public string ClientCode { get { return _ClientCode; } set { _ClientCode = value; } }

        private string _ClientName;
        public string ClientName { get { return _ClientName; } set { _ClientName = value; } }
    }
}
