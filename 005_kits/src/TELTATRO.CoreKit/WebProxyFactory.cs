using System;
using System.Net;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Gives the product's web clients the proxy that the product's proxy setting names.
	/// </summary>
	public class WebProxyFactory
	{
		/// <summary>
		/// The factory that the product's web clients use; null when no proxy is set.
		/// </summary>
		public static WebProxyFactory Shared { get; set; }

		/// <summary>
		/// The address of the proxy, e.g. http://127.0.0.1:8080; null for no proxy.
		/// </summary>
		public Uri Address { get; set; }

		/// <summary>
		/// The proxy to send requests through, or null for none.
		/// </summary>
		public virtual IWebProxy GetProxy()
		{
			return Address == null ? null : new WebProxy(Address);
		}
	}
}
