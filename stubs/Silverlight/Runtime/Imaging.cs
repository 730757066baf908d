// Silverlight stand-in: images that remember their source and pixel size (nothing is drawn); a plain replacement for the Silverlight runtime, not the real one.
using System;
using System.IO;

namespace System.Windows.Media
{
    public abstract class ImageSource : DependencyObject { }
}

namespace System.Windows.Media.Imaging
{
    public abstract class BitmapSource : ImageSource
    {
        public int PixelWidth { get; internal set; }
        public int PixelHeight { get; internal set; }

        // the size comes from a PNG header; other formats keep 0 x 0
        public void SetSource(Stream streamSource)
        {
            var h = new byte[24];
            int n = streamSource.Read(h, 0, 24);
            if (streamSource.CanSeek) streamSource.Position = 0;
            if (n < 24 || h[1] != 'P' || h[2] != 'N' || h[3] != 'G') return;
            PixelWidth = h[16] << 24 | h[17] << 16 | h[18] << 8 | h[19];
            PixelHeight = h[20] << 24 | h[21] << 16 | h[22] << 8 | h[23];
        }
    }

    public sealed class BitmapImage : BitmapSource
    {
    }

    public sealed class WriteableBitmap : BitmapSource
    {
        public WriteableBitmap(UIElement element, Transform transform)
        {
            var fe = element as FrameworkElement;
            if (fe == null) return;
            PixelWidth = (int)fe.ActualWidth;
            PixelHeight = (int)fe.ActualHeight;
        }
    }
}
