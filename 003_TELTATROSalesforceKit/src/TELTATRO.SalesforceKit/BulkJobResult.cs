/*
 * Holds a bulk call's outcome. A hasErrors flag covers the whole call, and each record gets its
 * id, success and created flags and its reported errors, in the same error type used elsewhere
 * here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class BulkJobResult
    {
        
        [DataMember(Name = "hasErrors")]
        public bool HasErrors { get; set; }

        [DataMember(Name = "results")]
        public List<BulkJobResultItem> Results { get; set; }
    }

    [DataContract]
    public class BulkJobResultItem
    {

        [DataMember(Name = "id")]
        public string Id { get; set; }

       [DataMember(Name = "success")]
        public bool Success { get; set; }

        [DataMember(Name = "created")]
        public bool Created { get; set; }

        [DataMember(Name = "errors")]
        public List<RestErrors> Errors { get; set; }
    }
}
