// Stand-in for Microsoft Excel's interop assembly, not Excel: the Excel objects MSExcelInteropWrapper.cs reads, as interfaces that only Excel would implement.
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
	/// <summary>The open workbooks of the application.</summary>
	public interface Workbooks
	{
		/// <summary>Opens a workbook file.</summary>
		Workbook Open(string Filename, [Optional] object UpdateLinks, [Optional] object ReadOnly);
	}

	/// <summary>An open workbook.</summary>
	public interface Workbook
	{
		/// <summary>The worksheets and chart sheets of the workbook.</summary>
		Sheets Sheets { get; }

		/// <summary>Closes the workbook.</summary>
		void Close([Optional] object SaveChanges);

		/// <summary>Saves the workbook under another name and format.</summary>
		void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup,
			XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local);
	}

	/// <summary>A collection of sheets; each item is a <see cref="Worksheet"/> or a <see cref="Chart"/>.</summary>
	public interface Sheets : IEnumerable
	{
	}

	/// <summary>A worksheet.</summary>
	public interface Worksheet
	{
		/// <summary>The sheet's name.</summary>
		string Name { get; }

		/// <summary>The shapes drawn on the sheet.</summary>
		Shapes Shapes { get; }

		/// <summary>The tables (list objects) of the sheet.</summary>
		ListObjects ListObjects { get; }

		/// <summary>The sheet's pivot tables: an enumerable of <see cref="PivotTable"/>.</summary>
		dynamic PivotTables([Optional] object Index);

		/// <summary>The sheet's embedded charts: an enumerable of <see cref="ChartObject"/>.</summary>
		dynamic ChartObjects([Optional] object Index);

		/// <summary>The range of cells in use.</summary>
		Range UsedRange { get; }
	}

	/// <summary>A chart, either a chart sheet or the chart of a <see cref="ChartObject"/>.</summary>
	public interface Chart
	{
		/// <summary>The chart's name.</summary>
		string Name { get; }

		/// <summary>The object that holds the chart.</summary>
		dynamic Parent { get; }

		/// <summary>Exports the chart as a picture file.</summary>
		bool Export(string Filename, [Optional] object FilterName, [Optional] object Interactive);
	}

	/// <summary>A chart embedded in a worksheet.</summary>
	public interface ChartObject
	{
		/// <summary>The embedded chart.</summary>
		Chart Chart { get; }

		/// <summary>Selects the chart object.</summary>
		object Select([Optional] object Replace);
	}

	/// <summary>The shapes of a worksheet; each item is a <see cref="Shape"/>.</summary>
	public interface Shapes : IEnumerable
	{
	}

	/// <summary>A shape on a worksheet.</summary>
	public interface Shape
	{
		/// <summary>The kind of shape.</summary>
		MsoShapeType Type { get; }

		/// <summary>The shape's text frame.</summary>
		TextFrame2 TextFrame2 { get; }

		/// <summary>The shape's name.</summary>
		string Name { get; }
	}

	/// <summary>A range of cells; enumerating it yields each cell as a <see cref="Range"/>.</summary>
	public interface Range : IEnumerable
	{
		/// <summary>The 1-based row of the range's first cell.</summary>
		int Row { get; }

		/// <summary>The 1-based column of the range's first cell.</summary>
		int Column { get; }

		/// <summary>The number format code, or DBNull where the cells differ.</summary>
		dynamic NumberFormat { get; }
	}

	/// <summary>The tables of a worksheet; each item is a <see cref="ListObject"/>.</summary>
	public interface ListObjects : IEnumerable
	{
	}

	/// <summary>A table (list object) on a worksheet.</summary>
	public interface ListObject
	{
		/// <summary>The table's name.</summary>
		string Name { get; }

		/// <summary>Where the table takes its data from.</summary>
		XlListObjectSourceType SourceType { get; }

		/// <summary>The table's style: a <see cref="Microsoft.Office.Interop.Excel.TableStyle"/>.</summary>
		dynamic TableStyle { get; }
	}

	/// <summary>A pivot table.</summary>
	public interface PivotTable
	{
		/// <summary>The pivot table's style: a <see cref="Microsoft.Office.Interop.Excel.TableStyle"/>.</summary>
		dynamic TableStyle2 { get; }
	}

	/// <summary>A table or pivot table style.</summary>
	public interface TableStyle
	{
		/// <summary>The style's name.</summary>
		string Name { get; }

		/// <summary>The style's elements.</summary>
		TableStyleElements TableStyleElements { get; }
	}

	/// <summary>The elements of a table style.</summary>
	public interface TableStyleElements
	{
		/// <summary>The element of the given type.</summary>
		TableStyleElement this[XlTableStyleElementType Index] { get; }
	}

	/// <summary>One element of a table style.</summary>
	public interface TableStyleElement
	{
		/// <summary>The element's interior (fill).</summary>
		Interior Interior { get; }

		/// <summary>Whether the element has formatting of its own.</summary>
		bool HasFormat { get; }

		/// <summary>The element's borders.</summary>
		Borders Borders { get; }

		/// <summary>The element's font.</summary>
		Font Font { get; }

		/// <summary>The Excel application.</summary>
		Application Application { get; }
	}

	/// <summary>The interior (fill) of a cell or style element; each value is a number or DBNull.</summary>
	public interface Interior
	{
		/// <summary>The pattern, an <see cref="XlPattern"/> value.</summary>
		dynamic Pattern { get; }

		/// <summary>Lightens or darkens the color, from -1 to 1.</summary>
		dynamic TintAndShade { get; }

		/// <summary>Lightens or darkens the pattern color, from -1 to 1.</summary>
		dynamic PatternTintAndShade { get; }

		/// <summary>The fill color as an RGB number (red in the low byte).</summary>
		dynamic Color { get; }

		/// <summary>The pattern color as an RGB number (red in the low byte).</summary>
		dynamic PatternColor { get; }
	}

	/// <summary>A font; each value is a bool, number or string, or DBNull where unset or mixed.</summary>
	public interface Font
	{
		/// <summary>Whether the font is italic.</summary>
		dynamic Italic { get; }

		/// <summary>Whether the font is bold.</summary>
		dynamic Bold { get; }

		/// <summary>Whether the font is struck through.</summary>
		dynamic Strikethrough { get; }

		/// <summary>The underline, an <see cref="XlUnderlineStyle"/> value.</summary>
		dynamic Underline { get; }

		/// <summary>Whether the font is superscript.</summary>
		dynamic Superscript { get; }

		/// <summary>Whether the font is subscript.</summary>
		dynamic Subscript { get; }

		/// <summary>The font's name.</summary>
		dynamic Name { get; }

		/// <summary>The font's size, in points.</summary>
		dynamic Size { get; }

		/// <summary>The font color as an RGB number (red in the low byte).</summary>
		dynamic Color { get; }
	}

	/// <summary>The borders of a cell or style element.</summary>
	public interface Borders
	{
		/// <summary>The border at the given place.</summary>
		Border this[XlBordersIndex Index] { get; }
	}

	/// <summary>One border; each value is a number or DBNull.</summary>
	public interface Border
	{
		/// <summary>The line style, an <see cref="XlLineStyle"/> value.</summary>
		dynamic LineStyle { get; }

		/// <summary>Lightens or darkens the color, from -1 to 1.</summary>
		dynamic TintAndShade { get; }

		/// <summary>The line color as an RGB number (red in the low byte).</summary>
		dynamic Color { get; }

		/// <summary>The 1-based theme color index.</summary>
		dynamic ThemeColor { get; }

		/// <summary>The line weight.</summary>
		dynamic Weight { get; }
	}
}
