using TELTATRO.CoreKit;

namespace TELTATRO.CommonInterfacesKit
{
	/// <summary>
	/// Reads Microsoft Excel workbooks for the importer.
	/// </summary>
	public interface IMsExcelWrapper
	{
		/// <summary>
		/// Whether what the wrapper needs to read workbooks is there (for Microsoft Excel: version 2010 or later).
		/// </summary>
		bool IsMinimumVersionInstalled { get; }

		/// <summary>
		/// Saves the workbook as an Excel 2003 XML Spreadsheet.
		/// </summary>
		void SaveToXml(IUrl source, IUrl target);
	}
}
