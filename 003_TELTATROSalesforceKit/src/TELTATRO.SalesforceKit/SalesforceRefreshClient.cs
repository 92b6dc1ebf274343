/*
 * Exchanges an OAuth refresh token for a new access token through the Salesforce token endpoint
 * and can fetch the identity for the result. The host is login.salesforce.com, or
 * test.salesforce.com when SandboxLogin is set. All grant parameters travel in the query string,
 * while the posted body is empty. No session header is sent, since both header settings are empty.
 */
using System;
using System.Net;

namespace TELTATRO.SalesforceKit
{
    public class SalesforceRefreshClient : GenericSalesforceRest
    {
        protected override string Endpoint { get { return string.Format("{0}?grant_type=refresh_token&client_id={1}&client_secret={2}&refresh_token={3}", RootEndpoint, ClientId, ClientSecret, RefreshToken); } }
        protected override string RootEndpointTemplate { get { return string.Format("https://{0}/services/oauth2/token", InstanceHost); } }
        protected override string InstanceHost
        {
            get
            {
                string ret = "login.salesforce.com";
                if (SandboxLogin) ret = "test.salesforce.com";
                return ret;
            }
            // Assignments are ignored; the host depends only on SandboxLogin.
            set { }
        }
        protected override string SessionHeader { get; } = string.Empty;
        protected override string SessionHeaderValueTemplate { get; } = string.Empty;

        public bool SandboxLogin { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public string RefreshToken { get; set; }

        public RefreshToken AccessToken
        {
            get
            {
                // Every read sends a new token request, after first limiting the whole process to
                // TLS 1.1 and 1.2.
                ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                return Post<RefreshToken>(new byte[0], ContentType.Json);
            }
        }

        protected override void Throw(byte[] content)
        {
            RefreshError re = (Codecs.Probe(content)?.Decode<RefreshError>(content));
            // Formats the error and its description; when the body is unreadable both parts are
            // empty.
            throw new Exception(string.Format("{0} : {1}", re?.Error, re?.Description));
        }

        public static IdentityResponse GetIdentity(RefreshToken token)
        {
            // The new access token becomes the bearer session and the token's IdLiteral the
            // identity URL.
            return SalesforceRest.GetIdentity(token.AccessToken, token.IdLiteral);
        }

        public SalesforceRefreshClient() { }
    }
}
