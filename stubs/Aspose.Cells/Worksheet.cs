// Stand-in for Aspose.Cells (the paid library is not available): worksheets, page setup and comments, handing the work to NPOI.
using System;
using System.Collections.Generic;
using System.Linq;
using Aspose.Cells.Charts;
using Aspose.Cells.Drawing;
using Aspose.Cells.Tables;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
	/// <summary>One worksheet.</summary>
	public class Worksheet
	{
		private readonly Workbook mBook;
		private SheetDrawing mDrawing;

		internal Worksheet(Workbook book, ISheet sheet)
		{
			mBook = book;
			Inner = sheet;
		}

		internal ISheet Inner { get; private set; }

		internal Workbook Book { get { return mBook; } }

		private int Index { get { return Inner.Workbook.GetSheetIndex(Inner); } }

		/// <summary>The sheet name; a new name is made valid (no []:*?/\, at most 31 characters, unique) rather than refused.</summary>
		public string Name
		{
			get { return Inner.SheetName; }
			set
			{
				string name = new string((value ?? string.Empty).Select(c => "[]:*?/\\".IndexOf(c) >= 0 || char.IsControl(c) ? '_' : c).ToArray()).Trim('\'');
				if (name.Trim().Length == 0) name = "Sheet" + (Index + 1);
				if (name.Length > 31) name = name.Substring(0, 31);
				IWorkbook wb = Inner.Workbook;
				string stem = name;
				for (int n = 2; !IsFree(wb, name); n++)
				{
					string suffix = " (" + n + ")";
					name = stem.Substring(0, Math.Min(stem.Length, 31 - suffix.Length)) + suffix;
				}
				wb.SetSheetName(Index, name);
			}
		}

		private bool IsFree(IWorkbook wb, string name)
		{
			for (int i = 0; i < wb.NumberOfSheets; i++)
			{
				if (i != Index && string.Equals(wb.GetSheetName(i), name, StringComparison.OrdinalIgnoreCase)) return false;
			}
			return true;
		}

		/// <summary>Whether the sheet is neither hidden nor very hidden.</summary>
		public bool IsVisible
		{
			get { return !Inner.Workbook.IsSheetHidden(Index) && !Inner.Workbook.IsSheetVeryHidden(Index); }
		}

		/// <summary>Headers and footers.</summary>
		public PageSetup PageSetup
		{
			get { return new PageSetup(Inner); }
		}

		/// <summary>The tables (list objects) of the sheet; empty for .xls.</summary>
		public ListObjectCollection ListObjects
		{
			get { return new ListObjectCollection(Inner); }
		}

		/// <summary>The cells.</summary>
		public Cells Cells
		{
			get { return new Cells(this); }
		}

		/// <summary>The cell comments.</summary>
		public CommentCollection Comments
		{
			get { return new CommentCollection(Inner); }
		}

		/// <summary>The charts.</summary>
		public ChartCollection Charts
		{
			get { return new ChartCollection(Drawing.Charts); }
		}

		/// <summary>The drawing objects: shapes, text boxes, pictures, chart frames and the cell comments.</summary>
		public ShapeCollection Shapes
		{
			get { return new ShapeCollection(Drawing.Shapes); }
		}

		internal SheetDrawing Drawing
		{
			get { return mDrawing ?? (mDrawing = new SheetDrawing(this)); }
		}

		/// <summary>Writes changed shape titles into a saved .xlsx (only when the drawing was read).</summary>
		internal void PatchTitles(string file)
		{
			mDrawing?.PatchTitles(file);
		}
	}

	/// <summary>Page headers and footers; section 0 is left, 1 center, 2 right, each an Excel &amp;-code script.</summary>
	public class PageSetup
	{
		private readonly ISheet mSheet;

		internal PageSetup(ISheet sheet) { mSheet = sheet; }

		/// <summary>The header script of a section.</summary>
		public string GetHeader(int section) { return Get(mSheet.Header, section); }

		/// <summary>Sets the header script of a section.</summary>
		public void SetHeader(int section, string script) { Set(mSheet.Header, section, script); }

		/// <summary>The footer script of a section.</summary>
		public string GetFooter(int section) { return Get(mSheet.Footer, section); }

		/// <summary>Sets the footer script of a section.</summary>
		public void SetFooter(int section, string script) { Set(mSheet.Footer, section, script); }

		private static string Get(IHeaderFooter hf, int section)
		{
			return (section == 0 ? hf.Left : section == 1 ? hf.Center : hf.Right) ?? string.Empty;
		}

		private static void Set(IHeaderFooter hf, int section, string script)
		{
			if (section == 0) hf.Left = script ?? string.Empty;
			else if (section == 1) hf.Center = script ?? string.Empty;
			else hf.Right = script ?? string.Empty;
		}
	}

	/// <summary>The cell comments of a sheet.</summary>
	public class CommentCollection
	{
		private readonly ISheet mSheet;

		internal CommentCollection(ISheet sheet) { mSheet = sheet; }

		/// <summary>The comment of a cell, or null.</summary>
		public Comment this[int row, int column]
		{
			get
			{
				IComment c = mSheet.GetCellComment(new CellAddress(row, column));
				return c == null ? null : new Comment(mSheet.Workbook, c);
			}
		}
	}

	/// <summary>One cell comment.</summary>
	public class Comment
	{
		private readonly IWorkbook mBook;
		private readonly IComment mComment;

		internal Comment(IWorkbook book, IComment comment)
		{
			mBook = book;
			mComment = comment;
		}

		/// <summary>The plain text.</summary>
		public string Note
		{
			get { return mComment.String?.String ?? string.Empty; }
		}

		/// <summary>The text as an XML fragment with one &lt;Font Style="..."&gt; element per run; setting it parses such a fragment.</summary>
		public string HtmlNote
		{
			get { return RichText.ToHtml(Runs()); }
			set { mComment.String = RichText.Make(mBook, RichText.FromHtml(value, FontSpec.Of(mBook, mBook.GetFontAt(0)))); }
		}

		/// <summary>The font of the text; setting IsBold re-formats the whole comment.</summary>
		public Font Font
		{
			get
			{
				List<Run> runs = Runs();
				var font = new Font(runs.Count > 0 ? runs[0].Font : FontSpec.Of(mBook, mBook.GetFontAt(0)));
				font.mBoldSetter = bold =>
				{
					List<Run> all = Runs();
					foreach (Run r in all)
					{
						r.Font = r.Font.Copy();
						r.Font.Bold = bold;
					}
					mComment.String = RichText.Make(mBook, all);
				};
				return font;
			}
		}

		private List<Run> Runs()
		{
			return RichText.Read(mBook, mComment.String, mBook.GetFontAt(0));
		}
	}
}
