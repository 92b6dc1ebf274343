/*
 * Holds a token reply: the access token and signature, plus the identity URL, instance URL and
 * issue time as raw text, with typed views computed on each read.
 */
using System;
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class RefreshToken
    {
        [DataMember(Name="id")]
        public string IdLiteral { get; set; }

        [IgnoreDataMember]
        public Uri Id
        {
            get { return new Uri(IdLiteral); }
        }

        [DataMember(Name="issued_at")]
        public string IssuedAtLiteral { get; set; }

        [IgnoreDataMember]
        public DateTime IssuedAt
        {
            // issued_at counts milliseconds since the Unix epoch, so "1500" reads as one and a
            // half seconds after it, in UTC; non-numeric text throws.
            get { return DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(IssuedAtLiteral)).UtcDateTime; }
        }

        [DataMember(Name="instance_url")]
        public string InstanceUrlLiteral { get; set; }

        [IgnoreDataMember]
        public Uri InstanceUrl
        {
            get { return new Uri( InstanceUrlLiteral ); }
        }

        [DataMember(Name="signature")]
        public string Signature { get; set; }

        [DataMember(Name="access_token")]
        public string AccessToken { get; set; }
    }
}
