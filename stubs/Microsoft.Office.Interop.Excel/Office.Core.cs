// Stand-in for Microsoft Office's core interop types, not Office: the Microsoft.Office.Core types MSExcelInteropWrapper.cs uses.
namespace Microsoft.Office.Core
{
	/// <summary>The kind of a shape.</summary>
	public enum MsoShapeType
	{
		msoTextBox = 17
	}

	/// <summary>The text frame of a shape.</summary>
	public interface TextFrame2
	{
		/// <summary>The text in the frame.</summary>
		TextRange2 TextRange { get; }
	}

	/// <summary>A run of text in a text frame.</summary>
	public interface TextRange2
	{
		/// <summary>The part of the text that starts at the 1-based Start and is Length characters long (-1, -1: all of it).</summary>
		TextRange2 this[int Start, int Length] { get; }

		/// <summary>The number of characters.</summary>
		int Length { get; }

		/// <summary>Selects the text.</summary>
		void Select();

		/// <summary>Copies the text to the clipboard.</summary>
		void Copy();
	}
}
