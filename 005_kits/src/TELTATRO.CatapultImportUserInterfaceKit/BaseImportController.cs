using TELTATRO.CatapultProjectKit;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultImportUserInterfaceKit
{
	/// <summary>
	/// Drives an import into a project.
	/// </summary>
	public interface IImporterController
	{
		/// <summary>Imports the source files; false when the import failed or was cancelled.</summary>
		bool Import();
		/// <summary>Deletes what the import left behind.</summary>
		void CleanUp();
	}

	/// <summary>
	/// Base of the import controllers: the source files, the project, the import file and the folders an import writes to.
	/// The import is written into a temporary target folder and then copied into the real one.
	/// </summary>
	public abstract class BaseImportController : IImporterController
	{
		/// <summary>The source files.</summary>
		protected UrlList mSourceFiles;
		/// <summary>The files the import writes, with their time stamps.</summary>
		protected UrlTimeStampList mOutputFiles;

		/// <summary>The source files.</summary>
		public UrlList SourceFiles { get { return mSourceFiles; } set { mSourceFiles = value; } }
		/// <summary>The files the import writes (the last import's, before it runs), with their time stamps.</summary>
		public UrlTimeStampList OutputFiles { get { return mOutputFiles; } set { mOutputFiles = value; } }
		/// <summary>Whether the import runs with no user interface (the automatic re-import).</summary>
		public bool RunWithoutUI { get; set; }
		/// <summary>The context the import reports to.</summary>
		public ExecContext ExecContext { get; set; } = new ExecContext();
		/// <summary>Whether the files of the last import are replaced (a re-import into an existing project).</summary>
		public bool DeleteOld { get; set; }
		/// <summary>The project the import writes into.</summary>
		public CatapultProject Project { get; set; }
		/// <summary>The project as the importer sees it (the same project).</summary>
		public CatapultProject CatapultProject { get; set; }
		/// <summary>The import file with the options.</summary>
		public CatapultImportFile ImportDocument { get; set; }
		/// <summary>A folder for temporary files.</summary>
		public IUrl TempFolder { get; set; }
		/// <summary>The folder the import is written into first.</summary>
		public IUrl TempTargetFolder { get; set; }
		/// <summary>The project folder the import is copied into.</summary>
		public IUrl RealTargetFolder { get; set; }
		/// <summary>The project file in the real target folder.</summary>
		public IUrl NewProjectFileUrl { get; set; }
		/// <summary>The project's primary stylesheet, or null.</summary>
		public IUrl PrimaryCss { get; set; }
		/// <summary>Whether source control may show its dialogs.</summary>
		public bool ShowSourceControlDialogs { get; set; }

		/// <inheritdoc/>
		public abstract bool Import();

		/// <inheritdoc/>
		public virtual void CleanUp()
		{
		}
	}
}
