// The Salesforce service stand-in for the tests and the example, not Salesforce: the command line.
using System;
using System.IO;
using System.Threading;

namespace SalesforceStandIn
{
	/// <summary>Runs the stand-in on its own: <c>SalesforceStandIn.exe [--port N] [--folder DIR]</c>.</summary>
	public static class Program
	{
		/// <summary>Starts the stand-in, prints its proxy address, CA path and refresh token on one line, and runs until stdin closes or Ctrl+C.</summary>
		public static int Main(string[] args)
		{
			int port = 0;
			string folder = Path.Combine(Path.GetTempPath(), "SalesforceStandIn");
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") port = int.Parse(args[i + 1]);
				else if (args[i] == "--folder") folder = args[i + 1];
				else { Console.Error.WriteLine("usage: SalesforceStandIn.exe [--port N] [--folder DIR]"); return 2; }
			}
			if (args.Length % 2 != 0) { Console.Error.WriteLine("usage: SalesforceStandIn.exe [--port N] [--folder DIR]"); return 2; }

			using (var server = new Server(folder))
			{
				server.Start(port);
				Console.WriteLine("proxy {0} ca {1} refresh-token {2}", server.ProxyAddress, server.CaCertificatePath, server.RefreshToken);
				Console.Out.Flush();
				var stop = new ManualResetEvent(false);
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				new Thread(() => { while (Console.In.ReadLine() != null) { } stop.Set(); }) { IsBackground = true }.Start();
				stop.WaitOne();
			}
			return 0;
		}
	}
}
