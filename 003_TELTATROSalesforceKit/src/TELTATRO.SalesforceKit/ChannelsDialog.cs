/*
 * Lets the user choose publishing channels from three fixed entries and converts the choice to and
 * from a comma-separated string. Items holds one ChannelsModel per channel, bound to a checked
 * list, and ticking a row writes straight to that model's Selected flag. A caller may set
 * SelectedChannels before showing the dialog. Becoming visible ticks the matching rows.
 */
using TELTATRO.AppKit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TELTATRO.SalesforceKit
{
    public class ChannelsDialog : TELTATRO.AppKit.Dialog
    {
        private IContainer components;
        private Button mCancelButton;
        private Button mOKButton;
        private CheckedListBox mChannelsList;
        private GroupBox mChannelsGroup;

        #region properties
        public List<ChannelsModel> Items { get; private set; }

        public string SelectedChannels
        {
            get 
            {
                // The output always starts with this entry, then adds Literal:Value for each
                // selected channel in list order. For example, Partner and Public Knowledge Base
                // give "Internal App:App,Partner:Prm,Public Knowledge Base:Pkb" with the default
                // strings.
                string channels = "Internal App:App";

                foreach (ChannelsModel cm in Items)
                {
                    if (cm.Selected)
                    {
                        channels = string.Format("{0},{1}:{2}", channels, cm.Literal, cm.Value);
                    }
                }
                return channels;
            }
            set 
            {
                // Flags are only set, never cleared. A channel matches when the part after the
                // colon, or the first part, equals its Value, so "Partner:Prm" and a bare "Prm"
                // both select Prm, while "Internal App:App" matches nothing.
                foreach (var item in value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                {
                    foreach (ChannelsModel cm in Items)
                    {
                        var array = item.Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
                        if ((array.Count() > 1 && cm.Value.Equals(array[1])) || cm.Value.Equals(array[0]))
                        {
                            cm.Selected = true;
                        }
                    }
                }
            }
        }
        #endregion
        public override void InitLocalizedStrings()
        {
            base.InitLocalizedStrings();
            this.Text = S.Get(26, "Select Channels");
            mChannelsGroup.Text = S.Get(25, "Channels:");
            mOKButton.Text = SharedStrings.DialogOK;
            mCancelButton.Text = SharedStrings.DialogCancel;
        }

        public ChannelsDialog()
        {
            // Items is filled before binding, so the list shows these channels in this order;
            // OnDialogVisible relies on that order for row indexes.
            Items = new List<ChannelsModel>(new ChannelsModel[]{ 
                new ChannelsModel() 
                { 
                    Literal=S.Get(22, "Partner"), 
                    Value="Prm"
                },
                new ChannelsModel() 
                { 
                    Literal=S.Get(23, "Customer"), 
                    Value="Csp"
                },
                new ChannelsModel() 
                { 
                    Literal=S.Get(24, "Public Knowledge Base"), 
                    Value="Pkb"
                },
            });

            InitializeComponent();

            mChannelsList.DataSource = Items;
            mChannelsList.ValueMember = "Selected";
            mChannelsList.DisplayMember = "Literal";

            // ItemCheck fires before the box changes, so the new state comes from NewValue.
            mChannelsList.ItemCheck += (object o, ItemCheckEventArgs icea) =>
            {
                (mChannelsList.Items[icea.Index] as ChannelsModel).Selected = 
                    (icea.NewValue == CheckState.Checked) ? true : false;
            };

        }
        protected override void OnDialogInit(EventArgs e)
        {
            base.OnDialogInit(e);
        }

        protected override void OnDialogVisible(EventArgs e)
        {
            base.OnDialogVisible(e);
            // i matches Items order because Items is the DataSource. Rows are only ticked here,
            // never unticked.
            int i = 0;

            foreach (ChannelsModel cm in Items)
            {
                if (cm.Selected)
                {
                    mChannelsList.SetItemChecked(i, cm.Selected);
                }
                i++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mCancelButton = new Button();
            this.mOKButton = new Button();
            this.mChannelsList = new CheckedListBox();
            this.mChannelsGroup = new GroupBox();
            this.mChannelsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mCancelButton.DialogResult = DialogResult.Cancel;
            this.mCancelButton.Location = new Point(542, 380);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new Size(146, 42);
            this.mCancelButton.TabIndex = 0;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.UseVisualStyleBackColor = true;
            // 
            // mOKButton
            // 
            this.mOKButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.mOKButton.Location = new Point(384, 380);
            this.mOKButton.Name = "mOKButton";
            this.mOKButton.Size = new Size(146, 42);
            this.mOKButton.TabIndex = 1;
            this.mOKButton.Text = "OK";
            this.mOKButton.UseVisualStyleBackColor = true;
            // 
            // mChannelsList
            // 
            this.mChannelsList.CheckOnClick = true;
            this.mChannelsList.Dock = DockStyle.Fill;
            this.mChannelsList.FormattingEnabled = true;
            this.mChannelsList.Location = new Point(3, 27);
            this.mChannelsList.Name = "mChannelsList";
            this.mChannelsList.Size = new Size(670, 332);
            this.mChannelsList.TabIndex = 2;
            // 
            // mChannelsGroup
            // 
            this.mChannelsGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mChannelsGroup.Controls.Add(this.mChannelsList);
            this.mChannelsGroup.Location = new Point(12, 12);
            this.mChannelsGroup.MinimumSize = new Size(600, 350);
            this.mChannelsGroup.Name = "mChannelsGroup";
            this.mChannelsGroup.Size = new Size(676, 362);
            this.mChannelsGroup.TabIndex = 3;
            this.mChannelsGroup.TabStop = false;
            this.mChannelsGroup.Text = "Channels:";
            // 
            // ChannelsDialog
            // 
            this.AcceptButton = this.mOKButton;
            this.AutoScaleDimensions = new SizeF(12F, 25F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new Size(700, 441);
            this.Controls.Add(this.mChannelsGroup);
            this.Controls.Add(this.mOKButton);
            this.Controls.Add(this.mCancelButton);
            this.MinimumSize = new Size(726, 512);
            this.Name = "ChannelsDialog";
            this.Text = "Select Channels";
            this.mChannelsGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Selected raises PropertyChanged on every set, even when unchanged. Value is the channel
        /// code, and Literal is the shown text.
        /// </summary>
        public class ChannelsModel : INotifyPropertyChanged
        {
            private bool mSelected;
            public bool Selected
            {
                get { return mSelected; }
                set {
                    mSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Selected"));
                }
            }

            public string Value { get; set; } = string.Empty;
            public string Literal { get; set; } = string.Empty;

            public event PropertyChangedEventHandler PropertyChanged;
        }
    }
}
