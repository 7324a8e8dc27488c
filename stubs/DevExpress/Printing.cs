// Stand-in for the reporting library (DevExpress XtraReports 22.2), which no registry serves: the drawing and
// printing settings that the reports set. They are stored and not acted on.
namespace DevExpress.Drawing
{
    using System;

    [Flags]
    public enum DXFontStyle { Bold = 1, Underline = 2 }

    public record DXFont(string Name, float Size, DXFontStyle Style = default);
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { A4 }

    public record DXMargins(float Left, float Right, float Top, float Bottom);
}

namespace DevExpress.XtraPrinting
{
    public enum BorderSide { All }

    public enum TextAlignment { TopCenter, MiddleLeft, MiddleCenter, MiddleRight }

    public enum ImageSizeMode { StretchImage }

    public record PaddingInfo(int Left, int Right, int Top, int Bottom, float Dpi);
}

namespace DevExpress.XtraPrinting.Drawing
{
    public record ImageSource(string Format, string Data);
}

namespace DevExpress.Utils
{
    public record struct PointFloat(float X, float Y);
}
