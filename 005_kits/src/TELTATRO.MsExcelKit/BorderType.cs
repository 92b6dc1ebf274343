using Aspose.Cells;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	BorderType拡張メソッドを提供します。	
	/// </summary>
	public static class BorderTypeExtension
	{
		/// <summary>
		/// 	指定の BorderType列挙値がAspose.Cells.BorderType列挙値に変換された値を返します。	
		/// </summary>
		/// <param name="bt">
		/// 	変換する BorderType列挙値。	
		/// </param>
		/// <returns>
		/// 	bt に指定値が、 Aspose.Cells.BorderType列挙値 に変換された値を返します。	
		/// </returns>
		public static BorderType ToAsposeBorderType(this MsExcelInteropWrapper.BorderType bt)
		{
			// Every value other than Top, Bottom and Left falls to the default, so Right and any
			// unexpected value both become RightBorder and never throw.
			switch(bt)
			{
				case MsExcelInteropWrapper.BorderType.Top:
					return BorderType.TopBorder;
				case MsExcelInteropWrapper.BorderType.Bottom:
					return BorderType.BottomBorder;
				case MsExcelInteropWrapper.BorderType.Left:
					return BorderType.LeftBorder;
				default:
					return BorderType.RightBorder;
			}	
		}	
	}
}
