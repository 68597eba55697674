/*
 * Holds one row of a before-and-after comparison: a description of the item, its old value, its
 * new value and a combined value. Each is kept in a backing field and written through SetValue
 * with the property name passed as a string.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility.AuditTrail
{
   public class modOldNewSummaryReport:modBase<modSummaryReport>
      {

           string _Description;
           public string Description
           {
               get { return _Description;}
               set { SetValue(ref _Description, value , "Description");}
           }

           string _NewValue;
          
           public string NewValue
           {
               get { return _NewValue;}
               set { SetValue(ref _NewValue, value , "NewValue");}
           }

           string _OldValue;
           
           public string OldValue
           {
               get { return _OldValue;}
               set { SetValue(ref _OldValue, value , "OldValue");}
           }

           /// <summary>
           /// CombinedValue is set on its own; nothing in this class builds it from OldValue and
           /// NewValue.
           /// </summary>
           string _CombinedValue;
           public string CombinedValue
           {
               get { return _CombinedValue; }
               set { SetValue(ref _CombinedValue, value, "CombinedValue"); }
           }
           
           
        
      }
}
