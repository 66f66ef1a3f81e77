// Stand-in for the vendor library's ColumnEnumerator, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>Enumerates a band's columns, typed.</summary>
	public class ColumnEnumerator
	{
		private List<UltraGridColumn> items;
		private int index = -1;

		internal ColumnEnumerator(List<UltraGridColumn> items)
		{
			this.items = items;
		}

		public UltraGridColumn Current
		{
			get { return this.items[this.index]; }
		}

		public bool MoveNext()
		{
			return ++this.index < this.items.Count;
		}
	}
}
