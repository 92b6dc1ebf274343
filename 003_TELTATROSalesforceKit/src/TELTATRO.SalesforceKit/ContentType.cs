/*
 * Content types that a DataContract serializer writes as their EnumMember strings, such as CSV or
 * ZIP_JSON.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public enum ContentType
    {
        [EnumMember(Value = "CSV")]
        Csv,
        [EnumMember(Value = "JSON")]
        Json,
        [EnumMember(Value = "XML")]
        Xml,
        /// <summary>
        /// The C# names differ from the wire names here: ZippedCsv serializes as ZIP_CSV.
        /// </summary>
        [EnumMember(Value = "ZIP_CSV")]
        ZippedCsv,
        [EnumMember(Value = "ZIP_JSON")]
        ZippedJson,
        [EnumMember(Value = "ZIP_XML")]
        ZipXml
    }
}
