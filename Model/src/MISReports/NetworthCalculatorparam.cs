/*
 * Holds the inputs and results of one net-worth calculation as a single bindable object, and every
 * setter stores its value through the inherited SetValue helper instead of assigning the field
 * directly. Net worth and allowed net worth are plain doubles, while the holding figures are
 * nullable, so a caller can tell a holding that was never supplied from one that is zero. No
 * property is derived from another, so any relation among net worth, percentages and value of
 * holding is worked out by whatever code fills this object.
 */
using System;


namespace Model.MISReports
{
    public class NetworthCalculatorparam : Settings.modBase<NetworthCalculatorparam>
    {
        #region Declarations
       /// <summary>
       /// Read and written only through AsONDate; until it is set it stays at DateTime.MinValue.
       /// </summary>
       private DateTime _AsOnDate;
       private string _FinancialYear;
        private double _NetworthofCompany;
        private double _AllowedNetworth; 
        private double? _ClearingMembervalue;
        private double? _PromotorsHolding;
        private double? _BanksHolding;
        private double? _All;
        private double? _PercentHolding;
        private double? _ValueofHolding;
        private double? _PercentHoldingNetworth;

        #endregion Declartions

        public string FinancialYear
        {
            get { return _FinancialYear; }
            // The string passed to SetValue is the property name, so renaming a property means
            // changing this string with it.
            set { this.SetValue<string>(ref _FinancialYear, value, "FinancialYear"); }
        }
        /// <summary>
        /// The property differs in case from its field, and the SetValue string follows the
        /// property, AsONDate, not the field.
        /// </summary>
        public DateTime AsONDate
        {
            get { return _AsOnDate; }
            set { this.SetValue<DateTime>(ref _AsOnDate, value, "AsONDate"); }
        }
        /// <summary>
        /// Not nullable, so an unset net worth reads as 0 rather than as absent.
        /// </summary>
        public double NetworthofCompany
        {
            get { return _NetworthofCompany; }
            set { this.SetValue<double>(ref _NetworthofCompany, value, "NetworthofCompany"); }
        }
        public double AllowedNetworth
        {
            get { return _AllowedNetworth; }
            set { this.SetValue<double>(ref _AllowedNetworth, value, "AllowedNetworth"); }
        }
        public double? ClearingMembervalue
        {
            get { return _ClearingMembervalue; }
            set { this.SetValue<double?>(ref _ClearingMembervalue, value, "ClearingMembervalue"); }
        }
        public double? PromotorsHolding
        {
            get { return _PromotorsHolding; }
            set { this.SetValue<double?>(ref _PromotorsHolding, value, "PromotorsHolding"); }
        }
        public double? BanksHolding
        {
            get { return _BanksHolding; }
            set { this.SetValue<double?>(ref _BanksHolding, value, "BanksHolding"); }
        }
        public double? All
        {
            get { return _All; }
            set { this.SetValue<double?>(ref _All, value, "All"); }
        }
        public double? PercentHolding
        {
            get { return _PercentHolding; }
            set { this.SetValue<double?>(ref _PercentHolding, value, "PercentHolding"); }
        }
        public double? ValueofHolding
        {
            get { return _ValueofHolding; }
            set { this.SetValue<double?>(ref _ValueofHolding, value, "ValueofHolding"); }
        }
        public double? PercentHoldingNetworth
        {
            get { return _PercentHoldingNetworth; }
            set { this.SetValue<double?>(ref _PercentHoldingNetworth, value, "PercentHoldingNetworth"); }
        }
    }
}
