// Stand-in for Aspose.Cells (the paid library is not available): styles, fonts and borders, handing the work to NPOI.
using System;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.OpenXmlFormats.Spreadsheet;
using NPOI.SS.UserModel;
using NPOI.XSSF.Model;
using NPOI.XSSF.UserModel;
using Color = System.Drawing.Color;

namespace Aspose.Cells
{
	/// <summary>Fill pattern of a style, numbered like the product's MsExcelInteropWrapper.PatternType (Excel's XlPattern).</summary>
	public enum BackgroundType
	{
		None = -4142, Solid = 1, Gray50 = -4125, Gray75 = -4126, Gray25 = -4124, Horizontal = -4128, Vertical = -4166,
		Down = -4121, Up = -4162, Checker = 9, SemiGray75 = 10, LightHorizontal = 11, LightVertical = 12,
		LightDown = 13, LightUp = 14, Grid = 15, CrissCross = 16, Gray16 = 17, Gray8 = 18
	}

	/// <summary>Line style of a border, numbered like the product's MsExcelInteropWrapper.LineStyle (Excel's XlLineStyle).</summary>
	public enum CellBorderType
	{
		None = -4142, Continuous = 1, Dash = -4115, Dot = -4118, DashDot = 4, DashDotDot = 5, SlantDashDot = 13, Double = -4119
	}

	/// <summary>The four edges of a cell.</summary>
	public enum BorderType { TopBorder = 1, BottomBorder = 2, LeftBorder = 4, RightBorder = 8 }

	/// <summary>Underline kinds of a font.</summary>
	public enum FontUnderlineType { None = 0, Single = 1, Double = 2, Accounting = 33, DoubleAccounting = 34 }

	/// <summary>A cell style, or the differential style of a table-style element.</summary>
	public class Style
	{
		private readonly IWorkbook mBook;
		private readonly ICellStyle mCellStyle;
		private readonly CT_Dxf mDxf;
		private Font mFont;

		internal Style(IWorkbook book, ICellStyle cellStyle) { mBook = book; mCellStyle = cellStyle; }

		internal Style(IWorkbook book, CT_Dxf dxf) { mBook = book; mDxf = dxf ?? new CT_Dxf(); }

		internal ICellStyle Inner { get { return mCellStyle; } }

		internal IWorkbook Book { get { return mBook; } }

		/// <summary>The fill colour; alpha 0 when there is no fill.</summary>
		public Color BackgroundColor
		{
			get
			{
				if (mCellStyle != null)
				{
					return mCellStyle.FillPattern == FillPattern.NoFill ? Color.Empty : Colors.Of(mBook, mCellStyle.FillForegroundColorColor, mCellStyle.FillForegroundColor);
				}
				CT_PatternFill pf = mDxf.fill?.patternFill;
				if (pf == null)
				{
					return Color.Empty;
				}
				// A solid dxf fill keeps its colour in bgColor; a patterned one paints fgColor over bgColor.
				return Colors.Of(mBook, pf.bgColor ?? pf.fgColor);
			}
		}

		/// <summary>The fill pattern.</summary>
		public BackgroundType Pattern
		{
			get
			{
				if (mCellStyle != null)
				{
					return Map((int)mCellStyle.FillPattern);
				}
				CT_PatternFill pf = mDxf.fill?.patternFill;
				if (pf == null)
				{
					return BackgroundType.None;
				}
				if (pf.patternType == null)
				{
					return pf.bgColor != null || pf.fgColor != null ? BackgroundType.Solid : BackgroundType.None;
				}
				return Map((int)pf.patternType.Value);
			}
		}

		/// <summary>The borders of the style.</summary>
		public BorderCollection Borders
		{
			get { return new BorderCollection(this); }
		}

		/// <summary>The font of the style.</summary>
		public Font Font
		{
			get
			{
				if (mFont == null)
				{
					mFont = mCellStyle != null ? new Font(mBook, mCellStyle.GetFont(mBook)) : Font.FromDxf(mBook, mDxf.font);
				}
				return mFont;
			}
		}

		/// <summary>The built-in number format index (0 for custom formats).</summary>
		public int Number
		{
			get { return mCellStyle != null && IsBuiltin(mCellStyle) ? mCellStyle.DataFormat : 0; }
		}

		/// <summary>The custom number format code; empty for built-in formats.</summary>
		public string Custom
		{
			get { return mCellStyle == null || IsBuiltin(mCellStyle) ? string.Empty : mCellStyle.GetDataFormatString() ?? string.Empty; }
		}

		internal Border GetBorder(BorderType type)
		{
			if (mCellStyle != null)
			{
				switch (type)
				{
					case BorderType.TopBorder: return MakeBorder((int)mCellStyle.BorderTop, (mCellStyle as XSSFCellStyle)?.TopBorderXSSFColor, mCellStyle.TopBorderColor);
					case BorderType.BottomBorder: return MakeBorder((int)mCellStyle.BorderBottom, (mCellStyle as XSSFCellStyle)?.BottomBorderXSSFColor, mCellStyle.BottomBorderColor);
					case BorderType.LeftBorder: return MakeBorder((int)mCellStyle.BorderLeft, (mCellStyle as XSSFCellStyle)?.LeftBorderXSSFColor, mCellStyle.LeftBorderColor);
					default: return MakeBorder((int)mCellStyle.BorderRight, (mCellStyle as XSSFCellStyle)?.RightBorderXSSFColor, mCellStyle.RightBorderColor);
				}
			}
			CT_Border b = mDxf.border;
			CT_BorderPr pr = b == null ? null : type == BorderType.TopBorder ? b.top : type == BorderType.BottomBorder ? b.bottom : type == BorderType.LeftBorder ? b.left : b.right;
			return pr == null ? new Border(Color.Empty, CellBorderType.None) : new Border(Colors.Of(mBook, pr.color), MapLine((int)pr.style));
		}

		private Border MakeBorder(int style, IColor xssf, short index)
		{
			return new Border(style == 0 ? Color.Empty : Colors.Of(mBook, xssf, index), MapLine(style));
		}

		private static bool IsBuiltin(ICellStyle s)
		{
			string builtin = BuiltinFormats.GetBuiltinFormat(s.DataFormat);
			return builtin != null && !builtin.StartsWith("reserved", StringComparison.Ordinal) && builtin == s.GetDataFormatString();
		}

		/// <summary>Maps an OOXML/BIFF fill pattern ordinal (FillPattern, ST_PatternType) onto the XlPattern numbering.</summary>
		internal static BackgroundType Map(int pattern)
		{
			BackgroundType[] first = { BackgroundType.None, BackgroundType.Solid, BackgroundType.Gray50, BackgroundType.Gray75, BackgroundType.Gray25,
				BackgroundType.Horizontal, BackgroundType.Vertical, BackgroundType.Down, BackgroundType.Up };
			return pattern < first.Length ? first[pattern] : (BackgroundType)pattern;
		}

		/// <summary>Maps an OOXML/BIFF border style ordinal (BorderStyle, ST_BorderStyle) onto the XlLineStyle numbering.</summary>
		internal static CellBorderType MapLine(int style)
		{
			switch ((BorderStyle)style)
			{
				case BorderStyle.None: return CellBorderType.None;
				case BorderStyle.Dashed:
				case BorderStyle.MediumDashed: return CellBorderType.Dash;
				case BorderStyle.Dotted: return CellBorderType.Dot;
				case BorderStyle.DashDot:
				case BorderStyle.MediumDashDot: return CellBorderType.DashDot;
				case BorderStyle.DashDotDot:
				case BorderStyle.MediumDashDotDot: return CellBorderType.DashDotDot;
				case BorderStyle.SlantedDashDot: return CellBorderType.SlantDashDot;
				case BorderStyle.Double: return CellBorderType.Double;
				default: return CellBorderType.Continuous;
			}
		}
	}

	/// <summary>The borders of a style, by edge.</summary>
	public class BorderCollection
	{
		private readonly Style mStyle;

		internal BorderCollection(Style style) { mStyle = style; }

		/// <summary>The border of one edge; never null.</summary>
		public Border this[BorderType type]
		{
			get { return mStyle.GetBorder(type); }
		}
	}

	/// <summary>One border edge.</summary>
	public class Border
	{
		internal Border(Color color, CellBorderType lineStyle) { Color = color; LineStyle = lineStyle; }

		/// <summary>The line colour.</summary>
		public Color Color { get; private set; }

		/// <summary>The line style.</summary>
		public CellBorderType LineStyle { get; private set; }
	}

	/// <summary>A font: of a cell style, of a table-style element or of a comment.</summary>
	public class Font
	{
		private bool mIsBold;
		internal Action<bool> mBoldSetter;

		internal Font(FontSpec s)
		{
			Name = s.Name;
			Size = s.Size > 0 ? s.Size : 11;
			mIsBold = s.Bold;
			IsItalic = s.Italic;
			IsStrikeout = s.Strike;
			Underline = s.Underline ? FontUnderlineType.Single : FontUnderlineType.None;
			IsSuperscript = s.Super;
			IsSubscript = s.Sub;
			Color = s.Color;
		}

		internal Font(IWorkbook book, IFont f) : this(FontSpec.Of(book, f))
		{
			Underline = (FontUnderlineType)(int)f.Underline;
		}

		/// <summary>Reads a differential (dxf) font; what it leaves out comes from the workbook's default font.</summary>
		internal static Font FromDxf(IWorkbook book, CT_Font f)
		{
			var result = new Font(book, book.GetFontAt(0));
			if (f == null)
			{
				return result;
			}
			if (f.name != null && !string.IsNullOrEmpty(f.name.val)) result.Name = f.name.val;
			if (f.sz != null && f.sz.Count > 0 && f.sz[0].val > 0) result.Size = f.sz[0].val;
			if (f.b != null && f.b.Count > 0) result.mIsBold = f.b[0].val;
			if (f.i != null && f.i.Count > 0) result.IsItalic = f.i[0].val;
			if (f.strike != null && f.strike.Count > 0) result.IsStrikeout = f.strike[0].val;
			if (f.u != null && f.u.Count > 0)
			{
				ST_UnderlineValues u = f.u[0].val;
				result.Underline = u == ST_UnderlineValues.none ? FontUnderlineType.None : u == ST_UnderlineValues.@double ? FontUnderlineType.Double
					: u == ST_UnderlineValues.singleAccounting ? FontUnderlineType.Accounting : u == ST_UnderlineValues.doubleAccounting ? FontUnderlineType.DoubleAccounting : FontUnderlineType.Single;
			}
			if (f.vertAlign != null && f.vertAlign.Count > 0)
			{
				result.IsSuperscript = f.vertAlign[0].val == ST_VerticalAlignRun.superscript;
				result.IsSubscript = f.vertAlign[0].val == ST_VerticalAlignRun.subscript;
			}
			if (f.color != null && f.color.Count > 0) result.Color = Colors.Of(book, f.color[0]);
			return result;
		}

		/// <summary>Whether the font is italic.</summary>
		public bool IsItalic { get; private set; }

		/// <summary>Whether the font is bold; setting it on a comment's font re-formats the whole comment.</summary>
		public bool IsBold
		{
			get { return mIsBold; }
			set
			{
				mIsBold = value;
				mBoldSetter?.Invoke(value);
			}
		}

		/// <summary>Whether the font is struck out.</summary>
		public bool IsStrikeout { get; private set; }

		/// <summary>The underline kind.</summary>
		public FontUnderlineType Underline { get; private set; }

		/// <summary>The font family name.</summary>
		public string Name { get; private set; }

		/// <summary>The size in points (always above 0).</summary>
		public double Size { get; private set; }

		/// <summary>The font colour.</summary>
		public Color Color { get; private set; }

		/// <summary>Whether the font is superscript.</summary>
		public bool IsSuperscript { get; private set; }

		/// <summary>Whether the font is subscript.</summary>
		public bool IsSubscript { get; private set; }
	}

	/// <summary>Resolves NPOI colours (indexed, palette, theme with tint, RGB) to System.Drawing colours.</summary>
	internal static class Colors
	{
		/// <summary>The colours of the default Office theme in SpreadsheetML theme-index order (lt1, dk1, lt2, dk2, accent1-6, hlink, folHlink).</summary>
		private static readonly int[] mOfficeTheme = { 0xFFFFFF, 0x000000, 0xEEECE1, 0x1F497D, 0x4F81BD, 0xC0504D, 0x9BBB59, 0x8064A2, 0x4BACC6, 0xF79646, 0x0000FF, 0x800080 };

		internal static Color Of(IWorkbook book, IColor color, short index = -1)
		{
			var x = color as XSSFColor;
			if (x != null)
			{
				ThemesTable theme = x.IsThemed ? (book as XSSFWorkbook)?.GetStylesSource().GetTheme() : null;
				theme?.InheritFromThemeAsRequired(x);
				byte[] rgb = x.GetRgbWithTint() ?? x.RGB;
				if (rgb == null && x.IsThemed && theme == null && x.Theme >= 0 && x.Theme < mOfficeTheme.Length)
				{
					// A workbook without a theme part (e.g. one written by NPOI) has Excel's default Office theme.
					int v = mOfficeTheme[x.Theme];
					Func<int, byte> tint = c => (byte)(x.Tint > 0 ? c + (255 - c) * x.Tint : c * (1 + x.Tint));
					rgb = new[] { tint((v >> 16) & 255), tint((v >> 8) & 255), tint(v & 255) };
				}
				return rgb == null || rgb.Length < 3 ? Color.Empty : Color.FromArgb(rgb[rgb.Length - 3], rgb[rgb.Length - 2], rgb[rgb.Length - 1]);
			}
			var h = color as NPOI.HSSF.Util.HSSFColor;
			if (h == null && index >= 0 && book is HSSFWorkbook)
			{
				h = ((HSSFWorkbook)book).GetCustomPalette().GetColor(index);
			}
			if (h == null || h.Indexed == NPOI.HSSF.Util.HSSFColor.Automatic.Index)
			{
				return Color.Empty;
			}
			byte[] t = h.GetTriplet();
			return Color.FromArgb(t[0], t[1], t[2]);
		}

		internal static Color Of(IWorkbook book, CT_Color color)
		{
			return color == null || color.auto ? Color.Empty : Of(book, new XSSFColor(color.Copy()));
		}

		internal static Color OfFont(IWorkbook book, IFont f)
		{
			Color c = f is XSSFFont ? Of(book, ((XSSFFont)f).GetXSSFColor()) : Of(book, null, f.Color);
			return c.IsEmpty ? Color.Black : c;
		}

		internal static string Hex(Color c)
		{
			return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
		}
	}
}
