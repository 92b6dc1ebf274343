// The Salesforce service stand-in for the tests and the example, not Salesforce: the local HTTPS-terminating proxy.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace SalesforceStandIn
{
	/// <summary>
	/// The Salesforce stand-in: an HTTP forward proxy on 127.0.0.1 that answers <c>CONNECT *.salesforce.com:443</c> itself,
	/// terminates TLS with a certificate signed by its own test CA, and answers the kit's REST, OAuth and Bulk requests
	/// from one in-memory org. Point the client's proxy at <see cref="ProxyAddress"/> and make the process trust
	/// <see cref="CaCertificatePath"/> (see <see cref="TrustInThisProcess"/>).
	/// </summary>
	public class Server : IDisposable
	{
		readonly X509Certificate2 mCertificate;
		readonly Org mOrg = new Org();
		readonly List<TcpClient> mClients = new List<TcpClient>();
		TcpListener mListener;

		/// <summary>Creates the stand-in; its test CA is created in <paramref name="folder"/>, or reused if already there.</summary>
		public Server(string folder)
		{
			string pem;
			mCertificate = Certificates.Load(folder, out pem);
			CaCertificatePath = pem;
		}

		/// <summary>The loopback port the proxy listens on (after <see cref="Start"/>).</summary>
		public int Port { get; private set; }

		/// <summary>The proxy address for <c>new WebProxy(...)</c>: <c>http://127.0.0.1:PORT</c>.</summary>
		public string ProxyAddress { get { return "http://127.0.0.1:" + Port; } }

		/// <summary>The test CA certificate (PEM) that clients must trust.</summary>
		public string CaCertificatePath { get; }

		/// <summary>The one refresh token the OAuth endpoint accepts.</summary>
		public string RefreshToken { get { return mOrg.RefreshToken; } }

		/// <summary>Starts listening on 127.0.0.1:<paramref name="port"/> (0 picks a free port).</summary>
		public void Start(int port = 0)
		{
			mListener = new TcpListener(IPAddress.Loopback, port);
			mListener.Start();
			Port = ((IPEndPoint)mListener.LocalEndpoint).Port;
			new Thread(Accept) { IsBackground = true, Name = "Salesforce stand-in" }.Start();
		}

		/// <summary>Stops listening and closes every open tunnel.</summary>
		public void Dispose()
		{
			mListener?.Stop();
			lock (mClients)
			{
				foreach (var client in mClients) client.Close();
				mClients.Clear();
			}
		}

		/// <summary>
		/// Makes this process trust the stand-in's CA the way Mono needs (its HttpClient ignores
		/// ServicePointManager callbacks): points XDG_CONFIG_HOME of this process at <paramref name="scratchFolder"/>,
		/// so the user's real profile is untouched, and puts the PEM into its <c>.mono/new-certs/Trust/&lt;subject hash&gt;.0</c>.
		/// Mono fixes that folder at the first TLS use in the process, so call this before the process's first https
		/// request (later calls must pass the same folder). It then checks, with a TLS handshake through the proxy at
		/// <paramref name="proxyAddress"/>, that the CA is trusted, and throws InvalidOperationException if not.
		/// </summary>
		public static void TrustInThisProcess(string caCertificatePath, string scratchFolder, string proxyAddress)
		{
			scratchFolder = Path.GetFullPath(scratchFolder);
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", scratchFolder);
			string trust = Path.Combine(scratchFolder, ".mono", "new-certs", "Trust");
			Directory.CreateDirectory(trust);
			var ca = new X509Certificate2(caCertificatePath);
			File.Copy(caCertificatePath, Path.Combine(trust, Certificates.SubjectHash(ca.SubjectName.RawData).ToString("x8") + ".0"), true);

			var proxy = new Uri(proxyAddress);
			using (var client = new TcpClient(proxy.Host, proxy.Port))
			{
				var stream = client.GetStream();
				byte[] connect = Encoding.ASCII.GetBytes("CONNECT login.salesforce.com:443 HTTP/1.1\r\nHost: login.salesforce.com:443\r\n\r\n");
				stream.Write(connect, 0, connect.Length);
				while (!string.IsNullOrEmpty(Request.ReadLine(stream))) { }
				using (var ssl = new SslStream(stream))
				{
					try { ssl.AuthenticateAsClient("login.salesforce.com", null, SslProtocols.Tls12, false); }
					catch (AuthenticationException e)
					{
						throw new InvalidOperationException("This process does not trust the Salesforce stand-in's CA: Mono had already set up its certificate store before XDG_CONFIG_HOME was set. Call TrustInThisProcess before the process's first https request, or start the process with XDG_CONFIG_HOME=" + scratchFolder + ".", e);
					}
				}
			}
		}

		void Accept()
		{
			try
			{
				while (true)
				{
					var client = mListener.AcceptTcpClient();
					lock (mClients) mClients.Add(client);
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}
			catch (SocketException) { }
			catch (ObjectDisposedException) { }
		}

		void Serve(TcpClient client)
		{
			try
			{
				var stream = client.GetStream();
				string line = Request.ReadLine(stream) ?? string.Empty;
				while (!string.IsNullOrEmpty(Request.ReadLine(stream))) { }
				string[] parts = line.Split(' ');
				string[] target = parts.Length == 3 ? parts[1].Split(':') : new string[0];
				if (parts.Length != 3 || parts[0] != "CONNECT" || target.Length != 2)
				{
					Reply(stream, "405 Method Not Allowed");
					return;
				}
				string host = target[0].ToLowerInvariant();
				if (target[1] != "443" || !host.EndsWith(".salesforce.com"))
				{
					Reply(stream, "502 Bad Gateway");
					return;
				}
				Reply(stream, "200 Connection established");
				using (var ssl = new SslStream(stream))
				{
					ssl.AuthenticateAsServer(mCertificate, false, SslProtocols.Tls12, false);
					var reader = new BufferedStream(ssl);
					for (var request = Request.Read(reader, host); request != null; request = Request.Read(reader, host))
					{
						Response response;
						lock (mOrg)
						{
							try { response = mOrg.Handle(request); }
							catch (Exception e) { response = Response.Json(500, new[] { Org.Error("UNKNOWN_EXCEPTION", e.ToString()) }); }
						}
						response.Write(ssl, request.Header("Accept-Encoding").IndexOf("gzip", StringComparison.OrdinalIgnoreCase) >= 0);
						if (request.Header("Connection").Equals("close", StringComparison.OrdinalIgnoreCase)) break;
					}
				}
			}
			catch (Exception)
			{
				// The peer went away or closed the tunnel (Mono's SslStream also reports that as AggregateException).
			}
			finally
			{
				lock (mClients) mClients.Remove(client);
				client.Close();
			}
		}

		static void Reply(Stream stream, string status)
		{
			bool ok = status.StartsWith("200");
			byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + (ok ? "" : "Content-Length: 0\r\nConnection: close\r\n") + "\r\n");
			stream.Write(head, 0, head.Length);
		}
	}
}
