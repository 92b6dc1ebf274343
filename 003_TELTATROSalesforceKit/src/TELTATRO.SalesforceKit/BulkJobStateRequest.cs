/*
 * Serializes to a jobInfo element that carries only the state literal, so the request changes a
 * job's state and nothing else.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract(Namespace = "http://www.force.com/2009/06/asyncapi/dataload", Name = "jobInfo")]
    public class BulkJobStateRequest
    {
        [IgnoreDataMember]
        public JobStateEnum State { get; set; }

        [DataMember(Name = "state")]
        public string StateLiteral
        {
            get { return State.GetLiteral(); }
            set { State = value.GetEnum<JobStateEnum>(); }
        }
    }
}
