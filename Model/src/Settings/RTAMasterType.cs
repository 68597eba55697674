/*
 * Direction relative to RTA: FromRTA is 0 and the default, ToRTA is 1.
 */
namespace Model.Settings
{
    public enum RTAMasterType
    {
        FromRTA,
        ToRTA
    }
}
