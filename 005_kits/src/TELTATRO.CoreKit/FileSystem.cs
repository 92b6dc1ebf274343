using System.IO;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Reads and tests files by their addresses.
	/// </summary>
	public class FileSystem
	{
		/// <summary>
		/// The file system of the application.
		/// </summary>
		public static FileSystem Shared { get; } = new FileSystem();

		/// <summary>
		/// The bytes of a file.
		/// </summary>
		public byte[] ReadBytesFromDisk(IUrl file)
		{
			return File.ReadAllBytes(file.ToFileSystemPath());
		}

		/// <summary>
		/// Tells whether the file exists.
		/// </summary>
		public bool DoesFileExist(IUrl file)
		{
			return File.Exists(file.ToFileSystemPath());
		}
	}
}
