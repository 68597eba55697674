/*
 * Pairs a free-text NOTES string with the ReportName it belongs to. Both setters hand the backing
 * field, the new value and a lambda naming the property to the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MainReports
{
  public class ReportNotes : modBase<ReportNotes>
    {
       
  
   string _NOTES;
   [Display(Name = "NOTES")]
   public string NOTES 
  {
    get
    {
      return _NOTES;
    }
    set
    {
       SetValue(ref _NOTES, value, () => NOTES);
    }
    }

   ReportName _NoteIdentity;

   public ReportName NoteIdentity
   {
       get { return _NoteIdentity; }
       set 
       { 
           SetValue (ref _NoteIdentity, value , ()=> NoteIdentity );
       }
   }
}
}
