/*
 * Carries the result of a report request back to its caller: an output file name and path, a
 * Status flag, an Identity, three separate notes strings and an untyped Data payload. Every
 * property is a plain backing field. Each setter passes the field, the new value and a lambda
 * naming the property to the inherited SetValue, so no member here computes or checks anything.
 * Unset strings and objects read as null, and unset booleans read as false.
 */
using System.ComponentModel.DataAnnotations;

using Model.Settings;
using Model.Utility;
namespace Model.MainReports
{
   public class ReportServiceReponse:modBase<ReportServiceReponse>
   {

       string _FileName;
       [Display(Name = "NOTES")]
       public string FileName
       {
           get
           {
               return _FileName;
           }
           set
           {
               SetValue(ref _FileName, value, () => FileName);
           }
       }

       string _FilePath;
       public string FilePath
       {
           get
           {
               return _FilePath;
           }
           set
           {
               SetValue(ref _FilePath, value, () => FilePath);
           }
       }
       string _NotesFileName;
       public string NotesFileName
       {
           get 
           {
               return _NotesFileName;
           }
           set 
           {
               SetValue(ref _NotesFileName, value, () => NotesFileName);
           }
       }

       bool _IsInNewTab;

       public bool IsInNewTab
       {
           get { return _IsInNewTab; }
           set { SetValue(ref _IsInNewTab, value, () => IsInNewTab); }
       }
       ReportIdentity _Identity;
       public ReportIdentity Identity
       {
           get
           {
               return _Identity;
           }
           set
           {
               SetValue(ref _Identity, value, () => Identity);
           }
       }

       /// <summary>
       /// Status stays false until someone sets it, because this class never assigns it.
       /// </summary>
       bool _Status;
       public bool Status
       {
           get
           {
               return _Status;
           }
           set
           {
               SetValue(ref _Status, value, () => Status);
           }
       }

       /// <summary>
       /// HoldingNotes, TransactionNotes and GlobalBillNotes are independent strings. None of them
       /// falls back to another one, or to NotesFileName, when it is empty.
       /// </summary>
       string _HoldingNotes;
       public string HoldingNotes
       {
           get
           {
               return _HoldingNotes;
           }
           set
           {
               SetValue(ref _HoldingNotes, value, () => HoldingNotes);
           }
       }

       string _TransactionNotes;
       public string TransactionNotes
       {
           get
           {
               return _TransactionNotes;
           }
           set
           {
               SetValue(ref _TransactionNotes, value, () => TransactionNotes);
           }
       }
       string _GlobalBillNotes;
       public string GlobalBillNotes
       {
           get
           {
               return _GlobalBillNotes;
           }
           set
           {
               SetValue(ref _GlobalBillNotes, value, () => GlobalBillNotes);
           }
       }

       /// <summary>
       /// Data is typed as object, so a reader must cast it to whatever the producer stored. A
       /// wrong cast throws InvalidCastException at the reader, and an unset payload is null.
       /// </summary>
       object _data;
       public object Data
       {
           get
           {
               return _data;
           }
           set
           {
               SetValue(ref _data, value, () => Data);
           }
       }
     
   }
}
