/*
 * Holds trial-balance report options on top of ReportBase: a sort order, a zero-balance flag, a
 * CalledFrom marker and a CFilePath. Each one is stored through the inherited SetValue.
 */
using System.ComponentModel.DataAnnotations;
using Model.Settings;
using Model.Utility;
namespace Model.MainReports
{
   public class TrialBalanceParam : ReportBase 
   {
       string _ReportSortOrder;

       public string ReportSortOrder
       {
           // A null or whitespace-only value reads back as string.Empty, so a value of three
           // spaces returns string.Empty. The field itself keeps the raw value that was set.
           get { return string.IsNullOrWhiteSpace(_ReportSortOrder) ? string.Empty : _ReportSortOrder; }
           set { SetValue(ref _ReportSortOrder, value, () => ReportSortOrder); }
       }
       bool _IsIncludeZeroBalance;

       public bool IsIncludeZeroBalance
       {
           get { return _IsIncludeZeroBalance; }
           set { SetValue(ref _IsIncludeZeroBalance, value, () => IsIncludeZeroBalance); }
       }
       string _CalledFrom;
       [Display(Name = "calledfrom")]
       public string CalledFrom
       {
           get { return _CalledFrom; }
           set { SetValue(ref _CalledFrom, value, () => CalledFrom); }
       }


       string _CFilePath;

       public string CFilePath
       {
           get { return _CFilePath; }
           set { SetValue(ref _CFilePath, value, () => CFilePath); }
       }
   }

 

 
}
