/*
 * Runs the Excel importer headless, as the wizard's Finish does, on workbooks built with NPOI. It
 * checks the topic, snippet, TOC, image and stylesheet files the importer writes. Import saves an
 * empty project and an import document, lets a test change the options, and hands both to an
 * ImporterController that works in a temporary folder with the project's folder as its real
 * target. Written files come back as paths relative to the project, which tests look up by name or
 * extension and parse as XML.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using TELTATRO.CatapultMsExcelImportUserInterfaceKit;
using TELTATRO.CatapultProjectKit;
using TELTATRO.CoreKit;
using Xunit;

namespace TELTATRO.Tests
{
	[Collection("Application")]
	public class ImporterTests : IDisposable
	{
		/// <summary>
		/// Each test instance gets its own folder, which Dispose removes with all its contents.
		/// </summary>
		readonly string mFolder = Path.Combine(Path.GetTempPath(), "teltatro-tests", "import-" + Guid.NewGuid().ToString("N"));

		public ImporterTests()
		{
			Directory.CreateDirectory(mFolder);
			// The host's option "Import Excel files without MS Office": Excel is not installed here.
			Registry.Shared.SetList("Office/DontUseExcel", new StringList { "True" });
		}

		public void Dispose()
		{
			Directory.Delete(mFolder, true);
		}

		/// <summary>
		/// Builds the workbook through the callback, writes it under the given name in the test
		/// folder and returns its path.
		/// </summary>
		string Book(Action<XSSFWorkbook> build, string name = "Book.xlsx")
		{
			var wb = new XSSFWorkbook();
			build(wb);
			string path = Path.Combine(mFolder, name);
			using (var file = File.Create(path))
				wb.Write(file);
			return path;
		}

		/// <summary>
		/// Each string is one row, with cells split on '|'. An empty part creates no cell, so
		/// "a||c" leaves column B empty, and "Item|Price" fills A1 and B1.
		/// </summary>
		static void Rows(ISheet sheet, params string[] rows)
		{
			for (int r = 0; r < rows.Length; r++)
			{
				var cells = rows[r].Split('|');
				var row = sheet.CreateRow(r);
				for (int c = 0; c < cells.Length; c++)
					if (cells[c].Length > 0)
						row.CreateCell(c).SetCellValue(cells[c]);
			}
		}

		/// <summary>The project the import writes, with the files the importer wrote relative to it.</summary>
		class Imported
		{
			public string Root;
			public List<string> Files;
			public bool Succeeded;
			/// <summary>
			/// Text reads a file given relative to the project root. Of returns the only written
			/// file with that extension and throws when there are none or several.
			/// </summary>
			public string Text(string file) => File.ReadAllText(Path.Combine(Root, file));
			public string Of(string extension) => Files.Single(f => f.EndsWith("." + extension));
		}

		/// <summary>Imports the workbook into a new project as the wizard's Finish does, headless.</summary>
		Imported Import(string book, Action<CatapultImportExcelFile> options = null)
		{
			// The project always goes in the Project subfolder, so a test that imports twice must
			// delete that folder in between.
			string root = Path.Combine(mFolder, "Project");
			var project = new CatapultProject();
			// The project is saved first so that it has a location; its BaseUrl is used below as
			// the real target and as the base for relative output paths.
			project.Save(new Url(Path.Combine(root, "Project.flprj")));
			var import = new CatapultImportExcelFile(project);
			import.SetDefaults();
			import.Files = new UrlList(new[] { book });
			// Options are applied after SetDefaults so they override the defaults, and before Save
			// so the saved document includes them.
			options?.Invoke(import);
			import.Save(new Url(Path.Combine(mFolder, "Book.flimpexcel")));

			var temp = Url.GenerateTemporaryDirectory("MsExcelImport");
			// There is no owner window, and RunWithoutUI is set. Output is built in a temporary
			// project inside a new temp folder, with RealTargetFolder as the project's own base.
			var controller = new ImporterController(null)
			{
				RunWithoutUI = true,
				CatapultProject = project,
				Project = new CatapultProject { SourceUrl = temp.AddFile("Project.flprj") },
				ImportDocument = import,
				SourceFiles = import.Files,
				TempFolder = project.TempFolder,
				TempTargetFolder = temp,
				RealTargetFolder = project.BaseUrl,
			};
			bool succeeded = controller.Import();
			// Output paths come out relative to the project, such as Content/Book/Prices.htm. A
			// failed import reports an empty list.
			controller.CleanUp();
			return new Imported
			{
				Root = root,
				Succeeded = succeeded,
				Files = succeeded ? controller.OutputFiles.Select(f => f.Url.ToRelative(project.BaseUrl).ToString()).ToList() : new List<string>(),
			};
		}

		static XmlDocument Xml(string text)
		{
			var doc = new XmlDocument();
			doc.LoadXml(text);
			return doc;
		}

		[Fact]
		public void EachSheetBecomesATopicWithItsTableAndTheTocLinksThem()
		{
			var imported = Import(Book(wb =>
			{
				Rows(wb.CreateSheet("Prices"), "Item|Price", "Tea|3");
				Rows(wb.CreateSheet("Notes"), "Fresh daily");
			}));
			Assert.True(imported.Succeeded);
			string prices = imported.Files.Single(f => f.EndsWith("Prices.htm"));
			string notes = imported.Files.Single(f => f.EndsWith("Notes.htm"));
			Assert.StartsWith("Content/Book/", prices);
			var topic = Xml(imported.Text(prices));
			// Cells are read in document order, row by row, so the header row's Item and Price
			// come before Tea and 3.
			Assert.Equal(new[] { "Item", "Price", "Tea", "3" }, topic.SelectNodes("//*[local-name()='td' or local-name()='th']").Cast<XmlNode>().Select(n => n.InnerText.Trim()));
			var toc = Xml(imported.Text(imported.Of("fltoc")));
			// TOC links start with a slash from the project root and follow the order of the
			// sheets.
			Assert.Equal(new[] { "/" + prices, "/" + notes }, toc.SelectNodes("//TocEntry/@Link").Cast<XmlNode>().Select(n => n.Value));
			Assert.True(File.Exists(Path.Combine(imported.Root, "Project", "Imports", "Book.flimpexcel")));
		}

		static List<string> Cells(XmlDocument topic)
		{
			// Matching on local-name() finds td and th whatever namespace the topic's XHTML uses.
			return topic.SelectNodes("//*[local-name()='td' or local-name()='th']").Cast<XmlNode>().Select(n => n.InnerText.Trim()).ToList();
		}

		[Fact]
		public void SnippetsWithAMasterTopic()
		{
			var imported = Import(Book(wb =>
			{
				Rows(wb.CreateSheet("One"), "First");
				Rows(wb.CreateSheet("Two"), "Second");
			}), o => { o.WorksheetImportType = "snippet"; o.CreateMasterTopic = true; });
			Assert.True(imported.Succeeded);
			var snippets = imported.Files.Where(f => f.EndsWith(".flsnp")).ToList();
			Assert.Equal(2, snippets.Count);
			Assert.All(snippets, f => Assert.StartsWith("Content/Resources/Snippets/", f));
			var master = Xml(imported.Text(imported.Files.Single(f => f.EndsWith(".htm"))));
			// The master topic has one snippetBlock per snippet, in the same order. They are
			// compared by file name because src is relative to the topic.
			Assert.Equal(snippets.Select(Path.GetFileName), master.SelectNodes("//*[local-name()='snippetBlock']/@src").Cast<XmlNode>().Select(n => Path.GetFileName(n.Value)));
		}

		[Fact]
		public void LimitedRowsSplitTheSheetWithoutLosingOrRepeatingARow()
		{
			// r3 is hidden: the row after it keeps its number format in its chunk.
			string book = Book(wb =>
			{
				var sheet = wb.CreateSheet("Long");
				Rows(sheet, "Head", "r1", "r2", "r3", "r4|10");
				// Row index 3 is r3. Row index 4 holds r4, and its B cell becomes a currency
				// number below.
				sheet.GetRow(3).ZeroHeight = true;
				var price = sheet.GetRow(4).GetCell(1);
				price.SetCellValue(10);
				price.CellStyle = wb.CreateCellStyle();
				price.CellStyle.DataFormat = wb.CreateDataFormat().GetFormat("\"$\"#,##0.00");
			});
			// Each run splits the sheet into chunks of two rows. Topics are read in name order so
			// their cells join in sheet order. Every run must yield r1, r2, r4 and the formatted
			// price exactly once, with Head appearing once, or once per topic when the first row
			// is repeated as the header.
			foreach (bool header in new[] { false, true })
			{
				var imported = Import(book, o => { o.LimitRows = true; o.LimitRowsCount = 2; o.PersistFirstRowAsHeader = header; });
				var cells = imported.Files.Where(f => f.EndsWith(".htm")).OrderBy(f => f).SelectMany(f => Cells(Xml(imported.Text(f)))).ToList();
				Assert.Equal(new[] { "r1", "r2", "r4", "$10.00" }, cells.Where(c => c != "Head" && c != ""));
				Assert.Equal(header ? imported.Files.Count(f => f.EndsWith(".htm")) : 1, cells.Count(c => c == "Head"));
				// The project folder is fixed, so it is removed before the next run imports into
				// it again.
				Directory.Delete(imported.Root, true);
			}
		}

		[Fact]
		public void HiddenAndExcludedRowsColumnsAndSheetsStayOut()
		{
			string book = Book(wb =>
			{
				var sheet = wb.CreateSheet("Data");
				Rows(sheet, "a|b|c", "d|e|f", "g|h|i");
				// The row d e f is hidden and column C is hidden, so the default import keeps only
				// a, b, g and h.
				sheet.GetRow(1).ZeroHeight = true;
				sheet.SetColumnHidden(2, true);
				Rows(wb.CreateSheet("Private"), "secret");
			});
			var visible = Import(book);
			Assert.Equal(new[] { "a", "b", "g", "h" }, Cells(Xml(visible.Text(visible.Files.Single(f => f.EndsWith("Data.htm"))))));
			Directory.Delete(visible.Root, true);

			var hidden = Import(book, o => o.ImportHiddenRowsColumns = true);
			// With hidden rows and columns imported, all three rows of three cells appear.
			Assert.Equal(9, Cells(Xml(hidden.Text(hidden.Files.Single(f => f.EndsWith("Data.htm"))))).Count);
			Directory.Delete(hidden.Root, true);

			// Exclusion filters are workbook URLs with arguments: one names a sheet to leave out,
			// the other a sheet with a row and a column. Several filters are joined with '|'.
			// RowNumbers 3 and ColumnNumbers 2 drop g h i and column b, which leaves a, c, d and
			// f.
			var sheetOut = new Url(book);
			sheetOut.SetArgument("Worksheets", "Private");
			var rowsOut = new Url(book);
			rowsOut.SetArgument("Worksheet", "Data");
			rowsOut.SetArgument("RowNumbers", "3");
			rowsOut.SetArgument("ColumnNumbers", "2");
			var excluded = Import(book, o => { o.ImportHiddenRowsColumns = true; o.ExclusionFilters = sheetOut + "|" + rowsOut; });
			Assert.DoesNotContain(excluded.Files, f => f.EndsWith("Private.htm"));
			Assert.Equal(new[] { "a", "c", "d", "f" }, Cells(Xml(excluded.Text(excluded.Files.Single(f => f.EndsWith("Data.htm"))))));
		}

		[Fact]
		public void ValuesKeepTheirFormatsMergesSpanAndLinksReachTheirSheet()
		{
			var imported = Import(Book(wb =>
			{
				var sheet = wb.CreateSheet("Figures");
				var row = sheet.CreateRow(0);
				var formats = wb.CreateDataFormat();
				// Three numbers are given a date, a percent and a fraction format. The topic must
				// show them formatted, for example 0.25 as 25% and 1.25 as 1 1/4.
				foreach (var (column, value, format) in new[] { (0, 45658.0, "yyyy-mm-dd"), (1, 0.25, "0%"), (2, 1.25, "# ?/?") })
				{
					var style = wb.CreateCellStyle();
					style.DataFormat = formats.GetFormat(format);
					var cell = row.CreateCell(column);
					cell.SetCellValue(value);
					cell.CellStyle = style;
				}
				sheet.CreateRow(1).CreateCell(0).SetCellValue("Wide");
				// The merge covers columns A to C of the second row, so its cell must carry
				// colspan 3.
				sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, 2));
				var link = sheet.CreateRow(2).CreateCell(0);
				link.SetCellValue("See notes");
				// A document hyperlink to a cell on another sheet must become a link to that
				// sheet's topic.
				link.Hyperlink = new XSSFHyperlink(HyperlinkType.Document) { Address = "Notes!A1" };
				Rows(wb.CreateSheet("Notes"), "Note");
			}));
			var topic = Xml(imported.Text(imported.Files.Single(f => f.EndsWith("Figures.htm"))));
			Assert.Equal(new[] { "2025-01-01", "25%", "1 1/4" }, Cells(topic).Take(3));
			Assert.Equal("3", topic.SelectSingleNode("//*[local-name()='td' and normalize-space()='Wide']/@colspan").Value);
			Assert.Equal("Notes.htm", Path.GetFileName(topic.SelectSingleNode("//*[local-name()='a' and normalize-space()='See notes']/@href").Value));
		}

		[Fact]
		public void ChartsAreSavedAsImagesOfTheirSheet()
		{
			var imported = Import(Book(wb =>
			{
				var sheet = wb.CreateSheet("Sales");
				Rows(sheet, "Q1|Q2", "1|2");
				// The anchor places the chart from column 0, row 3 to column 6, row 15, below the
				// data. With SaveChartsAs and Png, the chart is written as an image under
				// Resources/Images, and the topic's img points to it.
				var chart = ((XSSFDrawing)sheet.CreateDrawingPatriarch()).CreateChart(new XSSFClientAnchor(0, 0, 0, 0, 0, 3, 6, 15));
				chart.SetTitle("Sales");
			}), o => { o.SaveChartsAs = true; o.SaveChartsAsType = "Png"; });
			string image = imported.Files.Single(f => f.EndsWith(".png"));
			Assert.StartsWith("Content/Resources/Images/", image);
			var topic = Xml(imported.Text(imported.Files.Single(f => f.EndsWith("Sales.htm"))));
			Assert.Equal(Path.GetFileName(image), Path.GetFileName(topic.SelectSingleNode("//*[local-name()='img']/@src").Value));
		}

		[Fact]
		public void TablesTakeTheChosenTableStyleOrTheWorkbooksOwn()
		{
			string book = Book(wb =>
			{
				var sheet = wb.CreateSheet("Styled");
				Rows(sheet, "Head", "Body");
				var bold = wb.CreateCellStyle();
				var font = wb.CreateFont();
				font.IsBold = true;
				bold.SetFont(font);
				sheet.GetRow(0).GetCell(0).CellStyle = bold;
			});
			var own = Import(book);
			// By default the workbook's own styles are kept, so the bold cell leads to a
			// font-weight rule in a generated stylesheet.
			Assert.Contains("font-weight: bold", own.Text(own.Files.Single(f => f.StartsWith("Content/Resources/Stylesheets/") && f.EndsWith(".css"))));
			Directory.Delete(own.Root, true);

			string tableStyle = Path.Combine(mFolder, "Grid.css");
			// The meta comment and the TableStyle- class make the file a table style. With source
			// styles off and this file as Stylesheet, it is copied into TableStyles and named in
			// each table's style attribute.
			File.WriteAllText(tableStyle, "/*<meta Version=\"9\" />*/\n.TableStyle-Grid { border-collapse: collapse; }\n");
			var chosen = Import(book, o => { o.PreserveSourceStyles = false; o.Stylesheet = new Url(tableStyle); });
			string copied = chosen.Files.Single(f => f.StartsWith("Content/Resources/TableStyles/"));
			Assert.Contains(".TableStyle-Grid", chosen.Text(copied));
			var table = Xml(chosen.Text(chosen.Files.Single(f => f.EndsWith("Styled.htm")))).SelectSingleNode("//*[local-name()='table']");
			Assert.Contains(Path.GetFileName(copied), table.Attributes["style"].Value);
		}

		[Fact]
		public void AFileThatIsNotAWorkbookFailsWithTheControllersMessage()
		{
			string book = Path.Combine(mFolder, "Broken.xlsx");
			File.WriteAllText(book, "not a workbook");
			// The controller reports its failure through Trace, so a listener captures the output.
			// It is removed in finally so later tests do not write into this writer.
			var messages = new StringWriter();
			var listener = new TextWriterTraceListener(messages);
			Trace.Listeners.Add(listener);
			try
			{
				Assert.False(Import(book).Succeeded);
			}
			finally
			{
				Trace.Listeners.Remove(listener);
			}
			Assert.Contains("Broken.xlsx", messages.ToString());
			Assert.Contains("can not be imported", messages.ToString());
		}
	}
}
