/*
 * Describes one charges audit row together with a FromDate/ToDate range in one modBase-derived
 * class. The row covers fee code, main code and description, new description, modified date,
 * operator and table name. Every setter passes the backing field by ref to SetValue with its
 * property name as a string.
 */
using System;


using System.ComponentModel.DataAnnotations;
using Model.Settings;

namespace Model.Utility.AuditTrail
{
  public  class modChargesMasterAuditReport:modBase<modChargesMasterAuditReport>
    {
      /// <summary>
      /// TableName has a private backing field, while the row fields below are public. Code that
      /// assigns those fields directly does not go through SetValue.
      /// </summary>
      private string _TableName;
      public string TableName
      {
          get
          {
              return _TableName;
          }
          set
          {
              SetValue(ref _TableName, value, "TableName");
          }
      }
      /// <summary>
      /// Nullable, so a row without a fee code reads null rather than 0.
      /// </summary>
      public int? _NFEESCODE;
      public int? NFEESCODE
      {
          get
          {
              return _NFEESCODE;
          }
          set
          {
              SetValue(ref _NFEESCODE, value, "NFEESCODE");
          }
      }
      public string _CFEESMAINCODE;
      public string CFEESMAINCODE
      {
          get
          {
              return _CFEESMAINCODE;
          }
          set
          {
              SetValue(ref _CFEESMAINCODE, value, "CFEESMAINCODE");
          }
      }
      public string _CFEESMAINDESCRIPTION;
      public string CFEESMAINDESCRIPTION
      {
          get
          {
              return _CFEESMAINDESCRIPTION;
          }
          set
          {
              SetValue(ref _CFEESMAINDESCRIPTION, value, "CFEESMAINDESCRIPTION");
          }
      }
      public string _CNEWFEESDESCRIPTION;
      public string CNEWFEESDESCRIPTION
      {
          get
          {
              return _CNEWFEESDESCRIPTION;
          }
          set
          {
              SetValue(ref _CNEWFEESDESCRIPTION, value, "CNEWFEESDESCRIPTION");
          }
      }
      /// <summary>
      /// Held as a string rather than a DateTime like FromDate and ToDate, so it keeps whatever
      /// text form it is given.
      /// </summary>
      public string _DMODIFIEDDATE;
      public string DMODIFIEDDATE
      {
          get
          {
              return _DMODIFIEDDATE;
          }
          set
          {
              SetValue(ref _DMODIFIEDDATE, value, "DMODIFIEDDATE");
          }
      }
      public string _COPERATOR;
      public string COPERATOR
      {
          get
          {
              return _COPERATOR;
          }
          set
          {
              SetValue(ref _COPERATOR, value, "COPERATOR");
          }
      }
      /// <summary>
      /// FromDate and ToDate are nullable, so either can stay null until set, unlike the
      /// non-nullable dates in modDetailReportparam.
      /// </summary>
      private DateTime? _FromDate;
      public DateTime? FromDate
      {
          get { return _FromDate; }
          set { SetValue(ref _FromDate, value, "FromDate"); }
      }
      private DateTime? _ToDate;
      public DateTime? ToDate
      {
          get { return _ToDate; }
          set { SetValue(ref _ToDate, value, "ToDate"); }
      }
    }
}
