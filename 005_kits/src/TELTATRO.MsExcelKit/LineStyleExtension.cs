/*
 * Maps a line style value to a border style word for table style text, and gives "none" for any
 * style not listed.
 */
using System;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	MsExcelKit.LineStyle列挙体の拡張メソッドを提供します。
	/// </summary>
	public static class LineStyleExtension
	{
		/// <summary>
		/// 	LineStyle列挙値 を 文字列 に変換します。
		/// </summary>
		/// <param name="style"></param>
		/// <returns></returns>
		public static string ToTableLineStyleString(this MsExcelInteropWrapper.LineStyle style)
		{
			string outStyle = "none";
			switch(style)
			{
				case MsExcelInteropWrapper.LineStyle.Continuous:
					outStyle = "solid";
					break;
					
				case MsExcelInteropWrapper.LineStyle.Double:
					outStyle = "double";
					break;

				case MsExcelInteropWrapper.LineStyle.Dot:
					outStyle = "dotted";
					break;
					
				// All four dash variants share "dashed", so the result alone cannot tell which one
				// was given.
				case MsExcelInteropWrapper.LineStyle.Dash:
				case MsExcelInteropWrapper.LineStyle.DashDot:
				case MsExcelInteropWrapper.LineStyle.DashDotDot:
				case MsExcelInteropWrapper.LineStyle.SlantDashDot:
					outStyle = "dashed";
					break;
			}

			return outStyle;
		}
	}
}
