// Stand-in for the vendor library's UltraComboEditor, written from this code's calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>
	/// A combo box whose list holds value-list items; text that is not an item may be typed or set, and then no item
	/// is selected. SelectionChanged is raised when the selected item changes.
	/// </summary>
	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		private ValueListItemsCollection items;

		public UltraComboEditor()
		{
			this.items = new ValueListItemsCollection(base.Items);
		}

		public event EventHandler SelectionChanged;

		public new ValueListItemsCollection Items
		{
			get { return this.items; }
		}

		/// <summary>The selected item, or null when the text is not one of the items.</summary>
		public new ValueListItem SelectedItem
		{
			get { return base.SelectedItem as ValueListItem; }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (this.SelectionChanged != null)
				this.SelectionChanged(this, EventArgs.Empty);
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
