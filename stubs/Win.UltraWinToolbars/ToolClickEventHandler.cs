// Stand-in for the vendor library's ToolClickEventHandler, written from this code's calls.
namespace Infragistics.Win.UltraWinToolbars
{
	/// <summary>
	/// Handles <see cref="UltraToolbarsManager.ToolClick"/>.
	/// </summary>
	public delegate void ToolClickEventHandler( object sender, ToolClickEventArgs e );
}
