using System;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic.FileIO;
using TELTATRO.CoreKit;

namespace TELTATRO.ReplicatedFileSystemKit
{
	/// <summary>
	/// The machine's own file system, below a root folder.
	/// </summary>
	public class RfsNativeFileSystem
	{
		/// <summary>
		/// The file system below this folder.
		/// </summary>
		public RfsNativeFileSystem(IUrl root)
		{
			Root = root;
		}

		/// <summary>
		/// The root folder.
		/// </summary>
		public IUrl Root { get; private set; }

		/// <summary>
		/// The folders in a folder, by name, without hidden ones; empty when the folder cannot be read.
		/// </summary>
		public UrlList GetFolders(IUrl folder)
		{
			return ReadFolder(folder, path => new DirectoryInfo(path).GetDirectories());
		}

		/// <summary>
		/// The files in a folder, by name, without hidden ones, only those with one of the ';'-separated extensions
		/// when a list is given (null or "" gives all); empty when the folder cannot be read.
		/// </summary>
		public UrlList GetFiles(IUrl folder, string extensions)
		{
			UrlList files = ReadFolder(folder, path => new DirectoryInfo(path).GetFiles());
			if (!string.IsNullOrEmpty(extensions))
				files.RemoveAll(file => !file.HasExtensionIn(extensions));
			return files;
		}

		/// <summary>
		/// Gives a file or folder a new name in the same folder, and returns its new address.
		/// </summary>
		public IUrl Rename(IUrl item, string newName)
		{
			if (string.IsNullOrWhiteSpace(newName) || newName.Trim('.').Length == 0 || newName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || newName.IndexOfAny(new[] { '/', '\\' }) >= 0)
				throw new ArgumentException("'" + newName + "' is not a valid file name.", nameof(newName));
			IUrl target = item.ToFolder().AddFile(newName);
			if (item.DoesDirectoryExist())
				Directory.Move(item.ToFileSystemPath(), target.ToFileSystemPath());
			else
				File.Move(item.ToFileSystemPath(), target.ToFileSystemPath());
			return target;
		}

		/// <summary>
		/// Deletes a file, into the recycle bin when asked and the system has one.
		/// </summary>
		public void DeleteFile(IUrl file, bool recycle)
		{
			if (recycle && System.Environment.OSVersion.Platform == System.PlatformID.Win32NT)
				Recycle(file.ToFileSystemPath());
			else
				File.Delete(file.ToFileSystemPath());
		}

		// Apart, so that Microsoft.VisualBasic (Windows' recycle bin; Mono has no such assembly) loads only when it is used.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static void Recycle(string path)
		{
			Microsoft.VisualBasic.FileIO.FileSystem.DeleteFile(path, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
		}

		static UrlList ReadFolder(IUrl folder, Func<string, FileSystemInfo[]> read)
		{
			var result = new UrlList();
			if (folder == null || !folder.DoesDirectoryExist())
				return result;
			try
			{
				result.AddRange(read(folder.ToFileSystemPath())
					.Where(info => (info.Attributes & FileAttributes.Hidden) == 0 && !info.Name.StartsWith("."))
					.OrderBy(info => info.Name, StringComparer.OrdinalIgnoreCase)
					.Select(info => new Url(info.FullName)));
			}
			catch (UnauthorizedAccessException)
			{
			}
			catch (IOException)
			{
			}
			return result;
		}
	}
}
