/*
 * Wraps the list of subrequests sent together in one batch call, serialized under batchRequests.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class MultiRecordBatchRequest
    {
        [DataMember(Name="batchRequests")]
        public List<MultiRecordBatchRequestItem> BatchRequests { get; set; }
    }
}
