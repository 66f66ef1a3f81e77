// Stand-in for the vendor library's DockablePaneBase, written from this code's calls.
using System.Drawing;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// A pane of the dock manager: a control pane, a group of panes or a dock area.
	/// </summary>
	public abstract class DockablePaneBase
	{
		internal DockablePaneBase() 
		{
		}

		/// <summary>The key <see cref="UltraDockManager.PaneFromKey"/> finds the pane by.</summary>
		public string Key { get; set; }

		/// <summary>The designed size.</summary>
		public Size Size { get; set; }

		/// <summary>The group or area holding the pane.</summary>
		internal DockablePaneBase Parent { get; set; }

		/// <summary>The height the pane takes in its docking area; 0 until first laid out.</summary>
		internal int LayoutHeight { get; set; }
	}
}
