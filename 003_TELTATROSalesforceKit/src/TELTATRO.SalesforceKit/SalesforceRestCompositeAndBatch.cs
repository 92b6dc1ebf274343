/*
 * Clients for the composite tree and composite batch resources of the Salesforce REST data API.
 * SalesforceRestComposite appends the record type to the tree URL. Each of its calls first stores
 * the type and then hands the data to the inherited Post or Patch. SalesforceRestBatch always
 * posts to the fixed batch URL.
 */
using System.Net.Http;

namespace TELTATRO.SalesforceKit
{
    public class SalesforceRestComposite : SalesforceRest
    {
        /// <summary>
        /// A record type such as "Account" is appended as the last path segment by Endpoint.
        /// </summary>
        protected override string RootEndpointTemplate { get; } = "https://{0}/services/data/v38.0/composite/tree/";
        protected override string Endpoint { get { return string.Format("{0}{1}", RootEndpoint, RecordType); } }
        protected string RecordType { get; set; }

        protected SalesforceRestComposite() { }
        public SalesforceRestComposite(string host, string session)
        {
            InstanceHost = host;
            Session = session;
        }
        public virtual R Patch<R>(string recordTypeName, byte[] data, ContentType type)
        {
            // RecordType must be set before delegating, because the inherited call reads Endpoint
            // to build the URL.
            RecordType = recordTypeName;
            return Patch<R>(data, type);
        }
        public virtual R Post<R>(string recordTypeName, byte[] data, ContentType type)
        {
            RecordType = recordTypeName;
            return Post<R>(data, type);
        }
        public virtual R Post<I, R>(string type, I input)
        {
            RecordType = type;
            return Post<I, R>(input);
        }
    }
    public class SalesforceRestBatch : SalesforceRest
    {
        protected override string RootEndpointTemplate { get; } = "https://{0}/services/data/v38.0/composite/batch/";
        protected override string Endpoint { get { return string.Format("{0}", RootEndpoint); } }

        public SalesforceRestBatch(string host, string session)
        {
            InstanceHost = host;
            Session = session;
        }
    }
}
