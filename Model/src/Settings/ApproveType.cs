/*
 * Int-backed verification flag: Verify is 0 and the default, Unverify is 1.
 */
namespace Model.Settings
{
    public enum ApproveType : int
    {
        Verify,
        Unverify
    }
}
