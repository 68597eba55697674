/*
 * Holds one row that puts an execution record beside a matching Ld record. Both sides have an
 * execution date, ISIN code, DP id, BO id and quantity, while the slip number and scrip name
 * appear only on the first side. Each value is written through SetValue with its property name,
 * and each Display name gives the column label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Model.Settings;


namespace Model.Utility.Ld_Demat
{
     public class modLdDematUpdate : modBase<modLdDematUpdate>
    {
        /// <summary>
        /// Dates are non-nullable, so an unset date reads as DateTime.MinValue rather than null and
        /// cannot be told apart from that value.
        /// </summary>
        DateTime _DExecDate;
         [Display(Name="Execution Date")]
         public DateTime ExecDate
         {
             get { return _DExecDate; }
             set 
             {
                 SetValue(ref _DExecDate , value , "ExecDate"); 
             }
         }

         /// <summary>
         /// The slip number is held as a double and reads 0 when unset.
         /// </summary>
         double _Slip;
         [Display(Name = "Slip No")]
         public double Slip
         {
             get { return _Slip; }
             set
             {
                 SetValue(ref _Slip, value, "Slip");
             }
         }
         string _ISINCode;
         [Display(Name="ISIN Code")]
         public string ISINCode
         {
             get { return _ISINCode; }
             set
             {
                 SetValue(ref _ISINCode, value, "ISINCode");
             }
         }
         string _ScripName;
         [Display(Name="Scrip Name")]
         public string ScripName
         {
             get { return _ScripName; }
             set
             {
                 SetValue(ref _ScripName, value, "ScripName");
             }
         }
         string _DPID;
         [Display(Name="Dp Id")]
         public string DPID
         {
             get { return _DPID; }
             set
             {
                 SetValue(ref _DPID, value, "DPID");
             }
         }
         string _BOID;
         [Display(Name="Bo Id")]
         public string BOID
         {
             get { return _BOID; }
             set
             {
                 SetValue(ref _BOID, value, "BOID");
             }
         }

         /// <summary>
         /// Quantities are doubles that default to 0, so a zero quantity and an unset one look the
         /// same.
         /// </summary>
         double _Qty;
         [Display(Name="Quantity")]
         public double Qty
         {
             get { return _Qty; }
             set
             {
                 SetValue(ref _Qty, value, "Qty");
             }
         }


         /// <summary>
         /// The Ld-prefixed properties mirror ExecDate, ISINCode, DPID, BOID and Qty for the other
         /// side of the comparison; keep the two sets matching when adding a field.
         /// </summary>
         DateTime _LdExecDate;
         [Display(Name = "Ld Execution Date")]
         public DateTime LdExecDate
         {
             get { return _LdExecDate; }
             set
             {
                 SetValue(ref _LdExecDate, value, "LdExecDate");
             }
         }
         string _LdISINCode;
         [Display(Name = "LdISIN Code")]
         public string LdISINCode
         {
             get { return _LdISINCode; }
             set
             {
                 SetValue(ref _LdISINCode, value, "LdISINCode");
             }
         }

         string _LdDpId;
         [Display(Name = "Ld Dp Id")]
         public string LdDpId
         {
             get { return _LdDpId; }
             set
             {
                 SetValue(ref _LdDpId, value, "LdDpId");
             }
         }
         string _LdBoid;
         [Display(Name = "Ld Bo Id")]
         public string LdBoid
         {
             get { return _LdBoid; }
             set
             {
                 SetValue(ref _LdBoid, value, "LdBoid");
             }
         }

         /// <summary>
         /// LdQty pairs with Qty; both are doubles, so fractional quantities such as 2.5 are stored
         /// as given.
         /// </summary>
         double _LdQty;
         [Display(Name = "LdQuantity")]
         public double LdQty
         {
             get { return _LdQty; }
             set
             {
                 SetValue(ref _LdQty, value, "LdQty");
             }
         }

    }
}
