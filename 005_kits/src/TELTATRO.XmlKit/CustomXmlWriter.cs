using System.IO;
using System.Text;
using System.Xml;

namespace TELTATRO.XmlKit
{
	/// <summary>
	/// Writes XML documents as the product saves its files: indented, in the encoding given.
	/// </summary>
	public class CustomXmlWriter : XmlTextWriter
	{
		/// <summary>
		/// A writer to the stream, in this encoding.
		/// </summary>
		public CustomXmlWriter(Stream stream, Encoding encoding) : base(stream, encoding)
		{
			Formatting = Formatting.Indented;
		}
	}
}
