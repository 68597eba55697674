/*
 * Banner display kinds: Button is 0 and the default, Message is 1.
 */
namespace Model.Settings
{
   public enum BannerType
    {
        Button,
        Message
    }
}
