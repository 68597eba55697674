namespace Model.Masters
{
    /// <summary>
    /// The last four members are used to track where a client status creation came from.
    /// </summary>
    public enum ClientInfoType
    {
        Holding,
        Transaction,
        Financial,
        Instruction,
        Fees,
        Demat,
        Remat,
        SecondThirdHolder,
        
        /// <summary>
        /// To Track Source for Client Status Creation
        /// </summary>
        HolderDetails,

        /// <summary>
        /// To Track Source for Client Status Creation
        /// </summary>
        BackOfficeDtl,
        
        /// <summary>
        /// To Track Source for Client Status Creation
        /// </summary>
        Nominee,
        
        /// <summary>
        /// To Track Source for Client Status Creation
        /// </summary>
        HUF
    }
}
