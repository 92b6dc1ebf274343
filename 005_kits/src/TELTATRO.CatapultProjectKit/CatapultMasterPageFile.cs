namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The kind of the project's master pages; it gives their file patterns.
	/// </summary>
	public abstract class CatapultMasterPageFile : CatapultFile
	{
		/// <summary>
		/// The file patterns of master page files, ';'-separated.
		/// </summary>
		public const string FilePatterns = "*.flmsp";
	}
}
