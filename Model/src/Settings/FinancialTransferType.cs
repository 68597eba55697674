/*
 * Balance transfer direction: DebitBalance is 0 and the default, CreditBalance is 1.
 */
namespace Model.Settings
{
   public enum FinancialTransferType
   {
       DebitBalance,
       CreditBalance
   }
}
