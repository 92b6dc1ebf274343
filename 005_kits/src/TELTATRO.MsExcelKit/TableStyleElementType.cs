/*
 * Converts an Aspose.Cells table style element type into the wrapper's TableStyleItemType through
 * one switch. Most cases map to the item of the same meaning, with the words Third, Second and
 * First turned into the suffixes 3, 2 and 1. The mapping is not one-to-one: GrandTotalColumn and
 * LastColumn both give LastColumn, GrandTotalRow and TotalRow both give TotalRow, and any unlisted
 * value falls to WholeTable. TableStyleItemTypeExtension maps the other way, so a round trip can
 * change the value.
 */
using Aspose.Cells.Tables;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	TableStyleElementTypeに対する拡張メソッドを提供します。
	/// </summary>
	public static class TableStyleElementTypeExtension
	{
		/// <summary>
		/// 	TableStyleElementType 列挙値を TableStyleItemType列挙値 に変換する。
		/// </summary>
		/// <param name="tset"></param>
		/// <returns></returns>
		public static MsExcelInteropWrapper.TableStyleItemType ToExcelTableStyleItemType(this TableStyleElementType tset)
		{
			// Each case returns at once, so the order of the cases does not change any result.
			switch(tset)
			{
				// Ordinal words become trailing digits: ThirdColumnSubheading gives
				// ColumnSubheading3, FirstColumnSubheading gives ColumnSubheading1.
				case (TableStyleElementType.ThirdColumnSubheading):
					return (MsExcelInteropWrapper.TableStyleItemType.ColumnSubheading3);
				
				case (TableStyleElementType.SecondColumnSubheading):
					return (MsExcelInteropWrapper.TableStyleItemType.ColumnSubheading2);

				case (TableStyleElementType.FirstColumnSubheading):
					return (MsExcelInteropWrapper.TableStyleItemType.ColumnSubheading1);

				case (TableStyleElementType.SecondColumnStripe):
					return (MsExcelInteropWrapper.TableStyleItemType.ColumnStripe2);

				case (TableStyleElementType.FirstColumnStripe):
					return (MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1);
				
				case (TableStyleElementType.FirstTotalCell):
					return (MsExcelInteropWrapper.TableStyleItemType.FirstTotalCell);

				case (TableStyleElementType.FirstHeaderCell):
					return (MsExcelInteropWrapper.TableStyleItemType.FirstHeaderCell);

				case (TableStyleElementType.FirstColumn):
					return (MsExcelInteropWrapper.TableStyleItemType.FirstColumn);
				
				// GrandTotalColumn shares LastColumn with the LastColumn case further down, so
				// both reach the same item.
				case (TableStyleElementType.GrandTotalColumn):
					return (MsExcelInteropWrapper.TableStyleItemType.LastColumn);

				// GrandTotalRow shares TotalRow with the TotalRow case below; converting TotalRow
				// back yields GrandTotalRow, not TotalRow.
				case (TableStyleElementType.GrandTotalRow):
					return (MsExcelInteropWrapper.TableStyleItemType.TotalRow);

				case (TableStyleElementType.PageFieldValues):
					return (MsExcelInteropWrapper.TableStyleItemType.PageFieldValues);

				case (TableStyleElementType.PageFieldLabels):
					return (MsExcelInteropWrapper.TableStyleItemType.PageFieldLabels);

				case (TableStyleElementType.LastTotalCell):
					return (MsExcelInteropWrapper.TableStyleItemType.LastTotalCell);
				
				case (TableStyleElementType.LastHeaderCell):
					return (MsExcelInteropWrapper.TableStyleItemType.LastHeaderCell);
				
				// Converting this result back with ToAsposeTableStyleElementType gives
				// GrandTotalColumn rather than LastColumn.
				case (TableStyleElementType.LastColumn):
					return (MsExcelInteropWrapper.TableStyleItemType.LastColumn);

				case (TableStyleElementType.HeaderRow):
					return (MsExcelInteropWrapper.TableStyleItemType.HeaderRow);
				
				case (TableStyleElementType.ThirdRowSubheading):
					return (MsExcelInteropWrapper.TableStyleItemType.RowSubheading3);

				case (TableStyleElementType.SecondRowSubheading):
					return (MsExcelInteropWrapper.TableStyleItemType.RowSubheading2);

				case (TableStyleElementType.FirstRowSubheading):
					return (MsExcelInteropWrapper.TableStyleItemType.RowSubheading1);

				case (TableStyleElementType.SecondRowStripe):
					return (MsExcelInteropWrapper.TableStyleItemType.RowStripe2);

				case (TableStyleElementType.FirstRowStripe):
					return (MsExcelInteropWrapper.TableStyleItemType.RowStripe1);

				case (TableStyleElementType.ThirdSubtotalRow):
					return (MsExcelInteropWrapper.TableStyleItemType.SubtotalRow3);

				case (TableStyleElementType.SecondSubtotalRow):
					return (MsExcelInteropWrapper.TableStyleItemType.SubtotalRow2);

				case (TableStyleElementType.FirstSubtotalRow):
					return (MsExcelInteropWrapper.TableStyleItemType.SubtotalRow1);

				case (TableStyleElementType.ThirdSubtotalColumn):
					return (MsExcelInteropWrapper.TableStyleItemType.SubtotalColumn3);

				case (TableStyleElementType.SecondSubtotalColumn):
					return (MsExcelInteropWrapper.TableStyleItemType.SubtotalColumn2);

				case (TableStyleElementType.FirstSubtotalColumn):
					return (MsExcelInteropWrapper.TableStyleItemType.SubtotalColumn1);

				case (TableStyleElementType.TotalRow):
					return (MsExcelInteropWrapper.TableStyleItemType.TotalRow);

				case (TableStyleElementType.BlankRow):
					return (MsExcelInteropWrapper.TableStyleItemType.BlankRow);

				// Element values with no case of their own all map to WholeTable, just as
				// WholeTable itself does.
				case (TableStyleElementType.WholeTable):
				default:
					return (MsExcelInteropWrapper.TableStyleItemType.WholeTable);
			}
		}
	}
}
