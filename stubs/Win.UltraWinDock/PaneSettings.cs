// Stand-in for the vendor library's pane settings, written from this code's calls.
namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// Settings of the panes (<see cref="UltraDockManager.DefaultPaneSettings"/>). The stand-in's panes have no close button.
	/// </summary>
	public class PaneSettings
	{
		/// <summary>Whether the panes may be closed.</summary>
		public DefaultableBoolean AllowClose { get; set; }
	}
}
