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
		/// The attribute of this qualified name, or null when the node (or the node itself) is missing.
		/// </summary>
		public static XmlAttribute GetAttribute(XmlNode node, string qualifiedName)
		{
			return node?.Attributes?[qualifiedName];
		}

		/// <summary>
		/// Sets the attribute of this qualified name, creating it when needed; "xmlns" sets the element's default namespace declaration.
		/// </summary>
		public static void SetAttribute(XmlNode node, string name, string value)
		{
			var attribute = node.Attributes[name];
			if (attribute == null)
			{
				int colon = name.IndexOf(':');
				string namespaceUri = name == "xmlns" || name.StartsWith("xmlns:") ? "http://www.w3.org/2000/xmlns/" : colon > 0 ? node.GetNamespaceOfPrefix(name.Substring(0, colon)) : string.Empty;
				attribute = node.Attributes.Append(node.OwnerDocument.CreateAttribute(name, namespaceUri));
			}
			attribute.Value = value;
		}

		/// <summary>
		/// The first child element of this local name, whatever its namespace; null when there is none.
		/// </summary>
		public static XmlNode LookupChild(XmlNode node, string localName)
		{
			foreach (XmlNode child in node.ChildNodes)
				if (child is XmlElement && child.LocalName == localName)
					return child;
			return null;
		}

		/// <summary>
		/// The child elements of this local name, whatever their namespace.
		/// </summary>
		public static XmlNodeList LookupChildren(XmlNode node, string localName)
		{
			return node.SelectNodes("*[local-name()='" + localName + "']");
		}

		/// <summary>
		/// The first descendant element of this local name, whatever its namespace; null when there is none.
		/// </summary>
		public static XmlNode LookupDecendant(XmlNode node, string localName)
		{
			return node.SelectSingleNode(".//*[local-name()='" + localName + "']");
		}

		/// <summary>
		/// The descendant elements of this local name, whatever their namespace.
		/// </summary>
		public static XmlNodeList LookupDecendants(XmlNode node, string localName)
		{
			return node.SelectNodes(".//*[local-name()='" + localName + "']");
		}

		/// <summary>
		/// Appends the child to the parent.
		/// </summary>
		public static void AppendChild(XmlNode parent, XmlNode child)
		{
			parent.AppendChild(child);
		}

		/// <summary>
		/// Appends a copy of a node of another document to the parent.
		/// </summary>
		public static void AppendChildWithClone(XmlNode parent, XmlNode nodeFromOtherDoc)
		{
			parent.AppendChild((parent.OwnerDocument ?? (XmlDocument)parent).ImportNode(nodeFromOtherDoc, true));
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
