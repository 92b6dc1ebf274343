/*
 * Drives the Excel import wizard on the UI thread the way a user would. A timer reads and closes
 * message boxes and accepts the result dialog, while a script queued on the wizard's first show
 * fills in pages and moves through them. The tests check the pages reached, the project files
 * written and the messages shown. Each test has its own temporary folder and starts with no
 * current project and with the option to import without Excel set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using TELTATRO.AppKit;
using TELTATRO.CatapultImportUserInterfaceKit;
using TELTATRO.CatapultMsExcelImportUserInterfaceKit;
using TELTATRO.CoreKit;
using TELTATRO.FileBrowserKit;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace TELTATRO.Tests
{
	/// <summary>
	/// Tests in the same xUnit collection never run in parallel, which matters because these share
	/// the application's registry settings and open forms.
	/// </summary>
	[Collection("Application")]
	public class ImportWizardTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every test gets a fresh folder, and
		/// Dispose deletes it with all its contents.
		/// </summary>
		readonly string mFolder = Path.Combine(Path.GetTempPath(), "teltatro-tests", "wizard-" + Guid.NewGuid().ToString("N"));
		readonly List<string> mMessages = new List<string>();

		public ImportWizardTests()
		{
			Directory.CreateDirectory(mFolder);
			// Cleared so that a project left by an earlier test does not carry into this wizard.
			ImportWizardDialogBase.CurrentProject = null;
			Registry.Shared.SetList("Office/DontUseExcel", new StringList { "True" });
		}

		public void Dispose()
		{
			// Set back to True because one test sets it to False to reach the missing-Excel
			// message.
			Registry.Shared.SetList("Office/DontUseExcel", new StringList { "True" });
			Directory.Delete(mFolder, true);
		}

		/// <summary>
		/// Writes one sheet per name, each with a single text cell. The file is always the same
		/// Book.xlsx in the test folder.
		/// </summary>
		string Book(params string[] sheets)
		{
			var wb = new XSSFWorkbook();
			foreach (var name in sheets)
				wb.CreateSheet(name).CreateRow(0).CreateCell(0).SetCellValue("Text of " + name);
			string path = Path.Combine(mFolder, "Book.xlsx");
			using (var file = File.Create(path))
				wb.Write(file);
			return path;
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			// Single throws unless exactly one control in the whole tree has the name, so a
			// renamed or duplicated control fails the test.
			return (T)parent.Controls.Find(name, true).Single();
		}

		static void Pump(Func<bool> until)
		{
			// Waits at most 500 rounds of about 10 ms each, roughly five seconds, pumping messages
			// so queued work can run. When time runs out it returns without error, and the
			// caller's assertion fails instead.
			for (int i = 0; i < 500 && !until(); i++)
			{
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Runs the wizard as the host does, with the script on its first show; message boxes are read and closed and
		/// the result dialog is accepted, as the user would.
		/// </summary>
		DialogResult Run(ImportWizardDialog wizard, Action<ImportWizardDialog> script)
		{
			var user = new Timer { Interval = 100 };
			user.Tick += (o, e) =>
			{
				// The visible forms are copied into a list first, because closing a form changes
				// OpenForms while it is being walked.
				foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
					if (form is ResultDialog)
						((Button)form.AcceptButton).PerformClick();
					else if (form.GetType().Name.Contains("MessageBox"))
					{
						// The text a message box shows may not be among its controls' Text, so a
						// private text field of its form is also read by reflection. Where that
						// type or field does not exist, the ?. chain adds nothing.
						mMessages.Add(string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + " " + typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")?.GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(form));
						form.Close();
					}
			};
			user.Start();
			Exception failure = null;
			// BeginInvoke queues the script to run after Shown returns, once the wizard's loop is
			// running. An exception thrown there would not reach the test, so it is kept and the
			// wizard is closed.
			wizard.Shown += (o, e) => wizard.BeginInvoke(new Action(() =>
			{
				try
				{
					script(wizard);
				}
				catch (Exception ex)
				{
					failure = ex;
					wizard.Close();
				}
			}));
			try
			{
				// Run blocks in the wizard's modal loop until the script or the timer closes it,
				// so a script failure can only be rethrown after that.
				var result = wizard.Run(null);
				if (failure != null)
					throw new Exception("The wizard's script failed", failure);
				return result;
			}
			finally
			{
				user.Stop();
			}
		}

		/// <summary>
		/// Names the project Demo in the test folder, adds the workbook on the source page and
		/// leaves the wizard on the options page.
		/// </summary>
		void ToOptions(ImportWizardDialog wizard, string book)
		{
			var info = (ImportEnterProjectInfoDialogPage)wizard.CurrentPage;
			info.ProjectName = "Demo";
			info.ProjectsFolder = mFolder;
			wizard.GoNext();
			((ImportSelectSourceFilesDialogPage)wizard.CurrentPage).AddFiles(new[] { book });
			wizard.GoNext();
		}

		[Fact]
		public void NewProjectOfSnippetsWithAMasterTopicLeavesOutTheUncheckedSheet()
		{
			string book = Book("One", "Two", "Private");
			string excluded = null;
			var wizard = new ImportWizardDialog(true);
			var result = Run(wizard, w =>
			{
				ToOptions(w, book);
				Assert.Equal("OptionsMS Excel", w.CurrentPageName);
				// Index 1 selects the import type whose output the .flsnp files checked after the
				// run depend on.
				Find<ComboBox>(w.CurrentPage, "sync_attribute_WorksheetImportType").SelectedIndex = 1;
				Find<CheckBox>(w.CurrentPage, "sync_attribute_CreateMasterTopic").Checked = true;
				w.GoNext();
				// The second GoNext passes one more page to arrive at the filters page.
				w.GoNext();
				Assert.Equal("FiltersMS Excel", w.CurrentPageName);
				var browser = (FileTreeSelectorFileBrowser)w.CurrentPage.GetType().GetProperty("Browser").GetValue(w.CurrentPage);
				var nodes = browser.TreeView.GetAllNodes().Cast<TreeNode>().ToList();
				Assert.Contains(nodes, n => n.Text.Contains("One"));
				// The user selects the sheet (its preview shows) and unticks it.
				var sheet = (FileBrowserNode)nodes.Single(n => n.Text.Contains("Private"));
				browser.SelectNode(sheet);
				System.Windows.Forms.Application.DoEvents();
				sheet.Checked = false;
				// Unticking may not update the filters at once, so messages are pumped until the
				// property bag's exclusion filters name the sheet.
				Pump(() => (excluded = w.PropertyBag.GetString("attribute_ExclusionFilters", string.Empty)).Contains("Private"));
				w.Finish();
			});
			Assert.Equal(DialogResult.OK, result);
			Assert.Contains("Private", excluded);
			string project = Path.Combine(mFolder, "Demo");
			// Finish writes Demo.flprj in a Demo folder, one snippet per ticked sheet, a master
			// topic using snippet blocks, and exactly one import document.
			Assert.Equal(Path.Combine(project, "Demo.flprj"), wizard.NewProjectFileUrl.ToFileSystemPath());
			var snippets = Directory.GetFiles(project, "*.flsnp", SearchOption.AllDirectories).Select(Path.GetFileNameWithoutExtension).OrderBy(n => n);
			Assert.Equal(new[] { "One", "Two" }, snippets);
			Assert.Contains("snippetBlock", File.ReadAllText(Directory.GetFiles(Path.Combine(project, "Content"), "*.htm", SearchOption.AllDirectories).Single()));
			Assert.Single(Directory.GetFiles(Path.Combine(project, "Project", "Imports")));
		}

		[Fact]
		public void StylesPageRefusesAStylesheetThatIsNotATableStyle()
		{
			string css = Path.Combine(mFolder, "Plain.css");
			File.WriteAllText(css, "p { color: red; }");
			Run(new ImportWizardDialog(true), w =>
			{
				ToOptions(w, Book("One"));
				w.GoNext();
				Assert.Equal("StylesMS Excel", w.CurrentPageName);
				Find<RadioButton>(w.CurrentPage, "mDontPreserve").Checked = true;
				Find<ComboBox>(w.CurrentPage, "sync_attribute_Stylesheet").Text = css;
				w.GoNext();
				// The page does not change because the stylesheet was refused; the message the
				// timer captured is checked once Run returns.
				Assert.Equal("StylesMS Excel", w.CurrentPageName);
				w.Close();
			});
			Assert.Contains(mMessages, m => m.Contains("table style"));
		}

		[Fact]
		public void FinishWithoutAWorkbookSaysSo()
		{
			Run(new ImportWizardDialog(true), w =>
			{
				var info = (ImportEnterProjectInfoDialogPage)w.CurrentPage;
				info.ProjectName = "Demo";
				info.ProjectsFolder = mFolder;
				w.GoNext();
				Assert.Equal("SourceFilesMS Excel", w.CurrentPageName);
				w.Finish();
				// With no workbook chosen, Finish is refused and its button disabled, and the
				// timer records the warning.
				Assert.False(w.FinishButton.Enabled);
				w.Close();
			});
			Assert.Contains(mMessages, m => m.Contains("have not been selected"));
		}

		[Fact]
		public void WithoutExcelAndWithoutTheOptionTheWizardSaysExcelIsMissing()
		{
			// With the option off and no Excel available, the wizard reports that Excel is missing
			// and ends with Cancel.
			Registry.Shared.SetList("Office/DontUseExcel", new StringList { "False" });
			var result = Run(new ImportWizardDialog(true), w => w.Close());
			Assert.Equal(DialogResult.Cancel, result);
			Assert.Contains(mMessages, m => m.Contains("Microsoft Excel is not installed"));
		}
	}
}
