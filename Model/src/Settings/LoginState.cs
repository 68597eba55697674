/*
 * Login lifecycle states; Loading is 0, so a default value reads as Loading.
 */
namespace Model.Settings
{
    public enum LoginState
    {
        Loading,
        Login,
        LoggedIn,
        UnAuthenticated,
        Logout,
        Failed
    }
}
