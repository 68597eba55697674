using Model;

namespace BLL
{
    /// <summary>Online position jobs; the service uses only the base's error log (WriteErrorLog).</summary>
    public partial class bllmodOnlinePosition : bllBase
    {
        public bllmodOnlinePosition(modUser toUser) : base(toUser) { }
    }
}
