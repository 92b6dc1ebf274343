/*
 * Maps an error reply made of an error code and its description, read from error and
 * error_description.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class RefreshError
    {
        [DataMember(Name="error")]
        public string Error { get; set; }

        [DataMember(Name="error_description")]
        public string Description { get; set; }
    }
}
