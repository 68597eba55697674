/*
 * Slip issue target: Client is 0 and the default, POA is 1.
 */
namespace Model.Settings
{
    public enum SlipIssueType
    {
        Client,
        POA
    }
}
