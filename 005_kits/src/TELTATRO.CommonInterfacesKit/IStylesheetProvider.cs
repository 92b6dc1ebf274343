using TELTATRO.CoreKit;

namespace TELTATRO.CommonInterfacesKit
{
	/// <summary>
	/// Knows which stylesheet applies to a file; the host hands it in.
	/// </summary>
	public interface IStylesheetProvider
	{
		/// <summary>
		/// The stylesheet of the file, or null when it has none.
		/// </summary>
		IUrl GetStylesheet(IUrl file);
	}
}
