using System;
using System.IO;
using System.Linq;
using System.Text;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Reads, writes, copies and deletes files by their addresses.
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
		/// Writes text to a file (UTF-8 unless told otherwise), creating its folders.
		/// </summary>
		public void WriteToDisk(string text, IUrl file, Encoding encoding = null)
		{
			File.WriteAllText(Prepare(file), text, encoding ?? Encoding.UTF8);
		}

		/// <summary>
		/// Writes bytes to a file, creating its folders.
		/// </summary>
		public void WriteToDisk(byte[] data, IUrl file)
		{
			File.WriteAllBytes(Prepare(file), data);
		}

		/// <summary>
		/// Writes the rest of a stream to a file, creating its folders.
		/// </summary>
		public void WriteToDisk(Stream data, IUrl file)
		{
			using (var output = File.Create(Prepare(file)))
				data.CopyTo(output);
		}

		/// <summary>
		/// Creates the file's folder so writes, copies and moves can target a new path.
		/// </summary>
		static string Prepare(IUrl file)
		{
			string path = file.ToFileSystemPath();
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			return path;
		}

		/// <summary>
		/// Creates an empty file, and the folders it is in; an existing file is emptied.
		/// </summary>
		public void CreateFile(IUrl file)
		{
			File.WriteAllBytes(Prepare(file), new byte[0]);
		}

		/// <summary>
		/// Creates a folder and the folders it is in.
		/// </summary>
		public void CreateDirectory(IUrl folder)
		{
			Directory.CreateDirectory(folder.ToFileSystemPath());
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

		/// <summary>
		/// Tells whether the file is read-only.
		/// </summary>
		public bool IsReadOnly(IUrl file)
		{
			return File.Exists(file.ToFileSystemPath()) && new FileInfo(file.ToFileSystemPath()).IsReadOnly;
		}

		/// <summary>
		/// Tells whether the address is a document on a SharePoint (web) server.
		/// </summary>
		public bool IsSharePointUrl(IUrl url)
		{
			string text = url.ToString();
			return text.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || text.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Copies a file (a local one, or one on a web server) over the target, creating its folders.
		/// </summary>
		public void CopyFile(IUrl source, IUrl target)
		{
			// Web documents are downloaded with the current Windows credentials. Local files
			// overwrite an existing target.
			if (IsSharePointUrl(source))
				using (var web = new System.Net.WebClient { UseDefaultCredentials = true })
					web.DownloadFile(source.ToString(), Prepare(target));
			else
				File.Copy(source.ToFileSystemPath(), Prepare(target), true);
		}

		/// <summary>
		/// Moves a file over the target, creating its folders.
		/// </summary>
		public void MoveFile(IUrl source, IUrl target)
		{
			// File.Move fails on an existing target, so that file is deleted first.
			string path = Prepare(target);
			if (File.Exists(path))
				File.Delete(path);
			File.Move(source.ToFileSystemPath(), path);
		}

		/// <summary>
		/// Moves a file or a folder.
		/// </summary>
		public void Move(IUrl source, IUrl target)
		{
			if (Directory.Exists(source.ToFileSystemPath()))
				Directory.Move(source.ToFileSystemPath(), target.ToFileSystemPath());
			else
				MoveFile(source, target);
		}

		/// <summary>
		/// Deletes a file.
		/// </summary>
		public void DeleteFile(IUrl file)
		{
			File.Delete(file.ToFileSystemPath());
		}

		/// <summary>
		/// Deletes a file or a folder with its contents.
		/// </summary>
		public void Delete(IUrl url)
		{
			// Folders are deleted with their contents. File.Delete does not fail when no file is
			// there.
			if (Directory.Exists(url.ToFileSystemPath()))
				Directory.Delete(url.ToFileSystemPath(), true);
			else
				DeleteFile(url);
		}

		/// <summary>
		/// Deletes a file; false when it cannot be deleted.
		/// </summary>
		public bool TryDeleteFile(IUrl file)
		{
			try
			{
				DeleteFile(file);
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// Deletes a folder with its contents; false when it cannot be deleted.
		/// </summary>
		public bool TryDeleteFolder(IUrl folder)
		{
			try
			{
				// A missing folder counts as deleted.
				if (Directory.Exists(folder.ToFileSystemPath()))
					Directory.Delete(folder.ToFileSystemPath(), true);
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return false;
			}
		}

		/// <summary>
		/// Sets when a file was last written.
		/// </summary>
		public void SetLastWriteTime(IUrl file, DateTime time)
		{
			File.SetLastWriteTime(file.ToFileSystemPath(), time);
		}

		/// <summary>
		/// The files of a folder that match the ';'-separated patterns (such as "*.htm;*.css").
		/// </summary>
		public UrlList CollectFiles(IUrl folder, string patterns, FileTreeOperation op)
		{
			string path = folder.ToFileSystemPath();
			// A missing folder gives an empty list, not an error.
			if (!Directory.Exists(path))
				return new UrlList();
			var option = op == FileTreeOperation.Recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
			// On Windows "*.htm" also matches ".html" files, so two patterns can return the same
			// file. Distinct keeps it once.
			return new UrlList(patterns.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).SelectMany(p => Directory.GetFiles(path, p.Trim(), option)).Distinct());
		}

		/// <summary>
		/// An address beside the given one that no file has yet: the same, or its name with a number appended.
		/// </summary>
		public IUrl GenerateUniqueUrl(IUrl url)
		{
			IUrl unique = url;
			// A folder of the candidate name also counts as taken. Numbering starts at 1 after the
			// plain name.
			for (int i = 1; unique.DoesFileExist() || Directory.Exists(unique.ToFileSystemPath()); i++)
				unique = url.ToFolder().AddFile(url.NameWithoutExtension + i, url.Extension);
			return unique;
		}

		/// <summary>
		/// Copies the files of a folder that match the patterns into the target folder, keeping their relative paths;
		/// false when a file cannot be copied.
		/// </summary>
		public bool TryCopyContents(FileCopy fileMode, IUrl sourceFolder, IUrl targetFolder, string patterns, StringList exclusions,
			FileTreeOperation op, FolderCopy folderMode, ReadOnlyAction readOnly, PostCopyAction post)
		{
			try
			{
				string root = targetFolder.ToFileSystemPath();
				// With FolderCopy.Skip, files whose target subfolder existed before the copy are
				// skipped. The target root is not in that list, and folders this copy creates do
				// not count.
				var existing = folderMode == FolderCopy.Skip && Directory.Exists(root) ? Directory.GetDirectories(root, "*", SearchOption.AllDirectories).Select(Path.GetFullPath).ToArray() : new string[0];
				foreach (Url file in CollectFiles(sourceFolder, patterns, op))
				{
					IUrl target = file.ToRelative(sourceFolder).ToAbsolute(targetFolder);
					if (exclusions != null && exclusions.Contains(file.ToRelative(sourceFolder).ToString()))
						continue;
					string path = target.ToFileSystemPath();
					if (existing.Contains(Path.GetFullPath(Path.GetDirectoryName(path))))
						continue;
					if (File.Exists(path))
					{
						if (fileMode == FileCopy.Skip)
							continue;
						// File.Copy will not overwrite a read-only file, so the flag is cleared
						// first.
						if (readOnly == ReadOnlyAction.ClearReadOnly)
							File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
					}
					CopyFile(file, target);
					// The copy keeps the source's attributes, so the flag is cleared on the result
					// too.
					if (post == PostCopyAction.ResetReadOnly)
						File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
				}
				return true;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				return false;
			}
		}
	}
}
