/*
 * Holds the outcome for one record: its id, whether the call succeeded, whether a record was
 * created, and any errors reported for it.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class BulkBatchResult
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }
        
        [DataMember(Name = "success")]
        public bool Success { get; set; }

        [DataMember(Name = "created")]
        public bool Created { get; set; }

        [DataMember(Name = "errors")]
        public RestErrors[] Errors { get; set; }
    }
}
