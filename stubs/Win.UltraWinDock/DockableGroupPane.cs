// Stand-in for the vendor library's DockableGroupPane, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// A group of panes shown one at a time, with a tab for each below it.
	/// </summary>
	public class DockableGroupPane : DockablePaneBase
	{
		private readonly DockablePanesCollection panes;

		/// <summary>Creates a group.</summary>
		public DockableGroupPane( Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex )
		{
			this.panes = new DockablePanesCollection( this );
		}

		/// <summary>How the panes are shown.</summary>
		public ChildPaneStyle ChildPaneStyle { get; set; }

		/// <summary>The panes of the group, in tab order.</summary>
		public DockablePanesCollection Panes
		{
			get { return this.panes; }
		}

		/// <summary>The pane shown; the first pane designed in view until one is activated.</summary>
		internal DockableControlPane ActivePane { get; set; }
	}
}
