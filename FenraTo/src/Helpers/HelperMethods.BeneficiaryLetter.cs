namespace ExtensionMethods
{
    public static partial class HelperMethods
    {
        /// <summary>Column of the client's state in the depository client rows (beside CINTADDRESS1/2).</summary>
        public const string cintState = "CINTSTATE";
        /// <summary>Date format the printed letters show (the business layer's dd/MM/yyyy).</summary>
        public const string ShowDateFormat = "dd/MM/yyyy";
    }
}
