/*
 * Carries the records to create under records, each one a free-form map of field names to values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class MultiRecordCreateRequest
    {
        [DataMember(Name = "records")]
        public List<Dictionary<string, object>> Records { get; set; } 
    }
}
