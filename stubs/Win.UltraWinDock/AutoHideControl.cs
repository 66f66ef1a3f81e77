// Stand-in for the vendor library's AutoHideControl, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The fly-out of an unpinned pane. The stand-in's panes stay pinned, so it stays hidden.
	/// </summary>
	public class AutoHideControl : Control
	{
		/// <summary>Creates the (hidden) fly-out.</summary>
		public AutoHideControl()
		{
			this.Visible = false;
		}

		/// <summary>The dock manager it belongs to.</summary>
		public UltraDockManager Owner { get; set; }
	}
}
