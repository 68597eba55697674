namespace Support
{
    /// <summary>
    /// Constant table of the part. Its resource is not in the repository and is not decoded:
    /// every accessor returns 0.
    /// </summary>
    internal static class EmbeddedResourceReader
    {
        internal static int GetConstant(int offsetInfo)
        {
            return 0;
        }

        internal static int ReadInt32(int offsetInfo)
        {
            return 0;
        }

        internal static double ReadDouble(int offsetInfo)
        {
            return 0;
        }
    }
}
