// Stand-in for Aspose.Cells (the paid library is not available): writes the Excel 2003 XML Spreadsheet (SpreadsheetML), which NPOI does not, from NPOI's model.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Color = System.Drawing.Color;

namespace Aspose.Cells
{
	/// <summary>Writes a workbook as SpreadsheetML: every row of a sheet contiguously, one Column per column, raw values, one Style per cell style used.</summary>
	internal class SpreadsheetMLWriter
	{
		private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
		private const string X = "urn:schemas-microsoft-com:office:excel";
		private static readonly string[] mPatterns = { null, "Solid", "Gray50", "Gray75", "Gray25", "HorzStripe", "VertStripe", "ReverseDiagStripe", "DiagStripe", "DiagCross",
			"ThickDiagCross", "ThinHorzStripe", "ThinVertStripe", "ThinReverseDiagStripe", "ThinDiagStripe", "ThinHorzCross", "ThinDiagCross", "Gray125", "Gray0625" };
		private static readonly string[] mHorizontal = { null, "Left", "Center", "Right", "Fill", "Justify", "CenterAcrossSelection", "Distributed" };
		private static readonly string[] mVertical = { "Top", "Center", "Bottom", "Justify", "Distributed" };
		private readonly IWorkbook mBook;
		private readonly Dictionary<short, bool> mDateStyles = new Dictionary<short, bool>();
		private XmlWriter mOut;

		internal SpreadsheetMLWriter(IWorkbook book) { mBook = book; }

		/// <summary>One sheet's layout: the cells to write per row and the expanded size.</summary>
		private class Layout
		{
			internal readonly SortedDictionary<int, List<Tuple<int, ICell, CellRangeAddress>>> Rows = new SortedDictionary<int, List<Tuple<int, ICell, CellRangeAddress>>>();
			internal int RowCount = 1, ColumnCount = 1;
		}

		/// <summary>
		/// No cell comments or defined names are written, though the SpreadsheetML that
		/// Aspose.Cells saves carries both.
		/// </summary>
		internal void Write(Stream output)
		{
			var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), NewLineHandling = NewLineHandling.Entitize };
			var layouts = new List<Layout>();
			var styles = new SortedSet<short> { 0 };
			for (int i = 0; i < mBook.NumberOfSheets; i++)
			{
				Layout l = Plan(mBook.GetSheetAt(i));
				layouts.Add(l);
				foreach (var cell in l.Rows.Values.SelectMany(r => r).Where(t => t.Item2 != null)) styles.Add(cell.Item2.CellStyle.Index);
			}
			using (mOut = XmlWriter.Create(output, settings))
			{
				mOut.WriteStartDocument();
				mOut.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				mOut.WriteStartElement("", "Workbook", Ss);
				mOut.WriteAttributeString("xmlns", "o", null, "urn:schemas-microsoft-com:office:office");
				mOut.WriteAttributeString("xmlns", "x", null, X);
				mOut.WriteAttributeString("xmlns", "ss", null, Ss);
				mOut.WriteAttributeString("xmlns", "html", null, "http://www.w3.org/TR/REC-html40");
				mOut.WriteStartElement("", "Styles", Ss);
				foreach (short index in styles) WriteStyle(mBook.GetCellStyleAt(index));
				mOut.WriteEndElement();
				for (int i = 0; i < mBook.NumberOfSheets; i++) WriteSheet(mBook.GetSheetAt(i), layouts[i], i);
				mOut.WriteEndElement();
				mOut.WriteEndDocument();
			}
		}

		private static Layout Plan(ISheet sheet)
		{
			var l = new Layout();
			List<CellRangeAddress> regions = sheet.MergedRegions;
			var merges = new Dictionary<Tuple<int, int>, CellRangeAddress>();
			var covered = new HashSet<Tuple<int, int>>();
			foreach (CellRangeAddress m in regions)
			{
				merges[Tuple.Create(m.FirstRow, m.FirstColumn)] = m;
				for (int r = m.FirstRow; r <= m.LastRow; r++)
				{
					for (int c = m.FirstColumn; c <= m.LastColumn; c++)
					{
						if (r != m.FirstRow || c != m.FirstColumn) covered.Add(Tuple.Create(r, c));
					}
				}
			}
			Action<int, int, ICell, CellRangeAddress> add = (r, c, cell, m) =>
			{
				List<Tuple<int, ICell, CellRangeAddress>> row;
				if (!l.Rows.TryGetValue(r, out row)) l.Rows[r] = row = new List<Tuple<int, ICell, CellRangeAddress>>();
				row.Add(Tuple.Create(c, cell, m));
				l.RowCount = Math.Max(l.RowCount, (m?.LastRow ?? r) + 1);
				l.ColumnCount = Math.Max(l.ColumnCount, (m?.LastColumn ?? c) + 1);
			};
			foreach (IRow row in Cells.RowList(sheet))
			{
				foreach (ICell cell in row.Cells)
				{
					CellRangeAddress m;
					merges.TryGetValue(Tuple.Create(cell.RowIndex, cell.ColumnIndex), out m);
					if (m == null && (cell.CellType == CellType.Blank && cell.CellStyle.Index == 0 || covered.Contains(Tuple.Create(cell.RowIndex, cell.ColumnIndex)))) continue;
					add(cell.RowIndex, cell.ColumnIndex, cell, m);
				}
			}
			foreach (CellRangeAddress m in regions)
			{
				if (sheet.GetRow(m.FirstRow)?.GetCell(m.FirstColumn) == null) add(m.FirstRow, m.FirstColumn, null, m);
			}
			foreach (var row in l.Rows.Values) row.Sort((a, b) => a.Item1.CompareTo(b.Item1));
			return l;
		}

		private void WriteSheet(ISheet sheet, Layout l, int index)
		{
			mOut.WriteStartElement("", "Worksheet", Ss);
			mOut.WriteAttributeString("ss", "Name", Ss, Xml.Clean(sheet.SheetName));
			mOut.WriteStartElement("", "Table", Ss);
			mOut.WriteAttributeString("ss", "ExpandedColumnCount", Ss, l.ColumnCount.ToString(CultureInfo.InvariantCulture));
			mOut.WriteAttributeString("ss", "ExpandedRowCount", Ss, l.RowCount.ToString(CultureInfo.InvariantCulture));
			mOut.WriteAttributeString("x", "FullColumns", X, "1");
			mOut.WriteAttributeString("x", "FullRows", X, "1");
			for (int c = 0; c < l.ColumnCount; c++)
			{
				mOut.WriteStartElement("", "Column", Ss);
				if (sheet.IsColumnHidden(c)) mOut.WriteAttributeString("ss", "Hidden", Ss, "1");
				mOut.WriteAttributeString("ss", "AutoFitWidth", Ss, "0");
				mOut.WriteAttributeString("ss", "Width", Ss, Num(sheet.GetColumnWidthInPixels(c) * 0.75));
				mOut.WriteEndElement();
			}
			for (int r = 0; r < l.RowCount; r++)
			{
				IRow row = sheet.GetRow(r);
				mOut.WriteStartElement("", "Row", Ss);
				if (row != null && row.Height != sheet.DefaultRowHeight)
				{
					mOut.WriteAttributeString("ss", "AutoFitHeight", Ss, "0");
					mOut.WriteAttributeString("ss", "Height", Ss, Num(row.HeightInPoints));
				}
				if (row != null && row.ZeroHeight) mOut.WriteAttributeString("ss", "Hidden", Ss, "1");
				List<Tuple<int, ICell, CellRangeAddress>> cells;
				if (l.Rows.TryGetValue(r, out cells))
				{
					int next = 0;
					foreach (var t in cells)
					{
						WriteCell(t.Item2, t.Item1, t.Item3, t.Item1 != next);
						next = (t.Item3?.LastColumn ?? t.Item1) + 1;
					}
				}
				mOut.WriteEndElement();
			}
			mOut.WriteEndElement();
			// Only sheet visibility goes into WorksheetOptions; panes, selection and page setup
			// are not written, unlike the SpreadsheetML saved by Aspose.Cells.
			mOut.WriteStartElement("", "WorksheetOptions", X);
			if (mBook.IsSheetHidden(index)) mOut.WriteElementString("", "Visible", X, mBook.IsSheetVeryHidden(index) ? "SheetVeryHidden" : "SheetHidden");
			mOut.WriteEndElement();
			mOut.WriteEndElement();
		}

		private void WriteCell(ICell cell, int column, CellRangeAddress merge, bool indexed)
		{
			mOut.WriteStartElement("", "Cell", Ss);
			if (indexed) mOut.WriteAttributeString("ss", "Index", Ss, (column + 1).ToString(CultureInfo.InvariantCulture));
			if (merge != null && merge.LastColumn > merge.FirstColumn) mOut.WriteAttributeString("ss", "MergeAcross", Ss, (merge.LastColumn - merge.FirstColumn).ToString(CultureInfo.InvariantCulture));
			if (merge != null && merge.LastRow > merge.FirstRow) mOut.WriteAttributeString("ss", "MergeDown", Ss, (merge.LastRow - merge.FirstRow).ToString(CultureInfo.InvariantCulture));
			if (cell != null && cell.CellStyle.Index != 0) mOut.WriteAttributeString("ss", "StyleID", Ss, "s" + cell.CellStyle.Index);
			IHyperlink link = cell?.Hyperlink;
			if (link != null && !string.IsNullOrEmpty(link.Address))
			{
				bool inner = link.Type == HyperlinkType.Document && !link.Address.StartsWith("#");
				mOut.WriteAttributeString("ss", "HRef", Ss, Xml.Clean((inner ? "#" : string.Empty) + link.Address));
			}
			// A formula cell is written only as its cached result with no ss:Formula attribute, so
			// the formula is lost; Aspose.Cells keeps the formula when saving SpreadsheetML.
			CellType type = cell == null ? CellType.Blank : cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
			string kind = null, value = null;
			switch (type)
			{
				case CellType.String:
					kind = "String";
					value = cell.StringCellValue;
					break;
				case CellType.Numeric:
					if (IsDate(cell))
					{
						kind = "DateTime";
						value = DateUtil.GetJavaDate(cell.NumericCellValue, mBook.IsDate1904()).ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture);
					}
					else
					{
						kind = "Number";
						value = cell.NumericCellValue.ToString("R", CultureInfo.InvariantCulture);
					}
					break;
				case CellType.Boolean:
					kind = "Boolean";
					value = cell.BooleanCellValue ? "1" : "0";
					break;
				case CellType.Error:
					kind = "Error";
					value = FormulaError.IsValidCode(cell.ErrorCellValue) ? FormulaError.ForInt(cell.ErrorCellValue).String : "#VALUE!";
					break;
			}
			if (kind != null)
			{
				mOut.WriteStartElement("", "Data", Ss);
				mOut.WriteAttributeString("ss", "Type", Ss, kind);
				mOut.WriteString(Xml.Clean(value));
				mOut.WriteEndElement();
			}
			mOut.WriteEndElement();
		}

		private void WriteStyle(ICellStyle s)
		{
			mOut.WriteStartElement("", "Style", Ss);
			mOut.WriteAttributeString("ss", "ID", Ss, s.Index == 0 ? "Default" : "s" + s.Index);
			if (s.Index == 0) mOut.WriteAttributeString("ss", "Name", Ss, "Normal");
			mOut.WriteStartElement("", "Alignment", Ss);
			if ((int)s.Alignment > 0 && (int)s.Alignment < mHorizontal.Length) mOut.WriteAttributeString("ss", "Horizontal", Ss, mHorizontal[(int)s.Alignment]);
			if (s.Indention > 0) mOut.WriteAttributeString("ss", "Indent", Ss, s.Indention.ToString(CultureInfo.InvariantCulture));
			int rotate = s.Rotation > 90 && s.Rotation <= 180 ? 90 - s.Rotation : s.Rotation;
			if (rotate != 0 && rotate >= -90 && rotate <= 90) mOut.WriteAttributeString("ss", "Rotate", Ss, rotate.ToString(CultureInfo.InvariantCulture));
			if ((int)s.VerticalAlignment >= 0 && (int)s.VerticalAlignment < mVertical.Length) mOut.WriteAttributeString("ss", "Vertical", Ss, mVertical[(int)s.VerticalAlignment]);
			if (s.WrapText) mOut.WriteAttributeString("ss", "WrapText", Ss, "1");
			mOut.WriteEndElement();
			var style = new Style(mBook, s);
			mOut.WriteStartElement("", "Borders", Ss);
			WriteBorder("Left", s.BorderLeft, style.GetBorder(BorderType.LeftBorder));
			WriteBorder("Top", s.BorderTop, style.GetBorder(BorderType.TopBorder));
			WriteBorder("Right", s.BorderRight, style.GetBorder(BorderType.RightBorder));
			WriteBorder("Bottom", s.BorderBottom, style.GetBorder(BorderType.BottomBorder));
			mOut.WriteEndElement();
			IFont f = s.GetFont(mBook);
			mOut.WriteStartElement("", "Font", Ss);
			mOut.WriteAttributeString("ss", "FontName", Ss, Xml.Clean(f.FontName));
			string[] families = { null, "Roman", "Swiss", "Modern", "Script", "Decorative" };
			int family = (f as XSSFFont)?.Family ?? 0;
			if (family > 0 && family < families.Length) mOut.WriteAttributeString("x", "Family", X, families[family]);
			mOut.WriteAttributeString("ss", "Size", Ss, Num(f.FontHeightInPoints));
			mOut.WriteAttributeString("ss", "Color", Ss, Colors.Hex(Colors.OfFont(mBook, f)));
			if (f.IsBold) mOut.WriteAttributeString("ss", "Bold", Ss, "1");
			if (f.IsItalic) mOut.WriteAttributeString("ss", "Italic", Ss, "1");
			switch (f.Underline)
			{
				case NPOI.SS.UserModel.FontUnderlineType.Single: mOut.WriteAttributeString("ss", "Underline", Ss, "Single"); break;
				case NPOI.SS.UserModel.FontUnderlineType.Double: mOut.WriteAttributeString("ss", "Underline", Ss, "Double"); break;
				case NPOI.SS.UserModel.FontUnderlineType.SingleAccounting: mOut.WriteAttributeString("ss", "Underline", Ss, "SingleAccounting"); break;
				case NPOI.SS.UserModel.FontUnderlineType.DoubleAccounting: mOut.WriteAttributeString("ss", "Underline", Ss, "DoubleAccounting"); break;
			}
			if (f.IsStrikeout) mOut.WriteAttributeString("ss", "StrikeThrough", Ss, "1");
			if (f.TypeOffset != FontSuperScript.None) mOut.WriteAttributeString("ss", "VerticalAlign", Ss, f.TypeOffset == FontSuperScript.Super ? "Superscript" : "Subscript");
			mOut.WriteEndElement();
			mOut.WriteStartElement("", "Interior", Ss);
			int pattern = (int)s.FillPattern;
			if (pattern > 0 && pattern < mPatterns.Length)
			{
				Color fg = Colors.Of(mBook, s.FillForegroundColorColor, s.FillForegroundColor), bg = Colors.Of(mBook, s.FillBackgroundColorColor, s.FillBackgroundColor);
				if (pattern == 1)
				{
					mOut.WriteAttributeString("ss", "Color", Ss, Colors.Hex(fg.IsEmpty ? Color.Black : fg));
				}
				else
				{
					mOut.WriteAttributeString("ss", "Color", Ss, Colors.Hex(bg.IsEmpty ? Color.White : bg));
					mOut.WriteAttributeString("ss", "PatternColor", Ss, Colors.Hex(fg.IsEmpty ? Color.Black : fg));
				}
				mOut.WriteAttributeString("ss", "Pattern", Ss, mPatterns[pattern]);
			}
			mOut.WriteEndElement();
			string format = s.GetDataFormatString();
			mOut.WriteStartElement("", "NumberFormat", Ss);
			if (!string.IsNullOrEmpty(format) && format != "General") mOut.WriteAttributeString("ss", "Format", Ss, Xml.Clean(format));
			mOut.WriteEndElement();
			mOut.WriteEndElement();
		}

		private void WriteBorder(string position, BorderStyle line, Border border)
		{
			if (line == BorderStyle.None) return;
			int weight = line == BorderStyle.Hair ? 0 : line == BorderStyle.Thick || line == BorderStyle.Double ? 3
				: line == BorderStyle.Medium || line == BorderStyle.MediumDashed || line == BorderStyle.MediumDashDot || line == BorderStyle.MediumDashDotDot || line == BorderStyle.SlantedDashDot ? 2 : 1;
			mOut.WriteStartElement("", "Border", Ss);
			mOut.WriteAttributeString("ss", "Position", Ss, position);
			mOut.WriteAttributeString("ss", "LineStyle", Ss, border.LineStyle.ToString());
			mOut.WriteAttributeString("ss", "Weight", Ss, weight.ToString(CultureInfo.InvariantCulture));
			mOut.WriteAttributeString("ss", "Color", Ss, Colors.Hex(border.Color.IsEmpty ? Color.Black : border.Color));
			mOut.WriteEndElement();
		}

		/// <summary>Whether a numeric cell shows a date (decided once per cell style).</summary>
		private bool IsDate(ICell cell)
		{
			bool date;
			ICellStyle s = cell.CellStyle;
			if (!mDateStyles.TryGetValue(s.Index, out date)) mDateStyles[s.Index] = date = DateUtil.IsADateFormat(s.DataFormat, s.GetDataFormatString());
			return date && DateUtil.IsValidExcelDate(cell.NumericCellValue);
		}

		private static string Num(double d)
		{
			return d.ToString("0.##", CultureInfo.InvariantCulture);
		}
	}
}
