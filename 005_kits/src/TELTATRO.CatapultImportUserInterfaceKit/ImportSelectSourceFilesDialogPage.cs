using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultImportUserInterfaceKit
{
	/// <summary>
	/// The page of an import wizard that lists the source files: the user adds files (through a file dialog or by dropping
	/// them on the list) and removes them. The list is bound to <c>attribute_SourceFiles</c>, the '|'-separated file
	/// system paths of the files.
	/// </summary>
	public class ImportSelectSourceFilesDialogPage : Dialog
	{
		readonly string mImportType;
		readonly Label mLabel = new Label { Dock = DockStyle.Top, Height = 24, Padding = new Padding(0, 4, 0, 0) };
		readonly ListBox mFiles = new ListBox { Name = "sync_attribute_SourceFiles", BackColor = SystemColors.Window, Dock = DockStyle.Fill, IntegralHeight = false, SelectionMode = SelectionMode.MultiExtended, HorizontalScrollbar = true, AllowDrop = true };
		readonly FlowLayoutPanel mButtons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(6, 0, 0, 0) };
		readonly Button mAdd = new Button { AutoSize = true, MinimumSize = new Size(90, 0) };
		readonly Button mRemove = new Button { AutoSize = true, MinimumSize = new Size(90, 0) };

		/// <summary>
		/// The page of an import of this type (such as "MS Excel"; its files are .xlsx, .xls and .csv).
		/// </summary>
		public ImportSelectSourceFilesDialogPage(string importType)
		{
			mImportType = importType;
			mButtons.Controls.Add(mAdd);
			mButtons.Controls.Add(mRemove);
			var body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
			body.Controls.Add(mFiles);
			body.Controls.Add(mButtons);
			body.Controls.Add(mLabel);
			Controls.Add(body);
			ClientSize = new Size(600, 300);
			Name = "ImportSelectSourceFilesDialogPage";
			mFiles.SelectedIndexChanged += (o, e) => UpdateUI(mFiles);
			mFiles.DragEnter += (o, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
			mFiles.DragDrop += (o, e) =>
			{
				var dropped = e.Data.GetData(DataFormats.FileDrop) as string[];
				if (dropped != null)
					AddFiles(dropped.Where(f => new Url(f).HasExtensionIn(Extensions)));
			};
			mFiles.KeyDown += (o, e) =>
			{
				if (e.KeyCode == Keys.Delete)
					RemoveSelectedFiles();
			};
		}

		/// <summary>The file extensions (';'-separated, without dots) of the import type.</summary>
		string Extensions
		{
			get { return mImportType != null && mImportType.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0 ? "xlsx;xls;csv" : "*"; }
		}

		/// <summary>The source files, as file system paths.</summary>
		internal IList<string> Files
		{
			get { return mFiles.Items.Cast<string>().ToList(); }
		}

		/// <summary>
		/// Adds files (file system paths) that are not listed yet and writes the list into the property bag.
		/// </summary>
		internal void AddFiles(IEnumerable<string> files)
		{
			StringComparison comparison = Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			foreach (string file in files)
			{
				string path = new Url(file).ToFileSystemPath();
				if (!mFiles.Items.Cast<string>().Any(i => string.Equals(i, path, comparison)))
					mFiles.Items.Add(path);
			}
			ListChanged();
		}

		/// <summary>
		/// Removes the selected files and writes the list into the property bag.
		/// </summary>
		internal void RemoveSelectedFiles()
		{
			foreach (object item in mFiles.SelectedItems.Cast<object>().ToList())
				mFiles.Items.Remove(item);
			ListChanged();
		}

		/// <inheritdoc/>
		public override void InitLocalizedStrings()
		{
			base.InitLocalizedStrings();
			Text = StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 1, "Source Files");
			mLabel.Text = string.Format(StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 2, "Select the {0} files to import:"), mImportType);
			mAdd.Text = StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 3, "Add Files...");
			mRemove.Text = StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 4, "Remove");
		}

		/// <summary>
		/// The list shows the '|'-separated paths of the value.
		/// </summary>
		public override void SetControl1(Control c, object val)
		{
			if (c != mFiles)
			{
				base.SetControl1(c, val);
				return;
			}
			mFiles.Items.Clear();
			foreach (Url url in new UrlList(val == null ? null : val.ToString(), '|'))
				mFiles.Items.Add(url.ToFileSystemPath());
		}

		/// <summary>
		/// The value of the list: the '|'-separated paths of its files.
		/// </summary>
		public override object GetControl1(Control c)
		{
			if (c != mFiles)
				return base.GetControl1(c);
			return string.Join("|", mFiles.Items.Cast<string>());
		}

		/// <inheritdoc/>
		protected override void OnDialogActivated(EventArgs e)
		{
			base.OnDialogActivated(e);
			if (WizardDialog != null)
				WizardDialog.ParentWizard.WizardSubheading = string.Format(StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 5, "Select the {0} files to import..."), mImportType);
		}

		/// <inheritdoc/>
		protected override void OnUpdateUI(Control c)
		{
			base.OnUpdateUI(c);
			mRemove.Enabled = mFiles.SelectedItems.Count > 0;
		}

		/// <inheritdoc/>
		protected override bool OnControlClicked(Control c)
		{
			if (c == mRemove)
			{
				RemoveSelectedFiles();
				return true;
			}
			if (c != mAdd)
				return base.OnControlClicked(c);
			using (var d = new OpenFileDialog())
			{
				string key = "Import" + mImportType + "SourceFiles";
				RestoreFileDialog(d, key);
				d.Multiselect = true;
				d.Filter = Extensions == "*"
					? StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 6, "All Files (*.*)|*.*")
					: string.Format(StringManager.Get(typeof(ImportSelectSourceFilesDialogPage), 7, "{0} Files ({1})|{1}|All Files (*.*)|*.*"), mImportType,
						string.Join(";", Extensions.Split(';').Select(x => "*." + x)));
				if (d.ShowDialog(this) == DialogResult.OK)
				{
					StoreFileDialog(d, key);
					AddFiles(d.FileNames);
				}
			}
			return true;
		}

		void ListChanged()
		{
			RunOperation(mFiles);
			UpdateUI(mFiles);
		}
	}
}
