/*
 * Holds a record's object type and reference id, serialized as type and referenceId.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class RecordAttributes
    {
        [DataMember(Name="type")]
        public string Type { get; set; }
        
        [DataMember(Name="referenceId")]
        public string ReferenceId { get; set; }
    }
}
