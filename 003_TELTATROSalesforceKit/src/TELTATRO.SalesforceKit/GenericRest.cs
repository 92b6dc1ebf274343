/*
 * Base for synchronous REST calls against one Endpoint chosen by the subclass. Every Post, Get,
 * Delete and Custom call first runs Init. Init creates the shared HttpClient once, then rewrites
 * its default headers from RequestHeaders and CustomRequestHeaders, so header changes made between
 * calls reach the next request. Each call blocks on its task. A success with a non-empty body is
 * decoded by the codec Codecs.Probe picks, an empty success gives default(R), and a failure status
 * hands the raw body to the subclass's Throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mime;
using System.Text;
using System.Text.RegularExpressions;
using TELTATRO.CoreKit;

namespace TELTATRO.SalesforceKit
{
    #region RestKit

    public abstract class GenericRest
    {
        /// <summary>
        /// Created lazily by Init and reused for every later request.
        /// </summary>
        protected HttpClient mHttpClient;

        #region abstract or virtual members

        protected abstract string Endpoint { get; }

        /// <summary>
        /// Receives the body of a non-success response. If it returns instead of throwing, the
        /// calling method returns default(R).
        /// </summary>
        protected abstract void Throw(byte[] result);

        protected virtual void Init()
        {
            if (mHttpClient == null)
            {
                // A proxy is set only when a shared factory exists and returns one; otherwise the
                // handler keeps its default.
                var proxy = default(IWebProxy);
                if (WebProxyFactory.Shared != null)
                {
                    proxy = WebProxyFactory.Shared.GetProxy();
                }

                HttpClientHandler handler = new HttpClientHandler();

                if (proxy != null)
                {
                    handler.Proxy = proxy;
                }

                mHttpClient = new HttpClient(handler);
            }

            // Enum values become header names through their literal and HyphenateLiteral.
            foreach (HttpRequestHeader header in RequestHeaders.Keys)
            {
                string literal = HyphenateLiteral(DataContractEnumExtension.GetLiteral(header));
                // Each header is removed before being added, because Add appends another value
                // rather than replacing the old one.
                if (mHttpClient.DefaultRequestHeaders.Contains(literal))
                {
                    mHttpClient.DefaultRequestHeaders.Remove(literal);
                }

                mHttpClient.DefaultRequestHeaders.Add(literal, RequestHeaders[header]);
            }

            // Custom names are used exactly as given. Entries removed from either dictionary stay
            // on the client, since only keys still present are rewritten.
            foreach (string literal in CustomRequestHeaders.Keys)
            {
                if (mHttpClient.DefaultRequestHeaders.Contains(literal))
                {
                    mHttpClient.DefaultRequestHeaders.Remove(literal);
                }

                mHttpClient.DefaultRequestHeaders.Add(literal, CustomRequestHeaders[literal]);
            }
        }

        /// <summary>
        /// Inserts a hyphen wherever a lowercase letter is followed by an uppercase one. For
        /// example, "ContentType" becomes "Content-Type" and "UserAgent" becomes "User-Agent".
        /// </summary>
        protected virtual string HyphenateLiteral(string literal)
        {
            string result = literal;

            // Literals with no lowercase-then-uppercase pair, such as "ETag" or "Accept", are
            // returned unchanged.
            if (Regex.IsMatch(literal, ".*[a-z][A-Z].*"))
            {
                StringBuilder hyphenated = new StringBuilder();

                char prior = '\0';
                foreach (char current in literal)
                {
                    // prior holds the previous character, so the hyphen goes only at a
                    // lower-to-upper boundary and never before the first character.
                    if (hyphenated.Length > 0 && Char.IsUpper(current) && Char.IsLower(prior))
                    {
                        hyphenated.Append('-');
                    }

                    hyphenated.Append(prior = current);
                }

                result = hyphenated.ToString();
            }

            return result;
        }
        #endregion
      
        #region REST PROTOCOL
        /// <summary>
        /// Media type sent as Content-Type by the overloads that JSON-encode their input.
        /// </summary>
        protected virtual string SerializationType { get; } = "application/json";

        public virtual R Post<I, R>(I input)
        {
            // Only MediaType reaches the request header; the Name "JSON" is not sent.
            return Post<R>(Codecs.Json.Encode(input), new System.Net.Mime.ContentType { Name = "JSON", MediaType = SerializationType });
        }

        public virtual R Post<R>(byte[] data, System.Net.Mime.ContentType contentType)
        {
            Init();

            StreamContent content = new StreamContent(new MemoryStream(data));
            content.Headers.ContentType = new MediaTypeHeaderValue(contentType.MediaType);
            // Content length is set explicitly from the byte array.
            content.Headers.ContentLength = data.Length;

            // .Result blocks the calling thread until the response arrives.
            HttpResponseMessage response = mHttpClient.PostAsync(Endpoint, content).Result;

            if (response.IsSuccessStatusCode)
            {
                byte[] result = response.Content.ReadAsByteArrayAsync().Result;

                if (result != null && result.Length > 0)
                {
                    return Codecs.Probe(result).Decode<R>(result);
                }
            }
            else
            {
                // The error body is read in full before being handed to Throw.
                Throw(response.Content.ReadAsByteArrayAsync().Result);
            }
    
            // Reached on a success with an empty body, or when Throw returns.
            return default(R);
        }

        public virtual R Get<R>()
        {
            Init();

            HttpResponseMessage response = mHttpClient.GetAsync(Endpoint).Result;

            if (response.IsSuccessStatusCode)
            {
                byte[] result = response.Content.ReadAsByteArrayAsync().Result;

                if (result != null && result.Length > 0)
                {
                    return Codecs.Probe(result).Decode<R>(result);
                }
            }
            else
            {
                Throw(response.Content.ReadAsByteArrayAsync().Result);
            }

            return default(R);
        }

        public virtual R Delete<R>()
        {
            Init();

            HttpResponseMessage response = mHttpClient.DeleteAsync(Endpoint).Result;

            if (response.IsSuccessStatusCode)
            {
                byte[] result = response.Content.ReadAsByteArrayAsync().Result;

                if (result != null && result.Length > 0)
                {
                    return Codecs.Probe(result).Decode<R>(result);
                }
            }
            else
            {
                Throw(response.Content.ReadAsByteArrayAsync().Result);
            }

            return default(R);
        }

        /// <summary>
        /// Sends a body with an arbitrary verb, for example "PATCH", using the same response
        /// handling as Post.
        /// </summary>
        protected virtual R Custom<R>(byte[] data, System.Net.Mime.ContentType contentType, string method)
        {
            Init();

            StreamContent content = new StreamContent(new MemoryStream(data));
            content.Headers.ContentType = new MediaTypeHeaderValue(contentType.MediaType);
            content.Headers.ContentLength = data.Length;
            HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), Endpoint) { Content = content };

            HttpResponseMessage response = mHttpClient.SendAsync(request).Result;

            if (response.IsSuccessStatusCode)
            {
                byte[] result = response.Content.ReadAsByteArrayAsync().Result;

                if (result != null && result.Length > 0)
                {
                    return Codecs.Probe(result).Decode<R>(result);
                }
            }
            else
            {
                Throw(response.Content.ReadAsByteArrayAsync().Result);
            }

            return default(R);
        }

        protected virtual R Custom<I, R>(I data, string method)
        {
            return Custom<R>(Codecs.Json.Encode(data), new System.Net.Mime.ContentType { Name = "JSON", MediaType = SerializationType }, method);
        }
        #endregion

        /// <summary>
        /// Applied to the client at the start of every request by Init.
        /// </summary>
        public Dictionary<HttpRequestHeader, string> RequestHeaders { get; } = new Dictionary<HttpRequestHeader, string>();

        public Dictionary<string, string> CustomRequestHeaders { get; } = new Dictionary<string, string>();
    }

    #endregion
}
