// Stand-in for Aspose.Cells (the paid library is not available): one cell, handing the work to NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NPOI.SS.UserModel;

namespace Aspose.Cells
{
	/// <summary>One cell of a worksheet; the NPOI cell is looked up on each use and created only when written.</summary>
	public class Cell
	{
		private readonly Worksheet mSheet;

		internal Cell(Worksheet sheet, int row, int column)
		{
			mSheet = sheet;
			Row = row;
			Column = column;
		}

		/// <summary>The 0-based row index.</summary>
		public int Row { get; private set; }

		/// <summary>The 0-based column index.</summary>
		public int Column { get; private set; }

		private IWorkbook Book { get { return mSheet.Inner.Workbook; } }

		private ICell Find()
		{
			return mSheet.Inner.GetRow(Row)?.GetCell(Column);
		}

		private ICell Make()
		{
			IRow row = mSheet.Inner.GetRow(Row) ?? mSheet.Inner.CreateRow(Row);
			return row.GetCell(Column) ?? row.CreateCell(Column);
		}

		/// <summary>The cell, emptied of a formula or a string (NPOI keeps an inline string's text under a new value): a written value replaces it.</summary>
		private ICell MakeForValue()
		{
			ICell c = Make();
			if (c.CellType == CellType.Formula || c.CellType == CellType.String) c.SetBlank();
			return c;
		}

		/// <summary>Whether the cell holds a formula.</summary>
		public bool IsFormula
		{
			get { return Find()?.CellType == CellType.Formula; }
		}

		/// <summary>The kind of value (a formula counts as the kind of its cached result).</summary>
		public CellValueType Type
		{
			get
			{
				ICell c = Find();
				if (c == null) return CellValueType.IsNull;
				CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
				switch (t)
				{
					case CellType.String: return CellValueType.IsString;
					case CellType.Numeric: return DateUtil.IsCellDateFormatted(c) ? CellValueType.IsDateTime : CellValueType.IsNumeric;
					case CellType.Boolean: return CellValueType.IsBool;
					case CellType.Error: return CellValueType.IsError;
					case CellType.Blank: return CellValueType.IsNull;
					default: return CellValueType.IsUnknown;
				}
			}
		}

		/// <summary>The formula with its leading "="; null when the cell holds none. Setting an invalid formula throws.</summary>
		public string Formula
		{
			get
			{
				ICell c = Find();
				return c != null && c.CellType == CellType.Formula ? "=" + c.CellFormula : null;
			}
			set
			{
				string f = value ?? string.Empty;
				Make().SetCellFormula(f.StartsWith("=") ? f.Substring(1) : f);
			}
		}

		/// <summary>The displayed text (a formula shows its cached result); empty when the cell is empty.</summary>
		public string StringValue
		{
			get
			{
				ICell c = Find();
				return c == null ? string.Empty : mSheet.Book.Settings.Formatter().FormatCellValue(c);
			}
		}

		/// <summary>The value as an XML fragment with one &lt;Font Style="..."&gt; element per formatting run; setting it parses such a fragment.</summary>
		public string HtmlString
		{
			get
			{
				ICell c = Find();
				if (c == null) return string.Empty;
				IFont font = c.CellStyle.GetFont(Book);
				bool text = c.CellType == CellType.String || (c.CellType == CellType.Formula && c.CachedFormulaResultType == CellType.String);
				List<Run> runs = text && c.CellType == CellType.String ? RichText.Read(Book, c.RichStringCellValue, font)
					: new List<Run> { new Run(StringValue, FontSpec.Of(Book, font)) };
				return RichText.ToHtml(runs);
			}
			set
			{
				ICell c = MakeForValue();
				List<Run> runs = RichText.FromHtml(value, FontSpec.Of(Book, c.CellStyle.GetFont(Book)));
				if (runs.All(r => r.Font == null))
				{
					c.SetCellValue(string.Concat(runs.Select(r => r.Text)));
				}
				else
				{
					c.SetCellValue(RichText.Make(Book, runs));
				}
			}
		}

		/// <summary>Sets a plain value (string, number, boolean or date; null empties the cell).</summary>
		public object Value
		{
			set
			{
				ICell c = MakeForValue();
				if (value == null) c.SetBlank();
				else if (value is string) c.SetCellValue((string)value);
				else if (value is bool) c.SetCellValue((bool)value);
				else if (value is DateTime) c.SetCellValue((DateTime)value);
				else if (value is IConvertible && !(value is char)) c.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
				else c.SetCellValue(value.ToString());
			}
		}

		/// <summary>The cell's style (the row's or column's style, or the default, when the cell does not exist).</summary>
		public Style GetStyle()
		{
			ICell c = Find();
			ICellStyle s = c?.CellStyle ?? mSheet.Inner.GetRow(Row)?.RowStyle ?? mSheet.Inner.GetColumnStyle(Column) ?? Book.GetCellStyleAt(0);
			return new Style(Book, s);
		}

		/// <summary>Applies a style; a style of another workbook is copied into this one.</summary>
		public void SetStyle(Style style)
		{
			if (style?.Inner == null) return;
			ICellStyle s = style.Inner;
			if (style.Book != Book)
			{
				ICellStyle copy = Book.CreateCellStyle();
				copy.CloneStyleFrom(s);
				s = copy;
			}
			Make().CellStyle = s;
		}
	}
}
