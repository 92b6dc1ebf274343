namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// The kind of the project's topics; it gives their file patterns.
	/// </summary>
	public abstract class CatapultTopicFile : CatapultFile
	{
		/// <summary>
		/// The file patterns of topic files, ';'-separated.
		/// </summary>
		public const string FilePatterns = "*.htm;*.html";
	}
}
