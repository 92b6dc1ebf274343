namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// A stylesheet of a project.
	/// </summary>
	public abstract class CatapultCssFile : CatapultFile
	{
		/// <summary>
		/// The file patterns of stylesheets, ';'-separated.
		/// </summary>
		public const string FilePatterns = "*.css";
	}
}
