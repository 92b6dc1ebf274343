using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using TELTATRO.CoreKit;
using TELTATRO.SalesforceKit;

namespace TELTATRO.Host
{
	/// <summary>
	/// Does the host's part for one job per start: <c>Host.exe &lt;verb&gt; ...</c>.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			string verb = string.Join(" ", args.Take(2));
			if (verb == "salesforce rest")
				return SalesforceRest();
			Console.Error.WriteLine("usage: Host.exe salesforce rest");
			return 2;
		}

		/// <summary>
		/// The Salesforce kit's REST clients against the Salesforce stand-in, reached through the product's proxy setting.
		/// </summary>
		static int SalesforceRest()
		{
			string folder = Path.Combine(Path.GetTempPath(), "teltatro-host", "salesforce");
			using (var salesforce = new SalesforceStandIn.Server(Path.Combine(folder, "ca")))
			{
				salesforce.Start();
				SalesforceStandIn.Server.TrustInThisProcess(salesforce.CaCertificatePath, Path.Combine(folder, "config"), salesforce.ProxyAddress);
				WebProxyFactory.Shared = new WebProxyFactory { Address = new Uri(salesforce.ProxyAddress) };
				Console.WriteLine($"Salesforce stand-in at {salesforce.ProxyAddress}");

				var token = new SalesforceRefreshClient { ClientId = "host", ClientSecret = "host", RefreshToken = salesforce.RefreshToken }.AccessToken;
				Console.WriteLine($"access token {token.AccessToken}, instance {token.InstanceUrlLiteral}");

				var identity = SalesforceRefreshClient.GetIdentity(token);
				Console.WriteLine($"identity {identity.Id} ({identity.NickName}), sobjects at {identity.Urls.SObjects}");

				var objects = new SalesforceRestObjects { Identity = identity, Session = token.AccessToken, ObjectType = "Account" };
				var created = objects.Post<Dictionary<string, object>, KnowledgeBaseResult>(new Dictionary<string, object> { { "Name", "Host example" } });
				objects.Id = created.Id;
				var record = objects.Get<Dictionary<string, object>>();
				Console.WriteLine($"created Account {created.Id}: Name = {record["Name"]}");

				var bulk = new SalesforceBulk(new Uri(token.InstanceUrlLiteral).Host, token.AccessToken);
				var job = bulk.CreateJob("Account", OperationEnum.Insert, ContentType.Json);
				var batch = bulk.CreateBatch(job, Encoding.UTF8.GetBytes("[{\"Name\":\"Bulk one\"},{\"Name\":\"Bulk two\"}]"), ContentType.Json);
				var status = bulk.GetBatchStatus(batch);
				Console.WriteLine($"bulk job {job.Id} ({job.OperationLiteral} {job.Object}), batch {batch.Id}: {status.StateLiteral}, {status.NumberRecordsProcessed} processed, {status.NumberRecordsFailed} failed");
				foreach (var result in bulk.GetBatchResults(batch))
					Console.WriteLine($"  {result.Id}: success {result.Success}, created {result.Created}");
				Console.WriteLine($"job {bulk.CloseJob(job).StateLiteral}");
			}
			return 0;
		}
	}
}
