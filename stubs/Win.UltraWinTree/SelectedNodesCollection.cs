// Stand-in for the vendor library's SelectedNodesCollection, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>A read-only list of selected nodes.</summary>
	public class SelectedNodesCollection
	{
		private List<UltraTreeNode> items;

		internal SelectedNodesCollection(List<UltraTreeNode> items)
		{
			this.items = items;
		}

		public int Count
		{
			get { return this.items.Count; }
		}

		public UltraTreeNode this[int index]
		{
			get { return this.items[index]; }
		}
	}
}
