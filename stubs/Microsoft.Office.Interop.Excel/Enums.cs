// Stand-in for Microsoft Excel's interop assembly, not Excel: the Excel enumerations MSExcelInteropWrapper.cs uses, with the values Microsoft documents.
namespace Microsoft.Office.Interop.Excel
{
	/// <summary>Which border of a range or style element.</summary>
	public enum XlBordersIndex
	{
		xlEdgeLeft = 7,
		xlEdgeTop = 8,
		xlEdgeBottom = 9,
		xlEdgeRight = 10,
		xlInsideVertical = 11,
		xlInsideHorizontal = 12
	}

	/// <summary>The interior pattern of a cell or style element.</summary>
	public enum XlPattern
	{
		xlPatternVertical = -4166,
		xlPatternUp = -4162,
		xlPatternNone = -4142,
		xlPatternHorizontal = -4128,
		xlPatternGray75 = -4126,
		xlPatternGray50 = -4125,
		xlPatternGray25 = -4124,
		xlPatternDown = -4121,
		xlPatternAutomatic = -4105,
		xlPatternSolid = 1,
		xlPatternChecker = 9,
		xlPatternSemiGray75 = 10,
		xlPatternLightHorizontal = 11,
		xlPatternLightVertical = 12,
		xlPatternLightDown = 13,
		xlPatternLightUp = 14,
		xlPatternGrid = 15,
		xlPatternCrissCross = 16,
		xlPatternGray16 = 17,
		xlPatternGray8 = 18
	}

	/// <summary>The element of a table or pivot table style.</summary>
	public enum XlTableStyleElementType
	{
		xlWholeTable = 0,
		xlHeaderRow = 1,
		xlTotalRow = 2,
		xlFirstColumn = 3,
		xlLastColumn = 4,
		xlRowStripe1 = 5,
		xlRowStripe2 = 6,
		xlColumnStripe1 = 7,
		xlColumnStripe2 = 8,
		xlFirstHeaderCell = 9,
		xlLastHeaderCell = 10,
		xlFirstTotalCell = 11,
		xlLastTotalCell = 12,
		xlSubtotalColumn1 = 13,
		xlSubtotalColumn2 = 14,
		xlSubtotalColumn3 = 15,
		xlSubtotalRow1 = 16,
		xlSubtotalRow2 = 17,
		xlSubtotalRow3 = 18,
		xlBlankRow = 19,
		xlColumnSubheading1 = 20,
		xlColumnSubheading2 = 21,
		xlColumnSubheading3 = 22,
		xlRowSubheading1 = 23,
		xlRowSubheading2 = 24,
		xlRowSubheading3 = 25,
		xlPageFieldLabels = 26,
		xlPageFieldValues = 27,
		xlSlicerUnselectedItemWithData = 28,
		xlSlicerUnselectedItemWithNoData = 29,
		xlSlicerSelectedItemWithData = 30,
		xlSlicerSelectedItemWithNoData = 31,
		xlSlicerHoveredUnselectedItemWithData = 32,
		xlSlicerHoveredSelectedItemWithData = 33,
		xlSlicerHoveredUnselectedItemWithNoData = 34,
		xlSlicerHoveredSelectedItemWithNoData = 35
	}

	/// <summary>The line style of a border.</summary>
	public enum XlLineStyle
	{
		xlLineStyleNone = -4142
	}

	/// <summary>The underline of a font.</summary>
	public enum XlUnderlineStyle
	{
		xlUnderlineStyleNone = -4142
	}

	/// <summary>The file format a workbook is saved in.</summary>
	public enum XlFileFormat
	{
		xlXMLSpreadsheet = 46
	}

	/// <summary>The access mode of Save As.</summary>
	public enum XlSaveAsAccessMode
	{
		xlNoChange = 1
	}

	/// <summary>Where a list object (table) takes its data from.</summary>
	public enum XlListObjectSourceType
	{
		xlSrcRange = 1
	}
}
