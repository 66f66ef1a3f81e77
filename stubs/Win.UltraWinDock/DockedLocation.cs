// Stand-in for the vendor library's DockedLocation, written from this code's calls.
namespace Infragistics.Win.UltraWinDock
{
	/// <summary>
	/// The side a dock area was designed against. The stand-in keeps the area where the page puts its docking window.
	/// </summary>
	public enum DockedLocation
	{
		/// <summary>The right side.</summary>
		DockedRight
	}
}
