using System.Linq;
using System.Windows.Forms;
using TELTATRO.AppKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CoreKit;

namespace TELTATRO.CatapultImportUserInterfaceKit
{
	/// <summary>
	/// Runs an importer on a worker thread while it shows the progress. An exception marks the importer failed;
	/// Cancel stops it and closes with Cancel.
	/// </summary>
	public class ImportProgressDialog : ThreadProgressDialog
	{
		/// <summary>
		/// The dialog of an import of this type (such as "MS Excel").
		/// </summary>
		public ImportProgressDialog(string importType)
		{
			Text = string.Format(StringManager.Get(typeof(ImportProgressDialog), 1, "Importing {0} Documents"), importType);
			BackgroundJob += (o, e) =>
			{
				Importer.ExecContext = ExecContext;
				try
				{
					Importer.Import();
				}
				catch (System.OperationCanceledException)
				{
					Importer.Failed = true;
				}
				catch (System.Exception ex)
				{
					ExecContext.LastException = ex;
					ExecContext.LogException(ex.Message);
					Importer.Failed = true;
				}
			};
		}

		/// <summary>The importer to run.</summary>
		public ImporterBase Importer { get; set; }
	}

	/// <summary>
	/// Lists the files an import wrote; OK commits them to the project, Cancel drops them.
	/// </summary>
	public class ResultDialog : Dialog
	{
		readonly ListBox mFiles = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

		/// <summary>
		/// The dialog.
		/// </summary>
		public ResultDialog()
		{
			Text = StringManager.Get(typeof(ResultDialog), 1, "Import Results");
			AddButtons(this, mFiles);
		}

		/// <summary>The files written.</summary>
		public UrlTimeStampList OutUrls { get; set; }
		/// <summary>The folder they are shown relative to.</summary>
		public IUrl ProjectRoot { get; set; }
		/// <summary>The controller of the import.</summary>
		public BaseImportController ImporterController { get; set; }

		/// <inheritdoc/>
		protected override void OnDialogVisible(System.EventArgs e)
		{
			base.OnDialogVisible(e);
			mFiles.Items.Clear();
			mFiles.Items.AddRange(OutUrls.Select(u => (object)(ProjectRoot == null ? u.Url.ToUIString() : u.Url.ToRelative(ProjectRoot).ToString())).ToArray());
		}

		internal static void AddButtons(Dialog dialog, Control list)
		{
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			var cancel = new Button { Text = SharedStrings.DialogCancel, DialogResult = DialogResult.Cancel };
			var ok = new Button { Text = SharedStrings.DialogOK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			dialog.Controls.Add(list);
			dialog.Controls.Add(buttons);
			dialog.AcceptButton = ok;
			dialog.CancelButton = cancel;
			dialog.Width = 560;
			dialog.Height = 400;
		}
	}

	/// <summary>
	/// Lists the files of the last import that the new import replaces; the user unticks those to keep.
	/// </summary>
	public class ConfirmDeleteDialog : Dialog
	{
		readonly CheckedListBox mFiles = new CheckedListBox { Dock = DockStyle.Fill, IntegralHeight = false, CheckOnClick = true };

		/// <summary>
		/// The dialog of an import of this type.
		/// </summary>
		public ConfirmDeleteDialog(string importType)
		{
			Text = string.Format(StringManager.Get(typeof(ConfirmDeleteDialog), 1, "Replace Files of the Last {0} Import"), importType);
			ResultDialog.AddButtons(this, mFiles);
		}

		/// <summary>The files of the last import that exist.</summary>
		public UrlTimeStampList OutUrls { get; set; }

		/// <summary>The files the user keeps.</summary>
		public UrlList FilesToKeep
		{
			get { return new UrlList(OutUrls.Where((u, i) => !mFiles.GetItemChecked(i)).Select(u => u.Url)); }
		}

		/// <inheritdoc/>
		protected override void OnDialogVisible(System.EventArgs e)
		{
			base.OnDialogVisible(e);
			mFiles.Items.Clear();
			foreach (var url in OutUrls)
				mFiles.Items.Add(url.Url.ToUIString(), true);
		}
	}
}
