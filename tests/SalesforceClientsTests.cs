/*
 * Drives the Salesforce REST, composite, batch and bulk clients against the server that
 * SalesforceFixture starts once for the Salesforce collection. Each test instance logs in and
 * fetches the identity in its constructor. Identity-based clients take that identity with a
 * session, while the composite, batch and bulk clients take the instance host and session. Several
 * tests swap in a freshly logged-in session between calls on the same client. Error cases expect a
 * plain Exception whose message starts with the server's error code and " : ".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using TELTATRO.SalesforceKit;
using Xunit;

namespace TELTATRO.Tests
{
	[Collection("Salesforce")]
	public class SalesforceClientsTests
	{
		readonly SalesforceFixture mSalesforce;
		readonly RefreshToken mToken;
		readonly IdentityResponse mIdentity;

		/// <summary>
		/// xUnit injects the collection's one shared fixture, and Login runs once per test
		/// instance, so each test gets its own access token.
		/// </summary>
		public SalesforceClientsTests(SalesforceFixture salesforce)
		{
			mSalesforce = salesforce;
			mToken = salesforce.Login();
			mIdentity = SalesforceRefreshClient.GetIdentity(mToken);
		}

		/// <summary>
		/// Only the host part of the instance URL is kept, because the composite, batch and bulk
		/// clients are built from a host.
		/// </summary>
		string InstanceHost { get { return new Uri(mToken.InstanceUrlLiteral).Host; } }

		[Fact]
		public void RefreshTokenGivesAnAccessTokenAndTheIdentityWithItsUrls()
		{
			Assert.False(string.IsNullOrEmpty(mToken.AccessToken));
			// IssuedAt is compared in UTC, allowing up to an hour of age and a minute of clock
			// skew.
			Assert.InRange(mToken.IssuedAt, DateTime.UtcNow.AddHours(-1), DateTime.UtcNow.AddMinutes(1));
			Assert.Equal(mToken.IdLiteral, mIdentity.Id);
			Assert.StartsWith(mToken.InstanceUrlLiteral, mIdentity.Urls.SObjects);
			Assert.Equal("en-US", mIdentity.Locale.Name);
			// The static SalesforceRest.GetIdentity is expected to return the same identity as the
			// refresh client.
			Assert.Equal(mIdentity.Id, SalesforceRest.GetIdentity(mToken.AccessToken, mToken.IdLiteral).Id);
		}

		[Fact]
		public void RefusedRefreshTokenReachesTheRefreshClientsThrow()
		{
			// The server refuses this refresh token; reading AccessToken makes the request, so the
			// throw comes from the property getter.
			var client = new SalesforceRefreshClient { ClientId = "tests", ClientSecret = "secret", RefreshToken = "revoked" };

			var error = Assert.Throws<Exception>(() => client.AccessToken);
			// The message begins with the OAuth error code invalid_grant and the same " : "
			// separator the other error tests expect.
			Assert.StartsWith("invalid_grant : ", error.Message);
		}

		[Fact]
		public void SObjectIsCreatedAndReadBack()
		{
			var objects = new SalesforceRestObjects { Identity = mIdentity, Session = mToken.AccessToken, ObjectType = "Account" };

			// KnowledgeBaseResult is used as the create response even for Account, for its Id and
			// Success.
			var created = objects.Post<Dictionary<string, object>, KnowledgeBaseResult>(new Dictionary<string, object> { { "Name", "Flare docs" } });
			objects.Id = created.Id;
			var read = objects.Get<Dictionary<string, object>>();
			// The second read uses a new session on the same client, so Session can be replaced
			// between calls.
			objects.Session = mSalesforce.Login().AccessToken;
			Assert.Equal("Flare docs", objects.Get<Dictionary<string, object>>()["Name"]);

			Assert.True(created.Success);
			Assert.Equal("Flare docs", read["Name"]);
			Assert.Equal(created.Id, read["Id"]);
		}

		[Fact]
		public void BadRequestAndNotFoundOnAnIdentityBasedClientReachItsThrow()
		{
			var objects = new SalesforceRestObjects { Identity = mIdentity, Session = mToken.AccessToken, ObjectType = "Account" };

			var error = Assert.Throws<Exception>(() => objects.Post<Dictionary<string, object>, KnowledgeBaseResult>(new Dictionary<string, object> { { "No Such Field", "x" } }));
			Assert.StartsWith("INVALID_FIELD : ", error.Message);

			// No Account with this Id exists, so the GET is expected to fail with NOT_FOUND.
			objects.Id = "001000000000000AAA";
			Assert.StartsWith("NOT_FOUND : ", Assert.Throws<Exception>(() => objects.Get<Dictionary<string, object>>()).Message);
		}

		[Fact]
		public void NavigatorWalksFromTheIdentityUrlsThroughTheResourceListings()
		{
			var root = new SalesforceApiNavigator { Identity = mIdentity, Session = mToken.AccessToken };

			// Indexing by name follows an entry of a listing to a child navigator, and each step's
			// CurrentEndpoint extends the path by that name, as the last assertion shows.
			Assert.Equal(14, root.Count);
			Assert.True(root["rest"].ContainsKey("sobjects"));
			Assert.EndsWith("/knowledgeManagement/articleVersions/masterVersions", root["rest"]["knowledgeManagement"]["articleVersions"]["masterVersions"].CurrentEndpoint);
		}

		[Fact]
		public void KnowledgeArticleVersionIsPublishedGivenANewVersionAndDeleted()
		{
			var objects = new SalesforceRestObjects { Identity = mIdentity, Session = mToken.AccessToken, ObjectType = "FAQ__kav" };
			// The UrlName gets a GUID suffix so repeated runs do not reuse a URL name.
			string draft = objects.Post<Dictionary<string, object>, KnowledgeBaseResult>(new Dictionary<string, object> { { "Title", "Install" }, { "UrlName", "install-" + Guid.NewGuid().ToString("N") } }).Id;

			var article = new SalesforceKnowledgeManagement { Identity = mIdentity, Session = mToken.AccessToken, Id = draft };
			Assert.Equal(SalesforceKnowledgeManagement.PublishStatus.Draft, article.GetStatus());
			// Publish returns true on success, and the status read back afterward is Online.
			Assert.True(article.Publish(SalesforceKnowledgeManagement.PublishStatus.Online));
			Assert.Equal(SalesforceKnowledgeManagement.PublishStatus.Online, article.GetStatus());

			// NewVersion returns the Id of a new draft, distinct from the published version's Id.
			string next = article.NewVersion();
			var nextVersion = new SalesforceKnowledgeManagement { Identity = mIdentity, Session = mToken.AccessToken, Id = next };
			Assert.NotEqual(draft, next);
			Assert.Equal(SalesforceKnowledgeManagement.PublishStatus.Draft, nextVersion.GetStatus());
			// Deleting the new draft succeeds, while Delete on the published version returns false
			// rather than throwing.
			Assert.True(nextVersion.Delete());
			Assert.False(new SalesforceKnowledgeManagement { Identity = mIdentity, Session = mToken.AccessToken, Id = draft }.Delete());
		}

		[Fact]
		public void CompositeTreeCreatesTheRecords()
		{
			// Both records are created in one request for the given object type; each result is
			// expected to carry its own Id.
			var composite = new SalesforceRestComposite(InstanceHost, mToken.AccessToken);
			var request = new MultiRecordCreateRequest { Records = new List<Dictionary<string, object>> { new Dictionary<string, object> { { "Name", "One" } }, new Dictionary<string, object> { { "Name", "Two" } } } };

			var response = composite.Post<MultiRecordCreateRequest, MultiRecordCreateResponse>("Account", request);

			Assert.False(response.HasErrors);
			Assert.Equal(2, response.Results.Select(r => r.Id).Distinct().Count());
		}

		[Fact]
		public void CompositeBatchRunsEachSubrequest()
		{
			var objects = new SalesforceRestObjects { Identity = mIdentity, Session = mToken.AccessToken, ObjectType = "Account" };
			string id = objects.Post<Dictionary<string, object>, KnowledgeBaseResult>(new Dictionary<string, object> { { "Name", "Before" } }).Id;
			// Subrequests run in list order, so the Get sees the Name that the Patch before it
			// wrote.
			var batch = new MultiRecordBatchRequest
			{
				BatchRequests = new List<MultiRecordBatchRequestItem>
				{
					new MultiRecordBatchRequestItem { Method = MultiRecordBatchRequestMethod.Patch, ObjectName = "Account", Id = id, RichInput = new Dictionary<string, object> { { "Name", "After" } } },
					new MultiRecordBatchRequestItem { Method = MultiRecordBatchRequestMethod.Get, ObjectName = "Account", Id = id, Fields = new[] { "Name" } }
				}
			};

			var response = new SalesforceRestBatch(InstanceHost, mToken.AccessToken).Post<MultiRecordBatchRequest, MultiRecordBatchResponse>(batch);

			Assert.False(response.HasErrors);
			// A successful PATCH answers 204 No Content.
			Assert.Equal(System.Net.HttpStatusCode.NoContent, response.Results[0].StatusCode);
			Assert.Equal("After", response.Results[1].Result["Name"]);
		}

		[Fact]
		public void BulkJobTakesAZippedBatchThroughToItsResults()
		{
			var bulk = new SalesforceBulk(InstanceHost, mToken.AccessToken);
			// Given only an object type, the job is expected to be an Insert of zipped JSON, as
			// the assertions below check.
			var job = bulk.CreateJob("FAQ__kav");
			var zip = new MemoryStream();
			// leaveOpen keeps the MemoryStream usable after the ZipArchive is disposed, and
			// disposal writes the zip's central directory, so ToArray is complete only after the
			// using blocks end; record B omits UrlName, and A is expected to succeed while B
			// fails.
			using (var archive = new ZipArchive(zip, ZipArchiveMode.Create, true))
			using (var entry = new StreamWriter(archive.CreateEntry("request.txt").Open()))
				entry.Write("[{\"Title\":\"A\",\"UrlName\":\"a-" + Guid.NewGuid().ToString("N") + "\"},{\"Title\":\"B\"}]");

			var batch = bulk.CreateBatch(job, zip.ToArray(), ContentType.ZippedJson);
			// The status is read once, right after creation, and is already expected to be
			// Completed, so nothing here polls.
			var status = bulk.GetBatchStatus(batch);
			var results = bulk.GetBatchResults(batch);
			// CloseJob runs under a fresh session, showing the bulk client's Session can be
			// swapped mid-job.
			bulk.Session = mSalesforce.Login().AccessToken;
			var closed = bulk.CloseJob(job);

			Assert.Equal(OperationEnum.Insert, job.Operation);
			Assert.Equal(ContentType.ZippedJson, job.ContentType);
			Assert.Equal(JobStateEnum.Completed, status.State);
			Assert.Equal(new[] { true, false }, results.Select(r => r.Success));
			Assert.Equal(1, status.NumberRecordsFailed);
			Assert.Equal(JobStateEnum.Closed, closed.State);
			// Round trips through JSON and XML must keep the date fields exactly equal.
			var jobCopy = Codecs.Json.Decode<BulkJobInfo>(Codecs.Json.Encode(closed));
			var batchCopy = Codecs.Xml.Decode<BulkBatchInfo>(Codecs.Xml.Encode(status));
			Assert.Equal(new[] { closed.CreatedDate, closed.SystemModStamp, status.CreatedDate, status.SystemModStamp }, new[] { jobCopy.CreatedDate, jobCopy.SystemModStamp, batchCopy.CreatedDate, batchCopy.SystemModStamp });

			// The job is closed, so adding another batch fails with InvalidJobState.
			var error = Assert.Throws<Exception>(() => bulk.CreateBatch(job, zip.ToArray(), ContentType.ZippedJson));
			Assert.StartsWith("InvalidJobState : ", error.Message);
		}
	}
}
