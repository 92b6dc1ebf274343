/*
 * Maps one error entry, a message and its error code, shared by several result types here.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class RestErrors
    {
        [DataMember(Name = "message")]
        public string Message { get; set; }

        [DataMember(Name = "errorCode")]
        public string errorCode { get; set; }
    }
}
