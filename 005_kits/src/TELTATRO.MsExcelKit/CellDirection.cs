/*
 * Names three ways of scanning cells, numbered 0 to 2.
 */
namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	セルを走査する方向を表します。
	/// </summary>
	public enum CellDirection
	{
		TopDownLeftToRight = 0,
		LeftToRightTopDown = 1,
		ColumnChoice = 2,
	}
}
