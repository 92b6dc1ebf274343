using System;
using System.IO;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The address of a file or folder: a file system path, or a <c>resources:</c> or <c>applanguage:</c> address of the
	/// application's resource folder (the folder <c>resources</c> beside TELTATRO.dll), written with <c>\</c> or <c>/</c>.
	/// </summary>
	public class Url
	{
		const string ResourcesScheme = "resources:";
		const string AppLanguageScheme = "applanguage:";

		readonly string mPath;

		/// <summary>
		/// The extensions of the image files the product knows, lower case, without the dot.
		/// </summary>
		public static string[] KnownImageFileExtensions { get; } = { "bmp", "emf", "exps", "gif", "hdp", "jpeg", "jpg", "png", "ps", "svg", "swf", "tif", "tiff", "wdp", "webp", "wmf", "xps" };

		/// <summary>
		/// Creates the address of a path or of a <c>resources:</c>/<c>applanguage:</c> address.
		/// </summary>
		public Url(string pathOrUrl)
		{
			mPath = pathOrUrl ?? string.Empty;
			foreach (string scheme in new[] { ResourcesScheme, AppLanguageScheme })
			{
				if (mPath.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
				{
					string relative = mPath.Substring(scheme.Length).Replace('\\', '/').TrimStart('/');
					mPath = Path.Combine(ResourceFolder, relative.Replace('/', Path.DirectorySeparatorChar));
				}
			}
		}

		static string ResourceFolder
		{
			// CodeBase, not Location: a shadow-copied assembly is not beside its resources.
			get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Url).Assembly.CodeBase).LocalPath), "resources"); }
		}

		/// <summary>
		/// The extension of the file name, without the dot; empty when it has none.
		/// </summary>
		public string Extension
		{
			get { return Path.GetExtension(ToFileSystemPath()).TrimStart('.'); }
		}

		/// <summary>
		/// The path of the file or folder in the file system.
		/// </summary>
		public string ToFileSystemPath()
		{
			return mPath;
		}
	}
}
