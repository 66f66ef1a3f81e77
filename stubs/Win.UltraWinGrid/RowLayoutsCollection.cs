// Stand-in for the vendor library's RowLayoutsCollection, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>A band's saved row layouts, by key, in the order they were added.</summary>
	public class RowLayoutsCollection
	{
		private UltraGridBand band;
		private List<RowLayout> items = new List<RowLayout>();

		internal RowLayoutsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public RowLayout this[int index]
		{
			get { return this.items[index]; }
		}

		/// <summary>The layout with the key; throws when there is none.</summary>
		public RowLayout this[string key]
		{
			get
			{
				RowLayout layout = this.items.Find(l => l.Key == key);
				if (layout == null)
					throw new KeyNotFoundException(key);
				return layout;
			}
		}

		public bool Exists(string key)
		{
			return this.items.Exists(l => l.Key == key);
		}

		/// <summary>Adds an empty layout under a new key.</summary>
		public RowLayout Add(string key)
		{
			if (this.Exists(key))
				throw new System.ArgumentException("A row layout with this key exists already.", "key");
			RowLayout layout = new RowLayout(this.band, key);
			this.items.Add(layout);
			return layout;
		}

		public void Remove(RowLayout layout)
		{
			this.items.Remove(layout);
		}
	}
}
