using System;
using System.Linq;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.CssKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The base of the importers that turn documents of another program into the files of a Flare project. An import
	/// writes into a temporary project laid out like the real one, which the caller copies over afterwards.
	/// </summary>
	/// <remarks>
	/// An importer is handed to its XSLT transforms as an extension object, which calls its public methods by name:
	/// keep the public methods here few, so that they do not clash with the importers' own.
	/// </remarks>
	public abstract class ImporterBase : Controller, IImporter, IController
	{
		/// <summary>
		/// The project the files are imported into.
		/// </summary>
		public CatapultProject Project { get; set; }

		/// <summary>
		/// The temporary project the import writes its files into; it has the layout of <see cref="Project"/>.
		/// </summary>
		public CatapultProject TemporaryProject { get; set; }

		/// <summary>
		/// The documents to import.
		/// </summary>
		public UrlList SourceUrls { get; set; }

		/// <summary>
		/// The files the import generated.
		/// </summary>
		public UrlList OutputUrls { get; } = new UrlList();

		/// <summary>
		/// Whether the generated files keep a link to the document they were made from.
		/// </summary>
		public bool KeepSourceLinks { get; set; }

		/// <summary>
		/// The project's primary stylesheet, or null.
		/// </summary>
		public CssStylesheet PrimaryCss { get; set; }

		/// <summary>
		/// The files of the project that the import must not overwrite, as paths relative to the project folder
		/// (<c>Content/Book/Sheet1.htm</c>); null for none.
		/// </summary>
		public StringList NonOverwritableFiles { get; set; }

		/// <summary>
		/// Whether the import failed; the only sign of failure, as <see cref="Import"/> may return false either way.
		/// </summary>
		public bool Failed { get; set; }

		/// <summary>
		/// Imports <see cref="SourceUrls"/> into <see cref="TemporaryProject"/>.
		/// </summary>
		public abstract bool Import();

		/// <summary>
		/// Deletes the temporary files the import made; the base made none.
		/// </summary>
		public virtual void CleanUp()
		{
		}

		/// <summary>
		/// The address itself when no file or folder is there and it is not one of <see cref="NonOverwritableFiles"/>;
		/// else the first free address with <c>_1</c>, <c>_2</c>, ... added to the file name.
		/// </summary>
		public IUrl GetUniqueFilename(IUrl url)
		{
			return GetUniqueFilename(url?.ToUrl());
		}

		/// <summary>
		/// The address itself when no file or folder is there and it is not one of <see cref="NonOverwritableFiles"/>;
		/// else the first free address with <c>_1</c>, <c>_2</c>, ... added to the file name, with the same tag.
		/// </summary>
		public Url GetUniqueFilename(Url url)
		{
			if (url == null)
			{
				throw new ArgumentNullException(nameof(url));
			}
			Url candidate = url;
			for (int number = 1; IsTaken(candidate); number++)
			{
				candidate = url.ToFolder().AddFile(url.NameWithoutExtension + "_" + number, url.Extension).ToUrl();
				candidate.Tag = url.Tag;
			}
			return candidate;
		}

		bool IsTaken(Url url)
		{
			if (url.DoesFileExist() || url.DoesDirectoryExist())
			{
				return true;
			}
			CatapultProject project = TemporaryProject?.SourceUrl != null ? TemporaryProject : Project;
			if (NonOverwritableFiles == null || NonOverwritableFiles.Count == 0 || project?.SourceUrl == null)
			{
				return false;
			}
			string relative = NormalisePath(url.ToRelative(project.BaseUrl).ToString());
			return NonOverwritableFiles.Any(file => file != null && string.Equals(NormalisePath(file), relative, StringComparison.OrdinalIgnoreCase));
		}

		static string NormalisePath(string path)
		{
			path = path.Replace('\\', '/');
			while (path.StartsWith("./", StringComparison.Ordinal))
			{
				path = path.Substring(2);
			}
			return path;
		}
	}
}
