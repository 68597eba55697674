#region Namespace Directives
using Model.Settings;
#endregion
namespace Model.Transactions
{
    /// <summary>
    /// Pledge request holding detail.
    /// </summary>
    public class modPledgeRequestHolding : modHoldingDetail
    {
        #region Instance  Properties

        #endregion

        #region Instance Variables
      
        #endregion
    }
}
