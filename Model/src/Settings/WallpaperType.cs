/*
 * Wallpaper choice; None is 0, so an unset value reads as None.
 */
namespace Model.Settings
{
    public enum WallpaperType
    {
        None,
        Wallpaper1,
        Wallpaper2
    }
}
