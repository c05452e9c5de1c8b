// Stand-in for the Windows Phone platform: brushes and bitmaps. It keeps colours and pixel sizes;
// it draws and decodes nothing.
using System;
using System.Buffers.Binary;
using System.IO;

namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
    }

    public class Brush
    {
    }

    public class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public class ImageSource
    {
    }
}

namespace System.Windows.Media.Imaging
{
    public class BitmapSource : ImageSource
    {
        public int PixelWidth { get; protected set; }
        public int PixelHeight { get; protected set; }
    }

    public class BitmapImage : BitmapSource
    {
        /// <summary>
        /// Takes the pixel size from the PNG resource's header.
        /// </summary>
        public BitmapImage(Uri uriSource)
        {
            byte[] header = new byte[24];
            using (Stream stream = Xaml.Open(uriSource))
            {
                stream.ReadExactly(header);
            }
            PixelWidth = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16));
            PixelHeight = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20));
        }
    }

    public class WriteableBitmap : BitmapSource
    {
        public WriteableBitmap(int pixelWidth, int pixelHeight)
        {
            PixelWidth = pixelWidth;
            PixelHeight = pixelHeight;
        }
    }

    public static class Extensions
    {
        /// <summary>
        /// Reads the picture's stream; the stand-in decodes nothing.
        /// </summary>
        public static void LoadJpeg(this WriteableBitmap bitmap, Stream source)
        {
            source.CopyTo(Stream.Null);
        }
    }
}

// The app's files name these namespaces; a placeholder type makes each exist.
namespace System.Windows.Ink
{
    internal class Placeholder
    {
    }
}

namespace System.Windows.Media.Animation
{
    internal class Placeholder
    {
    }
}
