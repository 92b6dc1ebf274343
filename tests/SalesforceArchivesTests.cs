/*
 * Exercises the archive builders and the CSV writer on files written into a per-instance scratch
 * folder, which the constructor creates and Dispose deletes with everything in it. The upsert test
 * feeds three topics through an XSLT filter whose extension object is the archive itself. It then
 * reads the JSON array back from the zip's request.txt entry to check the one surviving record and
 * the two ejections. The other tests check the import zip's layout and CSV, title decoding from an
 * XML declaration or a meta charset, and that the file and stream forms of a saved CSV match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using TELTATRO.CoreKit;
using TELTATRO.SalesforceKit;
using Xunit;

namespace TELTATRO.Tests
{
	public class SalesforceArchivesTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for each fact, so a GUID in the name keeps every test's
		/// files apart.
		/// </summary>
		readonly string mFolder = Path.Combine(Path.GetTempPath(), "teltatro-tests", "archives-" + Guid.NewGuid().ToString("N"));

		public SalesforceArchivesTests()
		{
			Directory.CreateDirectory(mFolder);
		}

		public void Dispose()
		{
			Directory.Delete(mFolder, true);
		}

		/// <summary>
		/// Creates intermediate folders such as Content or Images before writing, and returns the
		/// full path that AddFile, UpsertMap and the ejection list use as the topic's key.
		/// </summary>
		string Write(string name, string text)
		{
			string path = Path.Combine(mFolder, name);
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
			return path;
		}

		/// <summary>
		/// Builds a well-formed XHTML topic; head is spliced in after the title, so a meta
		/// description passed there becomes the record's Summary in the upsert test.
		/// </summary>
		static string Topic(string title, string head, string body)
		{
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?><html xmlns:MadCap=\"http://www.madcapsoftware.com/Schemas/MadCap.xsd\"><head><title>" + title + "</title>" + head + "</head><body>" + body + "</body></html>";
		}

		const string PatchLinks = "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" xmlns:archive=\"urn:archive\" exclude-result-prefixes=\"archive\">"
			+ "<xsl:param name=\"product\"/>"
			+ "<xsl:template match=\"@*|node()\"><xsl:copy><xsl:apply-templates select=\"@*|node()\"/></xsl:copy></xsl:template>"
			+ "<xsl:template match=\"a/@href\"><xsl:attribute name=\"href\"><xsl:value-of select=\"archive:Patch(string(.))\"/></xsl:attribute></xsl:template>"
			+ "<xsl:template match=\"body\"><body><xsl:apply-templates select=\"@*|node()\"/><p><xsl:value-of select=\"$product\"/></p></body></xsl:template>"
			+ "</xsl:stylesheet>";

		[Fact]
		public void UpsertArchiveWritesTheRecordsWithSmartLinksAndEjectsTopicsOverTheLimitOrNotWellFormed()
		{
			// Install links to Big with a fragment; the assertion below expects the link rewritten
			// to /articles/FAQ/ plus Big's URL name, with #top kept.
			string install = Write("Content/Install.htm", Topic("Install", "<meta name=\"description\" content=\"How to install\" />", "<p>See <a href=\"Big.htm#top\">the reference</a>.</p>"));
			// The text alone is _MAX_FIELD_SIZE characters, and the surrounding markup pushes the
			// field past the limit, so Big is expected first among the ejections.
			string big = Write("Content/Big.htm", Topic("Reference", "", "<p>" + new string('x', UpsertArchive._MAX_FIELD_SIZE) + "</p>"));
			// The unclosed br makes this page not well-formed XML; it is expected as the second
			// ejection, with its title still read as Broken.
			string broken = Write("Content/Broken.htm", "<!DOCTYPE html><html><head><title>Broken</title></head><body><p>one<br>two</p></body></html>");
			string zip = Path.Combine(mFolder, "upsert.zip");

			var archive = UpsertArchive.Create(zip);
			// The link assertion expects /articles/FAQ/, so the __kav suffix is dropped from the
			// article type when links are built.
			archive.ArticleType = "FAQ__kav";
			// Pkb and Csp are listed and Prm is not, which gives the 1, 1, 0 visibility flags
			// checked below.
			archive.Channels = new List<string> { "Pkb", "Csp" };
			// Only Install maps to an existing Id, so only its record carries an Id field to
			// update.
			archive.UpsertMap = new Dictionary<string, string> { { install, "ka0000000000001" } };
			archive.AllIds = new List<string> { "ka0000000000001" };
			// Each pair is a name and a value: urn:archive binds the archive as the extension
			// object whose Patch rewrites links, and product becomes $product, which the
			// stylesheet adds to the end of the body.
			archive.Filters = new IFilter[] { new TransformFilter { Transform = Write("patch.xslt", PatchLinks), ParameterProvider = Parameters.Create(new[] { new object[] { "urn:archive", archive }, new object[] { "product", "Flare" } }) } };
			archive.AddFile(install, "Body__c");
			archive.AddFile(big, "Body__c");
			archive.AddFile(broken, "Body__c");
			// The zip is read only after Close.
			archive.Close();

			string text;
			using (var read = ZipFile.OpenRead(zip))
			using (var reader = new StreamReader(read.GetEntry("request.txt").Open()))
				text = reader.ReadToEnd();
			// Assert.Single fails unless exactly one record was written, since Big and Broken are
			// ejected.
			var record = Assert.Single(new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(text));

			Assert.Equal("Install", record["Title"]);
			Assert.Equal("How to install", record["Summary"]);
			Assert.Equal(archive.GetUrlName(install), record["UrlName"]);
			Assert.Contains("href=\"/articles/FAQ/" + archive.GetUrlName(big) + "#top\"", (string)record["Body__c"]);
			Assert.Contains("<p>Flare</p>", (string)record["Body__c"]);
			Assert.Equal("ka0000000000001", record["Id"]);
			// JavaScriptSerializer returns JSON integers as int, so the flags are compared as ints
			// rather than booleans.
			Assert.Equal(new object[] { 1, 1, 0 }, new[] { record["IsVisibleInPkb"], record["IsVisibleInCsp"], record["IsVisibleInPrm"] });
			Assert.Equal(1, archive.RecordsInserted);
			// Ejections are listed in the order the files were added.
			Assert.Equal(new object[] { big, broken }, archive.EjectionMapList.Select(e => e["Path"]));
			Assert.Equal("Broken", archive.EjectionMapList[1]["Title"]);
			// Running the filter inline over the broken page's bytes is expected to leave them
			// unchanged, because the page cannot be parsed as XML.
			var page = File.ReadAllBytes(broken);
			var inline = new MemoryStream();
			inline.Write(page, 0, page.Length);
			inline.Seek(0, SeekOrigin.Begin);
			archive.Filters[0].FilterInline(inline);
			Assert.Equal(page, inline.ToArray());
			// Only the title and hyphen prefix of a URL name are fixed; the rest is not checked.
			Assert.StartsWith("Install-", archive.GetUrlName(install));
		}

		[Fact]
		public void ImportArchiveHoldsPropertiesCsvTopicsAndTheirImages()
		{
			// The image path is relative to the topic, so it resolves against BaseFolder to the
			// Images/setup.png entry expected in the zip.
			string topic = Write("Content/Install.htm", Topic("Install", "", "<p><img src=\"../Images/setup.png\" /></p>"));
			Write("Images/setup.png", "png");
			string zip = Path.Combine(mFolder, "import.zip");

#pragma warning disable CS0618
			// CS0618 is the obsolete-member warning; it is silenced for this one call.
			var archive = ImportArchive.Create(zip);
#pragma warning restore CS0618
			archive.BaseFolder = mFolder;
			archive.AddFile(topic, "Body__c");
			archive.Close();

			using (var read = ZipFile.OpenRead(zip))
			{
				// Names are sorted ordinally so the check does not depend on write order; the
				// leading dot puts .properties first.
				Assert.Equal(new[] { ".properties", "Content/Install.htm", "Images/setup.png", "import.csv" }, read.Entries.Select(e => e.FullName).OrderBy(n => n, StringComparer.Ordinal));
				using (var properties = new StreamReader(read.GetEntry(".properties").Open()))
					Assert.Contains("CSVSeparator=,", properties.ReadToEnd());
				// The body column holds the topic's path relative to BaseFolder, not its text;
				// Trim drops the trailing line break so only the header and one row are compared.
				using (var csv = new StreamReader(read.GetEntry("import.csv").Open()))
					Assert.Equal("\"Title\",\"Body__c\"\r\n\"Install\",\"Content/Install.htm\"", csv.ReadToEnd().Trim().Replace(Environment.NewLine, "\r\n"));
			}
		}

		[Fact]
		public void TopicTitlesAreReadInTheEncodingTheTopicDeclares()
		{
			// Both files are saved in windows-1252, where é and ü are single bytes that a UTF-8
			// reader would not decode back to those letters.
			var latin = Encoding.GetEncoding("windows-1252");
			File.WriteAllText(Path.Combine(mFolder, "Cafe.htm"), "<?xml version=\"1.0\" encoding=\"windows-1252\"?><html><head><title>Café</title></head></html>", latin);
			// Menu has no XML declaration, no title element and unclosed tags, so its encoding
			// must come from the meta charset and its title from the h1.
			File.WriteAllText(Path.Combine(mFolder, "Menu.htm"), "<html><head><meta charset=\"windows-1252\"></head><body><h1>Menü</h1><p>Soup<br></body></html>", latin);
			var xhtml = new TELTATRO.HtmlKit.HtmlDocument();
			xhtml.Load(new Url(Path.Combine(mFolder, "Cafe.htm")));
			Assert.Equal("Café", xhtml.GetTitle());
			var html = new TELTATRO.HtmlKit.HtmlDocument();
			html.Load(new Url(Path.Combine(mFolder, "Menu.htm")));
			Assert.Equal("Menü", html.GetTitle());
		}

		[Fact]
		public void CsvFileQuotesEveryValueAndDoublesQuotes()
		{
			// Add appends values in column order; New appends an empty row addressed by column
			// name, so the second row's Body stays empty.
			var data = CSVFile.Create(new[] { "Title", "Body" });
			data.Add(new[] { "Say \"hi\"", "a,b" });
			data.New()["Title"] = "Second";
			string path = Path.Combine(mFolder, "out.csv");

			CSVFile.Save(data, path);

			// Every field is quoted, inner quotes are doubled and the empty Body becomes two
			// quotes.
			Assert.Equal(new[] { "\"Title\",\"Body\"", "\"Say \"\"hi\"\"\",\"a,b\"", "\"Second\",\"\"" }, File.ReadAllLines(path));
			// Escaping happens only on output; the stored value keeps single quotes.
			Assert.Equal("Say \"hi\"", data[0]["Title"]);
			// The stream form must match the file byte for byte; casting each char to a byte is
			// enough here because the text is ASCII.
			Assert.Equal(File.ReadAllBytes(path), new StreamReader(CSVFile.Save(data)).ReadToEnd().Select(c => (byte)c).ToArray());
		}
	}
}
