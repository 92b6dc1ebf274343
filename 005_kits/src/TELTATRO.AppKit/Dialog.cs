using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELTATRO.CommonInterfacesKit;
using TELTATRO.CoreKit;

namespace TELTATRO.AppKit
{
	/// <summary>
	/// Base of the application's dialogs and of the pages of a <see cref="AppKit.WizardDialog"/>. Before the dialog is first
	/// shown it calls <see cref="InitLocalizedStrings"/> and then <see cref="OnDialogInit"/>; each time it becomes visible,
	/// <see cref="OnDialogVisible"/>. The apply button (by default the accept button) checks the input
	/// (<see cref="OnValidateInput"/>) and closes the dialog with OK.
	/// <para>
	/// Controls are bound ("synced") to the <see cref="PropertyBag"/> of the <see cref="RootDialog"/>: a control for which
	/// <see cref="GetSyncName"/> gives a path (by default a control named <c>sync_&lt;group&gt;_&lt;name&gt;</c>, the key
	/// <c>&lt;group&gt;_&lt;name&gt;</c>) shows the value of that key when the dialog is initialised and writes its value
	/// back on every change (<see cref="RunOperation(Control)"/>, then <see cref="OnUpdateUI"/>).
	/// </para>
	/// </summary>
	public class Dialog : Form
	{
		bool mInitialized;
		bool mAbandoned;
		bool mInClosing;
		bool mLoading;
		Button mApplyButton;
		PropertyBag mPropertyBag;
		WizardDialog mWizardDialog;
		UserAssistant mUA;
		readonly List<Control> mSyncControls = new List<Control>();
		readonly Dictionary<Control, object> mDefaultValues = new Dictionary<Control, object>();
		readonly Dictionary<Control, Dictionary<string, object>> mControlProperties = new Dictionary<Control, Dictionary<string, object>>();

		/// <summary>
		/// A dialog, centred on its owner.
		/// </summary>
		public Dialog()
		{
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
		}

		/// <summary>
		/// The button that applies the dialog's values and closes it with OK.
		/// </summary>
		public Button ApplyButton
		{
			get { return mApplyButton; }
			set
			{
				if (mApplyButton != null)
					mApplyButton.Click -= OnApplyButtonClick;
				mApplyButton = value;
				if (mApplyButton != null)
					mApplyButton.Click += OnApplyButtonClick;
			}
		}

		/// <summary>
		/// The context of the work the dialog runs or shows.
		/// </summary>
		public ExecContext ExecContext { get; set; }

		/// <summary>
		/// Asks and tells the user through message boxes over this dialog; callable from any thread.
		/// </summary>
		public IUserAssistant UA { get { return mUA ?? (mUA = new UserAssistant(this)); } }

		/// <summary>
		/// The values the dialog edits. The controls of a page edit the bag of its <see cref="RootDialog"/>.
		/// </summary>
		public PropertyBag PropertyBag
		{
			get { return mPropertyBag; }
			set { mPropertyBag = value; }
		}

		/// <summary>
		/// The bag that receives the values when the dialog is accepted (OK or Finish); nothing is copied when it is the
		/// <see cref="PropertyBag"/> itself or null.
		/// </summary>
		public PropertyBag AcceptPropertyBag { get; set; }

		/// <summary>
		/// The outermost dialog: for a page, the wizard that hosts it; otherwise this dialog.
		/// </summary>
		public Dialog RootDialog
		{
			get { return mWizardDialog != null ? mWizardDialog.RootDialog : this; }
		}

		/// <summary>
		/// The dialog whose property bag this dialog's controls edit (the <see cref="RootDialog"/>); null when it has none.
		/// </summary>
		public Dialog PropertiesDialog
		{
			get
			{
				Dialog root = RootDialog;
				return root.PropertyBag != null ? root : null;
			}
		}

		/// <summary>
		/// The wizard that hosts this dialog as a page; null when it is not a page.
		/// </summary>
		public WizardDialog WizardDialog
		{
			get { return mWizardDialog; }
			internal set { mWizardDialog = value; }
		}

		/// <summary>
		/// Tells whether the dialog (or the wizard hosting it) is being closed or cancelled.
		/// </summary>
		public bool InClosing
		{
			get { return mInClosing || (mWizardDialog != null && mWizardDialog.InClosing); }
			internal set { mInClosing = value; }
		}

		/// <summary>
		/// The context-sensitive help ID of the dialog, which the host's help system opens for it.
		/// </summary>
		public string HelpSystemCSHID { get; set; }

		/// <summary>
		/// Shows the dialog modally over its owner (a window, or null) and tells how it was closed.
		/// </summary>
		public DialogResult Run(object owner)
		{
			return ShowDialog(owner as IWin32Window);
		}

		/// <summary>
		/// Sets the texts of the dialog's controls in the user interface language.
		/// </summary>
		public virtual void InitLocalizedStrings()
		{
		}

		/// <summary>
		/// Called once, before the dialog is first shown, after its controls exist. The base binds the controls to the
		/// property bag and shows the bag's values (or the defaults); call it after adding controls.
		/// </summary>
		protected virtual void OnDialogInit(EventArgs e)
		{
			BindControls(this);
			LoadControls();
			OnUpdateUI(null);
		}

		/// <summary>
		/// Called each time the dialog becomes visible.
		/// </summary>
		protected virtual void OnDialogVisible(EventArgs e)
		{
		}

		/// <summary>
		/// Called each time a wizard shows this page, after <see cref="OnDialogInit"/> and before <see cref="OnDialogVisible"/>.
		/// </summary>
		protected virtual void OnDialogActivated(EventArgs e)
		{
		}

		/// <summary>
		/// Checks the input before the dialog is accepted or a wizard leaves the page; set <c>e.Cancel</c> to stay.
		/// </summary>
		protected virtual void OnValidateInput(CancelEventArgs e)
		{
		}

		/// <summary>
		/// Called when a button of the dialog is clicked; true when the click was handled.
		/// </summary>
		protected virtual bool OnControlClicked(Control c)
		{
			return false;
		}

		/// <summary>
		/// Brings the enabled state and the like up to date after the control changed (null: after all of them changed).
		/// </summary>
		protected virtual void OnUpdateUI(Control c)
		{
			if (mWizardDialog != null)
				mWizardDialog.UpdateButtons();
		}

		/// <summary>
		/// Brings the dialog up to date (<see cref="OnUpdateUI"/>) on the user interface thread; callable from any thread.
		/// </summary>
		protected virtual void OnMainUpdateUI(Control c)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new Action(() => OnMainUpdateUI(c)));
				return;
			}
			OnUpdateUI(c);
		}

		/// <summary>
		/// The value a bound control shows: a bool for check boxes, an int for numeric boxes, the value of the chosen item
		/// for lists filled by <see cref="AddList"/>, the <c>Tag</c> of the checked radio button for a panel of radio
		/// buttons, otherwise the text.
		/// </summary>
		public virtual object GetControl1(Control c)
		{
			if (c is CheckBox)
				return ((CheckBox)c).Checked;
			if (c is RadioButton)
				return ((RadioButton)c).Checked;
			if (c is NumericUpDown)
			{
				decimal value = Math.Round(((NumericUpDown)c).Value);
				return value > int.MaxValue ? int.MaxValue : value < int.MinValue ? int.MinValue : (int)value;
			}
			if (c is ComboBox)
			{
				var item = ((ComboBox)c).SelectedItem as ListItem;
				if (item != null)
					return item.Value;
				return ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList && HasListItems((ComboBox)c) ? null : c.Text;
			}
			if (c is TextBoxBase)
				return c.Text;
			if (RadioButtonsOf(c).Any())
			{
				RadioButton checkedButton = RadioButtonsOf(c).FirstOrDefault(r => r.Checked);
				return checkedButton == null || checkedButton.Tag == null ? null : checkedButton.Tag.ToString();
			}
			return c.Text;
		}

		/// <summary>
		/// Shows a value in a bound control (see <see cref="GetControl1"/>): numbers are kept within the control's range,
		/// list items and radio buttons are chosen by their value (ignoring case).
		/// </summary>
		public virtual void SetControl1(Control c, object val)
		{
			string text = ToText(val);
			if (c is CheckBox)
				((CheckBox)c).Checked = ToBoolean(val);
			else if (c is RadioButton)
				((RadioButton)c).Checked = ToBoolean(val);
			else if (c is NumericUpDown)
			{
				var box = (NumericUpDown)c;
				decimal number;
				if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
					number = box.Minimum;
				box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, number));
			}
			else if (c is ComboBox)
			{
				var box = (ComboBox)c;
				ListItem item = box.Items.OfType<ListItem>().FirstOrDefault(i => string.Equals(i.Value, text, StringComparison.OrdinalIgnoreCase));
				if (item != null)
					box.SelectedItem = item;
				else if (box.DropDownStyle != ComboBoxStyle.DropDownList)
					box.Text = text;
				else
					box.SelectedIndex = -1;
			}
			else if (c is TextBoxBase)
				c.Text = text;
			else if (RadioButtonsOf(c).Any())
			{
				foreach (RadioButton button in RadioButtonsOf(c))
					if (button.Tag != null && string.Equals(button.Tag.ToString(), text, StringComparison.OrdinalIgnoreCase))
						button.Checked = true;
			}
			else
				c.Text = text;
		}

		/// <summary>
		/// The property a control is bound to, or null when it is not bound: a control named <c>sync_&lt;group&gt;_&lt;name&gt;</c>
		/// is bound to (group, name).
		/// </summary>
		public virtual DialogPropertyPath GetSyncName(Control c)
		{
			string name = c == null ? null : c.Name;
			if (name == null || !name.StartsWith("sync_", StringComparison.Ordinal))
				return null;
			string rest = name.Substring("sync_".Length);
			int split = rest.IndexOf(DialogPropertyPath.Delimiter);
			if (split <= 0 || split == rest.Length - 1)
				return null;
			return new DialogPropertyPath(rest.Substring(0, split), rest.Substring(split + 1));
		}

		/// <summary>
		/// The value a control shows (<see cref="GetControl1"/>), read on the user interface thread; callable from any thread.
		/// </summary>
		public object GetControl(Control c)
		{
			if (c.InvokeRequired)
				return c.Invoke(new Func<object>(() => GetControl1(c)));
			return GetControl1(c);
		}

		/// <summary>
		/// Shows a value in a control (<see cref="SetControl1"/>) on the user interface thread; callable from any thread.
		/// </summary>
		public void SetControl(Control c, object value)
		{
			if (c.InvokeRequired)
			{
				c.Invoke(new Action(() => SetControl1(c, value)));
				return;
			}
			SetControl1(c, value);
		}

		/// <summary>
		/// The value a control shows, as text ("" when it shows none).
		/// </summary>
		public string GetControlString(Control c)
		{
			return ToText(GetControl(c));
		}

		/// <summary>
		/// Writes the value the bound control shows into the property bag; true when the bag's value changed.
		/// </summary>
		public bool RunOperation(Control c)
		{
			return RunOperation(c, GetControl(c));
		}

		/// <summary>
		/// Writes a value into the property bag at the path the control is bound to; true when the bag's value changed.
		/// Callable from any thread.
		/// </summary>
		public bool RunOperation(Control c, object value)
		{
			DialogPropertyPath path = GetSyncName(c);
			if (path == null)
				return false;
			PropertyBag bag = RootBag();
			string key = bag.KeyOf(path);
			object old = bag[key];
			if (old != null && SameValue(old, value))
				return false;
			if (old == null && value == null)
				return false;
			bag[key] = value;
			return true;
		}

		/// <summary>
		/// Adds an item to a list control: it shows the text and stands for the value.
		/// </summary>
		public void AddList(Control c, string value, string text)
		{
			var box = c as ComboBox;
			if (box == null)
				throw new ArgumentException("A list can only be added to a combo box.", "c");
			box.Items.Add(new ListItem(value, text));
		}

		/// <summary>
		/// The value a bound control shows when the property bag has none for it; the last call wins.
		/// </summary>
		public void SetDefaultValue(Control c, object value)
		{
			mDefaultValues[c] = value;
		}

		/// <summary>
		/// Sets a binding property of a control. <c>"saveitems"</c> (true) makes a combo box remember the values it had
		/// when the dialog was accepted and offer them again.
		/// </summary>
		public void SetControlProperty(Control c, string name, object value)
		{
			Dictionary<string, object> properties;
			if (!mControlProperties.TryGetValue(c, out properties))
				mControlProperties[c] = properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			properties[name] = value;
		}

		/// <summary>
		/// Puts a quick-help button ("?") beside the control, on the side the anchor gives, in <paramref name="parent"/>
		/// (the control's parent when null).
		/// </summary>
		public QuickHelpFlatButton CreateQuickHelpButton(Control target, AnchorStyles anchor, Control parent)
		{
			var button = new QuickHelpFlatButton();
			parent = parent ?? target.Parent ?? this;
			parent.Controls.Add(button);
			button.BringToFront();
			Action place = () =>
			{
				Point at = target.Location;
				for (Control c = target.Parent; c != null && c != parent; c = c.Parent)
					at.Offset(c.Location);
				int x = (anchor & AnchorStyles.Left) != 0 ? at.X - button.Width - 2 : at.X + target.Width + 2;
				int y = (anchor & AnchorStyles.Top) != 0 && (anchor & (AnchorStyles.Left | AnchorStyles.Right)) == 0 ? at.Y - button.Height - 2
					: (anchor & AnchorStyles.Bottom) != 0 && (anchor & (AnchorStyles.Left | AnchorStyles.Right)) == 0 ? at.Y + target.Height + 2
					: at.Y + (target.Height - button.Height) / 2;
				button.Location = new Point(x, y);
			};
			for (Control c = target; c != null && c != parent; c = c.Parent)
			{
				c.LocationChanged += (o, e) => place();
				c.SizeChanged += (o, e) => place();
			}
			place();
			return button;
		}

		/// <summary>
		/// Opens the file dialog in the folder last used with this key.
		/// </summary>
		public void RestoreFileDialog(FileDialog d, string key)
		{
			StringList folders = Registry.Shared.GetStringList(FileDialogKey(key));
			if (folders.Count > 0 && Directory.Exists(folders[0]))
				d.InitialDirectory = folders[0];
		}

		/// <summary>
		/// Remembers the folder of the file chosen in the dialog under this key.
		/// </summary>
		public void StoreFileDialog(FileDialog d, string key)
		{
			if (string.IsNullOrEmpty(d.FileName))
				return;
			string folder = Path.GetDirectoryName(d.FileName);
			if (string.IsNullOrEmpty(folder))
				return;
			var list = new StringList();
			list.Add(folder);
			Registry.Shared.SetList(FileDialogKey(key), list);
		}

		/// <summary>
		/// Tells whether the control names an existing file; otherwise tells the user and focuses the control.
		/// </summary>
		public bool ValidateExistingFile(Control c, string fieldName)
		{
			string path = GetControlString(c).Trim();
			string local = path.Length == 0 ? path : new Url(path).ToFileSystemPath();
			if (path.Length > 0 && File.Exists(local))
				return true;
			UA.ReportException(path.Length == 0
				? string.Format(StringManager.Get(typeof(Dialog), 1, "Enter a file for \"{0}\"."), fieldName)
				: string.Format(StringManager.Get(typeof(Dialog), 2, "The file for \"{0}\" does not exist:\n\n{1}"), fieldName, path));
			if (c.CanFocus)
				c.Focus();
			return false;
		}

		/// <inheritdoc/>
		protected override void OnLoad(EventArgs e)
		{
			InitDialog();
			base.OnLoad(e);
		}

		/// <inheritdoc/>
		protected override void OnVisibleChanged(EventArgs e)
		{
			// a wizard tells its pages when they become visible
			if (Visible && mWizardDialog == null)
			{
				InitDialog();
				if (!mAbandoned)
					OnDialogVisible(e);
			}
			base.OnVisibleChanged(e);
		}

		/// <inheritdoc/>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			mInClosing = true;
			base.OnFormClosing(e);
			if (e.Cancel)
				mInClosing = false;
		}

		/// <summary>
		/// Called before the dialog is initialised; false abandons it (it closes with Cancel).
		/// </summary>
		internal virtual bool PrepareShow()
		{
			return true;
		}

		/// <summary>Initialises the dialog once (<see cref="OnDialogInit"/>).</summary>
		internal void InitDialog()
		{
			if (mInitialized)
				return;
			mInitialized = true;
			if (!PrepareShow())
			{
				mAbandoned = true;
				InClosing = true;
				DialogResult = DialogResult.Cancel;
				if (!Modal && IsHandleCreated)
					BeginInvoke(new Action(Close));
				return;
			}
			if (ApplyButton == null)
				ApplyButton = AcceptButton as Button;
			InitLocalizedStrings();
			OnDialogInit(EventArgs.Empty);
		}

		/// <summary>Tells whether the dialog was abandoned before it was initialised.</summary>
		internal bool Abandoned
		{
			get { return mAbandoned; }
		}

		/// <summary>Calls <see cref="OnDialogActivated"/>.</summary>
		internal void DialogActivated()
		{
			OnDialogActivated(EventArgs.Empty);
		}

		/// <summary>Calls <see cref="OnDialogVisible"/>.</summary>
		internal void DialogVisible()
		{
			OnDialogVisible(EventArgs.Empty);
		}

		/// <summary>Calls <see cref="OnValidateInput"/>; true when the input is accepted.</summary>
		internal bool ValidateInput()
		{
			var e = new CancelEventArgs();
			OnValidateInput(e);
			return !e.Cancel;
		}

		/// <summary>Calls <see cref="OnUpdateUI"/>.</summary>
		internal void UpdateUI(Control c)
		{
			OnUpdateUI(c);
		}

		/// <summary>
		/// Accepts the values: combo boxes that save their items remember their values, and the property bag is copied
		/// into the <see cref="AcceptPropertyBag"/>.
		/// </summary>
		internal void AcceptValues()
		{
			foreach (Control c in mSyncControls)
				if (c is ComboBox && SavesItems(c) && c.Text.Trim().Length > 0)
				{
					StringList items = Registry.Shared.GetStringList(SavedItemsKey(c));
					items.RemoveAll(i => string.Equals(i, c.Text.Trim(), StringComparison.OrdinalIgnoreCase));
					items.Insert(0, c.Text.Trim());
					if (items.Count > 10)
						items.RemoveRange(10, items.Count - 10);
					Registry.Shared.SetList(SavedItemsKey(c), items);
				}
			if (PropertyBag != null && AcceptPropertyBag != null && AcceptPropertyBag != PropertyBag)
				PropertyBag.CopyTo(AcceptPropertyBag);
		}

		void BindControls(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				// a hosted dialog (a wizard's page) binds its own controls
				if (c is Dialog)
					continue;
				var button = c as Button;
				if (button != null)
					button.Click += (o, e) => OnControlClicked(button);
				if (!mSyncControls.Contains(c) && GetSyncName(c) != null)
				{
					mSyncControls.Add(c);
					Control bound = c;
					EventHandler changed = (o, e) => OnControlChanged(bound);
					if (c is CheckBox)
						((CheckBox)c).CheckedChanged += changed;
					else if (c is RadioButton)
						((RadioButton)c).CheckedChanged += changed;
					else if (c is ComboBox)
					{
						((ComboBox)c).SelectedIndexChanged += changed;
						c.TextChanged += changed;
					}
					else if (c is NumericUpDown)
						((NumericUpDown)c).ValueChanged += changed;
					else if (c is TextBoxBase)
						c.TextChanged += changed;
					else
						foreach (RadioButton radio in RadioButtonsOf(c))
							radio.CheckedChanged += (o, e) =>
							{
								if (((RadioButton)o).Checked)
									OnControlChanged(bound);
							};
				}
				BindControls(c);
			}
		}

		void LoadControls()
		{
			if (mSyncControls.Count == 0)
				return;
			PropertyBag bag = RootBag();
			mLoading = true;
			try
			{
				foreach (Control c in mSyncControls)
				{
					if (c is ComboBox && SavesItems(c))
					{
						var box = (ComboBox)c;
						foreach (string item in Registry.Shared.GetStringList(SavedItemsKey(c)))
							if (!box.Items.Contains(item))
								box.Items.Add(item);
					}
					string key = bag.KeyOf(GetSyncName(c));
					object value = bag[key];
					object defaultValue;
					bool hasDefault = mDefaultValues.TryGetValue(c, out defaultValue);
					if (value == null && hasDefault)
						value = defaultValue;
					else if (hasDefault && c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList && HasListItems((ComboBox)c)
						&& !((ComboBox)c).Items.OfType<ListItem>().Any(i => string.Equals(i.Value, ToText(bag[key]), StringComparison.OrdinalIgnoreCase)))
						value = defaultValue;
					if (value != null)
						SetControl(c, value);
				}
			}
			finally
			{
				mLoading = false;
			}
			// the bag gets the values the controls show where it had none (defaults) or another form of them
			foreach (Control c in mSyncControls)
				RunOperation(c);
		}

		void OnControlChanged(Control c)
		{
			if (mLoading)
				return;
			RunOperation(c);
			OnUpdateUI(c);
		}

		PropertyBag RootBag()
		{
			Dialog root = RootDialog;
			if (root.PropertyBag == null)
				root.PropertyBag = new PropertyBag(DialogPropertyPath.Delimiter);
			return root.PropertyBag;
		}

		bool SavesItems(Control c)
		{
			Dictionary<string, object> properties;
			object value;
			return mControlProperties.TryGetValue(c, out properties) && properties.TryGetValue("saveitems", out value) && ToBoolean(value);
		}

		string SavedItemsKey(Control c)
		{
			return "Dialogs/" + (string.IsNullOrEmpty(Name) ? GetType().Name : Name) + "/" + c.Name + "/Items";
		}

		static string FileDialogKey(string key)
		{
			return "FileDialogs/" + key;
		}

		static bool HasListItems(ComboBox box)
		{
			return box.Items.OfType<ListItem>().Any();
		}

		static IEnumerable<RadioButton> RadioButtonsOf(Control c)
		{
			if (c is RadioButton || c is Dialog)
				yield break;
			foreach (Control child in c.Controls)
			{
				if (child is RadioButton)
					yield return (RadioButton)child;
				else if (!(child is Dialog))
					foreach (RadioButton radio in RadioButtonsOf(child))
						yield return radio;
			}
		}

		static string ToText(object value)
		{
			return value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		static bool ToBoolean(object value)
		{
			if (value is bool)
				return (bool)value;
			string text = ToText(value).Trim();
			bool result;
			return bool.TryParse(text, out result) ? result : text == "1";
		}

		static bool SameValue(object a, object b)
		{
			if ((a == null) != (b == null))
				return false;
			if (a is bool || b is bool)
				return ToBoolean(a) == ToBoolean(b) && (ToText(a).Trim().Length > 0) == (ToText(b).Trim().Length > 0);
			return string.Equals(ToText(a), ToText(b), StringComparison.Ordinal);
		}

		void OnApplyButtonClick(object sender, EventArgs e)
		{
			if (!ValidateInput())
				return;
			AcceptValues();
			DialogResult = DialogResult.OK;
			if (!Modal)
				Close();
		}

		/// <summary>
		/// An item of a list filled by <see cref="AddList"/>: it shows its text and stands for its value.
		/// </summary>
		sealed class ListItem
		{
			public ListItem(string value, string text)
			{
				Value = value;
				Text = text;
			}

			public string Value { get; private set; }
			public string Text { get; private set; }

			public override string ToString()
			{
				return Text;
			}
		}
	}
}
