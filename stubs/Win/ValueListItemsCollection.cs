// Stand-in for the vendor library's collection of value list items, written from this code's calls.
using System;
using System.Collections.Generic;

namespace Infragistics.Win
{
	/// <summary>
	/// The items of an option set or a combo. The owning control is told of each change.
	/// </summary>
	public class ValueListItemsCollection
	{
		private readonly List<ValueListItem> items = new List<ValueListItem>();

		internal Action<ValueListItem> ItemAdded;
		internal Action Cleared;
		internal Action<int> Removed;

		public int Count
		{
			get { return this.items.Count; }
		}

		internal ValueListItem this[int index]
		{
			get { return this.items[index]; }
		}

		/// <summary>
		/// Adds the item itself.
		/// </summary>
		public ValueListItem Add(ValueListItem item)
		{
			this.items.Add(item);
			if (this.ItemAdded != null)
				this.ItemAdded(item);
			return item;
		}

		/// <summary>
		/// Adds a new item whose data value is the given object; its text is the object's text.
		/// </summary>
		public ValueListItem Add(object dataValue)
		{
			ValueListItem item = new ValueListItem();
			item.DataValue = dataValue;
			return this.Add(item);
		}

		public void RemoveAt(int index)
		{
			this.items.RemoveAt(index);
			if (this.Removed != null)
				this.Removed(index);
		}

		public void Clear()
		{
			this.items.Clear();
			if (this.Cleared != null)
				this.Cleared();
		}

		internal int IndexOfText(string text)
		{
			return this.items.FindIndex(delegate(ValueListItem item) { return item.DisplayText == text; });
		}
	}
}
