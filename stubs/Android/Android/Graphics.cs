// Stand-in for Mono.Android's Android.Graphics (the Android platform can't be had here): colours
// and sizes are kept, nothing is drawn: a bitmap compresses to a blank white JPEG of its size
// (through SkiaSharp).
using System.IO;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int argb) { ToArgb = argb; }
        public int ToArgb { get; }
        public byte A => (byte)(ToArgb >> 24);
        public byte R => (byte)(ToArgb >> 16);
        public byte G => (byte)(ToArgb >> 8);
        public byte B => (byte)ToArgb;

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color DarkBlue => new Color(unchecked((int)0xFF00008B));
        public static Color DarkGreen => new Color(unchecked((int)0xFF006400));
        public static Color DarkOrange => new Color(unchecked((int)0xFFFF8C00));
        public static Color DarkRed => new Color(unchecked((int)0xFF8B0000));
        public static Color Green => new Color(unchecked((int)0xFF008000));
        public static Color Orange => new Color(unchecked((int)0xFFFFA500));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        public override string ToString() => "#" + ToArgb.ToString("X8");
    }

    public class Rect : Java.Lang.Object
    {
        public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
        public int Width() => Right - Left;
        public int Height() => Bottom - Top;
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public class Typeface : Java.Lang.Object
    {
        public Typeface(TypefaceStyle style) { Style = style; }
        public TypefaceStyle Style { get; }
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }

        /// <summary>
        /// The config is ignored and no pixel memory is held, so Width and Height are all that a
        /// bitmap keeps.
        /// </summary>
        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height);

        /// <summary>No pixels are drawn here, so the JPEG written is blank (white) at the bitmap's size.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using var blank = new SkiaSharp.SKBitmap(Width, Height);
            blank.Erase(SkiaSharp.SKColors.White);
            // The format argument is ignored: the output is always JPEG, where Android encodes in
            // the format given.
            return blank.Encode(stream, SkiaSharp.SKEncodedImageFormat.Jpeg, quality);
        }

        public sealed class Config : Java.Lang.Object
        {
            public static Config Argb8888 { get; } = new Config();
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            public static CompressFormat Jpeg { get; } = new CompressFormat();
        }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; }
    }
}
