namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The kind of the project's tables of contents; it gives their file patterns.
	/// </summary>
	public abstract class CatapultTocFile : CatapultFile
	{
		/// <summary>
		/// The file patterns of table of contents files, ';'-separated.
		/// </summary>
		public const string FilePatterns = "*.fltoc";
	}
}
