/*
 * Reads a batch call's reply: hasErrors for the whole call and, for each subrequest, its status
 * code and its result as a loose name-to-value map.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class MultiRecordBatchResponse
    {
        [DataMember(Name="hasErrors")]
        public bool HasErrors { get; set; }

        [DataMember(Name="results")]
        public List<MultiRecordBatchResponseItem> Results { get; set; }
    }

    [DataContract]
    public class MultiRecordBatchResponseItem
    {
        /// <summary>
        /// The numeric code is cast onto HttpStatusCode, even for codes the enum does not name.
        /// </summary>
        [DataMember(Name = "statusCode")]
        public System.Net.HttpStatusCode StatusCode { get; set; }

        [DataMember(Name="result")]
        public Dictionary<string, object> Result { get; set; }
    }
}
