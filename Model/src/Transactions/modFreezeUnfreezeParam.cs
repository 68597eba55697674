/*
 * Carries a file type number, an optional execution date and a verify flag, each stored through
 * the base class's SetValue under its own property name.
 */
using System;
using Model.Settings;

namespace Model.Transactions
{
    public class modFreezeUnfreezeParam : modBase<modFreezeUnfreezeParam>
    {
        private int _NFILETYPE;
        /// <summary>
        /// Nullable, so an unset date stays null, while NFILETYPE and ISVERIFY default to 0 and
        /// false.
        /// </summary>
        private DateTime? _DEXECUTEDATE;
        private bool _ISVERIFY;

        public int NFILETYPE
        {
            get
            {
                return this._NFILETYPE;
            }
            set
            {
                this.SetValue<int>(ref _NFILETYPE, value, "NFILETYPE");
            }
        }

        public DateTime? DEXECUTEDATE
        {
            get
            {
                return this._DEXECUTEDATE;
            }
            set
            {
                this.SetValue<DateTime?>(ref _DEXECUTEDATE, value, "DEXECUTEDATE");
            }
        }

        public bool ISVERIFY
        {
            get
            {
                return this._ISVERIFY;
            }
            set
            {
                this.SetValue<bool>(ref _ISVERIFY, value, "ISVERIFY");
            }
        }
    }
}
