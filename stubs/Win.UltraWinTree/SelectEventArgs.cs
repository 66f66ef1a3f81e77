// Stand-in for the vendor library's SelectEventArgs, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinTree
{
	/// <summary>Names the nodes that are selected after a selection change.</summary>
	public class SelectEventArgs : EventArgs
	{
		private SelectedNodesCollection newSelections;

		internal SelectEventArgs(SelectedNodesCollection newSelections)
		{
			this.newSelections = newSelections;
		}

		public SelectedNodesCollection NewSelections
		{
			get { return this.newSelections; }
		}
	}
}
