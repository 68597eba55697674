using System.Collections.Generic;
using Model;

namespace BLL
{
    /// <summary>Answer of bllLDClassLibrary.CallWhatsApp: the callers read it as a List&lt;WhatsApp&gt; (one per client sent to)
    /// or as the status text ("99~" and the count).</summary>
    public partial class WhatsAppResult : List<WhatsApp>
    {
        public string Status = "";
        public static implicit operator string(WhatsAppResult toResult) { return toResult?.Status; }
    }
}
