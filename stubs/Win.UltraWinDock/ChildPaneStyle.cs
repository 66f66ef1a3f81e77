// Stand-in for the vendor library's ChildPaneStyle, written from this code's calls.
namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// How a group shows its panes.
	/// </summary>
	public enum ChildPaneStyle
	{
		/// <summary>One pane at a time, chosen with tabs below it.</summary>
		TabGroup
	}
}
