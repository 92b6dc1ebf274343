using TELTATRO.CoreKit;
using TELTATRO.CssKit;

namespace TELTATRO.CatapultProjectKit
{
	/// <summary>
	/// Tells table stylesheets apart from other files.
	/// </summary>
	public static class TableStyleExtensions
	{
		/// <summary>
		/// Tells whether the file is a table stylesheet (see <see cref="CssStylesheet.IsTableStyle"/>).
		/// </summary>
		public static bool IsTableStyle(this IUrl url)
		{
			return CssStylesheet.IsTableStyle(url);
		}
	}
}
