// Stand-in for Android.Graphics (Bitmap, BitmapFactory) and Android.Media.ExifInterface: pictures are
// decoded, scaled and encoded by SkiaSharp, and the EXIF orientation is read by SkiaSharp's codec.
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public class Bitmap
    {
        internal Bitmap(SKBitmap pixels)
        {
            Pixels = pixels;
        }

        internal SKBitmap Pixels { get; }

        public int Width => Pixels.Width;
        public int Height => Pixels.Height;

        /// <summary>
        /// Only JPEG and PNG are offered, whereas Android's CompressFormat also has WEBP.
        /// </summary>
        public class CompressFormat
        {
            CompressFormat(SKEncodedImageFormat format)
            {
                Format = format;
            }

            internal SKEncodedImageFormat Format { get; }

            public static CompressFormat Jpeg { get; } = new CompressFormat(SKEncodedImageFormat.Jpeg);
            public static CompressFormat Png { get; } = new CompressFormat(SKEncodedImageFormat.Png);
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            if (dstWidth <= 0 || dstHeight <= 0)
                throw new ArgumentException("width and height must be > 0");
            var sampling = filter ? new SKSamplingOptions(SKFilterMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest);
            return new Bitmap(src.Pixels.Resize(new SKImageInfo(dstWidth, dstHeight), sampling));
        }

        public bool Compress(CompressFormat format, int quality, Stream stream) =>
            Pixels.Encode(stream, format.Format, quality);

        // Frees the pixels; a recycled bitmap can't be used again.
        public void Recycle() => Pixels.Dispose();
    }

    public static class BitmapFactory
    {
        public class Options
        {
            public bool InJustDecodeBounds { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        // Null when the bytes are not a picture, as on Android.
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            var pixels = SKBitmap.Decode(new ReadOnlySpan<byte>(data, offset, length));
            return pixels == null ? null : new Bitmap(pixels);
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            using (var codec = File.Exists(pathName) ? SKCodec.Create(pathName) : null)
            {
                if (opts != null)
                {
                    opts.OutWidth = codec?.Info.Width ?? -1;
                    opts.OutHeight = codec?.Info.Height ?? -1;
                }
                if (codec == null || opts != null && opts.InJustDecodeBounds)
                    return null;
                var pixels = SKBitmap.Decode(codec);
                return pixels == null ? null : new Bitmap(pixels);
            }
        }
    }
}

namespace Android.Media
{
    // EXIF orientation values.
    public enum Orientation
    {
        Undefined = 0, Normal = 1, FlipHorizontal = 2, Rotate180 = 3, FlipVertical = 4,
        Transpose = 5, Rotate90 = 6, Transverse = 7, Rotate270 = 8
    }

    public class ExifInterface
    {
        public const string TagOrientation = "Orientation";

        readonly string path;

        public ExifInterface(string filename)
        {
            path = filename;
            if (!File.Exists(filename))
                throw new FileNotFoundException(filename);
        }

        // Only the orientation tag is read (the one the app asks for); SKEncodedOrigin numbers its
        // values as EXIF does.
        public int GetAttributeInt(string tag, int defaultValue)
        {
            if (tag != TagOrientation)
                return defaultValue;
            using (var codec = SKCodec.Create(path))
                return codec == null ? defaultValue : (int)codec.EncodedOrigin;
        }
    }
}
