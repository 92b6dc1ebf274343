/*
 * Covers the destination plug-in's activation, its channels and categories dialogs, and the
 * credential store kept in a registry file. Answers stands in for the user: it records each
 * message shown and gives a fixed yes or no to confirmations, so the tests can check what was
 * asked. The categories test builds a small category tree and drives the real tree view once the
 * form is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SalesforceFileTransporter;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;
using TELTATRO.PublishingKit;
using TELTATRO.SalesforceKit;
using TELTATRO.SalesforceKit.Salesforce.Metadata;
using Xunit;

namespace TELTATRO.Tests
{
	public class SalesforceDestinationTests
	{
		class Answers : IUserAssistant
		{
			public bool Yes;
			public List<string> Asked = new List<string>();
			public bool ConfirmYesNo(string message) { Asked.Add(message); return Yes; }
			public void ConfirmOK(string message) { Asked.Add(message); }
			public void ReportException(string message) { Asked.Add(message); }
			string mMessage;
			/// <summary>
			/// Format only stores the message; the parameterless ReportException records it, so
			/// Format has to be called first.
			/// </summary>
			public void Format(string format, params object[] args) { mMessage = args.Length == 0 ? format : string.Format(format, args); }
			public void ReportException() { Asked.Add(mMessage); }
		}

		[Fact]
		public void ActivationIsRefusedByTheLicenceServer()
		{
			var provider = new SalesforceDestinationProvider();
			Assert.False(provider.IsEnabled);

			var declined = new Answers { Yes = false };
			// Declining the one confirmation, which mentions the trial period, leaves the plug-in
			// unactivated.
			Assert.False(provider.Activate(declined));
			Assert.Contains("trial period", declined.Asked.Single());

			// Accepting returns true, yet the licence server refuses, so the plug-in is neither
			// activated nor in trial nor enabled.
			Assert.True(provider.Activate(new Answers { Yes = true }));
			Assert.False(provider.IsActivated);
			Assert.False(provider.InTrial);
			Assert.False(provider.IsEnabled);
		}

		[Fact]
		public void ChannelsDialogRoundTripsItsSelection()
		{
			using (var d = new ChannelsDialog())
			{
				d.SelectedChannels = "Internal App:App,Public Knowledge Base:Pkb,Prm";
				// Channels come back in a fixed order with their labels, and a bare Prm gains the
				// Partner label.
				Assert.Equal("Internal App:App,Partner:Prm,Public Knowledge Base:Pkb", d.SelectedChannels);
			}
		}

		static CategoryGroup Products()
		{
			return new CategoryGroup(new DataCategoryGroup
			{
				fullName = "Products", label = "Products",
				dataCategory = new DataCategory
				{
					name = "All", label = "All",
					dataCategory = new[]
					{
						new DataCategory { name = "Phones", label = "Phones", dataCategory = new[] { new DataCategory { name = "Smart", label = "Smart phones" } } },
						new DataCategory { name = "Tablets", label = "Tablets" },
					}
				}
			});
		}

		[Fact]
		public void CategoriesDialogChecksSubtreesAndRoundTripsItsSelection()
		{
			var groups = new List<CategoryGroup> { Products() };
			using (var d = new CategoriesDialog { Groups = groups })
			{
				// Entries for an unknown group or an unknown category are dropped from the
				// selection.
				d.Selections = "Retired:Old,Products:Tablets,Products:Unknown";
				Assert.Equal("Products:Tablets", d.Selections);

				d.Show();
				// DoEvents lets the shown form build its tree nodes before they are looked up.
				Application.DoEvents();
				var tree = (TreeView)d.Controls.Find("mCategoryTree", true).Single();
				var phones = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Name == "Phones");
				// Checking a node checks and selects its descendants, yet the selection lists only
				// the checked node, Phones, and not Smart.
				phones.Checked = true;
				Assert.True(groups[0]["Smart"].Selected);
				Assert.True(phones.Nodes[0].Checked);
				Assert.Equal("Products:Phones,Products:Tablets", d.Selections);
				d.Close();
			}
		}

		[Fact]
		public void LoginCredentialIsKeptEncryptedInTheRegistry()
		{
			string file = Path.Combine(Path.GetTempPath(), "teltatro-tests", Guid.NewGuid().ToString("N") + ".xml");
			var safe = new PasswordSafe(Publisher.SafeRegistryFolder, new Registry(file));
			safe.Load();
			safe.AddCredential("login.salesforce.com", "me", "https://login.salesforce.com/id/00D/005", "secret-token");
			safe.Save();
			// The token must not appear as plain text in the saved file.
			Assert.DoesNotContain("secret-token", File.ReadAllText(file));

			var reread = new Registry(file);
			Assert.Single(reread.GetStringList(Publisher.SafeRegistryFolder));
			// Loading the reread store must not throw, so the encrypted entry can be read back.
			new PasswordSafe(Publisher.SafeRegistryFolder, reread).Load();
			File.Delete(file);
		}
	}
}
