using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using TELTATRO.CoreKit;

namespace TELTATRO.XmlKit
{
	/// <summary>
	/// Runs XSLT stylesheets (usually <c>resources:</c> ones) with extension objects and parameters.
	/// </summary>
	public static class TransformExtension
	{
		/// <summary>
		/// Transforms a file into the target file. Each argument is {name, value}: a name starting with "urn:" binds an
		/// extension object whose public methods the stylesheet calls; any other name is a stylesheet parameter.
		/// </summary>
		public static void Transform<T>(this T context, IUrl source, IUrl target, IUrl xslt, object[][] arguments)
		{
			using (var reader = XmlReader.Create(source.ToFileSystemPath(), new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
				Transform(new XPathDocument(reader), target, xslt, arguments);
		}

		/// <summary>
		/// Transforms a document into the target file, with the arguments as above.
		/// </summary>
		public static void Transform<T>(this T context, XmlDocument source, IUrl target, IUrl xslt, object[][] arguments)
		{
			Transform((IXPathNavigable)source, target, xslt, arguments);
		}

		static void Transform(IXPathNavigable source, IUrl target, IUrl xslt, object[][] arguments)
		{
			var transform = new XslCompiledTransform();
			transform.Load(xslt.ToFileSystemPath(), new XsltSettings(true, false), new XmlUrlResolver());
			var list = new XsltArgumentList();
			foreach (object[] argument in arguments ?? new object[0][])
			{
				string name = (string)argument[0];
				if (name.StartsWith("urn:"))
					list.AddExtensionObject(name, argument[1]);
				else
					list.AddParam(name, string.Empty, argument[1]);
			}
			string path = target.ToFileSystemPath();
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			using (var output = File.Create(path))
				transform.Transform(source, list, output);
		}
	}
}
