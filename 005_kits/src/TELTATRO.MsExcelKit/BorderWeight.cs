/*
 * Maps a border weight value to a pixel width string for table style text, giving widths from 1px
 * up to 4px.
 */
namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	MsExcelKit.BorderWeight 拡張メソッドを定義します
	/// </summary>
	public static class BorderWeightExtension
	{
		/// <summary>
		/// 	MsExcelKit.BorderWeight を TabeleStyle で使用可能な文字列へ変換します
		/// </summary>
		/// <param name="weight">変換する線の太さ</param>
		/// <returns></returns>
		public static string ToTableStyleWidthString(this MsExcelInteropWrapper.BorderWeight weight)
		{
			// Any weight other than Thin, Medium or Thick keeps this 1px default; e.g. Medium
			// gives "3px".
			var renderedWeight = "1px";
			switch(weight)
			{
				case MsExcelInteropWrapper.BorderWeight.Thin:
					renderedWeight = "2px";
					break;

				case MsExcelInteropWrapper.BorderWeight.Medium:
					renderedWeight = "3px";
					break;

				case MsExcelInteropWrapper.BorderWeight.Thick:
					renderedWeight = "4px";
					break;
			}
			return renderedWeight;
		}
	}
}
