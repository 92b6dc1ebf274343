/*
 * Routes this project's string lookups through StringManager, with every overload passing
 * typeof(ImportStrings) as the owning type.
 */
namespace TELTATRO.CatapultMsExcelImportKit
{
	using TELTATRO.CoreKit;

	#pragma warning disable 1591
	
	/// <summary>
	/// Strings resource for TELTATRO.CatapultMsExcelImportKit project.
	/// </summary>
	internal abstract class ImportStrings : StringManager
	{
		/// <summary>
		/// The id is resolved against ImportStrings rather than another class, and s is handed to
		/// StringManager unchanged.
		/// </summary>
		public static string Get(int id, string s)
		{
			return StringManager.Get(typeof(ImportStrings), id, s);
		}

		public static string Get(StringList langs, int id, string s)
		{
			return StringManager.Get(langs, typeof(ImportStrings), id, s);
		}

		public static string GetSL(int id, string s)
		{
			return StringManager.GetSL(typeof(ImportStrings), id, s);
		}
	}

	#pragma warning restore 1591
}
