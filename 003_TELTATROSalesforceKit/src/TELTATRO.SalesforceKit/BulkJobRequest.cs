/*
 * Builds the jobInfo XML body sent to create a bulk job: the operation, the target object and the
 * content type, with each enum sent as its wire literal. Both types serialize under the same
 * element name and namespace, so the service sees one shape. The internal variant adds an external
 * ID field name.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract(Namespace = "http://www.force.com/2009/06/asyncapi/dataload", Name = "jobInfo")]
    public class BulkJobRequest
    {
        [IgnoreDataMember]
        public OperationEnum Operation { get; set; }

        [DataMember(Name="operation")]
        public string OperationLiteral
        {
            get { return Operation.GetLiteral(); }
            // The setter lets the serializer read a reply back into this type; unknown text
            // becomes the enum default.
            set { Operation = value.GetEnum<OperationEnum>(); }
        }

        [DataMember(Name = "object")]
        public string ObjectName { get; set; }

        [IgnoreDataMember]
        public ContentType ContentType { get; set; }

        [DataMember(Name = "contentType")]
        public string ContentTypeLiteral
        {
            get { return this.ContentType.GetLiteral(); }
            set { this.ContentType = value.GetEnum<ContentType>(); }
        }
    }

    /// <summary>
    /// Same contract as the public request plus externalIdFieldName. Because the class is internal,
    /// only this assembly can build a request that carries that field.
    /// </summary>
    [DataContract(Namespace = "http://www.force.com/2009/06/asyncapi/dataload", Name = "jobInfo")]
    internal  class BulkJobRequestEx
    {
        [IgnoreDataMember]
        public OperationEnum Operation { get; set; }

        [DataMember(Name="operation")]
        public string OperationLiteral
        {
            get { return Operation.GetLiteral(); }
            set { Operation = value.GetEnum<OperationEnum>(); }
        }

        [DataMember(Name = "object")]
        public string ObjectName { get; set; }

        [DataMember(Name="externalIdFieldName")]
        public string ExternalIdFieldName { get; set; }

        [IgnoreDataMember]
        public ContentType ContentType { get; set; }

        [DataMember(Name = "contentType")]
        public string ContentTypeLiteral
        {
            get { return this.ContentType.GetLiteral(); }
            set { this.ContentType = value.GetEnum<ContentType>(); }
        }
    }
}
