using Model;

namespace BLL
{
    /// <summary>Master data the reports share: UserFillData is the user of the current session (the reports read its
    /// firm, financial year and licence value and hand it to the bll classes).</summary>
    public static partial class BLLMaster
    {
        public static modUser UserFillData
        {
            get { return FenraTo.Web.AppUser.GetUserObj(); }
        }
    }
}
