/*
 * Match filter: All is 0 and the default, then Matched, UnMatched.
 */
namespace Model.Utility
{
    public enum MatchedType
    {
        All,
        Matched,
        UnMatched
    }
}
