/*
 * Converts the wrapper's TableStyleItemType into the Aspose.Cells TableStyleElementType with one
 * switch, the reverse of TableStyleElementTypeExtension. Numbered suffixes turn back into ordinal
 * words, such as RowStripe2 into SecondRowStripe. Each listed item has its own target, and only
 * the default shares one, sending WholeTable and every unlisted item to WholeTable. Two targets
 * differ from the names: LastColumn becomes GrandTotalColumn and TotalRow becomes GrandTotalRow,
 * so the element types LastColumn and TotalRow are never produced here.
 */
using Aspose.Cells.Tables;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	TableStyleItemType拡張メソッドを提供します。	
	/// </summary>
	public static class TableStyleItemTypeExtension
	{
		/// <summary>
		/// 	TableStyleItemType 列挙値を 
		/// 	Aspose.Cells.Tables.TableStyleElementType 列挙値に変換する。	
		/// </summary>
		/// <param name="tsit">
		/// 	変換する TableStyleItemType 列挙値。	
		/// </param>
		/// <returns>
		/// 	tsit に指定値が、 Aspose.Cells.Tables.TableStyleElementType列挙値 に変換された値を返します。	
		/// </returns>
		public static TableStyleElementType ToAsposeTableStyleElementType(this MsExcelInteropWrapper.TableStyleItemType tsit)
		{
			// Each case returns directly; only WholeTable falls through into the default.
			switch(tsit)
			{
				case MsExcelInteropWrapper.TableStyleItemType.ColumnSubheading3:
					return (TableStyleElementType.ThirdColumnSubheading);

				case MsExcelInteropWrapper.TableStyleItemType.ColumnSubheading2:
					return (TableStyleElementType.SecondColumnSubheading);

				case MsExcelInteropWrapper.TableStyleItemType.ColumnSubheading1:
					return (TableStyleElementType.FirstColumnSubheading);

				case MsExcelInteropWrapper.TableStyleItemType.ColumnStripe2:
					return (TableStyleElementType.SecondColumnStripe);

				case MsExcelInteropWrapper.TableStyleItemType.ColumnStripe1:
					return (TableStyleElementType.FirstColumnStripe);

				case MsExcelInteropWrapper.TableStyleItemType.FirstTotalCell:
					return (TableStyleElementType.FirstTotalCell);

				case MsExcelInteropWrapper.TableStyleItemType.FirstHeaderCell:
					return (TableStyleElementType.FirstHeaderCell);

				case MsExcelInteropWrapper.TableStyleItemType.FirstColumn:
					return (TableStyleElementType.FirstColumn);

				// A LastColumn item comes back as GrandTotalColumn; e.g. element LastColumn
				// converted to an item and back ends as GrandTotalColumn.
				case MsExcelInteropWrapper.TableStyleItemType.LastColumn:
					return (TableStyleElementType.GrandTotalColumn);

				// Likewise TotalRow returns GrandTotalRow, so element TotalRow does not survive a
				// round trip through the two converters.
				case MsExcelInteropWrapper.TableStyleItemType.TotalRow:
					return (TableStyleElementType.GrandTotalRow);

				case MsExcelInteropWrapper.TableStyleItemType.PageFieldValues:
					return (TableStyleElementType.PageFieldValues);

				case MsExcelInteropWrapper.TableStyleItemType.PageFieldLabels:
					return (TableStyleElementType.PageFieldLabels);

				case MsExcelInteropWrapper.TableStyleItemType.LastTotalCell:
					return (TableStyleElementType.LastTotalCell);

				case MsExcelInteropWrapper.TableStyleItemType.LastHeaderCell:
					return (TableStyleElementType.LastHeaderCell);

				case MsExcelInteropWrapper.TableStyleItemType.HeaderRow:
					return (TableStyleElementType.HeaderRow);

				case MsExcelInteropWrapper.TableStyleItemType.RowSubheading3:
					return (TableStyleElementType.ThirdRowSubheading);

				case MsExcelInteropWrapper.TableStyleItemType.RowSubheading2:
					return (TableStyleElementType.SecondRowSubheading);

				case MsExcelInteropWrapper.TableStyleItemType.RowSubheading1:
					return (TableStyleElementType.FirstRowSubheading);

				case MsExcelInteropWrapper.TableStyleItemType.RowStripe2:
					return (TableStyleElementType.SecondRowStripe);

				case MsExcelInteropWrapper.TableStyleItemType.RowStripe1:
					return (TableStyleElementType.FirstRowStripe);

				// Subtotal items map by suffix: SubtotalRow3 gives ThirdSubtotalRow and
				// SubtotalRow1 gives FirstSubtotalRow.
				case MsExcelInteropWrapper.TableStyleItemType.SubtotalRow3:
					return (TableStyleElementType.ThirdSubtotalRow);

				case MsExcelInteropWrapper.TableStyleItemType.SubtotalRow2:
					return (TableStyleElementType.SecondSubtotalRow);

				case MsExcelInteropWrapper.TableStyleItemType.SubtotalRow1:
					return (TableStyleElementType.FirstSubtotalRow);

				case MsExcelInteropWrapper.TableStyleItemType.SubtotalColumn3:
					return (TableStyleElementType.ThirdSubtotalColumn);

				case MsExcelInteropWrapper.TableStyleItemType.SubtotalColumn2:
					return (TableStyleElementType.SecondSubtotalColumn);

				case MsExcelInteropWrapper.TableStyleItemType.SubtotalColumn1:
					return (TableStyleElementType.FirstSubtotalColumn);

				case MsExcelInteropWrapper.TableStyleItemType.BlankRow:
					return (TableStyleElementType.BlankRow);

				// Unlisted item values share the WholeTable result with WholeTable itself, so they
				// cannot be told apart after conversion.
				case MsExcelInteropWrapper.TableStyleItemType.WholeTable:
				default:
					return (TableStyleElementType.WholeTable);
			}
		}
	}
}
