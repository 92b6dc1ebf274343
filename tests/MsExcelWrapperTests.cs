/*
 * Tests the Excel wrappers on workbooks built with NPOI. MsExcelWrapper walks a workbook's text
 * units, which are the header, cells, comments and sheet names. On one pass it replaces each unit
 * with its number, and on a second pass with a translation; it also imports tab-separated text and
 * honours filters for hidden rows, formulas and column choice. The wrapper that
 * ComponentLoader.TryLoadMsExcelWrapper returns for true writes SpreadsheetML and reads sheet
 * names, number formats and table styles. The one it returns for false reports Excel missing and
 * yields nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Text.RegularExpressions;
using System.Xml;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.MsExcelKit;
using Xunit;

namespace TELTATRO.Tests
{
	public class MsExcelWrapperTests : IDisposable
	{
		/// <summary>
		/// Each test instance gets a fresh folder, which Dispose deletes with all its contents.
		/// </summary>
		readonly string mFolder = Path.Combine(Path.GetTempPath(), "teltatro-tests", "excel-" + Guid.NewGuid().ToString("N"));

		public MsExcelWrapperTests()
		{
			Directory.CreateDirectory(mFolder);
		}

		public void Dispose()
		{
			Directory.Delete(mFolder, true);
		}

		/// <summary>Sheet "Prices": A1 "Hello" with a comment, A2 "World" on a hidden row, B1 a formula, a centre header.</summary>
		Url Workbook()
		{
			var wb = new XSSFWorkbook();
			var sheet = wb.CreateSheet("Prices");
			var a1 = sheet.CreateRow(0).CreateCell(0);
			a1.SetCellValue("Hello");
			// The formula joins two string literals, so its cell holds text that the formula
			// filter decides on.
			sheet.GetRow(0).CreateCell(1).SetCellFormula("\"Sum\"&\"mary\"");
			var row2 = sheet.CreateRow(1);
			row2.CreateCell(0).SetCellValue("World");
			row2.ZeroHeight = true;
			// The comment's anchor spans columns 2 to 4 and rows 0 to 3, beside A1.
			var comment = sheet.CreateDrawingPatriarch().CreateCellComment(new XSSFClientAnchor(0, 0, 0, 0, 2, 0, 4, 3));
			comment.String = new XSSFRichTextString("Check this");
			a1.CellComment = comment;
			sheet.Header.Center = "Page title";
			return Save(wb, "Book.xlsx");
		}

		Url Save(IWorkbook wb, string name)
		{
			string path = Path.Combine(mFolder, name);
			using (var file = File.Create(path))
				wb.Write(file);
			return new Url(path);
		}

		/// <summary>
		/// Filter values are strings; bool.ToString gives True or False. Sheet labels, headers and
		/// footers, and comments are always included and hidden worksheets never are. Hidden rows
		/// and columns and formula cells follow the arguments, and units are read top-down, left to
		/// right.
		/// </summary>
		static Dictionary<string, string> Filters(bool hidden, bool formulas)
		{
			return new Dictionary<string, string>
			{
				{ "includeSheetLabels", "true" }, { "includeHiddenWorksheet", "false" }, { "includeHeaderAndFooter", "true" }, { "includeComments", "true" },
				{ "includeHiddenRowAndColumn", hidden.ToString() }, { "includeCellContainingFormula", formulas.ToString() },
				{ "Direction", MsExcelWrapper.GetStringForCellDirection(CellDirection.TopDownLeftToRight) },
			};
		}

		static List<string> Units(MsExcelWrapper wrapper)
		{
			var units = new List<string>();
			// Records each unit as "type: text" and returns the text unchanged. The number
			// callback also passes its input through unchanged.
			wrapper.FindFormattedRuns(false, (ts, type, count) => { units.Add(type + ": " + ts); return ts; }, number => number);
			return units;
		}

		[Fact]
		public void TextUnitsAreReplacedByTheirNumbersAndTranslationsWrittenBack()
		{
			var wrapper = new MsExcelWrapper();
			wrapper.OpenWorkbook(Workbook());
			var units = new List<string>();
			// The first pass, with false, collects five units in order: the header, A1, its
			// comment, A2 and the sheet name. Each is left replaced by its number, so the header
			// reads 1 and the sheet is named 5.
			wrapper.FindFormattedRuns(false, (ts, type, count) => { units.Add(ts.ToString()); return type; }, number => number);
			Assert.Equal(5, units.Count);
			Assert.Contains("Page title", units[0]);
			// Units carry formatting tags; stripping them leaves the plain text.
			Assert.Equal(new[] { "Hello", "Check this", "World", "Prices" }, units.Skip(1).Select(u => Regex.Replace(u, "<[^>]+>", string.Empty)));
			Assert.Equal("1", wrapper.CurrentWorkBook.Worksheets[0].PageSetup.GetHeader(1));
			Assert.Equal("5", wrapper.CurrentWorkBook.Worksheets[0].Name);

			// The translator's text is the unit's text in upper case; tags stay as they are. A comment gives its number with its tags.
			wrapper.FindFormattedRuns(true, (ts, type, count) => ts, number => Regex.Replace(units[int.Parse(Regex.Replace(number, "<[^>]+>", string.Empty)) - 1], "(^|>)([^<]+)", m => m.Groups[1].Value + m.Groups[2].Value.ToUpperInvariant()));
			var translated = new Url(Path.Combine(mFolder, "Translated.xlsx"));
			wrapper.CloseAndSave(translated);

			// Reading the saved copy back with NPOI must show every unit translated, including the
			// sheet name, the comment and the header.
			using (var file = File.OpenRead(translated.ToFileSystemPath()))
			{
				var sheet = new XSSFWorkbook(file).GetSheetAt(0);
				Assert.Equal("PRICES", sheet.SheetName);
				Assert.Equal("HELLO", sheet.GetRow(0).GetCell(0).StringCellValue);
				Assert.Equal("WORLD", sheet.GetRow(1).GetCell(0).StringCellValue);
				Assert.Equal("CHECK THIS", sheet.GetRow(0).GetCell(0).CellComment.String.String);
				Assert.Equal("PAGE TITLE", sheet.Header.Center);
			}
		}

		[Fact]
		public void HiddenRowsNeedTheirFilterAndFormulasStayOutInTrial()
		{
			// The test expects a trial build, where formula cells stay out even when the formula
			// filter is on. The hidden row's World also needs includeHiddenRowAndColumn.
			Assert.True(GlobalVariables.InTrial);
			var skipping = new MsExcelWrapper(Filters(false, true));
			skipping.OpenWorkbook(Workbook());
			var units = Units(skipping);
			Assert.DoesNotContain(units, u => u.Contains("World") || u.Contains("Sum"));

			var including = new MsExcelWrapper(Filters(true, true));
			including.OpenWorkbook(Workbook());
			Assert.Contains(Units(including), u => u.Contains("World"));
		}

		[Fact]
		public void ImportsTabSeparatedText()
		{
			string csv = Path.Combine(mFolder, "Terms.csv");
			// Tabs separate the columns, so the comma stays inside the second cell's text.
			File.WriteAllText(csv, "Source\tTarget, with comma\nHouse\tHaus\n");
			var wrapper = new MsExcelWrapper();
			wrapper.ImportCSV(new Url(csv));
			var cells = wrapper.CurrentWorkBook.Worksheets[0].Cells;
			Assert.Equal("Target, with comma", cells[0, 1].StringValue);
			Assert.Equal("Haus", cells[1, 1].StringValue);
		}

		[Fact]
		public void ChosenColumnsGiveEachTargetItsOwnSourcesNumber()
		{
			var wb = new XSSFWorkbook();
			var sheet = wb.CreateSheet("Terms");
			var house = sheet.CreateRow(0).CreateCell(0);
			house.SetCellValue("House");
			sheet.GetRow(0).CreateCell(1).SetCellValue("Haus");
			var comment = sheet.CreateDrawingPatriarch().CreateCellComment(new XSSFClientAnchor(0, 0, 0, 0, 2, 0, 4, 3));
			comment.String = new XSSFRichTextString("A noun");
			house.CellComment = comment;
			sheet.CreateRow(1).CreateCell(1).SetCellValue("Auto");
			var filters = Filters(true, false);
			// ColumnChoice reads sources from column A and targets from column B.
			filters["Direction"] = MsExcelWrapper.GetStringForCellDirection(CellDirection.ColumnChoice);
			filters["sourceColumn"] = "A";
			filters["targetColumn"] = "B";

			var wrapper = new MsExcelWrapper(filters);
			wrapper.OpenWorkbook(Save(wb, "Terms.xlsx"));
			// Only A1, its comment and the sheet name become units.
			Assert.Equal(new[] { "cell: House", "comment: A noun", "cell: Terms" }, Units(wrapper).Select(u => Regex.Replace(u, "<[^>]+>", string.Empty)));
			var cells = wrapper.CurrentWorkBook.Worksheets[0].Cells;
			// B1 receives the number of its row's source, 1. B2 has no source in its row and keeps
			// Auto.
			Assert.Equal("1", cells[0, 1].StringValue);
			Assert.Equal("Auto", cells[1, 1].StringValue);
		}

		[Fact]
		public void SpreadsheetMLHoldsWhatTheImporterReads()
		{
			var wb = new XSSFWorkbook();
			var sheet = wb.CreateSheet("Data");
			var row = sheet.CreateRow(0);
			row.CreateCell(0).SetCellValue("Name");
			row.CreateCell(2).SetCellValue(1234.5);
			var format = wb.CreateCellStyle();
			format.DataFormat = wb.CreateDataFormat().GetFormat("0.00");
			row.GetCell(2).CellStyle = format;
			sheet.CreateRow(1).CreateCell(0).SetCellValue("Merged");
			sheet.AddMergedRegion(new CellRangeAddress(1, 1, 0, 1));
			// Column D is hidden but has a cell, so the table is four columns wide and two rows
			// deep.
			sheet.SetColumnHidden(3, true);
			row.CreateCell(3).SetCellValue("Hidden");
			var source = Save(wb, "Data.xlsx");

			var xml = new Url(Path.Combine(mFolder, "Data.xml"));
			// The XPath below uses the ss namespace of the SpreadsheetML that SaveToXml writes.
			ComponentLoader.TryLoadMsExcelWrapper(true).SaveToXml(source, xml);

			var doc = new XmlDocument();
			doc.Load(xml.ToFileSystemPath());
			var ns = new XmlNamespaceManager(doc.NameTable);
			ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
			var table = doc.SelectSingleNode("/ss:Workbook/ss:Worksheet[@ss:Name='Data']/ss:Table", ns);
			Assert.Equal("2", table.Attributes["ss:ExpandedRowCount"].Value);
			Assert.Equal("4", table.Attributes["ss:ExpandedColumnCount"].Value);
			var columns = table.SelectNodes("ss:Column", ns);
			Assert.Equal(4, columns.Count);
			Assert.Equal("1", columns[3].Attributes["ss:Hidden"].Value);
			Assert.Null(columns[2].Attributes["ss:Hidden"]);
			var number = table.SelectSingleNode("ss:Row[1]/ss:Cell[2]", ns);
			// B1 is empty and skipped, so C1 is the row's second Cell element and carries the
			// one-based ss:Index 3.
			Assert.Equal("3", number.Attributes["ss:Index"].Value);
			Assert.Equal("1234.5", number.SelectSingleNode("ss:Data[@ss:Type='Number']", ns).InnerText);
			// The cell's StyleID leads to a Style whose NumberFormat keeps the source format.
			Assert.Equal("0.00", doc.SelectSingleNode("//ss:Style[@ss:ID='" + number.Attributes["ss:StyleID"].Value + "']/ss:NumberFormat/@ss:Format", ns).Value);
			// MergeAcross counts the extra columns, so the merge A2:B2 gives 1.
			Assert.Equal("1", table.SelectSingleNode("ss:Row[2]/ss:Cell[1]/@ss:MergeAcross", ns).Value);
			Assert.NotNull(doc.SelectSingleNode("/ss:Workbook/ss:Styles", ns));
		}

		[Fact]
		public void ReadsWorksheetNamesAndNumberFormats()
		{
			var wb = new XSSFWorkbook();
			var cell = wb.CreateSheet("Costs").CreateRow(2).CreateCell(1);
			cell.SetCellValue(0.25);
			var style = wb.CreateCellStyle();
			style.DataFormat = wb.CreateDataFormat().GetFormat("0%");
			cell.CellStyle = style;
			var fraction = cell.Row.CreateCell(2);
			fraction.SetCellValue(0.7);
			fraction.CellStyle = wb.CreateCellStyle();
			fraction.CellStyle.DataFormat = wb.CreateDataFormat().GetFormat("# ??/??");
			wb.CreateSheet("Notes");
			var source = Save(wb, "Costs.xlsx");

			var wrapper = (MsExcelInteropWrapper)ComponentLoader.TryLoadMsExcelWrapper(true);
			Assert.Equal(new[] { "Costs", "Notes" }, wrapper.GetWorksheetNames(source));
			// Formats are keyed by sheet name and then by one-based row and column. The percent
			// cell created at row index 2, column index 1 is therefore [3][2].
			Assert.Equal("0%", wrapper.GetTablesFormats(source)["Costs"][3][2]);
			Assert.Equal("# ??/??", wrapper.GetTablesFormats(source)["Costs"][3][3]);
			// A workbook with no table styles yields no table data.
			Assert.Empty(wrapper.GetTablesData(source));

			// A table style's fonts keep their size where numbers are written with a decimal comma, and a bold struck-out font is
			// a line-through decoration (NPOI writes no table style: it is added to the styles part).
			var styled = new XSSFWorkbook();
			styled.CreateSheet("Styled");
			var styledUrl = Save(styled, "Styled.xlsx");
			// The styles part inside the .xlsx zip is read, deleted and written again. The new
			// part adds one differential format and a table style that uses it for the header row.
			using (var zip = ZipFile.Open(styledUrl.ToFileSystemPath(), ZipArchiveMode.Update))
			{
				string xml;
				using (var reader = new StreamReader(zip.GetEntry("xl/styles.xml").Open()))
					xml = reader.ReadToEnd();
				zip.GetEntry("xl/styles.xml").Delete();
				using (var writer = new StreamWriter(zip.CreateEntry("xl/styles.xml").Open()))
					writer.Write(xml.Replace("</styleSheet>", "<dxfs count=\"1\"><dxf><font><b/><strike/></font></dxf></dxfs><tableStyles count=\"1\"><tableStyle name=\"Mine\" count=\"1\"><tableStyleElement type=\"headerRow\" dxfId=\"0\"/></tableStyle></tableStyles></styleSheet>"));
			}
			var culture = Thread.CurrentThread.CurrentCulture;
			// The culture is swapped only for these calls and restored in finally, so other tests
			// keep the thread's culture.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				var styles = Assert.Single(wrapper.GetTablesData(styledUrl)).StyleData;
				Assert.Equal(11, styles[MsExcelInteropWrapper.TableStyleItemType.HeaderRow].Font.Size);
				Assert.Equal(11, styles[MsExcelInteropWrapper.TableStyleItemType.WholeTable].Font.Size);
				Assert.Equal("line-through", styles[MsExcelInteropWrapper.TableStyleItemType.HeaderRow].FontStyle.ToTableTextDecorationString());
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}

		[Fact]
		public void WithoutExcelTheInteropWrapperReportsItMissingAndFindsNothing()
		{
			// For false, the loader returns a wrapper that is not an MsExcelWrapper and that
			// reports no minimum Excel version.
			var wrapper = (MsExcelInteropWrapper)ComponentLoader.TryLoadMsExcelWrapper(false);
			Assert.IsNotType<MsExcelWrapper>(wrapper);
			Assert.False(wrapper.IsMinimumVersionInstalled);
			var source = Workbook();
			Assert.Empty(wrapper.GetWorksheetNames(source));
			Assert.Empty(wrapper.GetTablesData(source));
			Assert.Empty(wrapper.GetTablesFormats(source));
			var xml = new Url(Path.Combine(mFolder, "Book.xml"));
			// With an ExecContext set, SaveToXml must fail without writing the file and keep the
			// error in LastException.
			wrapper.ExecContext = new ExecContext();
			wrapper.SaveToXml(source, xml);
			Assert.False(xml.DoesFileExist());
			Assert.NotNull(wrapper.LastException);
		}
	}
}
