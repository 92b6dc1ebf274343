using System.Xml;

namespace TELTATRO.XmlKit
{
	/// <summary>
	/// Creates an element in a document of its own, for parsing or building XML fragments.
	/// </summary>
	public class XmlNodeCreator
	{
		/// <summary>
		/// An empty element of this name.
		/// </summary>
		public XmlNodeCreator(string rootElementName)
		{
			var document = new XmlDocument();
			Node = document.AppendChild(document.CreateElement(rootElementName));
		}

		/// <summary>
		/// The element.
		/// </summary>
		public XmlNode Node { get; private set; }
	}
}
