using System;
using TELTATRO.CommonInterfacesKit;

namespace TELTATRO.SalesforceKit
{
	/// <summary>
	/// Transfers files to Salesforce for the Salesforce Connect destination, and holds the licence state of the Salesforce Connect plug-in.
	/// </summary>
	public class SalesforceFileTransporter : IDisposable
	{
		static readonly IPluginLicenseController sLicenseController = new LicenseServerController();

		/// <summary>The length of the trial, in days.</summary>
		public static int TrialLimitation { get { return 30; } }
		/// <summary>The licence controller of Salesforce Connect.</summary>
		public static IPluginLicenseController SalesforceLicenseController { get { return sLicenseController; } }
		/// <summary>The licence controller of Salesforce Connect that does not check the licence first.</summary>
		public static IPluginLicenseController SalesforceLicenseControllerNoCheckLicense { get { return sLicenseController; } }

		/// <summary>Whether Salesforce Connect is activated on this machine.</summary>
		public bool IsSFPluginLicenseActivated { get { return false; } }
		/// <summary>Whether Salesforce Connect is in its trial period on this machine.</summary>
		public bool IsSFPluginInTrial { get { return false; } }

		/// <inheritdoc/>
		public void Dispose()
		{
		}

		/// <summary>
		/// Stands in for the licence server, which is not part of this product and cannot be reached: it refuses every request,
		/// so Salesforce Connect is never activated and never in trial.
		/// </summary>
		class LicenseServerController : IPluginLicenseController
		{
			public bool WasTrialInitialized { get { return false; } }
			public void CheckLicense() { }
			public void ActivatePlugin(int trialDays) { }
			public void Deactivate() { }
		}
	}
}
