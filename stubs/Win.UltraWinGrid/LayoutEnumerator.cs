// Stand-in for the vendor library's LayoutEnumerator, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Walks the layouts of a grid's layouts collection.
	/// </summary>
	public class LayoutEnumerator
	{
		private readonly List<UltraGridLayout> layouts;
		private int index = -1;

		internal LayoutEnumerator(List<UltraGridLayout> layouts)
		{
			this.layouts = layouts;
		}

		public UltraGridLayout Current
		{
			get { return this.layouts[this.index]; }
		}

		public bool MoveNext()
		{
			if (this.index + 1 >= this.layouts.Count)
				return false;
			this.index++;
			return true;
		}
	}
}
