namespace Model.Settings
{
    using System;

    /// <summary>
    /// Search grid column settings of a property: shown or hidden, header text, width, position and
    /// edit mask.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class SearchGridAttribute : Attribute
    {
        public enum MaskType
        {
            None,
            Numeric
        }

        public bool Visible { get; set; } = true;
        public string Header { get; set; }
        public int Width { get; set; }
        public int Order { get; set; }
        public bool EnableMask { get; set; }
        public string Mask { get; set; }
        public MaskType MaskKind { get; set; }
        public bool MaskUseAsDisplayFormat { get; set; }
    }
}
