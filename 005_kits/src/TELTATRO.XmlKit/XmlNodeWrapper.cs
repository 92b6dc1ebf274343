using System.Xml;

namespace TELTATRO.XmlKit
{
	/// <summary>
	/// Helpers for reading XML nodes of any kind.
	/// </summary>
	public static class XmlNodeWrapper
	{
		/// <summary>
		/// The value of the attribute of this qualified name, or null when the node has none.
		/// </summary>
		public static string GetAttributeString(XmlNode node, string name)
		{
			return GetAttributeString(node, name, null);
		}

		/// <summary>
		/// The value of the attribute of this qualified name, or the default when the node has none.
		/// </summary>
		public static string GetAttributeString(XmlNode node, string name, string defaultValue)
		{
			return node?.Attributes?[name]?.Value ?? defaultValue;
		}

		/// <summary>
		/// The value of the product's own attribute (in the <c>MadCap:</c> namespace) of this local name, or the default.
		/// </summary>
		public static string GetTorbeTraAttributeString(XmlNode node, string localName, string defaultValue)
		{
			return node?.Attributes?[localName, XmlDocumentWrapper.MadCapURI]?.Value ?? defaultValue;
		}
	}
}
