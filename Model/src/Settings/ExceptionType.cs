/*
 * Exception categories; UnHandled is 0, so it is the default value.
 */
namespace Model.Settings
{
    public enum ExceptionType
    {
        UnHandled,
        Handled,
        UnHandledOracleException,
        Message,
        Custom
    }
}
