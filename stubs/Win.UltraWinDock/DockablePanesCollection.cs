// Stand-in for the vendor library's collection of panes, written from this code's calls.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The panes of a group or dock area, in order (top to bottom, or tab order).
	/// </summary>
	public class DockablePanesCollection
	{
		private readonly DockablePaneBase owner;
		private readonly List<DockablePaneBase> list = new List<DockablePaneBase>();

		internal DockablePanesCollection( DockablePaneBase owner )
		{
			this.owner = owner;
		}

		/// <summary>Adds <paramref name="panes"/> to the owner.</summary>
		public void AddRange( DockablePaneBase[] panes )
		{
			foreach ( DockablePaneBase pane in panes )
			{
				pane.Parent = this.owner;
				this.list.Add( pane );
			}
		}

		internal List<DockablePaneBase> List
		{
			get { return this.list; }
		}
	}
}
