using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;

namespace TELTATRO.PublishingKit
{
	/// <summary>
	/// A publishing destination plug-in: where output is published and how the user logs in there.
	/// </summary>
	public interface IDestinationProvider
	{
		/// <summary>The type of the destination, as saved in destination files.</summary>
		string DestinationType { get; }
		/// <summary>The name shown to the user.</summary>
		string Name { get; }
		/// <summary>Whether the destination has a sandbox.</summary>
		bool HasSandbox { get; }
		/// <summary>Whether the destination needs a login.</summary>
		bool HasLogin { get; }
		/// <summary>Whether the destination accepts an anonymous login.</summary>
		bool HasAnonymousLogin { get; }
		/// <summary>Whether publishing uploads a log file.</summary>
		bool RequiresUploadLogFile { get; }
		/// <summary>The control with the destination's options.</summary>
		object CreateDestinationOptionsControl();
		/// <summary>The host that the login goes to.</summary>
		string GetHostName(bool isSandbox = false);
		/// <summary>The path of the login page on that host.</summary>
		string GetPath(bool isSandbox = false);
		/// <summary>Logs the user in and keeps the credential in the password safe under the registry given.</summary>
		bool Login(object refw, IUserAssistant ua, string directory, Registry passwordRegistryRoot, bool isSandbox = false);
	}
}
