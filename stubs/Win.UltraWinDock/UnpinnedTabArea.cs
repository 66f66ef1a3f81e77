// Stand-in for the vendor library's UnpinnedTabArea, written from this code's calls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The strip holding the tabs of unpinned panes. The stand-in's panes stay pinned, so it stays empty.
	/// </summary>
	public class UnpinnedTabArea : Control
	{
		/// <summary>The dock manager it belongs to.</summary>
		public UltraDockManager Owner { get; set; }
	}
}
