/*
 * Defines four row shapes for sub-broker reports, each deriving from modBase over itself and
 * storing every value through SetValue with the property name. modDebitSubBroker and
 * modCreditSubBroker each hold a client id with a total, an OffMarket count and an InterDep count.
 * modSubBrokerZoom holds a counter code, NDTotal, and OffMarket and InterDep counts for both the
 * CR and DR prefixes. modSubBrokerInnerZoom holds individual lines with a date, scrip code and
 * name, instruction and quantity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;
namespace Model.MISReports
{
   /// <summary>
   /// Its Display names are the same strings as those on modCreditSubBroker (ccclieniid, nctotal,
   /// ncoffmarket, ncinterdep), so a view or export keyed by Display name treats the columns of the
   /// two classes as the same.
   /// </summary>
   public class modDebitSubBroker:modBase<modDebitSubBroker> 
    {
       private string _CDClieniID;
       /// <summary>
       /// NDTotal is stored as given, and the class does not compute it from NDOffMarket and
       /// NDInterDep.
       /// </summary>
       private int _NDTotal;
       private int _NDOffMarket;
       private int _NDInterDep;

       [Display(Name = "ccclieniid")]
       public string CDClieniID
       {
           get { return _CDClieniID; }
           set { SetValue(ref _CDClieniID, value, "CDClieniID"); }
       }
       [Display(Name = "nctotal")]
       public int NDTotal
       {
           get { return _NDTotal; }
           set { SetValue(ref _NDTotal, value, "NDTotal"); }
       }
       [Display(Name = "ncoffmarket")]
       public int NDOffMarket
       {
           get { return _NDOffMarket; }
           set { SetValue(ref _NDOffMarket, value, "NDOffMarket"); }
       }
       [Display(Name = "ncinterdep")]
       public int NDInterDep
       {
           get { return _NDInterDep; }
           set { SetValue(ref _NDInterDep, value, "NDInterDep"); }
       }
    }

   public class modCreditSubBroker : modBase<modCreditSubBroker>
   {
       private string _CCClieniID;
       private int _NCTotal;
       private int _NCOffMarket;
       private int _NCInterDep;

       [Display(Name = "ccclieniid")]
       public string CCClieniID
       {
           get { return _CCClieniID; }
           set { SetValue(ref _CCClieniID, value, "CCClieniID"); }
       }
       [Display(Name = "nctotal")]
       public int NCTotal
       {
           get { return _NCTotal; }
           set { SetValue(ref _NCTotal, value, "NCTotal"); }
       }
       [Display(Name = "ncoffmarket")]
       public int NCOffMarket
       {
           get { return _NCOffMarket; }
           set { SetValue(ref _NCOffMarket, value, "NCOffMarket"); }
       }
       [Display(Name = "ncinterdep")]
       public int NCInterDep
       {
           get { return _NCInterDep; }
           set { SetValue(ref _NCInterDep, value, "NCInterDep"); }
       }
   }

   /// <summary>
   /// Unlike the two classes above, this one carries a counter code instead of a client id, and a
   /// total only under the D prefix, beside both CR and DR OffMarket and InterDep counts.
   /// </summary>
   public class modSubBrokerZoom:modBase<modSubBrokerZoom>
    {
       
       private int _NDTotal;

       private string _CCOUNTERCODE;
       private int _NCROFFMARKET;
       private int _NCRINTERDEP;
       private int _NDROFFMARKET;
       private int _NDRINTERDEP;

       [Display(Name = "ccountercode")]
       public string CCOUNTERCODE
       {
           get { return _CCOUNTERCODE; }
           set { SetValue(ref _CCOUNTERCODE, value, "CCOUNTERCODE"); }
       }
       [Display(Name = "ndtotal")]
       public int NDTotal
       {
           get { return _NDTotal; }
           set { SetValue(ref _NDTotal, value, "NDTotal"); }
       }
       [Display(Name = "ncroffmarket")]
       public int NCROFFMARKET
       {
           get { return _NCROFFMARKET; }
           set { SetValue(ref _NCROFFMARKET, value, "NCROFFMARKET"); }
       }

       [Display(Name = "ncrinterdep")]
       public int NCRINTERDEP
       {
           get { return _NCRINTERDEP; }
           set { SetValue(ref _NCRINTERDEP, value, "NCRINTERDEP"); }
       }
       [Display(Name = "ndroffmarket")]
       public int NDROFFMARKET
       {
           get { return _NDROFFMARKET; }
           set { SetValue(ref _NDROFFMARKET, value, "NDROFFMARKET"); }
       }
       [Display(Name = "ndrinterdep")]
       public int NDRINTERDEP
       {
           get { return _NDRINTERDEP; }
           set { SetValue(ref _NDRINTERDEP, value, "NDRINTERDEP"); }
       }

    }
  /// <summary>
  /// Display names here are readable column captions such as Tran.Date and Scrip Name rather than
  /// lower-case field codes.
  /// </summary>
  public  class modSubBrokerInnerZoom:modBase<modSubBrokerInnerZoom>
    {
      private string _cClientID;
      /// <summary>
      /// dTranDate is non-nullable, so an unset date reads as DateTime.MinValue.
      /// </summary>
      private DateTime _dTranDate;
      private string _cScripCode;
      private string _cScripName;
      private string _cInstruction;
      /// <summary>
      /// nQuantity is a long, so it holds only whole quantities, unlike the double NQUANTITY of the
      /// bill summary row.
      /// </summary>
      private long _nQuantity;

      /// <summary>
      /// AutoGenerateField = false tells UI that builds fields from DataAnnotations metadata to
      /// leave this one out, so the client id travels with each row without becoming a generated
      /// column.
      /// </summary>
      [Display(Name = "cclientid", AutoGenerateField = false)]
      public string cClientID
      {
          get { return _cClientID; }
          set { SetValue(ref _cClientID, value, "cClientID"); }
      }
      [Display(Name = "Tran.Date")]
      public DateTime dTranDate
      {
          get { return _dTranDate; }
          set { SetValue(ref _dTranDate, value, "dTranDate"); }
      }
      [Display(Name = "ScripCode")]
      public string cScripCode
      {
          get { return _cScripCode; }
          set { SetValue(ref _cScripCode, value, "cScripCode"); }
      }
      [Display(Name = "Scrip Name")]
      public string cScripName
      {
          get { return _cScripName; }
          set { SetValue(ref _cScripName, value, "cScripName"); }
      }
      [Display(Name = "Instruction")]
      public string cInstruction
      {
          get { return _cInstruction; }
          set { SetValue(ref _cInstruction, value, "cInstruction"); }
      }
      [Display(Name = "Quantity")]
      public long nQuantity
      {
          get { return _nQuantity; }
          set { SetValue(ref _nQuantity, value, "nQuantity"); }
      }
    }
}
