// Stand-in for the Windows Phone platform: brushes and bitmaps. It keeps colours and pixel sizes;
// it draws nothing and decodes no pixels.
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

        /// <summary>
        /// Takes the pixel size from the PNG picture's header.
        /// </summary>
        public void SetSource(Stream streamSource)
        {
            byte[] header = new byte[24];
            streamSource.ReadExactly(header);
            PixelWidth = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16));
            PixelHeight = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20));
        }
    }

    public class BitmapImage : BitmapSource
    {
        public BitmapImage(Uri uriSource)
        {
            using (Stream stream = Xaml.Open(uriSource))
            {
                SetSource(stream);
            }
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
}
