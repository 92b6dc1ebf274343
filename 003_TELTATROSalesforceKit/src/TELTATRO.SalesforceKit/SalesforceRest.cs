/*
 * Base for Salesforce REST clients that send the session as an Authorization header of the form
 * "Bearer token". GetIdentity uses a private subclass whose endpoint is any given URL, and makes a
 * GET there to read the identity response for an access token.
 */
using System.Net;

namespace TELTATRO.SalesforceKit
{
    public abstract class SalesforceRest : GenericSalesforceRest
    {
        protected class SalesforceInformationClient : SalesforceRest
        {
            /// <summary>
            /// {version} is filled as "37.0"; the invariant culture keeps a dot as the decimal
            /// separator whatever the current culture is.
            /// </summary>
            protected override string Endpoint { get { return Arbitrary.Replace("{version}", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:F1}", Version)); } }
            protected override string RootEndpointTemplate { get; } = string.Empty;
            protected double Version { get; } = 37.0;
            public string Arbitrary { get; set; } = string.Empty;
        }
        public static IdentityResponse GetIdentity(string accessToken, string id)
        {
            return new SalesforceInformationClient() { Session = accessToken, Arbitrary = id }.Get<IdentityResponse>();
        }
        protected override string SessionHeader { get; } = "Authorization";
        protected override string SessionHeaderValueTemplate { get; } = "Bearer {0}";

        protected SalesforceRest() { }
    }
}
