namespace TELTATRO.CommonInterfacesKit
{
	/// <summary>
	/// A plug-in that needs a licence of its own before it can be used.
	/// </summary>
	public interface IPluginLicenseProvider
	{
		/// <summary>Whether the plug-in must be activated before use.</summary>
		bool RequiresActivation { get; }
		/// <summary>Whether the plug-in's licence is activated.</summary>
		bool IsActivated { get; }
		/// <summary>Whether the plug-in is in its trial period.</summary>
		bool InTrial { get; }
		/// <summary>Whether the plug-in may be used: activated or in trial.</summary>
		bool IsEnabled { get; }
		/// <summary>The licence controller of the plug-in.</summary>
		IPluginLicenseController LicenseController { get; }
		/// <summary>The licence controller of the plug-in that does not check the licence first.</summary>
		IPluginLicenseController LicenseControllerNoCheck { get; }
		/// <summary>Activates the plug-in (starting its trial); false when the user declines.</summary>
		bool Activate(IUserAssistant ua);
		/// <summary>Deactivates the plug-in; false when that cannot be done.</summary>
		bool Deactivate(IUserAssistant ua);
	}

	/// <summary>
	/// Asks the licence server about a plug-in's licence.
	/// </summary>
	public interface IPluginLicenseController
	{
		/// <summary>Whether the plug-in's trial was ever started on this machine.</summary>
		bool WasTrialInitialized { get; }
		/// <summary>Checks the licence with the licence server.</summary>
		void CheckLicense();
		/// <summary>Activates the plug-in, starting a trial of that many days where there is no licence.</summary>
		void ActivatePlugin(int trialDays);
		/// <summary>Gives the plug-in's activation back to the licence server.</summary>
		void Deactivate();
	}
}
