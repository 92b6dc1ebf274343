using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.XmlKit
{
	/// <summary>
	/// Helpers for reading and writing XML documents.
	/// </summary>
	public static class XmlDocumentWrapper
	{
		/// <summary>
		/// The namespace of the product's own elements and attributes (the <c>MadCap:</c> prefix).
		/// </summary>
		public const string MadCapURI = "http://www.madcapsoftware.com/Schemas/MadCap.xsd";

		/// <summary>
		/// Reads the document from a file, without fetching DTDs; throws when the file is not well-formed XML.
		/// </summary>
		public static void Load(XmlDocument doc, IUrl file)
		{
			doc.XmlResolver = null;
			doc.Load(file.ToFileSystemPath());
		}
	}
}
