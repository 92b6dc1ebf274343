using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// The address of a file or folder: a file system path (Windows paths such as <c>C:\x\Book.xlsx</c> too), a path
	/// relative to a folder, an http(s) address, or a <c>resources:</c> or <c>applanguage:</c> address of the
	/// application's resource folder (the folder <c>resources</c> beside TELTATRO.dll); <c>\</c> and <c>/</c> both
	/// separate folders. It may carry <c>?Name=Value&amp;...</c> arguments, which <see cref="ToString"/> writes escaped
	/// and the constructor reads back.
	/// </summary>
	public class Url : IUrl, IComparable<Url>
	{
		const string ResourcesScheme = "resources:";
		const string AppLanguageScheme = "applanguage:";

		/// <summary>
		/// The forms of address: none, relative, rooted at '/', rooted at a drive or a \\ share, http(s) and the like.
		/// </summary>
		enum UrlKind { Empty, Relative, Local, Windows, Web }

		static readonly Regex WebRootPattern = new Regex(@"^[a-zA-Z][a-zA-Z0-9+.\-]+://[^/\\?]*");
		static readonly Regex DrivePattern = new Regex(@"^[a-zA-Z]:(?=[\\/]|$)");
		static readonly char[] Separators = { '/', '\\' };

		UrlKind mKind;
		string mRoot = string.Empty;
		List<string> mSegments = new List<string>();
		List<KeyValuePair<string, string>> mArguments = new List<KeyValuePair<string, string>>();

		/// <summary>
		/// The extensions of the image files the product knows, lower case, without the dot.
		/// </summary>
		public static string[] KnownImageFileExtensions { get; } = { "bmp", "emf", "exps", "gif", "hdp", "jpeg", "jpg", "png", "ps", "svg", "swf", "tif", "tiff", "wdp", "webp", "wmf", "xps" };

		/// <summary>
		/// Creates an empty address.
		/// </summary>
		public Url()
		{
		}

		/// <summary>
		/// Creates the address of a path or of a <c>resources:</c>/<c>applanguage:</c>/http(s) address, with optional
		/// <c>?Name=Value&amp;...</c> arguments; null or "" gives an empty address.
		/// </summary>
		public Url(string pathOrUrl)
		{
			if (string.IsNullOrWhiteSpace(pathOrUrl))
			{
				return;
			}
			int query = FindArgumentStart(pathOrUrl);
			if (query >= 0)
			{
				ParseArguments(pathOrUrl.Substring(query + 1));
				pathOrUrl = pathOrUrl.Substring(0, query);
			}
			ParsePath(pathOrUrl);
		}

		/// <summary>
		/// Creates a copy of an address, with its arguments and its <see cref="Tag"/>.
		/// </summary>
		public Url(IUrl other)
		{
			Url source = other?.ToUrl();
			if (source != null)
			{
				CopyFrom(source);
				Tag = other.Tag;
			}
		}

		/// <summary>
		/// Creates the address of a file in a folder.
		/// </summary>
		public Url(IUrl folder, string fileNameAndExtension)
		{
			Url source = folder?.ToUrl();
			CopyFrom(source == null ? new Url(fileNameAndExtension) : source.Combine(fileNameAndExtension));
		}

		static string ResourceFolder
		{
			// CodeBase, not Location: a shadow-copied assembly is not beside its resources.
			get { return Path.Combine(Path.GetDirectoryName(new Uri(typeof(Url).Assembly.CodeBase).LocalPath), "resources"); }
		}

		static bool IsWindowsHost
		{
			get { return Path.DirectorySeparatorChar == '\\'; }
		}

		bool IsRooted
		{
			get { return mKind == UrlKind.Local || mKind == UrlKind.Windows || mKind == UrlKind.Web; }
		}

		bool IgnoresCase
		{
			get { return mKind == UrlKind.Windows || mKind == UrlKind.Web || IsWindowsHost; }
		}

		/// <summary>
		/// A free slot for the caller; not part of the address and not compared.
		/// </summary>
		public object Tag { get; set; }

		/// <summary>
		/// Tells whether the address has neither a path nor arguments.
		/// </summary>
		public bool IsEmpty
		{
			get { return mKind == UrlKind.Empty && mArguments.Count == 0; }
		}

		/// <summary>
		/// The last part of the path: the file name with its extension, or the folder name; empty when there is none.
		/// </summary>
		public string Name
		{
			get { return mSegments.Count == 0 ? string.Empty : mSegments[mSegments.Count - 1]; }
		}

		/// <summary>
		/// The file name without its last extension.
		/// </summary>
		public string NameWithoutExtension
		{
			get
			{
				string name = Name;
				int dot = name.LastIndexOf('.');
				return dot < 0 ? name : name.Substring(0, dot);
			}
		}

		/// <summary>
		/// The last extension of the file name, without the dot; empty when it has none. Setting it replaces the last
		/// extension (or adds one); null or "" removes it.
		/// </summary>
		public string Extension
		{
			get
			{
				string name = Name;
				int dot = name.LastIndexOf('.');
				return dot < 0 ? string.Empty : name.Substring(dot + 1);
			}
			set
			{
				if (mSegments.Count == 0)
				{
					throw new InvalidOperationException("The address '" + ToString() + "' has no file name to give an extension.");
				}
				string extension = (value ?? string.Empty).TrimStart('.');
				mSegments[mSegments.Count - 1] = NameWithoutExtension + (extension.Length > 0 ? "." + extension : string.Empty);
			}
		}

		/// <summary>
		/// A new, unused address of a file in the temporary folder; the file is not created.
		/// </summary>
		public static Url GenerateTemporary(string extension)
		{
			return GenerateTemporary(null, "tmp", extension);
		}

		/// <summary>
		/// A new, unused address of a file in a folder (the temporary folder when null), its name starting with
		/// <paramref name="prefix"/>; the file is not created.
		/// </summary>
		public static Url GenerateTemporary(IUrl folder, string prefix, string extension)
		{
			Url target = folder == null || folder.IsEmpty ? new Url(Path.GetTempPath()) : folder.ToUrl();
			string suffix = string.IsNullOrEmpty(extension) ? string.Empty : "." + extension.TrimStart('.');
			while (true)
			{
				Url candidate = target.Derive();
				candidate.mSegments.Add((prefix ?? string.Empty) + Guid.NewGuid().ToString("N").Substring(0, 16) + suffix);
				if (!candidate.DoesFileExist() && !candidate.DoesDirectoryExist())
				{
					return candidate;
				}
			}
		}

		/// <summary>
		/// Creates a new folder in the temporary folder, its name starting with <paramref name="name"/>, and gives its address.
		/// </summary>
		public static Url GenerateTemporaryDirectory(string name)
		{
			while (true)
			{
				string path = Path.Combine(Path.GetTempPath(), (string.IsNullOrEmpty(name) ? "tmp" : name) + "-" + Guid.NewGuid().ToString("N").Substring(0, 16));
				if (!Directory.Exists(path) && !File.Exists(path))
				{
					Directory.CreateDirectory(path);
					return new Url(path);
				}
			}
		}

		/// <summary>
		/// Turns a list of extensions (separated by ';', ',' or spaces, with or without dots) into a ';'-separated list of
		/// file patterns such as <c>*.png;*.jpg</c>.
		/// </summary>
		public static string ExtensionListToPatternList(string extensionList)
		{
			if (string.IsNullOrEmpty(extensionList))
			{
				return string.Empty;
			}
			return string.Join(";", extensionList.Split(new[] { ';', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(NormaliseExtension)
				.Where(extension => extension.Length > 0)
				.Select(extension => "*." + extension));
		}

		/// <summary>
		/// The file name without its last extension (same as <see cref="NameWithoutExtension"/>).
		/// </summary>
		public string GetFileName()
		{
			return NameWithoutExtension;
		}

		/// <summary>
		/// The file name with its extension (same as <see cref="Name"/>).
		/// </summary>
		public string GetFileNameAndExtension()
		{
			return Name;
		}

		/// <summary>
		/// The value of an argument (names ignore case), or <paramref name="defaultValue"/> when the address does not have it.
		/// </summary>
		public string GetArgument(string name, string defaultValue)
		{
			int index = IndexOfArgument(name);
			return index < 0 ? defaultValue : mArguments[index].Value;
		}

		/// <summary>
		/// Sets an argument, replacing one of the same name; the value is written with the invariant culture, null removes it.
		/// </summary>
		public void SetArgument(string name, object value)
		{
			if (string.IsNullOrEmpty(name))
			{
				throw new ArgumentException("An argument needs a name.", nameof(name));
			}
			int index = IndexOfArgument(name);
			if (value == null)
			{
				if (index >= 0)
				{
					mArguments.RemoveAt(index);
				}
				return;
			}
			var argument = new KeyValuePair<string, string>(name, Convert.ToString(value, CultureInfo.InvariantCulture));
			if (index < 0)
			{
				mArguments.Add(argument);
			}
			else
			{
				mArguments[index] = argument;
			}
		}

		/// <summary>
		/// Tells whether the extension is one of a ';'-separated list of extensions (without dots), ignoring case.
		/// </summary>
		public bool HasExtensionIn(string extensions)
		{
			if (string.IsNullOrEmpty(extensions))
			{
				return false;
			}
			string own = Extension;
			return own.Length > 0 && extensions.Split(';', ',').Any(extension => string.Equals(NormaliseExtension(extension), own, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Tells whether a file exists at the address.
		/// </summary>
		public bool DoesFileExist()
		{
			return mKind != UrlKind.Empty && mKind != UrlKind.Web && File.Exists(ToFileSystemPath());
		}

		/// <summary>
		/// Tells whether a folder exists at the address.
		/// </summary>
		public bool DoesDirectoryExist()
		{
			return mKind != UrlKind.Empty && mKind != UrlKind.Web && Directory.Exists(ToFileSystemPath());
		}

		/// <summary>
		/// The path of the file or folder in the file system, without the arguments; a <c>resources:</c> address gives
		/// the file in the resource folder.
		/// </summary>
		public string ToFileSystemPath()
		{
			return FormatPath(mKind == UrlKind.Relative ? Path.DirectorySeparatorChar : '/');
		}

		/// <summary>
		/// The address as it is shown to the user: the file system path, or the whole address when it is not a file.
		/// </summary>
		public string ToUIString()
		{
			return mKind == UrlKind.Web ? ToString() : ToFileSystemPath();
		}

		/// <summary>
		/// The address as a <see cref="Uri"/>: <c>file:///...</c> for files (without the arguments), a relative Uri for a
		/// relative address; null when it is empty.
		/// </summary>
		public Uri ToSystemUri()
		{
			switch (mKind)
			{
				case UrlKind.Empty:
					return null;
				case UrlKind.Relative:
					return new Uri(ToString(), UriKind.Relative);
				case UrlKind.Web:
					return new Uri(ToString());
			}
			string path = ToFileSystemPath().Replace('\\', '/').Replace("%", "%25").Replace("#", "%23").Replace("?", "%3F");
			if (mKind == UrlKind.Windows)
			{
				return new Uri(mRoot == @"\\" ? "file:" + path : "file:///" + path);
			}
			return new Uri("file://" + path);
		}

		/// <summary>
		/// The address itself.
		/// </summary>
		public Url ToUrl()
		{
			return this;
		}

		/// <summary>
		/// The folder that contains the file or folder (same as <see cref="ToFolder"/>).
		/// </summary>
		public IUrl ToBaseUrl()
		{
			return ToFolder();
		}

		/// <summary>
		/// The folder that contains the file or folder, without the arguments; the disk is not read.
		/// </summary>
		public IUrl ToFolder()
		{
			Url folder = Derive();
			if (mKind == UrlKind.Empty)
			{
				return folder;
			}
			AppendSegment(folder.mSegments, "..", folder.IsRooted);
			return folder;
		}

		/// <summary>
		/// The address of a file in this folder; the name may be a relative path with <c>..</c> and either separator,
		/// or an absolute path, which is taken as it is.
		/// </summary>
		public IUrl AddFile(string name)
		{
			return Combine(name);
		}

		/// <summary>
		/// The address of a file in this folder, its name and extension (without the dot) given apart.
		/// </summary>
		public IUrl AddFile(string name, string extension)
		{
			return Combine(string.IsNullOrEmpty(extension) ? name : name + "." + extension.TrimStart('.'));
		}

		/// <summary>
		/// The address of a folder in this folder; the disk is not touched.
		/// </summary>
		public IUrl AddFolder(string name)
		{
			return Combine(name);
		}

		/// <summary>
		/// The '/'-separated relative address (a <see cref="Url"/>, arguments kept) from a folder, with <c>../</c> where
		/// needed; a copy of the address when it cannot be made relative to that folder.
		/// </summary>
		public IUrl ToRelative(IUrl baseFolder)
		{
			Url folder = baseFolder?.ToUrl();
			if (folder == null || folder.mKind == UrlKind.Empty || mKind == UrlKind.Empty || !HasSameRoot(folder) || (mKind == UrlKind.Relative && folder.mSegments.Contains("..")))
			{
				return CopyWithoutTag();
			}
			int common = 0;
			while (common < mSegments.Count && common < folder.mSegments.Count && SegmentEquals(mSegments[common], folder.mSegments[common]))
			{
				common++;
			}
			var relative = new Url { mKind = UrlKind.Relative };
			relative.mSegments.AddRange(Enumerable.Repeat("..", folder.mSegments.Count - common));
			relative.mSegments.AddRange(mSegments.Skip(common));
			relative.mArguments.AddRange(mArguments);
			return relative;
		}

		/// <summary>
		/// The absolute address of this relative address in a folder (arguments kept); a copy when it is not relative.
		/// </summary>
		public IUrl ToAbsolute(IUrl baseFolder)
		{
			Url folder = baseFolder?.ToUrl();
			if (mKind != UrlKind.Relative || folder == null || folder.mKind == UrlKind.Empty)
			{
				return CopyWithoutTag();
			}
			Url absolute = folder.Derive();
			foreach (string segment in mSegments)
			{
				AppendSegment(absolute.mSegments, segment, absolute.IsRooted);
			}
			absolute.mArguments.AddRange(mArguments);
			return absolute;
		}

		/// <summary>
		/// Tells whether this folder is, or contains, the other address (whole folder names compared, arguments ignored).
		/// </summary>
		public bool IsPrefixOf(IUrl other)
		{
			Url url = other?.ToUrl();
			if (url == null || mKind == UrlKind.Empty || !HasSameRoot(url) || mSegments.Count > url.mSegments.Count)
			{
				return false;
			}
			for (int index = 0; index < mSegments.Count; index++)
			{
				if (!SegmentEquals(mSegments[index], url.mSegments[index]))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The address without the last extension of the file name (arguments kept).
		/// </summary>
		public IUrl RemoveExtension()
		{
			Url result = CopyWithoutTag();
			if (result.mSegments.Count > 0)
			{
				result.mSegments[result.mSegments.Count - 1] = NameWithoutExtension;
			}
			return result;
		}

		/// <summary>
		/// A copy of the address, with its arguments and its <see cref="Tag"/>.
		/// </summary>
		public Url Clone()
		{
			return new Url(this);
		}

		/// <summary>
		/// Orders addresses by path and arguments; 0 exactly when they are equal.
		/// </summary>
		public int CompareTo(Url other)
		{
			if (other == null)
			{
				return 1;
			}
			string key = Key;
			string otherKey = other.Key;
			int result = string.Compare(key, otherKey, StringComparison.OrdinalIgnoreCase);
			return result != 0 ? result : string.CompareOrdinal(key, otherKey);
		}

		/// <summary>
		/// Tells whether the other object is an address with the same normalised path and the same arguments in any order;
		/// the <see cref="Tag"/> is not compared.
		/// </summary>
		public override bool Equals(object obj)
		{
			Url other = obj as Url ?? (obj as IUrl)?.ToUrl();
			return other != null && Key == other.Key;
		}

		/// <summary>
		/// A hash of the normalised path and the arguments, as compared by <see cref="Equals(object)"/>.
		/// </summary>
		public override int GetHashCode()
		{
			return StringComparer.Ordinal.GetHashCode(Key);
		}

		/// <summary>
		/// The address: the path (a relative one '/'-separated), then the escaped arguments, which <see cref="Url(string)"/>
		/// reads back.
		/// </summary>
		public override string ToString()
		{
			string path = FormatPath('/');
			if (mArguments.Count == 0)
			{
				return path;
			}
			return path + "?" + string.Join("&", mArguments.Select(argument => Escape(argument.Key) + "=" + Escape(argument.Value)));
		}

		/// <summary>
		/// The normalised address as compared: the path (lower case where case does not count) and the sorted arguments.
		/// </summary>
		string Key
		{
			get
			{
				bool ignoreCase = IgnoresCase;
				string path = FormatPath('/');
				var builder = new StringBuilder();
				builder.Append((int)mKind).Append('\u0001').Append(ignoreCase ? path.ToLowerInvariant() : path);
				foreach (var argument in mArguments.Select(argument => new KeyValuePair<string, string>(argument.Key.ToLowerInvariant(), argument.Value))
					.OrderBy(argument => argument.Key, StringComparer.Ordinal).ThenBy(argument => argument.Value, StringComparer.Ordinal))
				{
					builder.Append('\u0001').Append(argument.Key).Append('\u0002').Append(argument.Value);
				}
				return builder.ToString();
			}
		}

		void ParsePath(string path)
		{
			if (path.Length == 0)
			{
				return;
			}
			foreach (string scheme in new[] { ResourcesScheme, AppLanguageScheme })
			{
				if (path.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
				{
					path = ResourceFolder + "/" + path.Substring(scheme.Length).TrimStart(Separators);
					break;
				}
			}
			Uri fileUri;
			if (path.StartsWith("file:", StringComparison.OrdinalIgnoreCase) && Uri.TryCreate(path, UriKind.Absolute, out fileUri) && fileUri.IsFile)
			{
				path = fileUri.LocalPath;
			}
			string rest;
			Match web = WebRootPattern.Match(path);
			if (web.Success)
			{
				mKind = UrlKind.Web;
				mRoot = web.Value;
				rest = path.Substring(web.Length);
			}
			else if (DrivePattern.IsMatch(path))
			{
				mKind = UrlKind.Windows;
				mRoot = path.Substring(0, 2);
				rest = path.Substring(2);
			}
			else if (path.StartsWith(@"\\") || (IsWindowsHost && path.StartsWith("//")))
			{
				mKind = UrlKind.Windows;
				mRoot = @"\\";
				rest = path.Substring(2);
			}
			else if (path[0] == '/' || path[0] == '\\')
			{
				mKind = UrlKind.Local;
				mRoot = "/";
				rest = path.Substring(1);
			}
			else
			{
				mKind = UrlKind.Relative;
				rest = path;
			}
			foreach (string segment in rest.Split(Separators))
			{
				AppendSegment(mSegments, segment, IsRooted);
			}
		}

		void ParseArguments(string query)
		{
			foreach (string item in query.Split('&'))
			{
				if (item.Length > 0)
				{
					int equals = item.IndexOf('=');
					mArguments.Add(new KeyValuePair<string, string>(Uri.UnescapeDataString(item.Substring(0, equals)), Uri.UnescapeDataString(item.Substring(equals + 1))));
				}
			}
		}

		/// <summary>
		/// The position of the '?' that starts the arguments: the first one that is followed only by Name=Value items.
		/// </summary>
		static int FindArgumentStart(string text)
		{
			for (int index = text.IndexOf('?'); index >= 0; index = text.IndexOf('?', index + 1))
			{
				if (text.Substring(index + 1).Split('&').All(IsArgument))
				{
					return index;
				}
			}
			return -1;
		}

		static bool IsArgument(string item)
		{
			int equals = item.IndexOf('=');
			return item.Length == 0 || (equals > 0 && item.IndexOfAny(new[] { '/', '\\', '?' }, 0, equals) < 0);
		}

		static string Escape(string text)
		{
			var builder = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '%' || c == '&' || c == '=' || c == '|' || c == '?' || c == '#' || c < ' ')
				{
					builder.Append('%').Append(((int)c).ToString("X2", CultureInfo.InvariantCulture));
				}
				else
				{
					builder.Append(c);
				}
			}
			return builder.ToString();
		}

		static string NormaliseExtension(string extension)
		{
			string result = extension.Trim();
			return (result.StartsWith("*") ? result.Substring(1) : result).TrimStart('.');
		}

		/// <summary>
		/// Adds a part of a path, resolving "." and ".." (which cannot climb above a root).
		/// </summary>
		static void AppendSegment(List<string> segments, string segment, bool rooted)
		{
			if (segment.Length == 0 || segment == ".")
			{
				return;
			}
			if (segment == "..")
			{
				if (segments.Count > 0 && segments[segments.Count - 1] != "..")
				{
					segments.RemoveAt(segments.Count - 1);
				}
				else if (!rooted)
				{
					segments.Add(segment);
				}
				return;
			}
			segments.Add(segment);
		}

		string FormatPath(char separator)
		{
			switch (mKind)
			{
				case UrlKind.Relative:
					return mSegments.Count == 0 ? "." : string.Join(separator.ToString(), mSegments);
				case UrlKind.Local:
					return "/" + string.Join(separator.ToString(), mSegments);
				case UrlKind.Windows:
					return (mRoot == @"\\" ? mRoot : mRoot + @"\") + string.Join(@"\", mSegments);
				case UrlKind.Web:
					return mRoot + "/" + string.Join("/", mSegments);
				default:
					return string.Empty;
			}
		}

		Url Combine(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return Derive();
			}
			var part = new Url(name);
			if (mKind == UrlKind.Empty || part.IsRooted)
			{
				return part;
			}
			Url result = Derive();
			foreach (string segment in part.mSegments)
			{
				AppendSegment(result.mSegments, segment, result.IsRooted);
			}
			result.mArguments.AddRange(part.mArguments);
			return result;
		}

		/// <summary>
		/// A new address with the same path, without arguments and tag.
		/// </summary>
		Url Derive()
		{
			var result = new Url { mKind = mKind, mRoot = mRoot };
			result.mSegments.AddRange(mSegments);
			return result;
		}

		Url CopyWithoutTag()
		{
			var result = new Url();
			result.CopyFrom(this);
			return result;
		}

		void CopyFrom(Url source)
		{
			mKind = source.mKind;
			mRoot = source.mRoot;
			mSegments = new List<string>(source.mSegments);
			mArguments = new List<KeyValuePair<string, string>>(source.mArguments);
		}

		bool HasSameRoot(Url other)
		{
			return mKind == other.mKind && string.Equals(mRoot, other.mRoot, IgnoresCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
		}

		bool SegmentEquals(string a, string b)
		{
			return string.Equals(a, b, IgnoresCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
		}

		int IndexOfArgument(string name)
		{
			return mArguments.FindIndex(argument => string.Equals(argument.Key, name, StringComparison.OrdinalIgnoreCase));
		}
	}
}
