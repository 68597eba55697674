/*
 * Holds one row of a summary report about a client: its identifier, name, internal reference
 * number, status, when the changes happened and who made them. Each property keeps a private
 * backing field and is set through SetValue, which is passed the property's own name as a string
 * literal, so renaming a property means changing that literal too. The Display names are lowercase
 * column-style keys rather than readable labels.
 */
using Model.Settings;
using System.ComponentModel.DataAnnotations;

namespace Model.Utility.AuditTrail
{
      public class modSummaryReport : modBase<modSummaryReport>
    {
            /// <summary>
            /// The client identifier is a string, so any leading zeros in the value are kept as
            /// given.
            /// </summary>
            string _CCLIENTBOID;
                  ///<summary> 
                  /// Stores Client BoId 
                  /// </summary> 
                  [Display(Name = "cclientboid")]
                  public string CCLIENTBOID
                  {
                        get { return _CCLIENTBOID; }
                        set { SetValue(ref _CCLIENTBOID, value, "CCLIENTBOID"); }
                  }
            string _CCLIENTNAME;
                  ///<summary> 
                  /// Stores Client Name 
                  /// </summary> 
                  [Display(Name = "cclientname")]
                  public string CCLIENTNAME
                  {
                        get { return _CCLIENTNAME; }
                        set { SetValue(ref _CCLIENTNAME, value, "CCLIENTNAME"); }
                  }            
            string _CDPINTERNALREFERENCENO;
                  ///<summary> 
                  /// Stores Internalref No Name 
                  /// </summary> 
                  [Display(Name = "cdpinternalreferenceno")]
                  public string CDPINTERNALREFERENCENO
                  {
                        get { return _CDPINTERNALREFERENCENO; }
                        set { SetValue(ref _CDPINTERNALREFERENCENO, value, "CDPINTERNALREFERENCENO"); }
                  }
                  
            string _CCLIENTSTATUS;
                  ///<summary> 
                  /// Stores Client Status 
                  /// </summary> 
                  [Display(Name = "cclientstatus")]
                  public string CCLIENTSTATUS
                  {
                        get { return _CCLIENTSTATUS; }
                        set { SetValue(ref _CCLIENTSTATUS, value, "CCLIENTSTATUS"); }
                  }
            /// <summary>
            /// The change time is held as a string rather than a DateTime, so the text is stored as
            /// supplied and no date check or conversion happens here.
            /// </summary>
            string _DatetimeChanges;
                  ///<summary> 
                  /// Stores Dateetime Name 
                  /// </summary> 
                  [Display(Name = "to_char_x0028_tblauditclbank")]
                  public string DatetimeChanges
                  {
                        get { return _DatetimeChanges; }
                        set { SetValue(ref _DatetimeChanges, value, "DatetimeChanges"); }
                  }


            /// <summary>
            /// Modified-by is free text, and nothing here ties it to a known user.
            /// </summary>
            string _CMODIFIEDBY;
                  ///<summary> 
                  /// Stores Modified By 
                  /// </summary> 
                  [Display(Name = "cmodifiedby")]
                  public string CMODIFIEDBY
                  {
                        get { return _CMODIFIEDBY; }
                        set { SetValue(ref _CMODIFIEDBY, value, "CMODIFIEDBY"); }
                  } 
    }
}
