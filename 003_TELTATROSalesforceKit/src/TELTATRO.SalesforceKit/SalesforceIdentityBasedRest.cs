/*
 * Clients that locate Salesforce REST resources through the URLs of an identity response rather
 * than a fixed host. The shared base reads error bodies as a list of objects carrying errorCode
 * and message. SalesforceRestObjects addresses sobject records under the identity's sobjects URL.
 * SalesforceApiNavigator presents each resource as a read-only dictionary of child navigators,
 * loaded on first access from the identity URL table or by a GET of the current endpoint. Its
 * NavigateTo walks a key path to move the instance to a deeper resource.
 * SalesforceKnowledgeManagement uses that walk to reach knowledge article versions, then reads,
 * versions, deletes or publishes the article named by Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TELTATRO.SalesforceKit
{
    public abstract class SalesforceIdentityBasedRest : SalesforceRest
    {
        public IdentityResponse Identity { get; set; }
        public string Id { get; set; }

        protected override void Throw(byte[] content)
        {
            // Only the first error entry is used; an unrecognized format or an empty list leaves
            // an empty map and so an exception with an empty message.
            var ex = Codecs.Probe(content)?.Decode<List<Dictionary<string, object>>>(content)?.FirstOrDefault() ?? new Dictionary<string, object>();
            string ec = string.Empty;
            string msg = string.Empty;
            if (ex.ContainsKey("message")) msg = ex["message"].ToString();
            // With both keys present the text reads "CODE : message"; with only message it is the
            // message alone.
            if (ex.ContainsKey("errorCode")) ec = string.Format("{0} : ", ex["errorCode"]);
            throw new Exception(string.Format("{0}{1}", ec, msg));
        }
    }
    public class SalesforceRestObjects : SalesforceIdentityBasedRest
    {
        public string ObjectType { get; set; }
        /// <summary>
        /// Identity and its Urls must be set before any request; the {version} placeholder is
        /// filled with 37.0.
        /// </summary>
        protected override string RootEndpointTemplate { get { return Identity.Urls.SObjects.Replace("{version}", "37.0"); } }
        protected override string RootEndpoint { get { return RootEndpointTemplate; } }

        /// <summary>
        /// For example, ObjectType "Account" and Id "X" give the root followed by "Account/X"; an
        /// empty Id addresses the type's collection.
        /// </summary>
        protected override string Endpoint
        {
            get
            {
                if (!string.IsNullOrEmpty(Id))
                {
                    return string.Format("{0}{1}/{2}", RootEndpoint, ObjectType, Id);
                }
                return string.Format("{0}{1}", RootEndpoint, ObjectType);
            }
        }

        public override R Post<I, R>(I input)
        {
            // Creation targets the collection, so any Id left from an earlier record call is
            // cleared and stays cleared afterwards.
            Id = string.Empty;
            return base.Post<I, R>(input);
        }
    }
    public class SalesforceApiNavigator : SalesforceIdentityBasedRest, IReadOnlyDictionary<string, SalesforceApiNavigator>
    {
        /// <summary>
        /// Null means the children have not been loaded; InitializeIfEmpty fills it and NavigateTo
        /// resets it.
        /// </summary>
        protected Dictionary<string, SalesforceApiNavigator> Backer { get; set; }
        protected void InitializeIfEmpty()
        {
            if (Backer == null)
            {
                Backer = new Dictionary<string, SalesforceApiNavigator>();
                // At the identity URL itself the children come from the identity's fixed URL
                // table, with no request made.
                if (Endpoint.Equals(Identity.Id))
                {
                    foreach (string[] entry in new string[][] {
                        new string[] { "enterprise", Identity.Urls.Enterprise },
                        new string[] { "feedelements", Identity.Urls.FeedElements },
                        new string[] { "feeditems", Identity.Urls.FeedItems },
                        new string[] { "feeds", Identity.Urls.Feeds },
                        new string[] { "groups", Identity.Urls.Groups },
                        new string[] { "metadata", Identity.Urls.Metadata },
                        new string[] { "partner", Identity.Urls.Partner },
                        new string[] { "profile", Identity.Urls.Profile },
                        new string[] { "query", Identity.Urls.Query },
                        new string[] { "recent", Identity.Urls.Recent },
                        new string[] { "rest", Identity.Urls.Rest },
                        new string[] { "search", Identity.Urls.Search },
                        new string[] { "sobjects", Identity.Urls.SObjects },
                        new string[] { "users", Identity.Urls.Users }
                    })
                    {
                        // Children copy Session and Identity so they can make their own
                        // authenticated requests.
                        Backer[entry[0]] = new SalesforceApiNavigator() { Session = Session, Identity = Identity, CurrentEndpoint = entry[1].Replace("{version}", "37.0") };
                    }
                }
                else
                {
                    // Anywhere else, the current endpoint is fetched and read as a map from
                    // resource name to URL.
                    Dictionary<string, string> resources = Get<Dictionary<string, string>>();
                    foreach (string key in resources.Keys)
                    {
                        string literal = resources[key].ToString();
                        literal = literal.Replace("{version}", "37.0");
                        try
                        {
                            // Relative links are joined to the scheme and host of CurrentEndpoint;
                            // an entry is skipped when a URI cannot be parsed.
                            if (!literal.Contains("://"))
                            {
                                Uri baseEp = new Uri(CurrentEndpoint);
                                Backer[key] = new SalesforceApiNavigator() { Session = Session, Identity = Identity, CurrentEndpoint = string.Format("{0}://{1}{2}", baseEp.Scheme, baseEp.Host, literal) };
                            }
                            else
                            {
                                Backer[key] = new SalesforceApiNavigator() { Session = Session, Identity = Identity, CurrentEndpoint = literal };
                            }
                        }
                        catch (UriFormatException fe) { }
                    }
                }
            }
        }
        /// <summary>
        /// Endpoint and RootEndpointTemplate give the same URL here, so requests and child loading
        /// both follow CurrentEndpoint and Id.
        /// </summary>
        protected override string Endpoint { get { return RootEndpointTemplate; } }
        protected override string RootEndpointTemplate
        {
            get
            {
                // With no Id the URL is CurrentEndpoint, or the identity URL when nothing has been
                // navigated yet; with an Id it is CurrentEndpoint, a slash, then the Id.
                if (string.IsNullOrEmpty(Id))
                {
                    if (!string.IsNullOrEmpty(CurrentEndpoint))
                        return CurrentEndpoint;
                    else
                        return Identity.Id;
                }
                return string.Format("{0}/{1}", CurrentEndpoint, Id);
            }
        }
        /// <summary>
        /// Empty means the navigator still sits at the identity URL.
        /// </summary>
        public string CurrentEndpoint { get; set; } = string.Empty;

        protected virtual bool NavigateTo(params string[] path)
        {
            bool ok = true;
            var next = this;
            string savedId = Id;
            // Id is cleared during the walk because the first lookup loads this instance's
            // children from Endpoint, which would otherwise include the Id; it is restored
            // afterwards.
            Id = string.Empty;
            foreach (var p in path)
            {
                // A missing key makes the indexer throw KeyNotFoundException, which ends the walk
                // with false and leaves CurrentEndpoint unchanged.
                try { next = next[p]; }
                catch (KeyNotFoundException) { ok = false; break; }
            }
            Id = savedId;
            // On success this instance takes the final endpoint and drops its cached children so
            // they reload for the new location.
            if (ok) { CurrentEndpoint = next.CurrentEndpoint; Backer = null; }
            return ok;
        }

        public int Count { get { InitializeIfEmpty(); return Backer.Count; } }
        IEnumerable<string> IReadOnlyDictionary<string, SalesforceApiNavigator>.Keys { get { InitializeIfEmpty(); return Backer.Keys; } }
        IEnumerable<SalesforceApiNavigator> IReadOnlyDictionary<string, SalesforceApiNavigator>.Values { get { InitializeIfEmpty(); return Backer.Values; } }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key, which NavigateTo relies on.
        /// </summary>
        public SalesforceApiNavigator this[string key]
        {
            get
            {
                InitializeIfEmpty();
                return Backer[key];
            }
        }
        public bool ContainsKey(string key)
        {
            InitializeIfEmpty();
            return Backer.ContainsKey(key);
        }
        /// <summary>
        /// The map cannot be changed; Remove only loads the children and reports false.
        /// </summary>
        public bool Remove(string key)
        {
            InitializeIfEmpty();
            return false;
        }
        public bool TryGetValue(string key, out SalesforceApiNavigator value)
        {
            InitializeIfEmpty();
            return Backer.TryGetValue(key, out value);
        }

        public bool Contains(KeyValuePair<string, SalesforceApiNavigator> item)
        {
            InitializeIfEmpty();
            return Backer.Contains(item);
        }

        public IEnumerator<KeyValuePair<string, SalesforceApiNavigator>> GetEnumerator()
        {
            InitializeIfEmpty();
            return Backer.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            InitializeIfEmpty();
            return Backer.GetEnumerator();
        }
    }
    public class SalesforceKnowledgeManagement : SalesforceApiNavigator
    {
        public enum PublishStatus
        {
            Draft,
            Online,
            Archived
        }
        /// <summary>
        /// The walk goes rest, knowledgeManagement, articleVersions, masterVersions, and runs only
        /// when no endpoint is set; a failed walk leaves CurrentEndpoint empty.
        /// </summary>
        public void NavigateIfNecessary()
        {
            if (string.IsNullOrEmpty(CurrentEndpoint))
            {
                NavigateTo(new string[] { "rest", "knowledgeManagement", "articleVersions", "masterVersions" });
            }
        }
        protected string GetArticleId()
        {
            NavigateIfNecessary();
            // Reads the resource at CurrentEndpoint plus Id; an empty string comes back when
            // articleId is absent.
            var ret = Get<Dictionary<string, object>>();
            if (ret != null && ret.ContainsKey("articleId"))
            {
                return ret["articleId"].ToString();
            }
            return string.Empty;
        }
        public string NewVersion()
        {
            NavigateIfNecessary();
            string artId = GetArticleId();
            Dictionary<string, string> ret = null;
            if (!string.IsNullOrEmpty(artId))
            {
                var request = new Dictionary<string, string>();
                request["articleId"] = artId;
                // The post goes to the collection URL, so Id is cleared and stays empty
                // afterwards.
                Id = string.Empty;
                ret = Post<Dictionary<string, string>, Dictionary<string, string>>(request);
            }
            if (ret != null && ret.ContainsKey("id"))
            {
                // Empty is returned when no article id was found or the response had no id field.
                return ret["id"];
            }
            return string.Empty;
        }
        public bool Delete()
        {
            NavigateIfNecessary();
            // Any failure, including an error response turned into an exception by Throw, yields
            // false.
            try { Delete<Dictionary<string, object>>(); return true; }
            catch (Exception ex) { return false; }
        }
        public PublishStatus GetStatus()
        {
            NavigateIfNecessary();
            var ret = Get<Dictionary<string, object>>();
            // A missing publishStatus is reported as Draft.
            if (ret.ContainsKey("publishStatus")) return ret["publishStatus"].ToString().GetEnum<PublishStatus>();
            else return PublishStatus.Draft;
        }

        public bool Publish(PublishStatus status)
        {
            NavigateIfNecessary();
            var store = new Dictionary<string, string>();
            // Sent as a PATCH to CurrentEndpoint plus Id whose body holds only the publishStatus
            // field.
            store["publishStatus"] = status.GetLiteral();
            try { Patch<Dictionary<string, string>, Dictionary<string, string>>(store); return true; }
            catch (Exception ex) { return false; }
        }
    }
}
