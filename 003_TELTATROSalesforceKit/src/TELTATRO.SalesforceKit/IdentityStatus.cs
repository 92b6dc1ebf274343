/*
 * Holds a status body and its creation date as text; CreatedDate parses that text on each read and
 * throws if it is missing or malformed.
 */
using System;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class IdentityStatus
    {
        [DataMember(Name="created_date")]
        public string CreatedDateLiteral { get; set; }

        [IgnoreDataMember]
        public DateTime CreatedDate
        {
            get { return DateTime.Parse(CreatedDateLiteral); }
        }

        [DataMember(Name="body")]
        public string Body { get; set; }
    }
}
