/*
 * Maps the Bulk API's XML error element, whose exception code and message describe why a request
 * was refused.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract(Namespace = "http://www.force.com/2009/06/asyncapi/dataload", Name = "error")]
    public  class BulkException
    {
        [DataMember(Name = "exceptionCode")]
        public string ExceptionCode { get; set; }

        [DataMember(Name = "exceptionMessage")]
        public string ExceptionMessage { get; set; }
    }
}
