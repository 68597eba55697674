namespace DataLibrary.SupportFunctions
{
    /// <summary>Value checks of the span interest run: a DP account type read as a number (0 when it is none).</summary>
    public static class clsValidation
    {
        public static int convertToInt(object toValue)
        {
            int lnValue;
            return int.TryParse(System.Convert.ToString(toValue)?.Trim(), out lnValue) ? lnValue : 0;
        }
    }
}
