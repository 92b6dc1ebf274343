namespace TELTATRO.PublishingKit
{
	/// <summary>
	/// Publishes output to its destinations.
	/// </summary>
	public static class Publisher
	{
		/// <summary>
		/// The registry key under which the publishing credentials are kept.
		/// </summary>
		public static string SafeRegistryFolder { get { return "Publishing/PasswordSafe"; } }
	}
}
