// Stand-in for the vendor library's ChildBandsCollection, written from this code's calls.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A row's child bands: for each chaptered column of its band, the rows the relation gives.</summary>
	public class ChildBandsCollection
	{
		private List<UltraGridChildBand> items = new List<UltraGridChildBand>();

		internal ChildBandsCollection(UltraGridRow row)
		{
			foreach (UltraGridColumn column in row.Band.Columns)
			{
				if (!column.IsChaptered)
					continue;
				foreach (UltraGridBand band in row.Band.Layout.Bands)
				{
					if (band.ParentBand == row.Band && band.Key == column.Key)
						this.items.Add(new UltraGridChildBand(new RowsCollection(band, column.Property.GetValue(row.ListObject) as IList)));
				}
			}
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public UltraGridChildBand this[int index]
		{
			get { return this.items[index]; }
		}
	}
}
