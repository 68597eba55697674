/*
 * Holds seven DateTime values, IDTRANDATE through IDJVDATE. Each is stored through modBase's
 * SetValue under its own property name.
 */
using System;
using Model.Settings;

namespace Model.Utility
{
    public class modLockUnlockDataFiles : modBase<modLockUnlockDataFiles>
    {
        /// <summary>
        /// All seven are non-nullable, so an unset date reads as DateTime.MinValue rather than
        /// null. Code that checks whether a date was given has to compare against that value. With
        /// no Display attributes, generated UI shows the property names as labels.
        /// </summary>
        private DateTime _IDTRANDATE;
        private DateTime _IDHOLDDATE;
        private DateTime _IDBILLDATE;
        private DateTime _IDINSTDATE;
        private DateTime _IDCBRECDATE;
        private DateTime _IDCBPAYDATE;
        private DateTime _IDJVDATE;

        public DateTime IDTRANDATE
        {
            get { return _IDTRANDATE; }
            set { SetValue(ref _IDTRANDATE, value, "IDTRANDATE"); }
        }

        public DateTime IDHOLDDATE
        {
            get { return _IDHOLDDATE; }
            set { SetValue(ref _IDHOLDDATE, value, "IDHOLDDATE"); }
        }

        public DateTime IDBILLDATE
        {
            get { return _IDBILLDATE; }
            set { SetValue(ref _IDBILLDATE, value, "IDBILLDATE"); }
        }

        public DateTime IDINSTDATE
        {
            get { return _IDINSTDATE; }
            set { SetValue(ref _IDINSTDATE, value, "IDINSTDATE"); }
        }

        public DateTime IDCBRECDATE
        {
            get { return _IDCBRECDATE; }
            set { SetValue(ref _IDCBRECDATE, value, "IDCBRECDATE"); }
        }

        public DateTime IDCBPAYDATE
        {
            get { return _IDCBPAYDATE; }
            set { SetValue(ref _IDCBPAYDATE, value, "IDCBPAYDATE"); }
        }

        public DateTime IDJVDATE
        {
            get { return _IDJVDATE; }
            set { SetValue(ref _IDJVDATE, value, "IDJVDATE"); }
        }
    }
}
