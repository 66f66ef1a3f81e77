// Stand-in for the vendor library's BandsCollection, written from this code's calls.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The layout's bands, the root band first, each child band after its parent.</summary>
	public class BandsCollection
	{
		private List<UltraGridBand> items = new List<UltraGridBand>();

		internal BandsCollection()
		{
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public UltraGridBand this[int index]
		{
			get { return this.items[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return this.items.GetEnumerator();
		}

		internal void Add(UltraGridBand item)
		{
			this.items.Add(item);
		}

		internal void Clear()
		{
			this.items.Clear();
		}

		internal int IndexOf(UltraGridBand item)
		{
			return this.items.IndexOf(item);
		}
	}
}
