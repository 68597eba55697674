/*
 * Adds no members to modOnMarket; it only gives that model a distinct type.
 */
namespace Model.Transactions
{
    using System.ComponentModel.DataAnnotations;
    using Model.Settings;

    public class modClientCombinedOnMarket : modOnMarket
    {
        
    }
}
