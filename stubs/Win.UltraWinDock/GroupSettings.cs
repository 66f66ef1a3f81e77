// Stand-in for the vendor library's group settings, written from this code's calls.
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// Settings of the pane groups (<see cref="UltraDockManager.DefaultGroupSettings"/>).
	/// </summary>
	public class GroupSettings
	{
		/// <summary>How the group's tabs are sized.</summary>
		public TabSizing TabSizing { get; set; }
	}
}
