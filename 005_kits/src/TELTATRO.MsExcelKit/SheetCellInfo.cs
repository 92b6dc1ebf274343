using Aspose.Cells;
using TELTATRO.AppKit;

using System.Collections.Generic;
using TELTATRO.XmlKit;
using TELTATRO.CoreKit;
using TELTATRO.TextUtilitiesKit;

namespace TELTATRO.MsExcelKit
{
	/// <summary>
	/// Sheet cell info.
	/// </summary>
	public class SheetCellInfo
	{
		/// <summary>
		/// Gets or sets the container worksheet.
		/// </summary>
		/// <value>The parent worksheet.</value>
		public Worksheet ParentWorksheet { get; set; }
		/// <summary>
		/// Gets or sets the current cell.
		/// </summary>
		/// <value>The current cell.</value>
		public Cell CurrentCell { get; set; }
		/// <summary>
		/// Gets or sets the stored result.
		/// </summary>
		/// <value>The stored result.</value>
		public KeyValuePair<string, ITokenizedString> StoredResult { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="TELTATRO.MsExcelKit.SheetCellInfo"/> class.
		/// </summary>
		public SheetCellInfo()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TELTATRO.MsExcelKit.SheetCellInfo"/> class.
		/// </summary>
		/// <param name="ws">Ws.</param>
		/// <param name="cell">Cell.</param>
		/// <param name="sr">S.</param>
		public SheetCellInfo(
			Worksheet ws,
			Cell cell,
			KeyValuePair<string, ITokenizedString> sr)
		{
			// Arguments are stored as given without null checks, so any of these properties may
			// hold null, just as after the parameterless constructor.
			ParentWorksheet = ws;
			CurrentCell = cell;
			// The pair is a struct, so reassigning the caller's variable later leaves StoredResult
			// unchanged, though its Value object is still shared.
			StoredResult = sr;
		}
	}
}
