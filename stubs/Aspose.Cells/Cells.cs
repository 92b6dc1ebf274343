// Stand-in for Aspose.Cells (the paid library is not available): cells, rows, columns and ranges, handing the work to NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
	/// <summary>Kinds of cell values.</summary>
	public enum CellValueType { IsNull, IsString, IsNumeric, IsBool, IsDateTime, IsError, IsUnknown }

	/// <summary>The cells of a worksheet.</summary>
	public class Cells : IEnumerable
	{
		private readonly Worksheet mSheet;

		internal Cells(Worksheet sheet) { mSheet = sheet; }

		private ISheet Inner { get { return mSheet.Inner; } }

		/// <summary>The existing cells, styled blanks included, row by row; a snapshot, so cells may be written while iterating.</summary>
		public IEnumerator GetEnumerator()
		{
			var list = new List<Cell>();
			foreach (IRow row in RowList(Inner))
			{
				foreach (ICell c in row.Cells.OrderBy(c => c.ColumnIndex))
				{
					list.Add(new Cell(mSheet, c.RowIndex, c.ColumnIndex));
				}
			}
			return list.GetEnumerator();
		}

		/// <summary>The existing rows of a sheet in order.</summary>
		internal static List<IRow> RowList(ISheet sheet)
		{
			var rows = new List<IRow>();
			IEnumerator e = sheet.GetRowEnumerator();
			while (e.MoveNext()) rows.Add((IRow)e.Current);
			return rows.OrderBy(r => r.RowNum).ToList();
		}

		/// <summary>Rows by index.</summary>
		public RowCollection Rows
		{
			get { return new RowCollection(Inner); }
		}

		/// <summary>Columns by index.</summary>
		public ColumnCollection Columns
		{
			get { return new ColumnCollection(Inner); }
		}

		/// <summary>The last row (0-based) holding a non-blank cell; -1 when there is none.</summary>
		public int MaxDataRow
		{
			get
			{
				for (int r = Inner.LastRowNum; r >= 0; r--)
				{
					IRow row = Inner.GetRow(r);
					if (row != null && row.Cells.Any(c => c.CellType != CellType.Blank)) return r;
				}
				return -1;
			}
		}

		/// <summary>The last column (0-based) holding a non-blank cell; -1 when there is none.</summary>
		public int MaxDataColumn
		{
			get
			{
				int max = -1;
				foreach (IRow row in RowList(Inner))
				{
					for (int c = row.LastCellNum - 1; c > max; c--)
					{
						ICell cell = row.GetCell(c);
						if (cell != null && cell.CellType != CellType.Blank) max = c;
					}
				}
				return max;
			}
		}

		/// <summary>The cell at (row, column); never null. The NPOI row and cell are created only when written.</summary>
		public Cell this[int row, int column]
		{
			get { return new Cell(mSheet, row, column); }
		}

		/// <summary>The bounding box of the used cells and merges (A1 alone when the sheet is empty).</summary>
		public Range MaxDisplayRange
		{
			get
			{
				int r1 = int.MaxValue, c1 = int.MaxValue, r2 = -1, c2 = -1;
				Action<int, int, int, int> grow = (a, b, c, d) => { r1 = Math.Min(r1, a); c1 = Math.Min(c1, b); r2 = Math.Max(r2, c); c2 = Math.Max(c2, d); };
				foreach (IRow row in RowList(Inner))
				{
					foreach (ICell c in row.Cells)
					{
						if (c.CellType != CellType.Blank) grow(c.RowIndex, c.ColumnIndex, c.RowIndex, c.ColumnIndex);
					}
				}
				foreach (CellRangeAddress m in Inner.MergedRegions) grow(m.FirstRow, m.FirstColumn, m.LastRow, m.LastColumn);
				return r2 < 0 ? new Range(mSheet, 0, 0, 1, 1) : new Range(mSheet, r1, c1, r2 - r1 + 1, c2 - c1 + 1);
			}
		}

		/// <summary>A range of this sheet.</summary>
		public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
		{
			return new Range(mSheet, firstRow, firstColumn, totalRows, totalColumns);
		}

		/// <summary>Reads a delimited text file into the sheet from (firstRow, firstColumn).</summary>
		public void ImportCSV(string fileName, TxtLoadOptions options, int firstRow, int firstColumn)
		{
			TextFormats.ReadCsv(Inner, fileName, (options ?? new TxtLoadOptions()).Separator, firstRow, firstColumn);
		}
	}

	/// <summary>Rows by index.</summary>
	public class RowCollection
	{
		private readonly ISheet mSheet;

		internal RowCollection(ISheet sheet) { mSheet = sheet; }

		/// <summary>The row at a 0-based index.</summary>
		public Row this[int index]
		{
			get { return new Row(mSheet.GetRow(index)); }
		}
	}

	/// <summary>One row.</summary>
	public class Row
	{
		private readonly IRow mRow;

		internal Row(IRow row) { mRow = row; }

		/// <summary>Whether the row is hidden.</summary>
		public bool IsHidden
		{
			get { return mRow != null && mRow.ZeroHeight; }
		}
	}

	/// <summary>Columns by index.</summary>
	public class ColumnCollection
	{
		private readonly ISheet mSheet;

		internal ColumnCollection(ISheet sheet) { mSheet = sheet; }

		/// <summary>The column at a 0-based index.</summary>
		public Column this[int index]
		{
			get { return new Column(mSheet, index); }
		}
	}

	/// <summary>One column.</summary>
	public class Column
	{
		private readonly ISheet mSheet;
		private readonly int mIndex;

		internal Column(ISheet sheet, int index) { mSheet = sheet; mIndex = index; }

		/// <summary>Whether the column is hidden.</summary>
		public bool IsHidden
		{
			get { return mIndex >= 0 && mSheet.IsColumnHidden(mIndex); }
		}
	}

	/// <summary>A rectangular block of cells.</summary>
	public class Range
	{
		private readonly Worksheet mSheet;

		internal Range(Worksheet sheet, int firstRow, int firstColumn, int rowCount, int columnCount)
		{
			mSheet = sheet;
			FirstRow = firstRow;
			FirstColumn = firstColumn;
			RowCount = rowCount;
			ColumnCount = columnCount;
		}

		/// <summary>The first row (0-based).</summary>
		public int FirstRow { get; private set; }

		/// <summary>The first column (0-based).</summary>
		public int FirstColumn { get; private set; }

		/// <summary>The number of rows.</summary>
		public int RowCount { get; private set; }

		/// <summary>The number of columns.</summary>
		public int ColumnCount { get; private set; }

		/// <summary>Copies values, formulas, styles and merges of another range (of the same workbook) into this one.</summary>
		public void Copy(Range source)
		{
			ISheet from = source.mSheet.Inner, to = mSheet.Inner;
			int dr = FirstRow - source.FirstRow, dc = FirstColumn - source.FirstColumn;
			if (from == to && dr == 0 && dc == 0) return;
			bool sameBook = from.Workbook == to.Workbook;
			// Capture first, so that a range copied over an overlapping range reads the original values.
			var captured = new List<Tuple<int, int, CellData, ICellStyle>>();
			for (int r = source.FirstRow; r < source.FirstRow + source.RowCount; r++)
			{
				foreach (ICell c in from.GetRow(r)?.Cells.Where(c => c.ColumnIndex >= source.FirstColumn && c.ColumnIndex < source.FirstColumn + source.ColumnCount) ?? Enumerable.Empty<ICell>())
				{
					captured.Add(Tuple.Create(r + dr, c.ColumnIndex + dc, CellData.Capture(c), c.CellStyle));
				}
			}
			foreach (var v in captured)
			{
				IRow row = to.GetRow(v.Item1) ?? to.CreateRow(v.Item1);
				ICell target = row.GetCell(v.Item2) ?? row.CreateCell(v.Item2);
				v.Item3.Apply(target);
				if (sameBook) target.CellStyle = v.Item4;
			}
			foreach (CellRangeAddress m in from.MergedRegions.ToList())
			{
				if (m.FirstRow >= source.FirstRow && m.LastRow < source.FirstRow + source.RowCount && m.FirstColumn >= source.FirstColumn && m.LastColumn < source.FirstColumn + source.ColumnCount)
				{
					var shifted = new CellRangeAddress(m.FirstRow + dr, m.LastRow + dr, m.FirstColumn + dc, m.LastColumn + dc);
					if (!to.MergedRegions.Any(x => x.Intersects(shifted))) to.AddMergedRegion(shifted);
				}
			}
		}
	}

	/// <summary>A captured cell value (value or formula) that can be written into another cell, of this workbook or another.</summary>
	internal class CellData
	{
		private CellType mType;
		private object mValue;
		private IWorkbook mBook;
		private List<Run> mRuns;

		internal static CellData Capture(ICell c)
		{
			var d = new CellData { mType = c.CellType, mBook = c.Sheet.Workbook };
			switch (c.CellType)
			{
				case CellType.Formula: d.mValue = c.CellFormula; break;
				case CellType.Numeric: d.mValue = c.NumericCellValue; break;
				case CellType.Boolean: d.mValue = c.BooleanCellValue; break;
				case CellType.Error: d.mValue = c.ErrorCellValue; break;
				case CellType.String:
					d.mValue = c.RichStringCellValue;
					if (c.RichStringCellValue.NumFormattingRuns > 0) d.mRuns = RichText.Read(d.mBook, c.RichStringCellValue, c.CellStyle.GetFont(d.mBook));
					break;
			}
			return d;
		}

		internal void Apply(ICell t)
		{
			switch (mType)
			{
				case CellType.Formula:
					try { t.SetCellFormula((string)mValue); }
					catch (Exception) { t.SetCellValue("=" + mValue); }
					break;
				case CellType.Numeric: t.SetCellValue((double)mValue); break;
				case CellType.Boolean: t.SetCellValue((bool)mValue); break;
				case CellType.Error: t.SetCellErrorValue((byte)mValue); break;
				case CellType.String:
					var rich = (IRichTextString)mValue;
					if (t.Sheet.Workbook == mBook) t.SetCellValue(rich);
					else if (rich.NumFormattingRuns > 0) t.SetCellValue(RichText.Make(t.Sheet.Workbook, mRuns));
					else t.SetCellValue(rich.String);
					break;
				default: t.SetBlank(); break;
			}
		}
	}
}
