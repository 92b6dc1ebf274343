using System.Collections.Generic;
using System.Windows.Forms;
using SalesforceFileTransporter;

namespace TELTATRO.SalesforceKit.Controls
{
	/// <summary>
	/// The options of a Salesforce Connect destination: the channels and the data categories that articles are published to.
	/// </summary>
	public class SalesforceDestinationOptions : UserControl
	{
		readonly Label mChannelsLabel = new Label { AutoSize = true, Dock = DockStyle.Top };
		readonly Label mCategoriesLabel = new Label { AutoSize = true, Dock = DockStyle.Top };

		/// <summary>
		/// The options control, with a button for each dialog.
		/// </summary>
		public SalesforceDestinationOptions()
		{
			var channels = new Button { Name = "mChannelsButton", Text = S.Get(44, "Channels..."), AutoSize = true, Dock = DockStyle.Top };
			var categories = new Button { Name = "mCategoriesButton", Text = S.Get(45, "Categories..."), AutoSize = true, Dock = DockStyle.Top };
			channels.Click += (o, e) => EditChannels();
			categories.Click += (o, e) => EditCategories();
			Controls.AddRange(new Control[] { mCategoriesLabel, categories, mChannelsLabel, channels });
			SelectedChannels = "Internal App:App";
			Selections = string.Empty;
		}

		/// <summary>The data category groups of the organization, given by whoever shows the control.</summary>
		public List<CategoryGroup> Groups { get; set; } = new List<CategoryGroup>();

		/// <summary>The chosen channels, as "Internal App:App,Partner:Prm,...".</summary>
		public string SelectedChannels
		{
			get { return mChannelsLabel.Text; }
			set { mChannelsLabel.Text = value; }
		}

		/// <summary>The chosen data categories, as "Group:Category,...".</summary>
		public string Selections
		{
			get { return mCategoriesLabel.Text; }
			set { mCategoriesLabel.Text = value; }
		}

		void EditChannels()
		{
			using (var d = new ChannelsDialog())
			{
				d.SelectedChannels = SelectedChannels;
				if (d.Run(this) == DialogResult.OK)
					SelectedChannels = d.SelectedChannels;
			}
		}

		void EditCategories()
		{
			using (var d = new CategoriesDialog())
			{
				d.Groups = Groups;
				d.Selections = Selections;
				if (d.Run(this) == DialogResult.OK)
					Selections = d.Selections;
			}
		}
	}
}
