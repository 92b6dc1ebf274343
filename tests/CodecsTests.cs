/*
 * Checks that Codecs.Probe picks a codec from the first bytes of a response body: JSON, XML or
 * gzip. It returns null when the body starts with whitespace. Each codec it picks then decodes the
 * same bulk error into a BulkException.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using TELTATRO.SalesforceKit;
using Xunit;

namespace TELTATRO.Tests
{
	public class CodecsTests
	{
		static byte[] GZip(byte[] data)
		{
			// The GZipStream leaves the MemoryStream open, so the stream must be disposed first to
			// flush the gzip trailer before ToArray reads the bytes.
			var ms = new MemoryStream();
			using (var zip = new GZipStream(ms, CompressionMode.Compress, true))
				zip.Write(data, 0, data.Length);
			return ms.ToArray();
		}

		[Fact]
		public void ProbePicksJsonXmlAndGZipByTheirFirstTokens()
		{
			byte[] json = Encoding.UTF8.GetBytes("{\"exceptionCode\":\"InvalidJob\",\"exceptionMessage\":\"bad\"}");
			byte[] xml = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><error xmlns=\"http://www.force.com/2009/06/asyncapi/dataload\"><exceptionCode>InvalidJob</exceptionCode><exceptionMessage>bad</exceptionMessage></error>");

			Assert.IsType(Codecs.Json.GetType(), Codecs.Probe(json));
			Assert.IsType(Codecs.Xml.GetType(), Codecs.Probe(xml));
			Assert.IsType(Codecs.GZip.GetType(), Codecs.Probe(GZip(xml)));
			// A leading space is enough to stop the JSON codec from being picked, so Probe matches
			// on the very first byte.
			Assert.Null(Codecs.Probe(Encoding.UTF8.GetBytes(" {\"a\":1}")));

			foreach (byte[] body in new[] { json, xml, GZip(json) })
			{
				var error = Codecs.Probe(body).Decode<BulkException>(body);
				Assert.Equal("InvalidJob", error.ExceptionCode);
				Assert.Equal("bad", error.ExceptionMessage);
			}
		}
	}
}
