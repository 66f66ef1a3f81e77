// Stand-in for the vendor library's RowsCollection, written from this code's calls.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>The rows of one band made from a list of the bound data.</summary>
	public class RowsCollection
	{
		private UltraGridBand band;
		private List<UltraGridRow> items = new List<UltraGridRow>();

		internal RowsCollection(UltraGridBand band, IList list)
		{
			this.band = band;
			if (list == null)
				return;
			foreach (object listObject in list)
				this.items.Add(new UltraGridRow(band, listObject, this));
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public UltraGridRow this[int index]
		{
			get { return this.items[index]; }
		}

		/// <summary>The height of the area a card of these rows takes: its cells or its labels, and the spacing around.</summary>
		public int CardAreaHeight
		{
			get { return this.band.PreferredCardSize.Height + 2 * UltraGridBand.CardSpacing; }
		}
	}
}
