// Stand-in for the vendor library's collection of a grid's named layouts, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// The grid's named layouts, in the order they were added.
	/// </summary>
	public class LayoutsCollection
	{
		private readonly List<UltraGridLayout> layouts = new List<UltraGridLayout>();

		/// <summary>
		/// Adds a new layout under the given key and returns it.
		/// </summary>
		public UltraGridLayout Add(string key)
		{
			UltraGridLayout layout = new UltraGridLayout();
			layout.Key = key;
			this.layouts.Add(layout);
			return layout;
		}

		public LayoutEnumerator GetEnumerator()
		{
			return new LayoutEnumerator(this.layouts);
		}
	}
}
