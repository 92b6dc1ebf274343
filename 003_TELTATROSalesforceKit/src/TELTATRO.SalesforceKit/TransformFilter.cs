/*
 * Runs HTML files through an XSLT stylesheet as a stream filter. Relevant picks the file URIs it
 * applies to. Filter compiles the stylesheet named by Transform on first use, builds arguments
 * from the optional parameter provider, and writes the output to a new memory stream. It falls
 * back to the raw input when the content isn't well-formed XML. FilterInline writes that result
 * back over the source stream, and FixStyle normalizes font-family declarations in a style string.
 */
using TELTATRO.CoreKit;
using TELTATRO.HtmlKit;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;

namespace TELTATRO.SalesforceKit
{
	public class TransformFilter : IFilter, IParameterConsumer
	{
		XslCompiledTransform CompiledTransform { get; set; }

		public String Transform { get; set; }

		protected String FileName { get; set; }

		protected String FilePath { get; set; }

		public IParameterProvider ParameterProvider { get; set; }

		public bool Relevant(Uri src)
		{
			// ".html" paths pass through the second test, which has no dot.
			return (src.IsFile && (src.LocalPath.EndsWith(".htm") || src.LocalPath.EndsWith("html")));
		}

		public Stream Filter(Stream toFilter)
		{
			// Only file streams update FilePath; any other stream only sets FileName.
			if (toFilter is FileStream)
			{
				FileName = Path.GetFileName((toFilter as FileStream).Name);
				FilePath = (toFilter as FileStream).Name;
			}
			else
			{
				FileName = "[Memory]";
			}

			// Prepare the transform
			if (CompiledTransform == null)
			{
				// The stylesheet is compiled once per instance and reused, so changing Transform
				// afterwards has no effect on later calls.
				var settings = new XsltSettings();

				CompiledTransform = new XslCompiledTransform(true);

				var resolver = new XmlUrlResolver();

				settings.EnableScript = true;

                CompiledTransform.Load(Transform, settings, resolver);
			}

			// Append arguments
			var arguments = new XsltArgumentList();

			if (ParameterProvider != null)
			{
				foreach (var param in ParameterProvider.Parameters)
				{
					if (param.StartsWith("urn:"))
					{
						// Add the object into the stylesheet as an extension object.
						arguments.AddExtensionObject(param, ParameterProvider[param]);
					}
				    else
				    {
                        // Add the parameter value as a simple string parameter.
                        arguments.AddParam(param, String.Empty, ParameterProvider[param]);
				    }

				}
			}

			var stream = new MemoryStream();

			StreamReader sr = new StreamReader(toFilter);

            var xmlReaderSettings = new XmlReaderSettings();
            xmlReaderSettings.DtdProcessing = DtdProcessing.Parse;

            using (var xr = XmlReader.Create(sr, xmlReaderSettings))
			{
				try
				{
					// Do the transform
					CompiledTransform.Transform(xr, arguments, XmlWriter.Create(stream));
				}
				catch (XmlException)
				{
					// Not well-formed: give the content back as it was, for the caller to meet the error.
					stream.SetLength(0);
					// This needs a seekable input, since the XML reader has already consumed the
					// source.
					toFilter.Seek(0, SeekOrigin.Begin);
					toFilter.CopyTo(stream);
				}
			}

			stream.Seek(0, SeekOrigin.Begin);

			return stream;
		}

		public void FilterInline(Stream toFilter)
		{
			// Filter always returns a MemoryStream, so the cast holds. The source must be seekable
			// and writable; it ends up holding exactly the output, with its position back at zero.
			using (var stream = Filter(toFilter) as MemoryStream)
			{
				var body = new byte[stream.Length];
				stream.Read(body, 0, body.Length);
				toFilter.Seek(0, SeekOrigin.Begin);
				toFilter.SetLength(0);
				toFilter.Write(body, 0, body.Length);
				toFilter.Seek(0, SeekOrigin.Begin);
			}
		}

		public bool IsImage(string url)
		{
			return Url.KnownImageFileExtensions.Contains(new TELTATRO.CoreKit.Url(url).Extension.ToLower());
		}

		public void Log(string level, String msg)
		{
		}

		public void Log(String msg)
		{
			Log("Trace", msg);
		}

		Regex FontMatch { get; set; } = new Regex(@"(?<family>font-family: ['A-Za-z\- ,]*;)");

		public string FixStyle(string style)
		{
			if (FontMatch.IsMatch(style))
			{
				// Only the first match is rewritten: "font-family: 'My Font', Serif;" becomes
				// "font-family: my font, serif;". A declaration with digits or other characters
				// before the semicolon does not match.
				var match = FontMatch.Match(style).Groups[0].Captures[0].Value;
				var replace = match.Replace("'", string.Empty).ToLower();
				return style.Replace(match, replace);
			}
			else
			{
				return style;
			}
		}
	}
}
