/*
 * Holds a client code and a scrip code as a mutable pair; the properties pass values straight to
 * private fields without checks, so either may be null.
 */
namespace FenraTo.Web.Reports
{
    using System.Diagnostics;
    public class LiqId
    {
        /// <summary>
        /// Hides the backing fields from debugger variable windows, so an inspected instance shows
        /// only the properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string clientCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string scripCode;
        public string ClientCode
        {
            get => clientCode;
            set => clientCode = value;
        }
        public string ScripCode
        {
            get => scripCode;
            set => scripCode = value;
        }
    }
}
