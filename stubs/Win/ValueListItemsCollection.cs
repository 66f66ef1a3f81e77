// Stand-in for the vendor library's ValueListItemsCollection, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Win
{
	/// <summary>The items of an editor's list, kept in the combo box that shows them.</summary>
	public class ValueListItemsCollection
	{
		private ComboBox.ObjectCollection items;

		internal ValueListItemsCollection(ComboBox.ObjectCollection items)
		{
			this.items = items;
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		/// <summary>Adds an item showing <paramref name="displayText"/>.</summary>
		public ValueListItem Add(string displayText)
		{
			ValueListItem item = new ValueListItem(displayText);
			this.items.Add(item);
			return item;
		}

		public void RemoveAt(int index)
		{
			this.items.RemoveAt(index);
		}

		public void Clear()
		{
			this.items.Clear();
		}
	}
}
