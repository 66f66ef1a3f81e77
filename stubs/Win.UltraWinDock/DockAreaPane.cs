// Stand-in for the vendor library's DockAreaPane, written from this code's calls.
using System;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// A dock area: panes and groups stacked from top to bottom in a <see cref="WindowDockingArea"/>.
	/// </summary>
	public class DockAreaPane : DockablePaneBase
	{
		private readonly DockablePanesCollection panes;

		/// <summary>Creates an area docked at <paramref name="location"/>.</summary>
		public DockAreaPane( DockedLocation location, Guid id )
		{
			this.panes = new DockablePanesCollection( this );
		}

		/// <summary>The panes and groups of the area, top to bottom.</summary>
		public DockablePanesCollection Panes
		{
			get { return this.panes; }
		}
	}
}
