// Stand-in for DevExpress.Drawing and DevExpress.Utils (DevExpress is not served on NuGet):
// font, margins, paper kind and point types as the report classes of 002 and 005 use them,
// with the conversions to and from System.Drawing where the code mixes both.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    public enum DXStringTrimming { None }

    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4 }

    public class DXImageFormat
    {
        public System.Drawing.Imaging.ImageFormat ImageFormat { get; private set; }
        public static explicit operator DXImageFormat(System.Drawing.Imaging.ImageFormat format) => new DXImageFormat { ImageFormat = format };
    }

    public enum DXGraphicsUnit { World = 0, Pixel = 2, Point = 3 }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] properties)
        {
            Name = name;
            Size = size;
            Style = style;
            Unit = unit;
        }
        public string Name { get; }
        public float Size { get; }
        public float SizeInPoints => Unit == DXGraphicsUnit.Point ? Size : Unit == DXGraphicsUnit.Pixel ? Size * 0.75f : Size;
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;

        public static implicit operator DXFont(Font font)
            => font == null ? null : new DXFont(font.Name, font.Size, (DXFontStyle)(int)font.Style, (DXGraphicsUnit)(int)font.Unit);
    }

    public class DXMargins
    {
        public DXMargins() : this(100, 100, 100, 100) { }
        public DXMargins(float left, float right, float top, float bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public static implicit operator DXMargins(System.Drawing.Printing.Margins m)
            => m == null ? null : new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A3 = 8, A4 = 9, A5 = 11, A4Extra = 53, A4Plus = 60, A3Extra = 63, A4Rotated = 77 }
}

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);
    }

    /// <summary>
    /// Has no False member, unlike DevExpress.Utils.DefaultBoolean, which has True, False and
    /// Default.
    /// </summary>
    public enum DefaultBoolean { True = 0, Default = 2 }
}
