/*
 * Describes the Salesforce Connect destination and handles its license state, activation and OAuth
 * login. Activation and trial state are read lazily from a SalesforceFileTransporter and cached.
 * Activate and Deactivate clear that cache so the next read asks again. Login opens a dialog
 * holding a web browser on the Salesforce authorize page. It intercepts the redirect to the
 * success URL, reads the token fragment and stores the id and refresh token in a PasswordSafe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Net.Http;
using System.Drawing;

using TELTATRO.CoreKit;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.AppKit;
using TELTATRO.PublishingKit;
using TELTATRO.XmlKit;
using TELTATRO.SalesforceKit.Controls;

namespace TELTATRO.SalesforceKit
{
	/// <summary>
	/// Describes and provides services for the Salesforce Connect destination provider.
	/// </summary>
	public class SalesforceDestinationProvider : IDestinationProvider, IPluginLicenseProvider
	{	
		public static string TypeString { get { return "salesforce"; } }
		///<inheritdoc/>
		public string DestinationType { get { return TypeString; } }
		///<inheritdoc/>
		public string Name { get { return "Salesforce Connect"; }	}

		///<inheritdoc/>
		public bool RequiresActivation { get { return true; } }
		/// <summary>
		/// Null means not read yet; the first IsActivated read fills it, and Activate or Deactivate
		/// reset it to null.
		/// </summary>
		private bool? _isActivated;
		///<inheritdoc/>
		public bool IsActivated
		{
			get
			{
				if(!_isActivated.HasValue)
				{
					using(var sft = new SalesforceFileTransporter())
					_isActivated = sft.IsSFPluginLicenseActivated;
				}
				return _isActivated.Value;
			}
		}
		private bool? _inTrial;
		///<inheritdoc/>
		public bool InTrial
		{
			get
			{
				if(!_inTrial.HasValue)
				{
					using(var sft = new SalesforceFileTransporter())
					_inTrial = sft.IsSFPluginInTrial;
				}
				return _inTrial.Value;
			}
		}
		///<inheritdoc/>
		public bool IsEnabled { get { return IsActivated || InTrial; } }
		///<inheritdoc/>
		public bool HasSandbox { get { return true; } }
		///<inheritdoc/>
		public bool HasLogin { get { return true; } }
		///<inheritdoc/>
		public bool HasAnonymousLogin { get { return false; } }
		///<inheritdoc/>
		public IPluginLicenseController LicenseController { get { return SalesforceFileTransporter.SalesforceLicenseController; } }
		///<inheritdoc/>
		public IPluginLicenseController LicenseControllerNoCheck { get { return SalesforceFileTransporter.SalesforceLicenseControllerNoCheckLicense; } }

		///<inheritdoc/>
		public bool Activate(IUserAssistant ua)
		{
			// Clearing both caches first makes IsActivated and InTrial re-query the license even
			// if the activation is declined below.
			_isActivated = null;
			_inTrial = null;
			// The yes/no confirmation is only asked before the trial has ever been initialized;
			// once it has, activation goes ahead without asking.
			if(!SalesforceFileTransporter.SalesforceLicenseControllerNoCheckLicense.WasTrialInitialized)
			if(!ua.ConfirmYesNo(S.Get(39, "Activating Salesforce Connect will begin your trial period. Do you wish to continue?")))
				return false;

			// The license is checked before and after ActivatePlugin with the trial limitation, so
			// the controller reflects the state both before and after activation.
			SalesforceFileTransporter.SalesforceLicenseController.CheckLicense();
			SalesforceFileTransporter.SalesforceLicenseController.ActivatePlugin(SalesforceFileTransporter.TrialLimitation);
			SalesforceFileTransporter.SalesforceLicenseController.CheckLicense();

			return true;
		}

		///<inheritdoc/>
		public bool Deactivate(IUserAssistant ua)
		{
			_isActivated = null;
			_inTrial = null;
			// Deactivation needs an internet connection; without one the user is told why and
			// nothing is changed.
			if(!NetworkHelpers.IsConnectedToInternet())
			{
				ua.ReportException(S.Get(40, "No internet connection detected. You must have an active internet connection to deactivate Salesforce Connect."));
				return false;
			}

			SalesforceFileTransporter.SalesforceLicenseController.Deactivate();
			return true;
		}

		///<inheritdoc/>
		public bool RequiresUploadLogFile { get { return true; } }

		///<inheritdoc/>
		public object CreateDestinationOptionsControl()
		{
			return new SalesforceDestinationOptions();
		}

		///<inheritdoc/>
		public string GetHostName(bool isSandbox = false)
		{
			return isSandbox ? "test.salesforce.com" : "login.salesforce.com";
		}

		///<inheritdoc/>
		public string GetPath(bool isSandbox = false)
		{
			return "services/oauth2/authorize";
		}

		///<inheritdoc/>
		public bool Login(object refw, IUserAssistant ua, string directory, Registry passwordRegistryRoot, bool isSandbox = false)
		{
			bool success = false;

			// Ending the browser session first keeps an earlier Salesforce login from being reused
			// in the embedded browser.
			WebBrowserHelper.EndSession();
			using(var control = new WebBrowser()
				      {
					Dock = DockStyle.Fill,
					ScriptErrorsSuppressed = true
				})
			using(var d = new Dialog())
			{
				Dictionary<string, string> frags = new Dictionary<string, string>();
				d.Controls.Add(control);
				string host = GetHostName(isSandbox);
				string path = GetPath(isSandbox);
				// The OAuth redirect target; navigations starting with this URL carry the token
				// result and are never loaded.
				string ocb = string.Format("https://{0}/services/oauth2/success", host);
				d.VisibleChanged += (o, eh) =>
				{
					d.MinimumSize = new Size() {Width = d.Width = 471, Height = d.Height = 674};
					d.Text = S.Get(41, "Salesforce Login");
				};
				control.Navigating += (o, nevent) =>
				{
					var url = nevent.Url;
					nevent.Cancel = false;
					// A sign-in that moves to the other environment's host is cancelled and the
					// dialog closed, so production login cannot go through the sandbox host or the
					// reverse.
					if(!isSandbox && url.Host == GetHostName(true))
					{
						nevent.Cancel = true;
						ua.ConfirmOK("Logging into sandboxes is not allowed.");
						d.Close();
					}
					if(isSandbox && url.Host == GetHostName(false))
					{
						nevent.Cancel = true;
						ua.ConfirmOK(S.Get(42, "Attempts to login to a production or development domain will fail with SandBox Login enabled (this message should not be visible in non-debug mode release of flare)."));
						d.Close();
					}
					if(url.ToString().StartsWith(ocb))
					{
						nevent.Cancel = true;
						// The fragment is split on # and &, then each pair on =; for example
						// #id=a&refresh_token=b yields keys id and refresh_token with URL-decoded
						// values a and b.
						foreach(var pair in url.Fragment.Split(new string[] { "#", "&" }, StringSplitOptions.RemoveEmptyEntries))
						{
							var keyAndValue = pair.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
							frags[keyAndValue[0]] = HttpUtility.UrlDecode(keyAndValue[1]);
						}

						// A denial in the query closes the dialog without saving credentials, so
						// success stays false.
						if(url.Query.Contains("access_denied"))
						{
							d.Close();
							return;
						}

						if(url.Query.Contains("OAUTH_APP_ACCESS_DENIED"))
						{
							ua.ReportException(S.Get(43, "Unable to log in using TorbeTra Connect. Please contact your Salesforce system administrator."));
							d.Close();
							return;
						}

						// The credential is stored under the host and directory, holding the
						// fragment's id and refresh_token.
						PasswordSafe safe = new PasswordSafe(Publisher.SafeRegistryFolder, passwordRegistryRoot);
						safe.Load();
						safe.AddCredential(host, directory, frags["id"], frags["refresh_token"]);
						safe.Save();

						// Only this path sets success, so Login returns true only when credentials
						// were saved.
						success = true;
						d.Close();
					}
				};
				
				// The authorize page is loaded only when the dialog becomes visible, with the
				// implicit token flow, api and refresh_token scopes and the success URL as
				// redirect.
				d.VisibleChanged += (o, ea) =>
				{
					if (!d.Visible) return;
					// The client id is chosen by environment, so the sandbox and production logins
					// each use their own id.
					var clientid = isSandbox ? "YOUR_SANDBOX_CLIENT_ID" : "YOUR_PRODUCTION_CLIENT_ID";
					control.Navigate(string.Format("https://{0}/{1}?response_type=token&scope=api%20refresh_token&client_id={2}&redirect_uri={3}&state=goodtogo", 
                        host, 
                        path, 
                        clientid,
                        ocb));
				};
				d.Run(refw);
			}

			// Returns the flag that only the Navigating handler sets, after the dialog has closed.
			return success;
		}
	}
}
