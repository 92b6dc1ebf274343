using System;
using System.Drawing;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	[.NETFramework]Microsoft.Office.Interop.Excel.COM型 で、
	/// 	Color型の値を返してくるプロパティ／メソッド呼び出し用の
	/// 	拡張メソッドを提供します。
	/// </summary>
	public static class DBNullExtension
	{
		/// <summary>
		/// 	ExcelのColor値 型を、Color構造体 にして返します。	
		/// </summary>
		/// <param name="dbn">
		/// 	[.NETFramework]Microsoft.Office.Interop.Excel.COM型 が DBNull を返してきた時の値。
		/// </param>
		/// <returns>
		/// 	Color構造体の値 .Transparent 透明色
		/// </returns>
		public static Color ToABGRColor(this DBNull dbn)
		{
			// A DBNull here means no color value was returned, so it is shown as transparent.
			return Color.Transparent;
		}

		/// <summary>
		/// 	[.NETFramework]Microsoft.Office.Interop.Excel.COM型 の ThemeColor を Color構造体
		/// 	として返します。
		/// </summary>
		/// <param name="dbn">
		/// 	[.NETFramework]Microsoft.Office.Interop.Excel.COM型 が DBNull を返してきた時の値。
		/// </param>
		/// <returns>
		/// 	Color構造体の値 .Transparent 透明色
		/// </returns>
		public static Color ToThemeColor(this DBNull dbn)
		{
			return Color.Transparent;
		}

	}

	/// <summary>
	/// 	double 型の Excel Color値 に対する拡張メソッドを提供します。
	/// </summary>
	public static class DoubleExtension
	{
		/// <summary>
		/// 	ExcelのColor値（下位バイトから赤・緑・青の数値）を、Color構造体 にして返します。
		/// </summary>
		/// <param name="clr">
		/// 	[.NETFramework]Microsoft.Office.Interop.Excel.COM型 が返してきた Color値。
		/// </param>
		/// <param name="pattern">
		/// 	-1 の場合は透明色を返します。
		/// </param>
		/// <returns>
		/// 	変換された Color構造体の値
		/// </returns>
		public static Color ToABGRColor(this double clr, int pattern = -1)
		{
			// The cast drops the fraction. The low byte is red, the next green, the next blue, and
			// higher bits are ignored. For example, 65535 (0x00FFFF) gives R=255, G=255, B=0.
			var ccv = (int)clr;
			// The default of -1 returns transparent, so callers must pass some other pattern to
			// get an opaque color.
			if( -1 != pattern)
			{
				//調整なし
				return Color.FromArgb(255, ccv & 255, (ccv >> 8) & 255, (ccv >> 16) & 255);
			}
			else
			{
				return Color.Transparent;
			}
		}
	}
}
