using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultImportUserInterfaceKit
{
	/// <summary>
	/// Base of the import wizards. Before its pages are shown it checks that the program the import needs is installed
	/// (<see cref="CheckRequiredProgramInstalled"/>; Cancel when it is not). Leaving the source-files page forward scans the
	/// chosen files (<see cref="ScanSourceFiles"/>), again before Finish when the choice changed. Finish writes the import
	/// file (<see cref="WriteImportDocument"/>) into the target project's import folder, creates the controller
	/// (<see cref="CreateImporterController"/>), sets it up (<see cref="SetImporterSettings"/>), imports and cleans up.
	/// The source files are the '|'-separated paths of the property bag key <c>attribute_SourceFiles</c>.
	/// </summary>
	public class ImportWizardDialogBase : WizardDialog
	{
		/// <summary>The property bag key of the source files ('|'-separated paths).</summary>
		internal const string SourceFilesKey = "attribute_SourceFiles";

		/// <summary>The project the import goes into: the current project, or the project Finish creates.</summary>
		protected CatapultProject mWorkingProject;
		/// <summary>The files the last scan produced from the source files.</summary>
		protected UrlList mSourceFiles;

		string mScannedSelection;
		string mFailedSelection;
		IUrl mTempUrl;
		bool mOwnTempUrl;

		/// <summary>
		/// The project open in the host, or null; the host sets it when it opens or closes a project.
		/// </summary>
		public static CatapultProject CurrentProject { get; set; }

		/// <summary>
		/// The kind of import (such as "MS Excel"), used in the pages' texts.
		/// </summary>
		public string ImportType { get; set; }

		/// <summary>
		/// A file the wizard starts with (set by the host before it runs the wizard), or null.
		/// </summary>
		public IUrl StartupUrl { get; set; }

		/// <summary>
		/// After Finish, the file of the project the import went into, which the host opens.
		/// </summary>
		public IUrl NewProjectFileUrl { get; private set; }

		/// <summary>
		/// A folder for intermediate transformation files; a new temporary folder (deleted with the wizard) unless set.
		/// </summary>
		public IUrl TempUrl
		{
			get
			{
				if (mTempUrl == null)
				{
					mTempUrl = Url.GenerateTemporaryDirectory("ImportWizard");
					mOwnTempUrl = true;
				}
				return mTempUrl;
			}
			set
			{
				mTempUrl = value;
				mOwnTempUrl = false;
			}
		}

		/// <summary>
		/// The temporary folder of the scanned files, or null before the first scan.
		/// </summary>
		public IUrl TempFolder { get; set; }

		/// <summary>
		/// Tells whether the program the import needs is installed; when it is not, the wizard closes with Cancel before
		/// its pages are shown. By default true.
		/// </summary>
		public virtual bool CheckRequiredProgramInstalled()
		{
			return true;
		}

		/// <summary>
		/// The controller that runs the import; by default none.
		/// </summary>
		public virtual IImporterController CreateImporterController(Control refc)
		{
			return null;
		}

		/// <summary>
		/// Reads the chosen source files (<c>attribute_SourceFiles</c>) into the scanned files; false (after telling the
		/// user) when none is chosen or one does not exist.
		/// </summary>
		public virtual bool ScanSourceFiles()
		{
			var files = new UrlList(RootDialog.PropertyBag.GetString(SourceFilesKey), '|');
			if (files.Count == 0)
			{
				UA.ReportException(StringManager.Get(typeof(ImportWizardDialogBase), 1, "No source files have been selected for import."));
				return false;
			}
			foreach (Url file in files)
				if (!file.DoesFileExist())
				{
					UA.ReportException(string.Format(StringManager.Get(typeof(ImportWizardDialogBase), 2, "The source file does not exist:\n\n{0}"), file.ToUIString()));
					return false;
				}
			mSourceFiles = files;
			return true;
		}

		/// <summary>
		/// Sets up the controller for an import into the project in <paramref name="targetFolder"/> (named
		/// <paramref name="targetName"/>). The base part sets, on a <see cref="BaseImportController"/>: a user interface
		/// and a context of its own; the real project (<see cref="BaseImportController.CatapultProject"/>) and a project
		/// file of the same name in a new temporary target folder (<see cref="BaseImportController.Project"/>; for a new
		/// project it is written there, so that the import copies it into the project folder); the real target folder;
		/// whether the files of the last import are replaced (an existing project); and, for a new project, the source
		/// files and the temporary folder.
		/// </summary>
		protected virtual bool SetImporterSettings(IImporterController importer, string targetName, string targetFolder, bool isNewProject)
		{
			var controller = importer as BaseImportController;
			if (controller == null)
				return true;
			controller.RunWithoutUI = false;
			controller.ExecContext = new ExecContext();
			controller.ShowSourceControlDialogs = true;
			controller.DeleteOld = !isNewProject;
			controller.RealTargetFolder = new Url(targetFolder);
			controller.TempTargetFolder = Url.GenerateTemporaryDirectory("ImportTarget");
			controller.CatapultProject = mWorkingProject;
			var project = new CatapultProject();
			IUrl projectFile = controller.TempTargetFolder.AddFile(targetName + "." + CatapultProject.Extension);
			if (isNewProject)
				project.Save(projectFile);
			project.SourceUrl = projectFile;
			controller.Project = project;
			controller.PrimaryCss = null;
			if (isNewProject)
			{
				controller.SourceFiles = new UrlList(PropertyBag.GetString(SourceFilesKey), '|');
				controller.TempFolder = TempFolder ?? (TempFolder = Url.GenerateTemporaryDirectory("ImportScan"));
			}
			return true;
		}

		/// <summary>
		/// Writes the import file with the wizard's settings into <paramref name="targetFolder"/> (the import folder of
		/// the target project); by default there is nothing to write.
		/// </summary>
		protected virtual void WriteImportDocument(string targetFolder)
		{
		}

		/// <summary>
		/// The stylesheets (*.css) of the project the import goes into; empty when there is none.
		/// </summary>
		protected UrlList CollectStylesheets()
		{
			CatapultProject project = mWorkingProject ?? CurrentProject;
			if (project == null || project.ContentFolder == null)
				return new UrlList();
			return FileSystem.Shared.CollectFiles(project.ContentFolder, "*.css", FileTreeOperation.Recursive);
		}

		/// <summary>
		/// The address in <paramref name="targetFolder"/> with the name and extension of <paramref name="target"/>, with a
		/// number appended to the name when such a file exists.
		/// </summary>
		protected IUrl GenerateUniqueSavePath(IUrl target, string targetFolder)
		{
			return FileSystem.Shared.GenerateUniqueUrl(new Url(targetFolder).AddFile(target.NameWithoutExtension, target.Extension));
		}

		/// <inheritdoc/>
		internal override bool PrepareShow()
		{
			return CheckRequiredProgramInstalled();
		}

		/// <inheritdoc/>
		internal override bool LeavePage(Dialog page)
		{
			return !(page is ImportSelectSourceFilesDialogPage) || EnsureScanned();
		}

		/// <inheritdoc/>
		internal override bool CanFinish()
		{
			return Selection() != mFailedSelection;
		}

		/// <inheritdoc/>
		internal override bool RunFinish()
		{
			// 5.1 (the page's input) is checked by the wizard; the scan must match the files chosen now
			if (!EnsureScanned())
				return false;

			// 5.2 the target project
			ImportEnterProjectInfoDialogPage projectPage = Pages.OfType<ImportEnterProjectInfoDialogPage>().FirstOrDefault();
			bool isNewProject = projectPage != null ? projectPage.ForNewProject : CurrentProject == null;
			if (!isNewProject && CurrentProject == null)
				isNewProject = true;
			string targetName;
			string targetFolder;
			if (isNewProject)
			{
				targetName = projectPage != null && projectPage.ProjectName.Length > 0 ? projectPage.ProjectName
					: new UrlList(Selection(), '|')[0].NameWithoutExtension;
				targetFolder = Path.Combine(projectPage != null ? projectPage.ProjectsFolder : ImportEnterProjectInfoDialogPage.DefaultProjectsFolder, targetName);
				string error = ImportEnterProjectInfoDialogPage.CheckNewProject(targetName, targetFolder);
				if (error != null)
				{
					UA.ReportException(error);
					if (projectPage != null)
						SelectPage(PageNameOf(projectPage));
					return false;
				}
				mWorkingProject = new CatapultProject();
				mWorkingProject.SourceUrl = new Url(targetFolder).AddFile(targetName + "." + CatapultProject.Extension);
			}
			else
			{
				mWorkingProject = CurrentProject;
				targetName = CurrentProject.SourceUrl.NameWithoutExtension;
				targetFolder = CurrentProject.BaseUrl.ToFileSystemPath();
			}

			// 5.3 the import file, in the project's import folder
			string importFolder = new Url(targetFolder).AddFolder(CatapultProject.ProjectDataFolderName).AddFolder(CatapultImportFile.TypeFolder).ToFileSystemPath();
			bool createdProjectFolder = !Directory.Exists(targetFolder);
			var oldImportFiles = new HashSet<string>(Directory.Exists(importFolder) ? Directory.GetFiles(importFolder) : new string[0]);
			bool imported = false;
			IImporterController controller = null;
			try
			{
				Directory.CreateDirectory(importFolder);
				WriteImportDocument(importFolder);

				// 5.4 - 5.7 the controller imports
				controller = CreateImporterController(this);
				if (controller == null)
					return false;
				imported = SetImporterSettings(controller, targetName, targetFolder, isNewProject) && controller.Import();
				if (imported)
					NewProjectFileUrl = (controller as BaseImportController)?.NewProjectFileUrl;
				return imported;
			}
			catch (Exception ex)
			{
				UA.ReportException(string.Format(StringManager.Get(typeof(ImportWizardDialogBase), 3, "The import failed:\n\n{0}"), ex.Message));
				return false;
			}
			finally
			{
				if (controller != null)
				{
					controller.CleanUp();
					var settings = controller as BaseImportController;
					if (settings != null && settings.TempTargetFolder != null && IsInTemporaryFolder(settings.TempTargetFolder))
						FileSystem.Shared.TryDeleteFolder(settings.TempTargetFolder);
				}
				// the import deletes the scanned files: a new try scans again
				mScannedSelection = null;
				if (!imported)
				{
					if (createdProjectFolder)
						FileSystem.Shared.TryDeleteFolder(new Url(targetFolder));
					else if (Directory.Exists(importFolder))
						foreach (string file in Directory.GetFiles(importFolder).Where(f => !oldImportFiles.Contains(f)))
							FileSystem.Shared.TryDeleteFile(new Url(file));
				}
			}
		}

		/// <inheritdoc/>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (mOwnTempUrl && mTempUrl != null)
					FileSystem.Shared.TryDeleteFolder(mTempUrl);
				if (TempFolder != null && IsInTemporaryFolder(TempFolder))
					FileSystem.Shared.TryDeleteFolder(TempFolder);
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Scans the source files unless the files chosen now were scanned already; false when the scan fails.
		/// </summary>
		bool EnsureScanned()
		{
			string selection = Selection();
			if (selection.Length > 0 && selection == mScannedSelection)
				return true;
			IUrl oldTempFolder = TempFolder;
			bool scanned = ScanSourceFiles();
			// a scan may make a new temporary folder: the last one is no longer used
			if (oldTempFolder != null && TempFolder != oldTempFolder && IsInTemporaryFolder(oldTempFolder))
				FileSystem.Shared.TryDeleteFolder(oldTempFolder);
			mScannedSelection = scanned ? selection : null;
			mFailedSelection = scanned ? null : selection;
			UpdateButtons();
			return scanned;
		}

		string Selection()
		{
			return RootDialog.PropertyBag == null ? string.Empty : RootDialog.PropertyBag.GetString(SourceFilesKey, string.Empty);
		}

		static bool IsInTemporaryFolder(IUrl folder)
		{
			string temp = Path.GetFullPath(Path.GetTempPath()).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
			return Path.GetFullPath(folder.ToFileSystemPath()).StartsWith(temp, StringComparison.Ordinal);
		}
	}
}
