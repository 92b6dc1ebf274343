using System.Net.NetworkInformation;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Facts about the machine's network.
	/// </summary>
	public static class NetworkHelpers
	{
		/// <summary>
		/// Tells whether a network connection is up.
		/// </summary>
		public static bool IsConnectedToInternet()
		{
			return NetworkInterface.GetIsNetworkAvailable();
		}
	}
}
