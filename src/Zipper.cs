/*
 * Exports a game or set project folder to a zip archive and extracts archives, using DotNetZip.
 * Exports store files uncompressed and show a message box when finished. UnPack silently
 * overwrites files that already exist in the target folder.
 */
using System.Windows.Forms;

namespace O8XEditor
{
    public class Zipper
    {
        public static void ZipGame(OctgnGameProject project, string file)
        {
            using (var zp = new Ionic.Zip.ZipFile())
            {
                zp.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                // The empty archive path puts the folder's contents at the archive root instead of
                // under the folder's own name.
                zp.AddItem(project.Location.FullName, "");
                zp.Save(file);
                // The message appears only after Save returns; if Save throws, it is not shown.
                MessageBox.Show("OCTGN 2 Game project exported to " + file, "Export complete",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static void ZipSet(OctgnSetProject project, string file)
        {
            using (var zp = new Ionic.Zip.ZipFile())
            {
                zp.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                zp.AddItem(project.Location.FullName, "");
                zp.Save(file);
                MessageBox.Show("OCTGN 2 Set project exported to " + file, "Export complete",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static void UnPack(string zipFile, string folder)
        {
            using (var zip = new Ionic.Zip.ZipFile(zipFile))
            {
                zip.ExtractAll(folder, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
            }
        }
    }
}
