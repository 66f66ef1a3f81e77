// Stand-in for the vendor library's UltraComboEditor, written from this code's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A combo over a ComboBox. Its items are ValueListItems (an added object is wrapped, and the
	/// object's text is shown). In DropDown style any text can be typed; a text equal to an item's
	/// text selects that item, any other text leaves no item selected. ValueChanged is raised when
	/// the text or the selected item changes, never during initialization; SelectionChanged when the selected
	/// item of the list changes.
	/// </summary>
	public class UltraComboEditor : Control, ISupportInitialize
	{
		private readonly ComboBox comboBox = new ComboBox();
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		private DropDownStyle dropDownStyle = DropDownStyle.DropDown;
		private bool initializing;
		private string lastText = string.Empty;
		private int lastIndex = -1;

		public UltraComboEditor()
		{
			this.comboBox.Dock = DockStyle.Fill;
			this.comboBox.DropDownStyle = ComboBoxStyle.DropDown;
			this.comboBox.TextChanged += delegate { this.CheckValueChanged(); };
			this.comboBox.SelectedIndexChanged += delegate
			{
				this.CheckValueChanged();
				if (this.SelectionChanged != null)
					this.SelectionChanged(this, EventArgs.Empty);
			};
			this.Controls.Add(this.comboBox);
			this.items.ItemAdded = this.OnItemAdded;
			this.items.Cleared = this.OnItemsCleared;
			this.items.Removed = this.OnItemRemoved;
		}

		public event EventHandler ValueChanged;

		public event EventHandler SelectionChanged;

		public DropDownStyle DropDownStyle
		{
			get { return this.dropDownStyle; }
			set
			{
				this.dropDownStyle = value;
				this.comboBox.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			}
		}

		public bool Nullable { get; set; }

		public ValueListItemsCollection Items
		{
			get { return this.items; }
		}

		public int SelectedIndex
		{
			get
			{
				int index = this.comboBox.SelectedIndex;
				if (index >= 0 && index < this.items.Count && this.items[index].DisplayText == this.comboBox.Text)
					return index;
				return this.items.IndexOfText(this.comboBox.Text);
			}
		}

		public ValueListItem SelectedItem
		{
			get
			{
				int index = this.SelectedIndex;
				return index < 0 ? null : this.items[index];
			}
		}

		public override string Text
		{
			get { return this.comboBox.Text; }
			set
			{
				string text = value == null ? string.Empty : value;
				this.comboBox.SelectedIndex = this.items.IndexOfText(text);
				if (this.dropDownStyle == DropDownStyle.DropDown)
					this.comboBox.Text = text;
				this.CheckValueChanged();
			}
		}

		public void BeginInit()
		{
			this.initializing = true;
		}

		public void EndInit()
		{
			this.initializing = false;
			this.lastText = this.comboBox.Text;
			this.lastIndex = this.SelectedIndex;
		}

		private void CheckValueChanged()
		{
			string text = this.comboBox.Text;
			int index = this.SelectedIndex;
			if (this.initializing || (text == this.lastText && index == this.lastIndex))
				return;

			this.lastText = text;
			this.lastIndex = index;
			if (this.ValueChanged != null)
				this.ValueChanged(this, EventArgs.Empty);
		}

		private void OnItemAdded(ValueListItem item)
		{
			this.comboBox.Items.Add(item.DisplayText);
			this.CheckValueChanged();
		}

		private void OnItemRemoved(int index)
		{
			this.comboBox.Items.RemoveAt(index);
			this.CheckValueChanged();
		}

		private void OnItemsCleared()
		{
			this.comboBox.Items.Clear();
			this.CheckValueChanged();
		}
	}
}
