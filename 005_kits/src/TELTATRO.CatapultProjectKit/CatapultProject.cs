using System;
using System.IO;
using System.Linq;
using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// A Flare project: its project file (<c>&lt;CatapultProject ...&gt;</c>) and the folders laid out beside it.
	/// </summary>
	public class CatapultProject : CatapultFile
	{
		/// <summary>
		/// The extension of project files, without the dot.
		/// </summary>
		public const string Extension = "flprj";

		/// <summary>
		/// The folder beside the project file that holds the project's own data: TOCs, imports, targets, ...
		/// </summary>
		public const string ProjectDataFolderName = "Project";

		const string RootName = "CatapultProject";

		XmlDocument mDocument;

		/// <summary>
		/// Creates a project that has no project file yet; set <see cref="CatapultFile.SourceUrl"/>, or load one.
		/// </summary>
		public CatapultProject()
		{
		}

		/// <summary>
		/// The extensions of the image files a project holds, ';'-separated, without dots.
		/// </summary>
		public static string ImageFileExtensionList { get; } = string.Join(";", Url.KnownImageFileExtensions);

		/// <summary>
		/// The folder of the project file.
		/// </summary>
		public IUrl BaseUrl
		{
			get { return ProjectFile.ToFolder(); }
		}

		/// <summary>
		/// The folder of the topics: <c>Content</c>.
		/// </summary>
		public IUrl ContentFolder
		{
			get { return BaseUrl.AddFolder("Content"); }
		}

		/// <summary>
		/// The folder of the snippets: <c>Content/Resources/Snippets</c>.
		/// </summary>
		public IUrl SnippetFolder
		{
			get { return ResourcesFolder.AddFolder("Snippets"); }
		}

		/// <summary>
		/// The folder of the stylesheets: <c>Content/Resources/Stylesheets</c>.
		/// </summary>
		public IUrl StylesheetFolder
		{
			get { return ResourcesFolder.AddFolder("Stylesheets"); }
		}

		/// <summary>
		/// The folder of the table stylesheets: <c>Content/Resources/TableStyles</c>.
		/// </summary>
		public IUrl TableStyleFolder
		{
			get { return ResourcesFolder.AddFolder("TableStyles"); }
		}

		/// <summary>
		/// The folder of the images: <c>Content/Resources/Images</c>.
		/// </summary>
		public IUrl ImagesFolder
		{
			get { return ResourcesFolder.AddFolder("Images"); }
		}

		/// <summary>
		/// The folder of the tables of contents: <c>Project/TOCs</c>.
		/// </summary>
		public IUrl TocFolder
		{
			get { return BaseUrl.AddFolder(ProjectDataFolderName).AddFolder("TOCs"); }
		}

		/// <summary>
		/// A folder for the temporary files of work on the project, outside it in the system's temporary folder (one
		/// per project file); it is created when it does not exist.
		/// </summary>
		public IUrl TempFolder
		{
			get
			{
				IUrl file = ProjectFile;
				string path = Path.Combine(Path.GetTempPath(), "TELTATRO", file.NameWithoutExtension + "-" + StableHash(file.ToFileSystemPath()));
				Directory.CreateDirectory(path);
				return new Url(path);
			}
		}

		/// <summary>
		/// The source control the project is bound to; always null, as this product has no source-control integration.
		/// </summary>
		public SourceControlProvider SourceControlProvider
		{
			get { return null; }
		}

		IUrl ProjectFile
		{
			get
			{
				if (SourceUrl == null || SourceUrl.IsEmpty)
				{
					throw new InvalidOperationException("The project has no project file.");
				}
				return SourceUrl;
			}
		}

		IUrl ResourcesFolder
		{
			get { return ContentFolder.AddFolder("Resources"); }
		}

		/// <summary>
		/// The import files of the project: the <c>*.flimp*</c> files in <c>Project/Imports</c>, by name.
		/// </summary>
		public UrlList CollectImports()
		{
			IUrl folder = BaseUrl.AddFolder(ProjectDataFolderName).AddFolder(CatapultImportFile.TypeFolder);
			if (!folder.DoesDirectoryExist())
			{
				return new UrlList();
			}
			return new UrlList(Directory.GetFiles(folder.ToFileSystemPath(), "*.flimp*").OrderBy(path => path, StringComparer.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Reads the project file; it must have a <c>CatapultProject</c> root.
		/// </summary>
		protected override void Read(IUrl url)
		{
			var document = new XmlDocument();
			document.XmlResolver = null;
			document.Load(url.ToFileSystemPath());
			if (document.DocumentElement == null || document.DocumentElement.Name != RootName)
			{
				throw new InvalidDataException("'" + url.ToUIString() + "' is not a Flare project file.");
			}
			mDocument = document;
		}

		/// <summary>
		/// Writes the project file as it was read, or a new <c>&lt;CatapultProject Version="1" /&gt;</c> for a new project.
		/// </summary>
		protected override void Write(IUrl url)
		{
			if (mDocument == null)
			{
				var document = new XmlDocument();
				document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
				XmlElement root = document.CreateElement(RootName);
				root.SetAttribute("Version", "1");
				document.AppendChild(root);
				mDocument = document;
			}
			SaveXml(mDocument, url);
		}

		/// <summary>
		/// A hash of a path, the same in every run (FNV-1a over the lower-case text), as 8 hex digits.
		/// </summary>
		static string StableHash(string text)
		{
			uint hash = 2166136261;
			foreach (char c in text.ToLowerInvariant())
			{
				hash = (hash ^ c) * 16777619;
			}
			return hash.ToString("x8");
		}
	}
}
