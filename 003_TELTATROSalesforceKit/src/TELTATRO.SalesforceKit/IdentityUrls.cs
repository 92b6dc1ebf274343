/*
 * Collects the endpoint addresses listed in the identity response, one string per API or resource.
 * Values are taken as given: nothing checks that they are absolute URLs, and absent entries stay
 * null.
 */
using System.Runtime.Serialization;

namespace TELTATRO.SalesforceKit
{
    [DataContract]
    public class IdentityUrls
    {
        [DataMember(Name = "enterprise")]
        public string Enterprise { get; set; }

        [DataMember(Name = "metadata")]
        public string Metadata { get; set; }

        [DataMember(Name = "partner")]
        public string Partner { get; set; }

        [DataMember(Name = "rest")]
        public string Rest { get; set; }

        [DataMember(Name = "sobjects")]
        public string SObjects { get; set; }

        [DataMember(Name = "search")]
        public string Search { get; set; }

        [DataMember(Name = "query")]
        public string Query { get; set; }

        [DataMember(Name = "recent")]
        public string Recent { get; set; }

        [DataMember(Name = "profile")]
        public string Profile { get; set; }

        [DataMember(Name = "feeds")]
        public string Feeds { get; set; }

        [DataMember(Name = "groups")]
        public string Groups { get; set; }

        [DataMember(Name = "users")]
        public string Users { get; set; }

        /// <summary>
        /// Wire names with underscores, such as feed_items, map to Pascal-case properties. The
        /// DataMember names keep the wire spelling, so a property can be renamed freely, but
        /// changing a Name string breaks the mapping.
        /// </summary>
        [DataMember(Name = "feed_items")]
        public string FeedItems { get; set; }

        [DataMember(Name = "feed_elements")]
        public string FeedElements { get; set; }
    }
}
