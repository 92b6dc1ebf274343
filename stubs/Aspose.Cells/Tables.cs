// Stand-in for Aspose.Cells (the paid library is not available): tables and custom table styles; the style definitions are read from the workbook's styles part, their formats handed to NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using NPOI.OpenXmlFormats.Spreadsheet;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells.Tables
{
	/// <summary>The elements of a table style.</summary>
	public enum TableStyleElementType
	{
		WholeTable, HeaderRow, TotalRow, FirstColumn, LastColumn, FirstRowStripe, SecondRowStripe, FirstColumnStripe, SecondColumnStripe,
		FirstHeaderCell, LastHeaderCell, FirstTotalCell, LastTotalCell, FirstSubtotalColumn, SecondSubtotalColumn, ThirdSubtotalColumn,
		FirstSubtotalRow, SecondSubtotalRow, ThirdSubtotalRow, BlankRow, FirstColumnSubheading, SecondColumnSubheading, ThirdColumnSubheading,
		FirstRowSubheading, SecondRowSubheading, ThirdRowSubheading, PageFieldLabels, PageFieldValues, GrandTotalRow, GrandTotalColumn
	}

	/// <summary>The workbook's custom table styles (built-in styles are not listed); empty for .xls.</summary>
	public class TableStyleCollection : IEnumerable
	{
		private const string Main = "{http://schemas.openxmlformats.org/spreadsheetml/2006/main}";
		private readonly List<TableStyle> mStyles = new List<TableStyle>();

		internal TableStyleCollection(IWorkbook book)
		{
			var xssf = book as XSSFWorkbook;
			if (xssf == null) return;
			XDocument doc;
			try
			{
				using (var stream = xssf.GetStylesSource().GetPackagePart().GetInputStream()) doc = XDocument.Load(stream);
			}
			catch (Exception)
			{
				return;
			}
			foreach (XElement ts in doc.Descendants(Main + "tableStyles").Elements(Main + "tableStyle"))
			{
				var elements = new Dictionary<string, TableStyleElement>();
				foreach (XElement e in ts.Elements(Main + "tableStyleElement"))
				{
					int dxf;
					elements[(string)e.Attribute("type") ?? "wholeTable"] = new TableStyleElement(xssf, int.TryParse((string)e.Attribute("dxfId"), out dxf) ? dxf : -1);
				}
				mStyles.Add(new TableStyle((string)ts.Attribute("name") ?? string.Empty, new TableStyleElementCollection(elements)));
			}
		}

		/// <summary>Enumerates the styles.</summary>
		public IEnumerator GetEnumerator() { return mStyles.GetEnumerator(); }
	}

	/// <summary>A custom table style.</summary>
	public class TableStyle
	{
		internal TableStyle(string name, TableStyleElementCollection elements)
		{
			Name = name;
			TableStyleElements = elements;
		}

		/// <summary>The style name.</summary>
		public string Name { get; private set; }

		/// <summary>The style's elements.</summary>
		public TableStyleElementCollection TableStyleElements { get; private set; }
	}

	/// <summary>The elements a table style defines.</summary>
	public class TableStyleElementCollection
	{
		private readonly Dictionary<string, TableStyleElement> mElements;

		internal TableStyleElementCollection(Dictionary<string, TableStyleElement> elements) { mElements = elements; }

		/// <summary>The element of a type, or null when the style does not define it.</summary>
		public TableStyleElement this[TableStyleElementType type]
		{
			get
			{
				string name = type.ToString();
				TableStyleElement e;
				return mElements.TryGetValue(char.ToLowerInvariant(name[0]) + name.Substring(1), out e) ? e : null;
			}
		}
	}

	/// <summary>One element of a table style: a differential format.</summary>
	public class TableStyleElement
	{
		private readonly XSSFWorkbook mBook;
		private readonly int mDxfId;

		internal TableStyleElement(XSSFWorkbook book, int dxfId)
		{
			mBook = book;
			mDxfId = dxfId;
		}

		/// <summary>The element's format as a style (fill, borders, font).</summary>
		public Style GetElementStyle()
		{
			CT_Dxf dxf = null;
			try
			{
				if (mDxfId >= 0) dxf = mBook.GetStylesSource().GetDxfAt(mDxfId);
			}
			catch (ArgumentOutOfRangeException)
			{
				// a dxfId past the workbook's dxfs: the element has no format
			}
			return new Style(mBook, dxf);
		}
	}

	/// <summary>The tables of a sheet; empty for .xls.</summary>
	public class ListObjectCollection : IEnumerable
	{
		private readonly List<XSSFTable> mTables;

		internal ListObjectCollection(ISheet sheet)
		{
			mTables = (sheet as XSSFSheet)?.GetTables() ?? new List<XSSFTable>();
		}

		/// <summary>Enumerates the tables.</summary>
		public IEnumerator GetEnumerator() { return mTables.Select(t => new ListObject(t)).ToList().GetEnumerator(); }

		/// <summary>Rewrites each table's column names from its header cells.</summary>
		public void UpdateColumnName()
		{
			foreach (XSSFTable t in mTables) t.UpdateHeaders();
		}
	}

	/// <summary>One table.</summary>
	public class ListObject
	{
		private readonly XSSFTable mTable;

		internal ListObject(XSSFTable table) { mTable = table; }

		/// <summary>The name of the table's style ("" when it has none).</summary>
		public string TableStyleName
		{
			get { return mTable.StyleName ?? string.Empty; }
		}
	}
}
