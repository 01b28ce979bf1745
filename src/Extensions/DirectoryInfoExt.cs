using System.IO;

namespace Extensions.System.IO
{
	public static class DirectoryInfoExt
	{
		/// <summary>
		/// The path of the file relative to this folder, e.g. "cards\a.png" (with the system's separator).
		/// </summary>
		public static string GetRelativePathTo(this DirectoryInfo folder, FileInfo file)
		{
			string root = folder.FullName.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return file.FullName.StartsWith(root) ? file.FullName.Substring(root.Length) : file.FullName;
		}

		/// <summary>
		/// The deepest folder that holds both this folder and the other one.
		/// </summary>
		public static DirectoryInfo GetCommonParentDirectory(this DirectoryInfo folder, DirectoryInfo other)
		{
			for (DirectoryInfo parent = folder; parent != null; parent = parent.Parent)
			{
				for (DirectoryInfo test = other; test != null; test = test.Parent)
				{
					if (test.FullName.TrimEnd(Path.DirectorySeparatorChar) == parent.FullName.TrimEnd(Path.DirectorySeparatorChar))
					{
						return parent;
					}
				}
			}
			return null;
		}
	}
}
