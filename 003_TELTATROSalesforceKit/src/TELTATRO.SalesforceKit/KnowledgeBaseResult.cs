/*
 * Holds one result's id, success flag and errors. Errors is a field, not a property, but it
 * serializes the same way.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class KnowledgeBaseResult
    {
        [DataMember(Name="errors")]
        public RestErrors[] Errors;

        [DataMember(Name="id")]
        public string Id { get; set; }

        [DataMember(Name="success")]
        public bool Success { get; set; }
    }
}
