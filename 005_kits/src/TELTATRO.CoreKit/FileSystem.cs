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
		/// The text of a file, in the encoding its byte order mark gives, else UTF-8.
		/// </summary>
		public string ReadStringFromDisk(IUrl file)
		{
			return File.ReadAllText(file.ToFileSystemPath());
		}

		/// <summary>
		/// Creates an empty file, and the folders it is in; an existing file is emptied.
		/// </summary>
		public void CreateFile(IUrl file)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(file.ToFileSystemPath()));
			File.WriteAllBytes(file.ToFileSystemPath(), new byte[0]);
		}

		/// <summary>
		/// The size of a file in bytes.
		/// </summary>
		public long GetByteSize(IUrl file)
		{
			return new FileInfo(file.ToFileSystemPath()).Length;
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
