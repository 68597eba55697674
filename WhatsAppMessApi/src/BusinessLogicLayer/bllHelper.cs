namespace BusinessLogicLayer
{
    /// <summary>
    /// The DP business layer's shared state: the user the webhook logged in with (ValuesController sets it
    /// before each DP report).
    /// </summary>
    public static class bllHelper
    {
        public static Model.User.modUsers _User;
    }
}
