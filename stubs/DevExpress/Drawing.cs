// Stand-in for DevExpress.Drawing and DevExpress.Utils (DevExpress is not served on NuGet):
// font, margins, paper kind and point types as the report classes of 002 and 005 use them,
// with the conversions to and from System.Drawing where the code mixes both.
using System;
using System.Drawing;

namespace DevExpress.Drawing
{
    public enum DXStringTrimming { None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    [Flags]
    public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }

    public class DXImageFormat
    {
        public System.Drawing.Imaging.ImageFormat ImageFormat { get; private set; }
        public static explicit operator DXImageFormat(System.Drawing.Imaging.ImageFormat format) => new DXImageFormat { ImageFormat = format };
    }

    public enum DXGraphicsUnit { World = 0, Display = 1, Pixel = 2, Point = 3, Inch = 4, Document = 5, Millimeter = 6 }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string name, float size) : this(name, size, DXFontStyle.Regular) { }
        public DXFont(string name, float size, DXFontStyle style) : this(name, size, style, DXGraphicsUnit.Point) { }
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] properties)
        { Name = name; Size = size; Style = style; Unit = unit; }
        public DXFont(DXFont prototype, DXFontStyle style) : this(prototype.Name, prototype.Size, style, prototype.Unit) { }
        public string Name { get; }
        public float Size { get; }
        public float SizeInPoints => Unit == DXGraphicsUnit.Point ? Size : Unit == DXGraphicsUnit.Pixel ? Size * 0.75f : Size;
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public bool Bold => (Style & DXFontStyle.Bold) != 0;
        public bool Italic => (Style & DXFontStyle.Italic) != 0;
        public bool Underline => (Style & DXFontStyle.Underline) != 0;
        public bool Strikeout => (Style & DXFontStyle.Strikeout) != 0;

        public static implicit operator DXFont(Font font)
            => font == null ? null : new DXFont(font.Name, font.Size, (DXFontStyle)(int)font.Style, (DXGraphicsUnit)(int)font.Unit);
        public static implicit operator Font(DXFont font)
            => font == null ? null : new Font(font.Name, font.Size, (FontStyle)(int)font.Style, (GraphicsUnit)(int)font.Unit);
    }

    public class DXMargins
    {
        public DXMargins() : this(100, 100, 100, 100) { }
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }

        public static implicit operator DXMargins(System.Drawing.Printing.Margins m)
            => m == null ? null : new DXMargins(m.Left, m.Right, m.Top, m.Bottom);
        public static implicit operator System.Drawing.Printing.Margins(DXMargins m)
            => m == null ? null : new System.Drawing.Printing.Margins((int)Math.Round(m.Left), (int)Math.Round(m.Right), (int)Math.Round(m.Top), (int)Math.Round(m.Bottom));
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
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public static implicit operator PointF(PointFloat p) => new PointF(p.X, p.Y);
        public static implicit operator PointFloat(PointF p) => new PointFloat(p.X, p.Y);
    }

    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }
    public enum VertAlignment { Default = 0, Top = 1, Center = 2, Bottom = 3 }
}
