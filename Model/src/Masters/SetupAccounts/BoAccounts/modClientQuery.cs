/*
 * Represents one row of a client query: a field with its name, description, data type, symbol and
 * data value, plus a condition, a value, a count and a selection flag. Every setter routes through
 * SetValue from modBase with the property name. ISSELECT is the only setter that does more than
 * store its value: it wipes the condition and value when the row is deselected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;
using Model.Settings;


namespace Model.Masters.SetupAccounts.BoAccounts
{
    public class modClientQuery : modBase<modClientQuery>
    {
        #region Private Fields
        Boolean _ISSELECT;
        String _CFIELDDESCRIPTION;
        String _CDATATYPE;
        String _cCondition;
        String _cValue;
        String _CFIELDNAME;
        String _CSYMBOL;
        String _CDATAVALUE;
        Int32 _NSELECTED;
        /// <summary>
        /// Defaults to Guid.Empty until it is assigned.
        /// </summary>
        Guid _NSRNO;
        #endregion

        #region Public Properties
        public Boolean ISSELECT
        {
            get { return _ISSELECT; }
            // Clearing happens before the flag itself is stored, and it goes through the
            // cCondition and cValue setters, so those two properties change first. For example, a
            // row with cCondition ">" and cValue "100" that is set to false ends with both as
            // empty strings. Setting the flag to true leaves both untouched.
            set
            {
                if (value == false)
                {
                   cCondition= string.Empty;
                   cValue= string.Empty;
                }
                SetValue(ref _ISSELECT, value, "ISSELECT"); 
            }
        }
        
        public Guid NSRNO
        {
            get { return _NSRNO; }
            set { SetValue(ref _NSRNO, value, "NSRNO"); }
        }
       
        public String CFIELDDESCRIPTION
        {
            get { return _CFIELDDESCRIPTION; }
            set { SetValue(ref _CFIELDDESCRIPTION, value, "CFIELDDESCRIPTION"); }
        }
       
        public String CDATATYPE
        {
            get { return _CDATATYPE; }
            set { SetValue(ref _CDATATYPE, value, "CDATATYPE"); }
        }
       
        public String cCondition
        {
            get { return _cCondition; }
            set { SetValue(ref _cCondition, value, "cCondition"); }
        }
       
        public String cValue
        {
            get { return _cValue; }
            set { SetValue(ref _cValue, value, "cValue"); }
        }
       
        public String CFIELDNAME
        {
            get { return _CFIELDNAME; }
            set { SetValue(ref _CFIELDNAME, value, "CFIELDNAME"); }
        }
       
        public String CSYMBOL
        {
            get { return _CSYMBOL; }
            set { SetValue(ref _CSYMBOL, value, "CSYMBOL"); }
        }
       
        public String CDATAVALUE
        {
            get { return _CDATAVALUE; }
            set { SetValue(ref _CDATAVALUE, value, "CDATAVALUE"); }
        }
       
        public Int32 NSELECTED
        {
            get { return _NSELECTED; }
            set { SetValue(ref _NSELECTED, value, "NSELECTED"); }
        }

        #endregion
    }
    
}
