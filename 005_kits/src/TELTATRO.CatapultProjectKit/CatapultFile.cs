using System;
using System.IO;
using System.Text;
using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// A file of a Flare project that can be read and written: the project file, an import file, a stylesheet, ...
	/// </summary>
	public abstract class CatapultFile
	{
		/// <summary>
		/// Creates a file that belongs to no project.
		/// </summary>
		protected CatapultFile()
		{
		}

		/// <summary>
		/// Where the file was last read from or written to; it may also be set before the file is first written.
		/// </summary>
		public IUrl SourceUrl { get; set; }

		/// <summary>
		/// Reads the file and makes <paramref name="url"/> its <see cref="SourceUrl"/>.
		/// </summary>
		public void Load(IUrl url)
		{
			if (url == null)
			{
				throw new ArgumentNullException(nameof(url));
			}
			Read(url);
			SourceUrl = url;
		}

		/// <summary>
		/// Writes the file, creating its folder, and makes <paramref name="url"/> its <see cref="SourceUrl"/>.
		/// </summary>
		public void Save(IUrl url)
		{
			if (url == null)
			{
				throw new ArgumentNullException(nameof(url));
			}
			Write(url);
			SourceUrl = url;
		}

		/// <summary>
		/// Reads the content of the file.
		/// </summary>
		protected abstract void Read(IUrl url);

		/// <summary>
		/// Writes the content of the file, creating its folder.
		/// </summary>
		protected abstract void Write(IUrl url);

		/// <summary>
		/// Writes an XML document to a file, indented, in UTF-8 with a byte order mark as Flare writes its files,
		/// creating the folder.
		/// </summary>
		protected static void SaveXml(XmlDocument document, IUrl url)
		{
			string path = url.ToFileSystemPath();
			string folder = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(folder))
			{
				Directory.CreateDirectory(folder);
			}
			using (XmlWriter writer = XmlWriter.Create(path, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true }))
			{
				document.Save(writer);
			}
		}
	}
}
