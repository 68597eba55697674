/*
 * Pledge actions Verify, Reject and ReVerify, valued 0, 1 and 2.
 */
namespace Model.Settings
{
    public enum Pledge
    {
        Verify,
        Reject,
        ReVerify
    }
}
