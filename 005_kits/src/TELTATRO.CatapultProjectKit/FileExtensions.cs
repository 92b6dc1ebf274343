namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The extensions of the kinds of files that can be imported, ';'-separated, without dots.
	/// </summary>
	public static class FileExtensions
	{
		/// <summary>
		/// Microsoft Excel workbooks and the CSV files Excel opens.
		/// </summary>
		public const string ExcelFile = "xlsx;xls;csv";
	}
}
