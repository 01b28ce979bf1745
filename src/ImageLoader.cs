/*
 * Pairs an image path with its display name and loads images from disk, routing HD Photo
 * extensions (.hdp, .wdp, .jxr) to HdPhotoLoader and every other extension to Image.FromFile.
 */
namespace O8XEditor
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.IO;

    using WpfImageControl;

    public class FileListEntry
    {
        public string filename;
        public string displayname;

        public FileListEntry(string file, string display)
        {
            this.filename = file;
            this.displayname = display;
        }
    }

    public static class ImageLoader
    {
        /// <summary>
        /// Extensions are lowercase with the leading dot, matching FileInfo.Extension after
        /// ToLowerInvariant, which is how ImageChooser compares them.
        /// </summary>
        public static readonly ReadOnlyCollection<string> PngJpegExt =
            new List<string> { ".png", ".jpg", ".jpeg", ".jpe" }.AsReadOnly();

        public static readonly ReadOnlyCollection<string> HdPhotoExt =
            new List<string> { ".hdp", ".wdp", ".jxr" }.AsReadOnly();

        public static Image ImageFromFile( string file)
        {
            return ImageFromFile(new FileInfo(file));
        }

        public static Image ImageFromFile(FileInfo fi)
        {
            if (HdPhotoExt.Contains(fi.Extension.ToLowerInvariant())) {
                return HdPhotoLoader.BitmapFromUri(fi.FullName);
            }
            else {
                return Image.FromFile(fi.FullName);
            }
        }
    }
}
