/*
 * File format choice; Text is 0 and the default, CSV is 1.
 */
namespace Model.Settings
{
    public enum FileFormat
    {
        Text,
        CSV
    }
}
