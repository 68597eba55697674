/*
 * Holds the options for an account closure letter report: two on/off flags and a client status
 * string, each stored in a private field and set through the inherited SetValue.
 */
namespace Model.MainReports.Letters
{
   public class AccountClosureParam : ReportBase
   {
       #region Properties

       private bool _AnnexureFormat;
       private bool _CoveringLetter;
       private string _CDPCLIENTSTATUS;

       public bool AnnexureFormat
       {
           get { return _AnnexureFormat; }
           // The name passed to SetValue is a string literal that matches the property name, so
           // renaming the property needs this string changed too.
           set { SetValue(ref _AnnexureFormat, value, "AnnexureFormat"); }
       }

       public bool CoveringLetter
       {
           get { return _CoveringLetter; }
           set { SetValue(ref _CoveringLetter, value, "CoveringLetter"); }
       }


       public string CDPCLIENTSTATUS
       {
           get { return _CDPCLIENTSTATUS; }
           set { SetValue(ref _CDPCLIENTSTATUS, value, "CDPCLIENTSTATUS"); }
       }

       #endregion
   }
}
