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

		/// <summary>
		/// Writes the document to a file, creating its folder when needed.
		/// </summary>
		public static void Save(XmlDocument doc, IUrl file)
		{
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file.ToFileSystemPath()));
			doc.Save(file.ToFileSystemPath());
		}

		/// <summary>
		/// A new element of this name, in the namespace of its prefix ("MadCap:" is the product's namespace) or else in the
		/// document element's namespace.
		/// </summary>
		public static XmlElement CreateElement(XmlDocument doc, string name)
		{
			int colon = name.IndexOf(':');
			string namespaceUri = colon < 0 ? doc.DocumentElement?.NamespaceURI ?? string.Empty
				: name.StartsWith("MadCap:") ? MadCapURI : doc.DocumentElement?.GetNamespaceOfPrefix(name.Substring(0, colon));
			return doc.CreateElement(name, namespaceUri);
		}
	}
}
