namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// The dialog in which the user maps the source and target columns of a term workbook. The dialog is not part of
	/// this fragment; its column-name helper is, because the wrapper reads the chosen columns through it.
	/// </summary>
	public static class ExcelTermMappingDialog
	{
		/// <summary>
		/// The 1-based number of an Excel column name ("A" is 1, "Z" 26, "AA" 27).
		/// </summary>
		public static int GetColNumberFromName(string name)
		{
			int number = 0;
			// This is base 26 with no zero digit, so "ab" gives 1 × 26 + 2 = 28. Empty or blank
			// input gives 0.
			foreach (char c in name.Trim().ToUpperInvariant())
				number = number * 26 + (c - 'A' + 1);
			return number;
		}
	}
}
