// The project's message resource (Resources.Message) named by SegmentWise; its .resx is not in the
// repository. Holds the one entry the code reads.
namespace Resources
{
    public static class Message
    {
        public const string WithOutDetails = "";
    }
}
