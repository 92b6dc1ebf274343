using System;
using System.Drawing;

namespace TELTATRO.MsExcelKit
{
    /// <summary>
    /// 	[.NETFramework]Microsoft.Office.Interop.Excel.COM型 の
    /// 	ThemeColor 番号を Color構造体 に変換する拡張メソッドを提供します。
    /// </summary>
	static class IntegerExtension
	{
        private static Color[] COLOR_TABLE = new Color[]
			{
				Color.White,
				Color.Black,
				Color.Gray,
				Color.DarkBlue,
				Color.LightBlue,
				Color.Maroon,
				Color.Olive,
				Color.MediumPurple,
				Color.Teal,
				Color.Orange,
				Color.Navy,
				Color.Purple,
			};
		


		/// <summary>
		/// 	<para>
		///		[.NETFramework]Microsoft.Office.Interop.Excel.COM型 の
		///		ThemeColor を Color構造体として返します。
		/// </para>
		/// </summary>
		/// <param name="idx">1 から始まる ThemeColor 番号</param>
		/// <returns></returns>
		public static Color ToThemeColor(this Int32 idx)
		{
				// idx is 1-based: 1 gives White and 12 gives Purple. A value of 0, a negative
				// value or one above 12 throws IndexOutOfRangeException.
				return COLOR_TABLE[(idx - 1)];
		}


	}
}
