/*
 * Checks that the Salesforce metadata classes survive an XmlSerializer round trip. A document is
 * read into objects, written back and compared with the original as XML trees. RoundTrip returns
 * both the written text and the object it read, so a test can check typed values such as enums and
 * nested arrays before comparing the whole document.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using TELTATRO.SalesforceKit.Salesforce.Metadata;
using Xunit;

namespace TELTATRO.Tests
{
	public class MetadataSerializationTests
	{
		const string Ns = "http://soap.sforce.com/2006/04/metadata";

		static string RoundTrip<T>(string xml, out T read)
		{
			// The metadata namespace is the default, so unprefixed elements map onto the classes.
			var serializer = new XmlSerializer(typeof(T), Ns);
			read = (T)serializer.Deserialize(new StringReader(xml));
			var writer = new StringWriter();
			serializer.Serialize(writer, read);
			return writer.ToString();
		}

		static void AssertSameDocument(string expected, string actual)
		{
			XElement a = XElement.Parse(expected), b = XElement.Parse(actual);
			foreach (var element in new[] { a, b })
				element.Attributes().Where(attribute => attribute.IsNamespaceDeclaration).Remove();
			Assert.True(XNode.DeepEquals(a, b), actual);
		}

		[Fact]
		public void CustomObjectDocumentIsReadAndWrittenBackEqual()
		{
			string xml = @"<CustomObject xmlns=""" + Ns + @""">
  <fullName>Article__kav</fullName>
  <deploymentStatus>Deployed</deploymentStatus>
  <fields>
    <fullName>Body__c</fullName>
    <label>Body</label>
    <type>Html</type>
    <visibleLines>25</visibleLines>
  </fields>
  <fields>
    <fullName>Stage__c</fullName>
    <deleteConstraint>Restrict</deleteConstraint>
    <label>Stage</label>
    <type>Picklist</type>
    <valueSet>
      <valueSetDefinition>
        <sorted>false</sorted>
        <value><fullName>Draft</fullName></value>
        <value><fullName>Final</fullName></value>
      </valueSetDefinition>
    </valueSet>
  </fields>
  <gender>Feminine</gender>
  <label>Article</label>
  <pluralLabel>Articles</pluralLabel>
  <sharingModel>ControlledByParent</sharingModel>
  <startsWith>Vowel</startsWith>
  <visibility>Protected</visibility>
</CustomObject>";

			string written = RoundTrip(xml, out CustomObject read);

			Assert.Equal(SharingModel.ControlledByParent, read.sharingModel);
			Assert.Equal(FieldType.Picklist, read.fields[1].type);
			Assert.Equal(DeleteConstraint.Restrict, read.fields[1].deleteConstraint);
			// value[1] is the second picklist value, which shows that repeated elements are read
			// into an array in order.
			Assert.Equal("Final", read.fields[1].valueSet.valueSetDefinition.value[1].fullName);
			AssertSameDocument(xml, written);
		}

		[Fact]
		public void ContentOfMetadataWithContentTravelsAsBase64UnderItsXsiType()
		{
			string xml = @"<Metadata xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xsi:type=""ApexTrigger"" xmlns=""" + Ns + @""">
  <fullName>OnArticle</fullName>
  <content>dHJpZ2dlciBPbkFydGljbGU=</content>
</Metadata>";

			// Read as the base Metadata type, the xsi:type must produce an ApexTrigger. Its base64
			// content must come back as bytes and be written back unchanged.
			string written = RoundTrip(xml, out Metadata read);

			var trigger = Assert.IsType<ApexTrigger>(read);
			Assert.Equal("trigger OnArticle", System.Text.Encoding.ASCII.GetString(trigger.content));
			AssertSameDocument(xml, written);
		}
	}
}
