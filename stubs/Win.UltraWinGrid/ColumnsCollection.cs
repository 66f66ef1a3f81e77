// Stand-in for the vendor library's ColumnsCollection, written from this code's calls.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A band's columns, in the order of the bound list's properties.</summary>
	public class ColumnsCollection : IEnumerable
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

		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		internal void Add(UltraGridColumn item)
		{
			this.items.Add(item);
		}

		internal void Clear()
		{
			this.items.Clear();
		}

		internal int IndexOf(UltraGridColumn item)
		{
			return this.items.IndexOf(item);
		}
	}
}
