using System;
using System.IO;
using SalesforceStandIn;
using TELTATRO.CoreKit;
using TELTATRO.SalesforceKit;
using Xunit;

namespace TELTATRO.Tests
{
	/// <summary>
	/// Starts the Salesforce stand-in (stubs/Salesforce) on a free loopback port for the tests of the "Salesforce"
	/// collection, makes this process trust its test CA in a scratch profile, and points the product's proxy setting at it.
	/// </summary>
	public sealed class SalesforceFixture : IDisposable
	{
		static readonly string Folder = Path.Combine(Path.GetTempPath(), "teltatro-tests", "salesforce");

		public Server Server { get; }

		public SalesforceFixture()
		{
			Server = new Server(Path.Combine(Folder, "ca"));
			Server.Start();
			// Trust is set up in a scratch profile before any request is made.
			Server.TrustInThisProcess(Server.CaCertificatePath, Path.Combine(Folder, "config"), Server.ProxyAddress);
			// Dispose sets this back to null so later tests do not route through a stopped server.
			WebProxyFactory.Shared = new WebProxyFactory { Address = new Uri(Server.ProxyAddress) };
		}

		/// <summary>Exchanges the stand-in's refresh token for an access token, as the destination plug-in does.</summary>
		public RefreshToken Login()
		{
			return new SalesforceRefreshClient { ClientId = "tests", ClientSecret = "secret", RefreshToken = Server.RefreshToken }.AccessToken;
		}

		public void Dispose()
		{
			WebProxyFactory.Shared = null;
			Server.Dispose();
		}
	}

	[CollectionDefinition("Salesforce")]
	public class SalesforceCollection : ICollectionFixture<SalesforceFixture>
	{
	}
}
