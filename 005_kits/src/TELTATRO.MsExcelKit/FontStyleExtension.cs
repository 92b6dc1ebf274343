/*
 * Turns a FontStyle flag set into font-style, font-weight and text-decoration strings for table
 * style text, using three lookup tables filled once in the static constructor. The style and
 * weight methods test single flags from AllStyles one at a time, while the decoration method masks
 * the flags and looks up the combination as a whole.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// 	FontStyle 拡張メソッド を。
	/// </summary>
	public static class FontStyleExtension
	{
		private static Dictionary<FontStyle, string> mStyleDict = new Dictionary<FontStyle, string>();

		private static Dictionary<FontStyle, string> mWeightDict = new Dictionary<FontStyle, string>();

		private static Dictionary<FontStyle, string> mTextDecorationDict = new Dictionary<FontStyle, string>();

		static FontStyleExtension()
		{
			//style
			mStyleDict[FontStyle.Regular] = "normal";
			mStyleDict[FontStyle.Italic] = "italic";

			//weight
			mWeightDict[FontStyle.Regular] = "normal";
			mWeightDict[FontStyle.Bold] = "bold";

			//text-decoration
			mTextDecorationDict[FontStyle.Regular] = "normal";
			mTextDecorationDict[FontStyle.Strikeout] = "line-through";
			mTextDecorationDict[FontStyle.Underline] = "underline";
			mTextDecorationDict[FontStyle.Underline | FontStyle.Strikeout] = "underline line-through";
		}


		public static FontStyle[] AllStyles
		{
			get
			{
				return new FontStyle[]{FontStyle.Bold, FontStyle.Italic, FontStyle.Strikeout, FontStyle.Underline};
			}
		}

	
		/// <summary>
		/// FontStyle列挙値を、TableStyle における font-style の記述で使える文字列に変換します
		/// </summary>
		/// <param name="style"></param>
		/// <returns></returns>
		public static string ToTableFontStyleString(this FontStyle style)
		{
			foreach(var s in AllStyles)
			{
				var temp = style & s;
				// A flag absent from style masks to Regular, which is zero, and is skipped; e.g.
				// Bold|Italic finds no Bold entry in mStyleDict, then matches Italic and returns
				// "italic".
				if((temp != FontStyle.Regular) && mStyleDict.ContainsKey(temp))
				{
					return mStyleDict[temp];
				}
			}
			return "normal";
		}
		
		/// <summary>
		/// FontStyle列挙値を、TableStyle における font-weight の記述で使える文字列に変換します
		/// </summary>
		/// <param name="style"></param>
		/// <returns></returns>
		public static string ToTableFontWeightString(this FontStyle style)
		{
			foreach (var s in AllStyles)
			{
				var temp = style & s;
				if((temp != FontStyle.Regular) && mWeightDict.ContainsKey(temp))
				{
					return mWeightDict[temp];
				}
			}
			return "normal";
		}

		public static string ToTableTextDecorationString(this FontStyle style)
		{
			// Only Underline and Strikeout survive the mask, so Bold|Underline looks up Underline
			// alone; all four possible masked values have entries in the table.
			style &= FontStyle.Underline | FontStyle.Strikeout;
			if(mTextDecorationDict.ContainsKey(style))
			{
				return mTextDecorationDict[style];
			}
			else
			{
				return "normal";
			}
		}




	}
}
