// The Salesforce service stand-in for the tests and the example, not Salesforce: the org, OAuth, identity and REST answers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace SalesforceStandIn
{
	/// <summary>One org with one user, kept in memory; answers each request from what earlier requests stored.</summary>
	internal partial class Org
	{
		/// <summary>
		/// Every answer points at this one fixed instance, whereas each Salesforce org has its own
		/// instance URL.
		/// </summary>
		const string Instance = "na1.salesforce.com";
		const string Base62 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
		const string MasterVersions = "knowledgeManagement/articleVersions/masterVersions";
		static readonly string[] Resources = { "sobjects", "composite", "composite/tree", "composite/batch", "knowledgeManagement", "knowledgeManagement/articleVersions", MasterVersions };
		static readonly string[] SystemFields = { "Id", "CreatedDate", "CreatedById", "LastModifiedDate", "LastModifiedById", "SystemModstamp", "KnowledgeArticleId", "PublishStatus", "VersionNumber", "ArticleNumber" };

		class Rec
		{
			public string Id;
			public string Type;
			public Dictionary<string, object> Fields = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			public bool Kav { get { return Type.EndsWith("__kav", StringComparison.OrdinalIgnoreCase); } }
			public string Status { get { return (string)Fields["PublishStatus"]; } set { Fields["PublishStatus"] = value; } }
			public string Article { get { return (string)Fields["KnowledgeArticleId"]; } }
		}

		readonly Dictionary<string, Rec> mRecords = new Dictionary<string, Rec>();
		readonly Dictionary<string, string> mPrefixes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "Account", "001" }, { "Contact", "003" }, { "Opportunity", "006" }, { "Lead", "00Q" }, { "Case", "500" } };
		readonly HashSet<string> mTokens = new HashSet<string>();
		readonly RandomNumberGenerator mRandom = RandomNumberGenerator.Create();
		long mCounter;
		int mCustomTypes, mArticles;

		public readonly string OrgId, UserId, RefreshToken;
		readonly string mCreated = Stamp(DateTime.UtcNow);

		public Org()
		{
			OrgId = NewId("00D");
			UserId = NewId("005");
			RefreshToken = "5Aep861" + RandomText(80);
		}

		public Response Handle(Request r)
		{
			bool login = r.Host == "login.salesforce.com" || r.Host == "test.salesforce.com";
			if (r.Path == "/services/oauth2/token") return Token(r);
			if (r.Path.StartsWith("/id/")) return Identity(r);
			if (!login && r.Path.StartsWith("/services/data/")) return Data(r);
			if (!login && r.Path.StartsWith("/services/async/")) return Bulk(r);
			return NotFound();
		}

		Response Token(Request r)
		{
			var p = new Dictionary<string, string>(r.Query);
			if (r.Header("Content-Type").StartsWith("application/x-www-form-urlencoded"))
			{
				var form = System.Web.HttpUtility.ParseQueryString(Encoding.UTF8.GetString(r.Body));
				foreach (string key in form.AllKeys.Where(k => k != null)) p[key] = form[key];
			}
			string value;
			if (r.Method != "POST") return OAuthError("invalid_request", "must use HTTP POST");
			// Only the refresh_token grant is served. Salesforce's token endpoint also takes other
			// OAuth flows, such as authorization_code.
			if (!p.TryGetValue("grant_type", out value) || value != "refresh_token") return OAuthError("unsupported_grant_type", "grant type not supported");
			// The client id only has to be non-empty, and client_secret serves only as the
			// signature key, whereas Salesforce checks the client id against a connected app.
			if (!p.TryGetValue("client_id", out value) || value.Length == 0) return OAuthError("invalid_client_id", "client identifier invalid");
			if (!p.TryGetValue("refresh_token", out value) || value != RefreshToken) return OAuthError("invalid_grant", "expired access/refresh token");
			string token = OrgId.Substring(0, 15) + "!" + RandomText(96);
			// Access tokens stay valid for the life of this Org object and never expire, unlike
			// Salesforce sessions, which time out.
			mTokens.Add(token);
			string issued = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds).ToString(CultureInfo.InvariantCulture);
			string id = IdentityUrl(r.Host);
			p.TryGetValue("client_secret", out value);
			string signature;
			using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(value ?? string.Empty))) signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(id + issued)));
			return Response.Json(200, new Dictionary<string, object> { { "access_token", token }, { "signature", signature }, { "scope", "api refresh_token" }, { "instance_url", "https://" + Instance }, { "id", id }, { "token_type", "Bearer" }, { "issued_at", issued } });
		}

		static Response OAuthError(string error, string description) => Response.Json(400, new Dictionary<string, object> { { "error", error }, { "error_description", description } });

		string IdentityUrl(string host) => "https://" + (host == "test.salesforce.com" ? host : "login.salesforce.com") + "/id/" + OrgId + "/" + UserId;

		Response Identity(Request r)
		{
			if (!Bearer(r)) return Unauthorized();
			string[] parts = r.Path.Split('/');
			if (parts.Length != 4 || Key(parts[2]) != Key(OrgId) || Key(parts[3]) != Key(UserId)) return NotFound();
			if (r.Method != "GET") return NotAllowed(r.Method, "GET");
			string data = "https://" + Instance + "/services/data/v{version}/";
			string soap = "https://" + Instance + "/services/Soap/{0}/{{version}}/" + OrgId.Substring(0, 15);
			var urls = new Dictionary<string, object>
			{
				{ "enterprise", string.Format(soap, "c") }, { "metadata", string.Format(soap, "m") }, { "partner", string.Format(soap, "u") },
				{ "rest", data }, { "sobjects", data + "sobjects/" }, { "search", data + "search/" }, { "query", data + "query/" }, { "recent", data + "recent/" },
				{ "profile", "https://" + Instance + "/" + UserId.Substring(0, 15) },
				{ "feeds", data + "chatter/feeds" }, { "groups", data + "chatter/groups" }, { "users", data + "chatter/users" },
				{ "feed_items", data + "chatter/feed-items" }, { "feed_elements", data + "chatter/feed-elements" }
			};
			string photo = "https://c." + Instance.Replace(".salesforce.com", ".content.force.com") + "/profilephoto/005/";
			return Response.Json(200, new Dictionary<string, object>
			{
				{ "id", IdentityUrl(r.Host) }, { "assert_user", true }, { "user_id", UserId }, { "organization_id", OrgId },
				{ "username", "stand-in.user@teltatro.test" }, { "nick_name", "stand-in.user" }, { "display_name", "Stand-in User" },
				{ "email", "stand-in.user@teltatro.test" }, { "email_verified", true }, { "first_name", "Stand-in" }, { "last_name", "User" },
				{ "timezone", "America/Los_Angeles" }, { "photos", new Dictionary<string, object> { { "picture", photo + "F" }, { "thumbnail", photo + "T" } } },
				{ "address_street", null }, { "address_city", null }, { "address_country", "US" }, { "address_zip", null },
				{ "mobile_phone", null }, { "mobile_phone_verified", false },
				{ "status", new Dictionary<string, object> { { "created_date", null }, { "body", null } } },
				{ "urls", urls }, { "active", true }, { "user_type", "STANDARD" }, { "language", "en_US" }, { "locale", "en_US" },
				{ "utcOffset", -28800000 }, { "last_modified_date", mCreated }, { "is_app_installed", true }
			});
		}

		bool Bearer(Request r)
		{
			string header = r.Header("Authorization");
			return header.StartsWith("Bearer ") && mTokens.Contains(header.Substring(7).Trim());
		}

		Response Data(Request r)
		{
			var m = Regex.Match(r.Path, @"^/services/data/(v\d+\.\d)(/.*)?$");
			if (!m.Success) return NotFound();
			if (!Bearer(r)) return Unauthorized();
			object body = null;
			if (r.Body.Length > 0)
			{
				string media = r.Header("Content-Type");
				if (media.Length > 0 && media.IndexOf("json", StringComparison.OrdinalIgnoreCase) < 0)
				{
					return Response.Json(415, new[] { Error("UNSUPPORTED_MEDIA_TYPE", "Content type '" + media + "' not supported; the stand-in reads JSON") });
				}
				try { body = Response.Parse(Encoding.UTF8.GetString(r.Body)); }
				catch (ArgumentException e) { return Response.Json(400, new[] { Error("JSON_PARSER_ERROR", e.Message) }); }
			}
			return Route(r.Method, m.Groups[1].Value, m.Groups[2].Value.Trim('/'), r.Query, body);
		}

		Response Route(string method, string version, string rest, Dictionary<string, string> query, object body)
		{
			if (rest == "sobjects" || rest.StartsWith("sobjects/")) return SObjects(method, version, rest.Split('/').Skip(1).ToArray(), query, body);
			if (rest.StartsWith("composite/tree/")) return Tree(method, version, rest.Substring("composite/tree/".Length), body);
			if (rest == "composite/batch") return Batch(method, body);
			if (rest == MasterVersions || rest.StartsWith(MasterVersions + "/")) return Knowledge(method, version, rest.Substring(MasterVersions.Length).Trim('/'), body);
			string prefix = rest.Length == 0 ? string.Empty : rest + "/";
			var children = Resources.Where(x => x.StartsWith(prefix) && x.IndexOf('/', prefix.Length) < 0).ToList();
			if (children.Count == 0) return NotFound();
			if (method != "GET") return NotAllowed(method, "GET");
			return Response.Json(200, children.ToDictionary(c => c.Substring(prefix.Length), c => (object)("/services/data/" + version + "/" + c)));
		}

		Response SObjects(string method, string version, string[] parts, Dictionary<string, string> query, object body)
		{
			if (parts.Length == 0)
			{
				if (method != "GET") return NotAllowed(method, "GET");
				// The global list shows only types that have at least one stored record, while
				// Salesforce lists every object in the org.
				var types = mRecords.Values.Select(x => x.Type).Distinct(StringComparer.OrdinalIgnoreCase);
				return Response.Json(200, new Dictionary<string, object> { { "encoding", "UTF-8" }, { "maxBatchSize", 200 }, { "sobjects", types.Select(t => Describe(t, version)).ToList() } });
			}
			string type = parts[0];
			// With no schema, any well-formed name is taken as an object type, whereas Salesforce
			// answers NOT_FOUND for an object the org does not have.
			if (!ValidName(type) || parts.Length > 2) return NotFound();
			var fields = body as Dictionary<string, object>;
			if (parts.Length == 1)
			{
				if (method == "GET")
				{
					// Here recentItems holds every stored record of the type, not only the
					// recently viewed ones that Salesforce lists.
					var recent = mRecords.Values.Where(x => Same(x.Type, type)).Select(x => View(x, version, new string[0])).ToList();
					return Response.Json(200, new Dictionary<string, object> { { "objectDescribe", Describe(type, version) }, { "recentItems", recent } });
				}
				if (method != "POST") return NotAllowed(method, "GET, POST");
				if (fields == null) return NotAnObject();
				Rec created;
				var error = Create(type, fields, out created);
				return error != null ? Response.Json(400, new[] { error }) : Response.Json(201, new Dictionary<string, object> { { "id", created.Id }, { "success", true }, { "errors", new object[0] } });
			}
			Rec rec = Find(parts[1], type);
			if (rec == null) return NotFound();
			switch (method)
			{
				case "GET":
					string list;
					string[] names = query.TryGetValue("fields", out list) ? list.Split(',').Select(f => f.Trim()).ToArray() : null;
					// A well-formed name that no record has set is accepted and comes back null,
					// where Salesforce rejects a column its schema lacks with INVALID_FIELD.
					string bad = names?.FirstOrDefault(f => !ValidName(f));
					if (bad != null) return Response.Json(400, new[] { Error("INVALID_FIELD", "No such column '" + bad + "' on entity '" + type + "'", bad) });
					return Response.Json(200, View(rec, version, names));
				case "PATCH":
					if (fields == null) return NotAnObject();
					return Answer(Update(rec, fields));
				case "DELETE":
					return Answer(Delete(rec));
				default:
					return NotAllowed(method, "GET, PATCH, DELETE");
			}
		}

		Dictionary<string, object> Describe(string type, string version)
		{
			string url = "/services/data/" + version + "/sobjects/" + type;
			return new Dictionary<string, object>
			{
				{ "name", type }, { "label", type }, { "keyPrefix", Prefix(type) }, { "custom", type.Contains("__") },
				{ "urls", new Dictionary<string, object> { { "sobject", url }, { "describe", url + "/describe" }, { "rowTemplate", url + "/{ID}" } } }
			};
		}

		Dictionary<string, object> View(Rec rec, string version, IEnumerable<string> names)
		{
			var view = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
			{
				{ "attributes", new Dictionary<string, object> { { "type", rec.Type }, { "url", "/services/data/" + version + "/sobjects/" + rec.Type + "/" + rec.Id } } },
				{ "Id", rec.Id }
			};
			// Without a fields list, only the fields stored on the record appear, while Salesforce
			// returns every field of the object, with unset ones as null.
			foreach (string name in names ?? rec.Fields.Keys)
			{
				object value;
				rec.Fields.TryGetValue(name, out value);
				if (!view.ContainsKey(name)) view[name] = value;
			}
			return view;
		}

		Response Knowledge(string method, string version, string id, object body)
		{
			var input = body as Dictionary<string, object>;
			object value = null;
			if (id.Length == 0)
			{
				if (method != "POST") return NotAllowed(method, "POST");
				if (input == null || !input.TryGetValue("articleId", out value) || !(value is string)) return Response.Json(400, new[] { Error("MISSING_ARGUMENT", "articleId is required") });
				var versions = mRecords.Values.Where(x => x.Kav && Key(x.Article) == Key((string)value)).ToList();
				if (versions.Count == 0) return NotFound();
				var draft = versions.FirstOrDefault(x => x.Status == "Draft");
				if (draft != null) return Response.Json(400, new[] { Error("INVALID_OPERATION", "Article " + value + " already has a draft version: " + draft.Id) });
				var online = versions.FirstOrDefault(x => x.Status == "Online");
				if (online == null) return Response.Json(400, new[] { Error("INVALID_OPERATION", "Article " + value + " has no published version to copy") });
				var copy = new Rec { Type = online.Type, Id = NewId("ka0") };
				foreach (var field in online.Fields) copy.Fields[field.Key] = field.Value;
				Touch(copy, true);
				copy.Status = "Draft";
				copy.Fields["VersionNumber"] = versions.Max(x => (int)x.Fields["VersionNumber"]) + 1;
				mRecords[Key(copy.Id)] = copy;
				return Response.Json(201, new Dictionary<string, object> { { "id", copy.Id }, { "url", "/services/data/" + version + "/" + MasterVersions + "/" + copy.Id } });
			}
			Rec rec = Find(id, null);
			if (rec == null || !rec.Kav || id.Contains("/")) return NotFound();
			switch (method)
			{
				case "GET":
					return Response.Json(200, new Dictionary<string, object>
					{
						{ "id", rec.Id }, { "articleId", rec.Article }, { "articleNumber", rec.Fields["ArticleNumber"] }, { "publishStatus", rec.Status },
						{ "versionNumber", rec.Fields["VersionNumber"] }, { "title", Text(rec.Fields, "Title") }, { "urlName", Text(rec.Fields, "UrlName") },
						{ "url", "/services/data/" + version + "/" + MasterVersions + "/" + rec.Id }
					});
				case "PATCH":
					if (input == null || !input.TryGetValue("publishStatus", out value)) return Response.Json(400, new[] { Error("MISSING_ARGUMENT", "publishStatus is required") });
					string to = value as string;
					if (to != "Draft" && to != "Online" && to != "Archived") return Response.Json(400, new[] { Error("JSON_PARSER_ERROR", "Cannot deserialize instance of PublishStatus from VALUE_STRING value " + value) });
					if (to == rec.Status) return Response.Empty(204);
					if (rec.Status == "Draft" && to == "Online")
					{
						foreach (var old in mRecords.Values.Where(x => x.Kav && x.Article == rec.Article && x.Status == "Online")) { old.Status = "Archived"; Touch(old, false); }
					}
					else if (!(rec.Status == "Online" && to == "Archived"))
					{
						return Response.Json(400, new[] { Error("INVALID_OPERATION", "An article version can't go from " + rec.Status + " to " + to) });
					}
					rec.Status = to;
					Touch(rec, false);
					return Response.Empty(204);
				case "DELETE":
					return Answer(Delete(rec));
				default:
					return NotAllowed(method, "GET, PATCH, DELETE");
			}
		}

		Response Tree(string method, string version, string type, object body)
		{
			if (method != "POST") return NotAllowed(method, "POST");
			if (!ValidName(type)) return NotFound();
			var input = body as Dictionary<string, object>;
			object value = null;
			var records = input != null && input.TryGetValue("records", out value) ? value as object[] : null;
			if (records == null) return Response.Json(400, new[] { Error("JSON_PARSER_ERROR", "The request needs a records array") });
			if (records.Length > 200) return Response.Json(400, new[] { Error("LIMIT_EXCEEDED", "A tree request takes up to 200 records") });
			var references = new List<string>();
			var created = new List<Rec>();
			var failures = new List<object>();
			foreach (object item in records)
			{
				// The kit cannot send an attributes object (see the spec), so a record without one takes the path's type and a generated reference.
				var record = item as Dictionary<string, object>;
				var attributes = record != null && record.TryGetValue("attributes", out value) ? value as Dictionary<string, object> : null;
				string reference = (attributes != null && attributes.TryGetValue("referenceId", out value) ? value as string : null) ?? "ref" + (references.Count + 1);
				string declared = attributes != null && attributes.TryGetValue("type", out value) ? value as string : null;
				Rec rec = null;
				var error = record == null ? Error("JSON_PARSER_ERROR", "Each record must be an object")
					: declared != null && !Same(declared, type) ? Error("INVALID_INPUT", "The record's type " + declared + " is not " + type)
					: references.Contains(reference) ? Error("INVALID_INPUT", "Duplicate ReferenceId provided in the request: " + reference)
					: Create(type, record, out rec);
				references.Add(reference);
				if (rec != null) created.Add(rec);
				if (error != null) failures.Add(new Dictionary<string, object> { { "referenceId", reference }, { "errors", new[] { new Dictionary<string, object> { { "statusCode", error["errorCode"] }, { "message", error["message"] }, { "fields", error.ContainsKey("fields") ? error["fields"] : new string[0] } } } } });
			}
			if (failures.Count > 0)
			{
				foreach (var rec in created) mRecords.Remove(Key(rec.Id));
				return Response.Json(400, new Dictionary<string, object> { { "hasErrors", true }, { "results", failures } });
			}
			var results = created.Select((rec, i) => (object)new Dictionary<string, object> { { "referenceId", references[i] }, { "id", rec.Id } }).ToList();
			return Response.Json(201, new Dictionary<string, object> { { "hasErrors", false }, { "results", results } });
		}

		Response Batch(string method, object body)
		{
			if (method != "POST") return NotAllowed(method, "POST");
			var input = body as Dictionary<string, object>;
			object value = null;
			var requests = input != null && input.TryGetValue("batchRequests", out value) ? value as object[] : null;
			if (requests == null) return Response.Json(400, new[] { Error("JSON_PARSER_ERROR", "The request needs a batchRequests array") });
			if (requests.Length > 25) return Response.Json(400, new[] { Error("LIMIT_EXCEEDED", "A batch takes up to 25 subrequests") });
			bool halt = input.TryGetValue("haltOnError", out value) && true.Equals(value);
			bool errors = false;
			var results = new List<object>();
			foreach (object item in requests)
			{
				Response answer = errors && halt ? Response.Json(412, new[] { Error("BATCH_PROCESSING_HALTED", "Batch processing halted per request") }) : SubRequest(item as Dictionary<string, object>);
				errors |= answer.Status >= 400;
				results.Add(new Dictionary<string, object> { { "statusCode", answer.Status }, { "result", answer.Body.Length == 0 ? null : Response.Parse(Encoding.UTF8.GetString(answer.Body)) } });
			}
			return Response.Json(200, new Dictionary<string, object> { { "hasErrors", errors }, { "results", results } });
		}

		Response SubRequest(Dictionary<string, object> item)
		{
			object method = null, url = null, input = null;
			if (item == null || !item.TryGetValue("method", out method) || !item.TryGetValue("url", out url) || !(method is string) || !(url is string))
			{
				return Response.Json(400, new[] { Error("JSON_PARSER_ERROR", "Each subrequest needs a method and a url") });
			}
			string target = ((string)url).TrimStart('/');
			if (target.StartsWith("services/data/")) target = target.Substring("services/data/".Length);
			int question = target.IndexOf('?');
			var query = new Dictionary<string, string>();
			if (question >= 0)
			{
				foreach (string pair in target.Substring(question + 1).Split('&').Where(p => p.Contains("="))) query[Uri.UnescapeDataString(pair.Split('=')[0])] = Uri.UnescapeDataString(pair.Substring(pair.IndexOf('=') + 1));
				target = target.Substring(0, question);
			}
			var m = Regex.Match(target, @"^(v\d+\.\d)(/.*)?$");
			if (!m.Success) return NotFound();
			item.TryGetValue("richInput", out input);
			return Route(((string)method).ToUpperInvariant(), m.Groups[1].Value, m.Groups[2].Value.Trim('/'), query, input);
		}

		/// <summary>Checks a record's fields for a create (existing null) or an update; returns the error or null.</summary>
		Dictionary<string, object> Check(string type, Dictionary<string, object> input, Rec existing)
		{
			foreach (var pair in input)
			{
				if (pair.Key == "attributes") continue;
				// Any well-formed field name is stored as given, and values keep whatever JSON
				// type they arrived with. Salesforce refuses a field the object does not define
				// and checks each value against the field's type.
				if (!ValidName(pair.Key)) return Error("INVALID_FIELD", "No such column '" + pair.Key + "' on sobject of type " + type, pair.Key);
				if (SystemFields.Contains(pair.Key, StringComparer.OrdinalIgnoreCase)) return Error("INVALID_FIELD_FOR_INSERT_UPDATE", "Unable to create/update fields: " + pair.Key + ". Please check the security settings of this field and verify that it is read/write for your profile or permission set.", pair.Key);
				if (pair.Value is IDictionary || pair.Value is object[]) return Error("JSON_PARSER_ERROR", "Cannot deserialize a nested value into field " + pair.Key, pair.Key);
			}
			if (!type.EndsWith("__kav", StringComparison.OrdinalIgnoreCase)) return null;
			Func<string, string> merged = name => input.ContainsKey(name) ? Convert.ToString(input[name], CultureInfo.InvariantCulture) : existing != null ? Text(existing.Fields, name) : null;
			var missing = new[] { "Title", "UrlName" }.Where(f => string.IsNullOrEmpty(merged(f))).ToArray();
			if (missing.Length > 0) return Error("REQUIRED_FIELD_MISSING", "Required fields are missing: [" + string.Join(", ", missing) + "]", missing);
			if (existing != null && existing.Status != "Draft") return Error("INVALID_OPERATION", "Only a draft article version can be edited; this one is " + existing.Status);
			var twin = mRecords.Values.FirstOrDefault(x => x.Kav && Same(x.Type, type) && (existing == null || x.Article != existing.Article) && string.Equals(Text(x.Fields, "UrlName"), merged("UrlName"), StringComparison.OrdinalIgnoreCase));
			if (twin != null) return Error("DUPLICATE_VALUE", "duplicate value found: UrlName duplicates value on record with id: " + twin.Id, "UrlName");
			return null;
		}

		Dictionary<string, object> Create(string type, Dictionary<string, object> input, out Rec rec)
		{
			rec = null;
			var error = Check(type, input, null);
			if (error != null) return error;
			rec = new Rec { Type = type, Id = NewId(Prefix(type)) };
			foreach (var pair in input.Where(p => p.Key != "attributes")) rec.Fields[pair.Key] = pair.Value;
			Touch(rec, true);
			if (rec.Kav)
			{
				rec.Fields["KnowledgeArticleId"] = NewId("kA0");
				rec.Fields["ArticleNumber"] = (++mArticles + 1000).ToString("000000000");
				rec.Fields["VersionNumber"] = 1;
				rec.Status = "Draft";
				if (!rec.Fields.ContainsKey("Language")) rec.Fields["Language"] = "en_US";
			}
			mRecords[Key(rec.Id)] = rec;
			return null;
		}

		Dictionary<string, object> Update(Rec rec, Dictionary<string, object> input)
		{
			var error = Check(rec.Type, input, rec);
			if (error != null) return error;
			foreach (var pair in input.Where(p => p.Key != "attributes")) rec.Fields[pair.Key] = pair.Value;
			Touch(rec, false);
			return null;
		}

		Dictionary<string, object> Delete(Rec rec)
		{
			if (rec.Kav && rec.Status == "Online") return Error("INVALID_OPERATION", "A published article version can't be deleted; archive it first");
			// The record leaves the store for good, whereas Salesforce moves a deleted record to
			// the Recycle Bin, from which it can be restored.
			mRecords.Remove(Key(rec.Id));
			return null;
		}

		void Touch(Rec rec, bool created)
		{
			string now = Stamp(DateTime.UtcNow);
			if (created)
			{
				rec.Fields["CreatedDate"] = now;
				rec.Fields["CreatedById"] = UserId;
			}
			rec.Fields["LastModifiedDate"] = rec.Fields["SystemModstamp"] = now;
			rec.Fields["LastModifiedById"] = UserId;
		}

		Rec Find(string id, string type)
		{
			Rec rec;
			string key = Key(id);
			return key != null && mRecords.TryGetValue(key, out rec) && (type == null || Same(rec.Type, type)) ? rec : null;
		}

		string Prefix(string type)
		{
			if (type.EndsWith("__kav", StringComparison.OrdinalIgnoreCase)) return "ka0";
			string prefix;
			// Each new custom type gets a0 plus the next base-62 character, so after 62 types the
			// prefixes start over. In Salesforce each object keeps its own prefix, fixed when the
			// object is defined.
			if (!mPrefixes.TryGetValue(type, out prefix)) mPrefixes[type] = prefix = "a0" + Base62[mCustomTypes++ % 62];
			return prefix;
		}

		/// <summary>A new 18-character id: key prefix, pod, reserved digit, base-62 counter, then the case checksum.</summary>
		string NewId(string prefix)
		{
			long n = ++mCounter;
			var tail = new char[9];
			for (int i = 8; i >= 0; i--, n /= 62) tail[i] = Base62[(int)(n % 62)];
			string id = prefix + "1a0" + new string(tail);
			for (int chunk = 0; chunk < 3; chunk++)
			{
				int bits = 0;
				for (int i = 0; i < 5; i++) if (char.IsUpper(id[chunk * 5 + i])) bits |= 1 << i;
				id += "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345"[bits];
			}
			return id;
		}

		/// <summary>The case-sensitive 15-character form of a 15- or 18-character id (the checksum restores the case), or null.</summary>
		static string Key(string id)
		{
			if (id == null || (id.Length != 15 && id.Length != 18) || !Regex.IsMatch(id, "^[A-Za-z0-9]+$")) return null;
			if (id.Length == 15) return id;
			var chars = id.Substring(0, 15).ToCharArray();
			for (int i = 0; i < 15; i++)
			{
				int bits = "ABCDEFGHIJKLMNOPQRSTUVWXYZ012345".IndexOf(char.ToUpperInvariant(id[15 + i / 5]));
				if (bits < 0) return null;
				chars[i] = (bits & 1 << i % 5) != 0 ? char.ToUpperInvariant(chars[i]) : char.ToLowerInvariant(chars[i]);
			}
			return new string(chars);
		}

		static bool ValidName(string name) => name != null && Regex.IsMatch(name, "^([A-Za-z][A-Za-z0-9]*__)?[A-Za-z][A-Za-z0-9]*(_[A-Za-z0-9]+)*(__[A-Za-z]+)?$");

		static bool Same(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

		static string Text(Dictionary<string, object> from, string name)
		{
			object value;
			return from.TryGetValue(name, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;
		}

		static string Stamp(DateTime utc) => utc.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'+0000'", CultureInfo.InvariantCulture);

		string RandomText(int length)
		{
			var bytes = new byte[length];
			mRandom.GetBytes(bytes);
			return new string(bytes.Select(b => Base62[b % 62]).ToArray());
		}

		/// <summary>A REST error object as Salesforce writes it in its error arrays.</summary>
		public static Dictionary<string, object> Error(string code, string message, params string[] fields)
		{
			var error = new Dictionary<string, object> { { "message", message }, { "errorCode", code } };
			if (fields.Length > 0) error["fields"] = fields;
			return error;
		}

		static Response Answer(Dictionary<string, object> error) => error == null ? Response.Empty(204) : Response.Json(400, new[] { error });

		static Response NotFound() => Response.Json(404, new[] { Error("NOT_FOUND", "The requested resource does not exist") });

		static Response NotAnObject() => Response.Json(400, new[] { Error("JSON_PARSER_ERROR", "Can not deserialize SObject out of a value that is not a JSON object") });

		static Response Unauthorized() => Response.Json(401, new[] { Error("INVALID_SESSION_ID", "Session expired or invalid") });

		static Response NotAllowed(string method, string allowed) => Response.Json(405, new[] { Error("METHOD_NOT_ALLOWED", "HTTP Method '" + method + "' not allowed. Allowed are " + allowed) });

	}
}
