namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The kind of the project's page layouts; it gives their file patterns.
	/// </summary>
	public abstract class CatapultPageLayoutFile : CatapultFile
	{
		/// <summary>
		/// The file patterns of page layout files, ';'-separated.
		/// </summary>
		public const string FilePatterns = "*.flpgl";
	}
}
