/*
 * Row model for a closure reason: a type, a code and a description, all strings stored through
 * SetValue with their property names. Unlike the integer code in modNameChangeReasonCode, this
 * code is a string, so leading zeros and letters are kept.
 */
using System;
using Model.Settings;
using System.ServiceModel;

namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modClosureReasonType : modBase<modClosureReasonType>
    {
        #region Private Fields
        private String _CREASONTYPE;
        private String _CREASONCODE;
        private String _CREASONDESCRIPTION;
        #endregion

        #region Public Properties
        public String CREASONTYPE
        {
            get { return _CREASONTYPE; }
            set { SetValue(ref _CREASONTYPE, value, "CREASONTYPE"); }
        }
        public String CREASONCODE
        {
            get { return _CREASONCODE; }
            set { SetValue(ref _CREASONCODE, value, "CREASONCODE"); }
        }

        public String CREASONDESCRIPTION
        {
            get { return _CREASONDESCRIPTION; }
            set { SetValue(ref _CREASONDESCRIPTION, value, "CREASONDESCRIPTION"); }
        }
        #endregion 
    }
    
}
