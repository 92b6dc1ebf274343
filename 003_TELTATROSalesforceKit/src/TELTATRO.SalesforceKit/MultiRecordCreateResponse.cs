/*
 * Reads the reply to a multi-record create under the contract name SObjectTreeResponse, with a
 * hasErrors flag for the whole call. Each item pairs an assigned id with a referenceId, which ties
 * the result to the record it reports on. Failed items carry errors, each listing the affected
 * fields, a message and a status code.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract(Name="SObjectTreeResponse")]
    public class MultiRecordCreateResponse
    {
        [DataMember(Name="hasErrors")]
        public bool HasErrors { get; set; }

        [DataMember(Name="results")]
        public List<MultiRecordCreateResponseItem> Results { get; set; }
    }

    [DataContract]
    public class MultiRecordCreateResponseItem
    {
        [DataMember(Name="id")]
        public string Id { get; set; }

        [DataMember(Name="referenceId")]
        public string ReferenceId { get; set; }

        [DataMember(Name="errors")]
        public List<MultiRecordCreateError> Errors { get; set; }
    }

    [DataContract]
    public class MultiRecordCreateError
    {
        [DataMember(Name="fields")]
        public List<string> Fields { get; set; }

        [DataMember(Name="message")]
        public string Message { get; set; }

        [DataMember(Name="statusCode")]
        public string StatusCode { get; set; }
    }
}
