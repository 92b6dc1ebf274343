using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using TELTATRO.CoreKit;

namespace TELTATRO.HtmlKit
{
	/// <summary>
	/// A topic as an HTML document: XHTML as it is, plain HTML read by HtmlAgilityPack.
	/// </summary>
	public class HtmlDocument
	{
		/// <summary>
		/// Replaced only by a Load that succeeds, so a failed Load keeps the previous document.
		/// Before any Load it is empty, and GetTitle returns an empty string.
		/// </summary>
		XmlDocument mDocument = new XmlDocument();

		/// <summary>
		/// Reads the document from a file.
		/// </summary>
		public void Load(IUrl file)
		{
			Load(file, null);
		}

		/// <summary>
		/// Reads the document from a file in this encoding (null: as the file declares it).
		/// </summary>
		public void Load(IUrl file, Encoding encoding)
		{
			// With no resolver, a DOCTYPE's external DTD or entities are not fetched while
			// loading.
			var document = new XmlDocument { XmlResolver = null };
			try
			{
				if (encoding == null)
					using (var stream = File.OpenRead(file.ToFileSystemPath()))
						document.Load(stream);
				else
					using (var reader = new StreamReader(file.ToFileSystemPath(), encoding))
						document.Load(reader);
			}
			catch (XmlException)
			{
				// The file is not well-formed XML, so it is parsed again as HTML and written out
				// as XML that XmlDocument can read.
				var html = new HtmlAgilityPack.HtmlDocument { OptionOutputAsXml = true, OptionFixNestedTags = true };
				if (encoding == null)
					using (var stream = File.OpenRead(file.ToFileSystemPath()))
						encoding = html.DetectEncoding(stream, true);
				html.Load(file.ToFileSystemPath(), encoding ?? Encoding.UTF8);
				// The html element alone (HtmlAgilityPack wraps it in a span beside a doctype), with its title as plain text
				// (HtmlAgilityPack writes a title's text as CDATA between script comments).
				document.LoadXml((html.DocumentNode.SelectSingleNode("/html") ?? html.DocumentNode).OuterHtml);
				XmlNode title = document.SelectSingleNode("/html/head/title");
				if (title != null)
					title.InnerText = HtmlAgilityPack.HtmlEntity.DeEntitize(html.DocumentNode.SelectSingleNode("/html/head/title").InnerText);
			}
			if (document.DocumentElement != null && document.DocumentElement.NamespaceURI.Length > 0)
			{
				// The XHTML namespace is left out, so that paths such as /html/head/title find the elements.
				document.LoadXml(document.OuterXml.Replace(" xmlns=\"" + document.DocumentElement.NamespaceURI + "\"", string.Empty));
			}
			mDocument = document;
		}

		/// <summary>
		/// The title of the topic: its title element, else its first heading; empty when it has neither.
		/// </summary>
		public string GetTitle()
		{
			// A heading is an element named 'h' plus one digit, taken first in document order.
			// Titles and headings that hold only whitespace are passed over.
			XmlNode title = mDocument.SelectSingleNode("/html/head/title[normalize-space()]")
				?? mDocument.SelectNodes("/html/body//*").Cast<XmlNode>().FirstOrDefault(node => node.LocalName.Length == 2 && node.LocalName[0] == 'h' && char.IsDigit(node.LocalName[1]) && node.InnerText.Trim().Length > 0);
			return title == null ? string.Empty : title.InnerText.Trim();
		}

		/// <summary>
		/// The document as XML, its html element in no namespace.
		/// </summary>
		public XmlDocument ToXmlDocument()
		{
			return mDocument;
		}
	}
}
