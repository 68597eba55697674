/*
 * Holds a from/to date pair whose unset values read as the current time.
 */
using System;

namespace Model.MainReports
{
    public class modDate: System.ComponentModel.INotifyPropertyChanged
    {
        private DateTime _DtFrom;
        public DateTime DtFrom
        {
            // A field that is unset, or explicitly set to DateTime.MinValue, reads as
            // DateTime.Now, which changes between reads; DtTo below follows the same rule.
            get { return _DtFrom == DateTime.MinValue ? DateTime.Now : _DtFrom; }
            set
            {
                _DtFrom = value;
                
            }
        }

        private DateTime _DtTo;
        public DateTime DtTo
        {
            get { return _DtTo == DateTime.MinValue ? DateTime.Now : _DtTo; }
            set { _DtTo = value; }
            
        }



        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
