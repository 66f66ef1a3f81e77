// Stand-in for the vendor library's ColumnsCollection, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A band's columns, in the order of the bound list's properties.</summary>
	public class ColumnsCollection
	{
		private List<UltraGridColumn> items = new List<UltraGridColumn>();

		internal ColumnsCollection()
		{
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public UltraGridColumn this[int index]
		{
			get { return this.items[index]; }
		}

		/// <summary>The column with the key; throws when there is none.</summary>
		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn column = this.items.Find(c => c.Key == key);
				if (column == null)
					throw new KeyNotFoundException(key);
				return column;
			}
		}

		/// <summary>A new array of the columns.</summary>
		public object[] All
		{
			get { return this.items.ToArray(); }
		}

		public bool Exists(string key)
		{
			return this.items.Exists(c => c.Key == key);
		}

		public ColumnEnumerator GetEnumerator()
		{
			return new ColumnEnumerator(this.items);
		}

		internal void Add(UltraGridColumn item)
		{
			this.items.Add(item);
		}

		internal int IndexOf(UltraGridColumn item)
		{
			return this.items.IndexOf(item);
		}
	}
}
