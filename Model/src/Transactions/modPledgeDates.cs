using Model.Settings;

namespace Model.Transactions
{
    /// <summary>
    /// Initiate Pledge Dates.
    /// </summary>
    public class modPledgeDates : modBase<modPledgeDates>
    {
        #region Properties

        /// <summary>
        /// Gets or sets the pledge date.
        /// </summary>
        public System.DateTime pledgeDate { get; set; }
        /// <summary>
        /// Text companion to pledgeDate; nothing here keeps the two in step.
        /// </summary>
        public string pledge { get; set; }

        #endregion
    }
}
