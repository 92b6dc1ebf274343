// Stand-in for Aspose.Cells (the paid library is not available): workbooks, loading and saving, handing the work to NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Aspose.Cells.Tables;
using NPOI.HSSF.UserModel;
using NPOI.OpenXmlFormats.Spreadsheet;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using NPOI.XSSF.UserModel.Extensions;

namespace Aspose.Cells
{
	/// <summary>The licence of the library. No key exists and none is applied: the library stays unlicensed.</summary>
	public class License
	{
		/// <summary>Accepts a licence stream (null included) and applies nothing.</summary>
		public void SetLicense(Stream stream)
		{
		}
	}

	/// <summary>File formats of Workbook.Save.</summary>
	public enum SaveFormat { Xlsx, Excel97To2003, CSV, Html, SpreadsheetML }

	/// <summary>Options for reading delimited text.</summary>
	public class TxtLoadOptions
	{
		/// <summary>The field separator (',' by default).</summary>
		public char Separator { get; set; } = ',';
	}

	/// <summary>Workbook-wide settings.</summary>
	public class WorkbookSettings
	{
		/// <summary>The culture that displayed values (Cell.StringValue, CSV and HTML output) are formatted in.</summary>
		public CultureInfo CultureInfo { get; set; } = CultureInfo.CurrentCulture;

		internal DataFormatter Formatter()
		{
			return new DataFormatter(CultureInfo ?? CultureInfo.CurrentCulture) { UseCachedValuesForFormulaCells = true };
		}
	}

	/// <summary>A workbook: .xlsx/.xlsm (XSSF), .xls (HSSF) or delimited text read into one sheet.</summary>
	public class Workbook
	{
		private readonly Dictionary<ISheet, Worksheet> mSheets = new Dictionary<ISheet, Worksheet>();

		/// <summary>An empty workbook with one sheet "Sheet1".</summary>
		public Workbook()
		{
			Inner = new XSSFWorkbook();
			Inner.CreateSheet("Sheet1");
		}

		/// <summary>Opens a workbook; the file is read whole and never locked. Throws on unreadable or encrypted files.</summary>
		public Workbook(string file)
		{
			byte[] data = TextFormats.ReadAll(file);
			bool ole2 = data.Length > 8 && data[0] == 0xD0 && data[1] == 0xCF && data[2] == 0x11 && data[3] == 0xE0;
			bool zip = data.Length > 4 && data[0] == (byte)'P' && data[1] == (byte)'K';
			string ext = Path.GetExtension(file).ToLowerInvariant();
			if (ole2 || zip)
			{
				Inner = WorkbookFactory.Create(new MemoryStream(data));
				// A pattern fill without its optional patternType (as other tools than Excel write it) means none; NPOI would throw on it.
				if (Inner is XSSFWorkbook xssf)
				{
					foreach (XSSFCellFill fill in xssf.GetStylesSource().GetFills())
					{
						CT_PatternFill pattern = fill.GetCTFill().patternFill;
						if (pattern != null && pattern.patternType == null) pattern.patternType = ST_PatternType.none;
					}
				}
			}
			else if (ext == ".csv" || ext == ".txt" || ext == ".tsv")
			{
				Inner = new XSSFWorkbook();
				ISheet sheet = Inner.CreateSheet("Sheet1");
				Wrap(sheet).Name = Path.GetFileNameWithoutExtension(file);
				string text = TextFormats.Decode(data);
				int tab = text.IndexOf('\t'), comma = text.IndexOf(',');
				TextFormats.ParseCsv(sheet, text, tab > -1 && (comma < 0 || tab < comma) ? '\t' : ',', 0, 0);
			}
			else
			{
				throw new InvalidDataException("Not a workbook: " + file);
			}
		}

		internal IWorkbook Inner { get; private set; }

		/// <summary>Workbook-wide settings (the culture of displayed values).</summary>
		public WorkbookSettings Settings { get; } = new WorkbookSettings();

		/// <summary>The worksheets.</summary>
		public WorksheetCollection Worksheets
		{
			get { return new WorksheetCollection(this); }
		}

		/// <summary>The workbook's default ("Normal") style.</summary>
		public Style DefaultStyle
		{
			get { return new Style(Inner, Inner.GetCellStyleAt(0)); }
		}

		internal Worksheet Wrap(ISheet sheet)
		{
			Worksheet ws;
			if (!mSheets.TryGetValue(sheet, out ws))
			{
				mSheets[sheet] = ws = new Worksheet(this, sheet);
			}
			return ws;
		}

		/// <summary>Saves in a format; the file is written beside the target first and then moved onto it.</summary>
		public void Save(string file, SaveFormat format)
		{
			string full = Path.GetFullPath(file);
			string temp = Path.Combine(Path.GetDirectoryName(full), "~" + Guid.NewGuid().ToString("N") + ".tmp");
			try
			{
				using (var fs = new FileStream(temp, FileMode.Create, FileAccess.Write))
				{
					switch (format)
					{
						case SaveFormat.Xlsx:
							(Inner is XSSFWorkbook ? Inner : Converter.Copy(Inner, new XSSFWorkbook())).Write(fs, true);
							break;
						case SaveFormat.Excel97To2003:
							(Inner is HSSFWorkbook ? Inner : Converter.Copy(Inner, new HSSFWorkbook())).Write(fs, true);
							break;
						case SaveFormat.CSV:
							TextFormats.WriteCsv(Inner.GetSheetAt(Math.Max(0, Inner.ActiveSheetIndex)), fs, Settings.Formatter());
							break;
						case SaveFormat.Html:
							TextFormats.WriteHtml(Inner, fs, Settings.Formatter());
							break;
						default:
							new SpreadsheetMLWriter(Inner).Write(fs);
							break;
					}
				}
				if (format == SaveFormat.Xlsx)
				{
					foreach (Worksheet ws in mSheets.Values) ws.PatchTitles(temp);
				}
				if (File.Exists(full)) File.Delete(full);
				File.Move(temp, full);
			}
			finally
			{
				if (File.Exists(temp)) File.Delete(temp);
			}
		}
	}

	/// <summary>The worksheets of a workbook, in workbook order, hidden ones included.</summary>
	public class WorksheetCollection : IEnumerable
	{
		private readonly Workbook mBook;

		internal WorksheetCollection(Workbook book) { mBook = book; }

		/// <summary>Enumerates the worksheets.</summary>
		public IEnumerator GetEnumerator()
		{
			return Enumerable.Range(0, Count).Select(i => this[i]).ToList().GetEnumerator();
		}

		/// <summary>The worksheet at a 0-based index.</summary>
		public Worksheet this[int index]
		{
			get { return mBook.Wrap(mBook.Inner.GetSheetAt(index)); }
		}

		/// <summary>Adds a sheet and returns its index.</summary>
		public int Add()
		{
			IWorkbook wb = mBook.Inner;
			int n = wb.NumberOfSheets + 1;
			while (wb.GetSheet("Sheet" + n) != null) n++;
			wb.CreateSheet("Sheet" + n);
			return wb.NumberOfSheets - 1;
		}

		/// <summary>The number of sheets.</summary>
		public int Count
		{
			get { return mBook.Inner.NumberOfSheets; }
		}

		/// <summary>Removes the sheet at an index.</summary>
		public void RemoveAt(int index)
		{
			mBook.Inner.RemoveSheetAt(index);
		}

		/// <summary>The workbook's custom table styles (read from its styles part).</summary>
		public TableStyleCollection TableStyles
		{
			get { return new TableStyleCollection(mBook.Inner); }
		}
	}

	/// <summary>Copies a workbook of one kind (HSSF/XSSF) into the other: values, formulas, rich text, comments, basic styles, merges, headers, footers, hidden rows, columns and sheets.</summary>
	internal static class Converter
	{
		internal static IWorkbook Copy(IWorkbook from, IWorkbook to)
		{
			var styles = new Dictionary<short, ICellStyle>();
			for (int i = 0; i < from.NumberOfSheets; i++)
			{
				to.CreateSheet(from.GetSheetName(i));
				if (from.IsSheetHidden(i)) to.SetSheetHidden(i, from.IsSheetVeryHidden(i) ? SheetState.VeryHidden : SheetState.Hidden);
			}
			for (int i = 0; i < from.NumberOfSheets; i++)
			{
				ISheet s = from.GetSheetAt(i), t = to.GetSheetAt(i);
				int lastCol = 0;
				foreach (IRow row in Cells.RowList(s))
				{
					IRow r = t.CreateRow(row.RowNum);
					r.Height = row.Height;
					r.ZeroHeight = row.ZeroHeight;
					foreach (ICell c in row.Cells)
					{
						ICell d = r.CreateCell(c.ColumnIndex);
						CellData.Capture(c).Apply(d);
						d.CellStyle = Style(from, to, c.CellStyle, styles);
						lastCol = Math.Max(lastCol, c.ColumnIndex);
						if (c.CellComment != null)
						{
							IClientAnchor anchor = to.GetCreationHelper().CreateClientAnchor();
							anchor.Col1 = c.ColumnIndex + 1; anchor.Row1 = c.RowIndex; anchor.Col2 = c.ColumnIndex + 4; anchor.Row2 = c.RowIndex + 4;
							IComment note = (t.DrawingPatriarch ?? t.CreateDrawingPatriarch()).CreateCellComment(anchor);
							note.String = RichText.Make(to, RichText.Read(from, c.CellComment.String, from.GetFontAt(0)));
							note.Author = c.CellComment.Author;
							d.CellComment = note;
						}
					}
				}
				for (int c = 0; c <= lastCol; c++)
				{
					t.SetColumnWidth(c, s.GetColumnWidth(c));
					t.SetColumnHidden(c, s.IsColumnHidden(c));
				}
				foreach (CellRangeAddress m in s.MergedRegions) t.AddMergedRegion(m);
				t.Header.Left = s.Header.Left; t.Header.Center = s.Header.Center; t.Header.Right = s.Header.Right;
				t.Footer.Left = s.Footer.Left; t.Footer.Center = s.Footer.Center; t.Footer.Right = s.Footer.Right;
			}
			return to;
		}

		private static ICellStyle Style(IWorkbook from, IWorkbook to, ICellStyle s, Dictionary<short, ICellStyle> done)
		{
			ICellStyle d;
			if (done.TryGetValue(s.Index, out d)) return d;
			d = done[s.Index] = s.Index == 0 ? to.GetCellStyleAt(0) : to.CreateCellStyle();
			d.DataFormat = to.CreateDataFormat().GetFormat(s.GetDataFormatString() ?? "General");
			d.Alignment = s.Alignment;
			d.VerticalAlignment = s.VerticalAlignment;
			d.WrapText = s.WrapText;
			d.Indention = s.Indention;
			d.Rotation = s.Rotation;
			d.BorderTop = s.BorderTop; d.BorderBottom = s.BorderBottom; d.BorderLeft = s.BorderLeft; d.BorderRight = s.BorderRight;
			System.Drawing.Color fill = new Style(from, s).BackgroundColor;
			if (s.FillPattern != FillPattern.NoFill && !fill.IsEmpty)
			{
				d.FillPattern = s.FillPattern;
				if (d is XSSFCellStyle) ((XSSFCellStyle)d).SetFillForegroundColor(new XSSFColor(new[] { fill.R, fill.G, fill.B }));
				else d.FillForegroundColor = ((HSSFWorkbook)to).GetCustomPalette().FindSimilarColor(fill.R, fill.G, fill.B).Indexed;
			}
			d.SetFont(RichText.FindFont(to, FontSpec.Of(from, s.GetFont(from))));
			return d;
		}
	}
}
