// Stand-in for the vendor library's UltraOptionSet, written from this code's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A set of option items, each shown as a radio button. At most one item is checked
	/// (CheckedIndex, -1 for none); a click checks an item, and the user cannot uncheck it.
	/// ValueChanged is raised, after the new value is stored, only when CheckedIndex changes.
	/// </summary>
	public class UltraOptionSet : Control, ISupportInitialize
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		private readonly List<RadioButton> buttons = new List<RadioButton>();
		private int checkedIndex = -1;

		public UltraOptionSet()
		{
			this.items.ItemAdded = this.OnItemAdded;
		}

		public event EventHandler ValueChanged;

		public Appearance Appearance { get; set; }

		public Appearance ItemAppearance { get; set; }

		public UIElementBorderStyle BorderStyle { get; set; }

		public Point ItemOrigin { get; set; }

		public int ItemSpacingVertical { get; set; }

		public ValueListItemsCollection Items
		{
			get { return this.items; }
		}

		public int CheckedIndex
		{
			get { return this.checkedIndex; }
			set
			{
				if (value == this.checkedIndex)
					return;

				this.checkedIndex = value;
				for (int i = 0; i < this.buttons.Count; i++)
					this.buttons[i].Checked = i == value;

				if (this.ValueChanged != null)
					this.ValueChanged(this, EventArgs.Empty);
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private void OnItemAdded(ValueListItem item)
		{
			RadioButton button = new RadioButton();
			button.AutoCheck = false;
			button.Text = item.DisplayText;
			button.Dock = DockStyle.Top;
			button.Height = 22;
			int index = this.buttons.Count;
			button.Click += delegate { this.CheckedIndex = index; };
			this.buttons.Add(button);
			this.Controls.Add(button);
			button.BringToFront();
		}
	}
}
