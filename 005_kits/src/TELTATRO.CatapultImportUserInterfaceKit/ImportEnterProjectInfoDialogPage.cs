/*
 * Lets the user choose whether an import creates a new project or goes into the project open in
 * the host, and for a new project collects its name and the folder that will hold its project
 * folder. The constructor builds a three-column table and fills the folder box from the first
 * entry stored under the registry key, or from the documents-folder default. It routes radio and
 * text changes to UpdateUI, whose OnUpdateUI override enables the fields and previews the target
 * folder. OnValidateInput checks a new project with CheckNewProject only when the wizard moves
 * forward, reports the first problem, and on success stores the folder so the next import starts
 * there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultImportUserInterfaceKit
{
	/// <summary>
	/// The page of an import wizard that says where the import goes: a new project (its name and the folder its project
	/// folder is created in) or the project open in the host.
	/// </summary>
	public class ImportEnterProjectInfoDialogPage : Dialog
	{
		/// <summary>
		/// Read in the constructor, where only the first entry is used, and overwritten in
		/// OnValidateInput with a one-entry list holding the accepted folder.
		/// </summary>
		const string ProjectsFolderKey = "ImportWizard/ProjectsFolder";

		readonly string mImportType;
		readonly RadioButton mNewProject = new RadioButton { AutoSize = true, Checked = true };
		readonly RadioButton mCurrentProject = new RadioButton { AutoSize = true };
		readonly Label mNameLabel = new Label { AutoSize = true };
		readonly TextBox mName = new TextBox { Width = 360 };
		readonly Label mFolderLabel = new Label { AutoSize = true };
		readonly TextBox mFolder = new TextBox { Width = 360 };
		readonly Button mBrowse = new Button { Text = "...", Width = 28 };
		/// <summary>
		/// A height of 0 in MaximumSize caps only the width, so the auto-sized preview text wraps
		/// at 560 pixels and grows downward.
		/// </summary>
		readonly Label mTarget = new Label { AutoSize = true, MaximumSize = new Size(560, 0) };

		/// <summary>
		/// The page of an import of this type (such as "MS Excel").
		/// </summary>
		public ImportEnterProjectInfoDialogPage(string importType)
		{
			mImportType = importType;
			var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 6, Padding = new Padding(12), AutoSize = true };
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			layout.Controls.Add(mNewProject, 0, 0);
			layout.SetColumnSpan(mNewProject, 3);
			layout.Controls.Add(mNameLabel, 0, 1);
			layout.Controls.Add(mName, 1, 1);
			layout.Controls.Add(mFolderLabel, 0, 2);
			layout.Controls.Add(mFolder, 1, 2);
			layout.Controls.Add(mBrowse, 2, 2);
			layout.Controls.Add(mTarget, 1, 3);
			layout.SetColumnSpan(mTarget, 2);
			layout.Controls.Add(mCurrentProject, 0, 4);
			layout.SetColumnSpan(mCurrentProject, 3);
			// Indents the name and folder labels so they sit under the "new project" radio button
			// they belong to.
			mNameLabel.Margin = mFolderLabel.Margin = new Padding(20, 6, 3, 3);
			mCurrentProject.Margin = new Padding(3, 16, 3, 3);
			Controls.Add(layout);
			ClientSize = new Size(600, 260);
			Name = "ImportEnterProjectInfoDialogPage";

			StringList folders = Registry.Shared.GetStringList(ProjectsFolderKey);
			// With no stored folder this falls back to the documents-folder default.
			mFolder.Text = folders.Count > 0 ? folders[0] : DefaultProjectsFolder;
			// Radio buttons in the same container uncheck each other, and CheckedChanged fires on
			// both, so this one handler also covers a click on the current-project button.
			mNewProject.CheckedChanged += (o, e) => UpdateUI(null);
			mName.TextChanged += (o, e) => UpdateUI(null);
			mFolder.TextChanged += (o, e) => UpdateUI(null);
		}

		/// <summary>
		/// Whether the import creates a new project (otherwise it goes into the project open in the host).
		/// </summary>
		public bool ForNewProject
		{
			// When no project is open this is true whichever radio button is checked, so the page
			// then always means a new project.
			get { return mNewProject.Checked || ImportWizardDialogBase.CurrentProject == null; }
			set
			{
				mNewProject.Checked = value;
				mCurrentProject.Checked = !value;
			}
		}

		/// <summary>The name of the new project ("" when not entered).</summary>
		internal string ProjectName
		{
			get { return mName.Text.Trim(); }
			set { mName.Text = value; }
		}

		/// <summary>The folder in which the new project's folder is created.</summary>
		internal string ProjectsFolder
		{
			get { return mFolder.Text.Trim(); }
			set { mFolder.Text = value; }
		}

		/// <summary>The folder new projects go into when none was chosen before: "My Projects" in the documents folder.</summary>
		internal static string DefaultProjectsFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "My Projects"); }
		}

		/// <summary>
		/// Why a new project of this name cannot be created in this project folder, or null when it can.
		/// </summary>
		internal static string CheckNewProject(string name, string projectFolder)
		{
			if (string.IsNullOrEmpty(name))
				return StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 10, "Enter a name for the new project.");
			// The explicit list rejects path separators, the drive colon and wildcard characters
			// in addition to the platform's own set of invalid file-name characters.
			if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }) >= 0)
				return string.Format(StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 11, "The project name \"{0}\" contains characters that a file name cannot have."), name);
			// A relative path is rejected because there is no known folder to resolve it against.
			if (string.IsNullOrEmpty(projectFolder) || !Path.IsPathRooted(projectFolder))
				return StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 12, "Enter the full path of the folder for the new project.");
			// For name "Sales" and folder C:\P\Sales this tests C:\P\Sales\Sales followed by "."
			// and the project extension.
			string projectFile = Path.Combine(projectFolder, name + "." + CatapultProject.Extension);
			if (File.Exists(projectFile))
				return string.Format(StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 13, "A project already exists at\n\n{0}\n\nChoose another name or folder."), projectFile);
			return null;
		}

		/// <inheritdoc/>
		public override void InitLocalizedStrings()
		{
			base.InitLocalizedStrings();
			Text = StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 1, "Project");
			mNewProject.Text = StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 2, "Create a new project");
			mNameLabel.Text = StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 3, "Project name:");
			mFolderLabel.Text = StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 4, "Project folder:");
			CatapultProject current = ImportWizardDialogBase.CurrentProject;
			mCurrentProject.Text = current == null
				? StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 5, "Import into the current project (no project is open)")
				: string.Format(StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 6, "Import into the current project: {0}"), current.SourceUrl.ToUIString());
			// With no open project the option stays visible, with a note that none is open, but
			// cannot be chosen.
			mCurrentProject.Enabled = current != null;
		}

		/// <inheritdoc/>
		protected override void OnDialogActivated(EventArgs e)
		{
			base.OnDialogActivated(e);
			// Pages can sit in a wizard that is itself a page, so the subheading goes to the
			// outermost wizard, where it is shown.
			if (WizardDialog != null)
				WizardDialog.ParentWizard.WizardSubheading = string.Format(StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 7, "Choose the project the {0} files are imported into..."), mImportType);
		}

		/// <inheritdoc/>
		protected override void OnUpdateUI(Control c)
		{
			base.OnUpdateUI(c);
			bool isNew = ForNewProject;
			mName.Enabled = mFolder.Enabled = mBrowse.Enabled = isNew;
			// With folder C:\Projects and name Sales this shows "The project is created in
			// C:\Projects\Sales". The preview is empty while either field is blank or when
			// importing into the current project.
			mTarget.Text = isNew && ProjectName.Length > 0 && ProjectsFolder.Length > 0
				? string.Format(StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 8, "The project is created in {0}"), Path.Combine(ProjectsFolder, ProjectName))
				: string.Empty;
		}

		/// <inheritdoc/>
		protected override bool OnControlClicked(Control c)
		{
			if (c != mBrowse)
				return base.OnControlClicked(c);
			using (var d = new FolderBrowserDialog())
			{
				d.Description = StringManager.Get(typeof(ImportEnterProjectInfoDialogPage), 9, "Choose the folder in which the project folder is created.");
				// The folder dialog is preselected only when the typed folder exists.
				if (Directory.Exists(ProjectsFolder))
					d.SelectedPath = ProjectsFolder;
				if (d.ShowDialog(this) == DialogResult.OK)
					ProjectsFolder = d.SelectedPath;
			}
			// The browse button returns true whether or not the user picked a folder.
			return true;
		}

		/// <inheritdoc/>
		protected override void OnValidateInput(CancelEventArgs e)
		{
			base.OnValidateInput(e);
			// Checks are skipped when the base validation already failed, while the dialog closes,
			// when going back, and when importing into the current project.
			if (e.Cancel || InClosing || (WizardDialog != null && WizardDialog.IsGoingBack) || !ForNewProject)
				return;
			// The project folder passed in is ProjectsFolder joined with the name. An empty folder
			// box passes null, so the user gets the "enter the full path" message.
			string error = CheckNewProject(ProjectName, ProjectsFolder.Length == 0 ? null : Path.Combine(ProjectsFolder, ProjectName));
			if (error != null)
			{
				UA.ReportException(error);
				e.Cancel = true;
				return;
			}
			// Storing happens only after the checks pass, so a folder that was rejected is never
			// remembered.
			var list = new StringList();
			list.Add(ProjectsFolder);
			Registry.Shared.SetList(ProjectsFolderKey, list);
		}
	}
}
