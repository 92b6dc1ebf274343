/*
 * Base for Salesforce REST clients that attaches the session token to requests, asks for gzip
 * responses and turns error bodies into exceptions. Subclasses supply the endpoint template, the
 * session header name and its value template. RootEndpoint fills the endpoint template with
 * InstanceHost. Init copies Session into the headers, so Session must be set before it runs.
 */
using System;
using System.Net;
using System.Net.Mime;

namespace TELTATRO.SalesforceKit
{
    public abstract class GenericSalesforceRest : GenericRest
    {
        protected abstract string RootEndpointTemplate { get; }
        protected abstract string SessionHeaderValueTemplate { get; }

        protected virtual string InstanceHost { get; set; }
        protected virtual string RootEndpoint { get { return string.Format(RootEndpointTemplate, InstanceHost); } }
        protected virtual string SessionHeader { get; }
        public virtual string Session { get; set; }

        protected override void Init()
        {
            // The Authorization header goes into the standard header collection with the template
            // applied, for example "Bearer {0}". Any other non-empty name becomes a custom header,
            // and an empty name sends no session header.
            if (SessionHeader.Equals(HttpRequestHeader.Authorization.GetLiteral()))
            {
                RequestHeaders[HttpRequestHeader.Authorization] = string.Format(SessionHeaderValueTemplate, Session);
            }
            else if (!string.IsNullOrEmpty(SessionHeader))
            {
                CustomRequestHeaders[SessionHeader] = string.Format(SessionHeaderValueTemplate, Session);
            }
            // Responses may come back gzip-compressed; Codecs.Probe recognizes the gzip header and
            // decompresses before decoding.
            RequestHeaders[HttpRequestHeader.AcceptEncoding] = "gzip";
            base.Init();
        }
        protected override void Throw(byte[] content)
        {
            // When the body matches no known format, ex stays null and the message is just " : ".
            BulkException ex = (Codecs.Probe(content)?.Decode<BulkException>(content));
            throw new Exception(string.Format("{0} : {1}", ex?.ExceptionCode, ex?.ExceptionMessage));
        }
        protected string GetContentType(ContentType type)
        {
            switch (type)
            {
                case ContentType.Csv: return "text/csv";
                case ContentType.Json: return "application/json";
                case ContentType.Xml: return "application/xml";
                case ContentType.ZippedCsv: return "zip/csv";
                case ContentType.ZippedJson: return "zip/json";
                case ContentType.ZipXml: return "zip/xml";
                // Unknown values fall back to JSON.
                default: return "application/json";
            }
        }
        /// <summary>
        /// The enum name goes into the content type's Name and the mapped string into MediaType;
        /// Patch takes the same path but goes through Custom with the PATCH verb.
        /// </summary>
        public virtual R Post<R>(byte[] data, ContentType contentType) { return Post<R>(data, new System.Net.Mime.ContentType() { Name = contentType.ToString(), MediaType = GetContentType(contentType) }); }
        public virtual R Patch<R>(byte[] data, ContentType contentType) { return Custom<R>(data, new System.Net.Mime.ContentType() { Name = contentType.ToString(), MediaType = GetContentType(contentType) }, "PATCH"); }
        public virtual R Patch<I, R>(I input) { return Custom<I, R>(input, "PATCH"); }
    }
}
