/*
 * Row model that pairs an integer reason code with its description, each stored through SetValue
 * from modBase. The code defaults to 0 and the description to null until they are set.
 */
using System;
using Model.Settings;
using System.ServiceModel;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modNameChangeReasonCode : modBase<modNameChangeReasonCode>
    {
        #region Private Fields
        private Int32 _NREASONCODE;
        private String _CREASONDESCRIPTION;
        #endregion

        #region Public Properties

        public Int32 NREASONCODE
        {
            get { return _NREASONCODE; }
            set { SetValue(ref _NREASONCODE, value, "NREASONCODE"); }
        }

        public String CREASONDESCRIPTION
        {
            get { return _CREASONDESCRIPTION; }
            set { SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
        }
        #endregion

    }
    }
