namespace WpfImageControl
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Loads HD Photo / JPEG XR files (.hdp, .wdp, .jxr) through WPF's decoder; System.Drawing can't read them.
    /// </summary>
    public static class HdPhotoLoader
    {
        public static Bitmap BitmapFromUri(string file)
        {
            var decoder = new WmpBitmapDecoder(new Uri(file), BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(decoder.Frames[0]);
            using (var stream = new MemoryStream())
            {
                encoder.Save(stream);
                using (var png = new Bitmap(stream))
                {
                    return new Bitmap(png);
                }
            }
        }
    }
}
